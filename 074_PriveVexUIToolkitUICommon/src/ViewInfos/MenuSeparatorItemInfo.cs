/*
 * A menu entry with only an Id and ParentName, usable wherever MenuItemInfoBase is, such as in
 * MenuItemInfoList or AddChild.
 */
namespace PriveVex.UIToolkit.UICommon.ViewInfos
{
	/// <summary>
	/// Summary description for MenuSeparatorItemInfo.
	/// </summary>
	public class MenuSeparatorItemInfo : MenuItemInfoBase
    {
        #region constructors
        public MenuSeparatorItemInfo(string id) :
            base(id)
		{
        }

        #endregion constructors

	}
}
