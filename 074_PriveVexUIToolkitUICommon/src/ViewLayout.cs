/*
 * Layout kinds, from NullLayout (0, the default) to BoxLayout (7).
 */
namespace PriveVex.UIToolkit.UICommon
{
	#region public enum ViewLayout
	public enum ViewLayout
	{
		NullLayout = 0,
		AbsoluteLayout,
		FlowLayout,
		BorderLayout,
		GridLayout,
		GridBagLayout,
		CardLayout,
		BoxLayout
	}
	#endregion
}
