/*
 * Binding modes: Static (0, the default), Dynamic and Fixed.
 */
namespace PriveVex.UIToolkit.UICommon
{
	#region public enum ViewBindingMode
	public enum ViewBindingMode
	{
		Static = 0,
		Dynamic,
		Fixed
	}
	#endregion
}
