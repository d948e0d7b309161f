/*
 * Cancelable event data for a menu. It carries the menu id, an optional owner name and point, and
 * an empty MenuItemInfoList created here. Only the list reference is read-only, so handlers add
 * items to it rather than replace it.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace PriveVex.UIToolkit.UICommon.ViewInfos
{

	/// <summary>
	/// Summary description for MenuItemsArgs.
	/// </summary>
	public class MenuItemsArgs : CancelEventArgs
	{
        private string         m_ownerName;
        private string         m_menuId;
        private Point          m_menuPoint;
        private MenuItemInfoList m_items;

        public string OwnerName
        {
            get {return m_ownerName;}
        }

        public string MenuId
        {
            get {return m_menuId;}
        }

        public Point MenuPoint
        {
            get {return m_menuPoint;}
        }

        public MenuItemInfoList Items
        {
            get {return m_items;}
        }
		
		/// <summary>
		/// Leaves OwnerName empty and MenuPoint at Point.Empty, that is (0, 0).
		/// </summary>
		public MenuItemsArgs(string menuId) : base()
		{
			m_ownerName = String.Empty;
			m_menuId    = String.Empty;
			m_items     = null;
		   
			m_menuId = menuId;
            m_items = new MenuItemInfoList();
		}

        public MenuItemsArgs(string menuId, Point menuPoint, string ownerName) : base()
        {			
            m_ownerName = String.Empty;
            m_menuId    = String.Empty;
            m_items     = null;

            m_ownerName = ownerName;
            m_menuId    = menuId;
            m_items     = new MenuItemInfoList();
            m_menuPoint = menuPoint;
        }
    }
}
