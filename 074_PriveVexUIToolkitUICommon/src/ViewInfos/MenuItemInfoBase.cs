/*
 * Base for menu entries. It holds an Id given at construction and a ParentName that starts empty
 * and is set by MenuItemInfo.AddChild when the entry is placed under a parent.
 */
using System;

namespace PriveVex.UIToolkit.UICommon.ViewInfos
{
	/// <summary>
	/// Summary description for MenuItemInfoBase.
	/// </summary>
	public abstract class MenuItemInfoBase
    {
        private string m_id;
        private string m_parentName;
        
        public string Id
        {
            get {return m_id;}
            set{m_id = value;}
        }
        
        public string ParentName
        {
            get {return m_parentName;}
            set{m_parentName = value;}
        }
        
        public MenuItemInfoBase(string id) : base()
		{
			m_id   = String.Empty;
            m_parentName = String.Empty;
		   
			m_id   = id; 
		}
    }
}
