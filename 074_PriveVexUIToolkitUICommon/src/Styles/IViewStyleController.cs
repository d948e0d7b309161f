/*
 * Applies a style to a given ViewItemInfo view item.
 */
using PriveVex.UIToolkit.UICommon.ViewInfos;

namespace PriveVex.UIToolkit.UICommon.Styles
{
	public interface IViewStyleController
	{
		void SetViewItemStyle(ViewItemInfo viewItem);

	}
}
