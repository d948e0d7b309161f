/*
 * Resizing directions. The values are 0, 2 and 4 rather than consecutive numbers.
 */
namespace PriveVex.UIToolkit.UICommon 
{
	#region public enum ResizingMode
	public enum ResizingMode 
	{
		None = 0, Horizontal = 2, Vertical = 4
	}
	#endregion	
}
