/*
 * Control families, with NET (0) as the default value.
 */
namespace PriveVex.UIToolkit.UICommon
{
	#region public enum ViewControlFamily
	public enum ViewControlFamily
	{
		NET = 0,
		DevExpress,
		PriveVex
	}
	#endregion
}
