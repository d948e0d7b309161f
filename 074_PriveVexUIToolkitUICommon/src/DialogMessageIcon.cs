/*
 * Dialog icons. None is -1, so the default value 0 is Information.
 */
namespace PriveVex.UIToolkit.UICommon
{
	public enum DialogMessageIcon
	{
		None = -1,
		Information = 0,
		Question = 1,
		Warning = 2,
		Critical = 3
	}
}
