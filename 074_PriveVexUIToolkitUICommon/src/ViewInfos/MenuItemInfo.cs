/*
 * Describes a menu item: caption, short caption, description, command and request strings, image
 * name, and check and disabled flags. Each constructor first sets every string to empty and every
 * flag to false, then overwrites only the values it takes. Omitted values therefore stay empty or
 * false, while a null argument is stored as null. Items form a tree through AddChild, which links
 * a child back to this item by setting the child's ParentName to this item's Id.
 */
using System;
using System.Collections;

namespace PriveVex.UIToolkit.UICommon.ViewInfos
{
	/// <summary>
	/// Summary description for MenuItemInfo.
	/// </summary>
	public class MenuItemInfo : MenuItemInfoBase
	{
        private string   m_caption;
        private string   m_shortCaption;
        private string   m_description;
		private string   m_command;
        private string   m_request;
        private string   m_imageName;
        private bool     m_checkStyle;
        private bool     m_checked;
        private bool     m_disabled;
        /// <summary>
        /// Becomes true on the first AddChild with a non-null argument and never returns to false.
        /// </summary>
        private bool     m_hasChildren;
        /// <summary>
        /// AddChild creates this on first use, so it stays null for an item with no children.
        /// </summary>
        private ArrayList m_children;

		public bool HasChildren
		{
			get {return m_hasChildren;}
		}

        public string Caption
        {
            get {return m_caption;}
            set {m_caption = value;}
        }
        
        public string ShortCaption
        {
            get {return m_shortCaption;}
            set {m_shortCaption = value;}
        }

        public string Description
        {
            get {return m_description;}
            set {m_description = value;}
        }

		public string Command
        {
            get {return m_command;}
            set {m_command = value;}
        }

		public string Request
		{
			get {return m_request;}
			set {m_request = value;}
		}

		public string ImageName
        {
            get {return m_imageName;}
            set {m_imageName = value;}
        }

        public bool CheckStyle
        {
            get {return m_checkStyle;}
            set {m_checkStyle = value;}
        }

		public bool Checked
		{
			get {return m_checked;}
			set {m_checked = value;}
		}

		public bool Disabled
        {
            get {return m_disabled;}
            set {m_disabled = value;}
        }

		#region constructors
        /// <summary>
        /// Leaves every text value empty and every flag false.
        /// </summary>
        public MenuItemInfo(string id) :
            base(id)
		{
            m_caption = String.Empty;
            m_shortCaption = String.Empty;
            m_description = String.Empty;
            m_command = String.Empty;
            m_request = String.Empty;
            m_imageName = String.Empty;
            m_checkStyle = false;
            m_checked = false;
            m_disabled = false;
		}

		/// <summary>
		/// Takes caption, command, request and image. Short caption, description and all flags keep
		/// their defaults.
		/// </summary>
		public MenuItemInfo(string id, string caption, string command, string request, string imageName)
            :
            base(id)
		{
            m_caption = String.Empty;
            m_shortCaption = String.Empty;
            m_description = String.Empty;
            m_command = String.Empty;
            m_request = String.Empty;
            m_imageName = String.Empty;
            m_checkStyle = false;
            m_checked = false;
            m_disabled = false;
			m_caption           = caption;
			m_command           = command;
			m_request           = request;		
			m_imageName         = imageName;		
		}

		/// <summary>
		/// Sets every value except the two check flags, which stay false.
		/// </summary>
		public MenuItemInfo(string id, string caption, string shortCaption, string description, string command, string request, string imageName, bool disabled)
            :
            base(id)
		{
            m_caption = String.Empty;
            m_shortCaption = String.Empty;
            m_description = String.Empty;
            m_command = String.Empty;
            m_request = String.Empty;
            m_imageName = String.Empty;
            m_checkStyle = false;
            m_checked = false;
            m_disabled = false;
			m_caption           = caption;
            m_shortCaption      = shortCaption;
            m_description       = description;
			m_command           = command;
			m_request           = request;		
			m_imageName         = imageName;		
            m_disabled          = disabled;
		}

        /// <summary>
        /// Differs from the previous overload only in having no short caption parameter.
        /// ShortCaption is read back from the field that was just reset, so it stays empty.
        /// </summary>
        public MenuItemInfo(string id, string caption, string description, string command, string request, string imageName, bool disabled)
                :
                base(id)
        {
            m_caption = String.Empty;
            m_shortCaption = String.Empty;
            m_description = String.Empty;
            m_command = String.Empty;
            m_request = String.Empty;
            m_imageName = String.Empty;
            m_checkStyle = false;
            m_checked = false;
            m_disabled = false;
            m_caption = caption;
            m_shortCaption = ShortCaption;
            m_description = description;
            m_command = command;
            m_request = request;		
            m_imageName = imageName;		
            m_disabled = disabled;
        }

        public MenuItemInfo(string id, string caption, string command, string request, string imageName, bool checkStyle, bool @checked, bool disabled)
            :
            base(id)
		{
            m_caption = String.Empty;
            m_shortCaption = String.Empty;
            m_description = String.Empty;
            m_command = String.Empty;
            m_request = String.Empty;
            m_imageName = String.Empty;
            m_checkStyle = false;
            m_checked = false;
            m_disabled = false;
			m_caption           = caption;
            m_command           = command;
			m_request           = request;		
			m_imageName         = imageName;		
            m_checkStyle        = checkStyle;
            m_checked           = @checked;
            m_disabled          = disabled;
		}
		#endregion constructors

        /// <summary>
        /// A null argument is ignored. The child's ParentName is overwritten even if another item
        /// already holds the child, and the child is not removed from that item's list. Adding the
        /// same child twice stores it twice.
        /// </summary>
        public void AddChild(MenuItemInfoBase info)
        {
            if (info == null) 
				return;

            if (m_children == null)
                m_children = new ArrayList();

            // Copies the current Id, so if this item's Id changes later, children added earlier
            // keep the old name.
            info.ParentName = this.Id;

			m_children.Add(info);

			m_hasChildren = true;
        }
        
    }
}
