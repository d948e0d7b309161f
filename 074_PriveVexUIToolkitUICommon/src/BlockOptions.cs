/*
 * Block display options. Show is 0 and so is the default value.
 */
namespace PriveVex.UIToolkit.UICommon
{
	#region public enum BlockOptions
	public enum BlockOptions
	{
		Show = 0,
		Disable,
		Collapsed,
		None
	}
	#endregion
}
