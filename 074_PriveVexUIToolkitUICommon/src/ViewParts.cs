/*
 * Parts of a view: None (0), Header and Body.
 */
namespace PriveVex.UIToolkit.UICommon
{
	public enum ViewParts
	{
		None = 0,
		Header,
		Body
	}
}
