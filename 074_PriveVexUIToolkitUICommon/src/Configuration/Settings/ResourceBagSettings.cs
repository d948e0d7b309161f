using System.Xml;
using System.Collections.Specialized;

namespace PriveVex.UIToolkit.UICommon.Configuration.Settings
{
	/// <summary>
	/// base settings class all other setting class will extends this class to gain access to function to read attirubte values from config file.
	/// </summary>
	public class BaseAtrributeSettings
	{
		/// <summary>
		/// attribute value collection
		/// </summary>
		protected NameValueCollection	m_attributes;

		/// <summary>
		/// Starts with an empty attribute collection, for settings built without a config node.
		/// </summary>
		public BaseAtrributeSettings()
		{
			m_attributes		= new NameValueCollection();
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="configNode">configuration node</param>
		public BaseAtrributeSettings(XmlNode configNode)
		{
			// Copies every attribute of the node once, so later changes to the node are not
			// reflected. A null configNode throws here.
			m_attributes		= new NameValueCollection();

			foreach(XmlAttribute att in configNode.Attributes)
			{
				m_attributes.Add(att.Name, att.Value);
			}
		}

		/// <summary>
		/// returns the property collection
		/// </summary>
		public NameValueCollection Properties
		{
			get
			{
				return m_attributes;
			}
		}
	}

	//	settings

	public class ResourceBagSettings : BaseAtrributeSettings
	{
		/// <summary>
		/// Default SectionHandler name for resource bag settings section.
		/// </summary>
		public const string DEFAULT_RESOURCEBAGNAME 					= "ResourceBag";

		/// <summary>
		/// Leaves Key and configNode null; only the attribute collection is created by the base
		/// class.
		/// </summary>
		public ResourceBagSettings()
		{
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="key">lookup key</param>
		/// <param name="configNode">configuration node</param>
		public ResourceBagSettings(string key, XmlNode configNode):base(configNode)
		{
			// The key is passed separately and is not read from the node's attributes.
			m_configNode				= configNode;
			m_key						= key;
		}

		/// <summary>
		/// property to read lookup key
		/// </summary>
		public string Key
		{
			get { return m_key; }
		}

		/// <summary>
		/// property to read configuration node
		/// </summary>
		public XmlNode configNode
		{
			get { return m_configNode; }
		}

		private XmlNode		m_configNode;
		private string		m_key;
	}

	/// <summary>
	/// Settings for one ImageListBag entry, kept by the same key, node and attribute pattern as
	/// ResourceBagSettings.
	/// </summary>
	public class ImageListBagSettings : BaseAtrributeSettings
	{
		/// <summary>
		/// Default SectionHandler name for imagelist bag settings section.
		/// </summary>
		public const string DEFAULT_IMAGELISTBAGNAME 					= "ImageListBag";

		public ImageListBagSettings()
		{
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="key">lookup key</param>
		/// <param name="configNode">configuration node</param>
		public ImageListBagSettings(string key, XmlNode configNode):base(configNode)
		{
			m_configNode				= configNode;
			m_key						= key;
		}

		/// <summary>
		/// property to read lookup key
		/// </summary>
		public string Key
		{
			get { return m_key; }
		}

		/// <summary>
		/// property to read configuration node
		/// </summary>
		public XmlNode configNode
		{
			get { return m_configNode; }
		}

		private XmlNode		m_configNode;
		private string		m_key;
	}

	/// <summary>
	/// Settings for one view widget entry, looked up by its id.
	/// </summary>
	public class ViewWidgetSettings : BaseAtrributeSettings
	{
		public ViewWidgetSettings()
		{
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="key">lookup key</param>
		/// <param name="configNode">configuration node</param>
		public ViewWidgetSettings(string key, XmlNode configNode):base(configNode)
		{
			m_configNode				= configNode;
			m_key						= key;
		}

		/// <summary>
		/// property to read lookup key
		/// </summary>
		public string Key
		{
			get { return m_key; }
		}

		/// <summary>
		/// property to read configuration node
		/// </summary>
		public XmlNode configNode
		{
			get { return m_configNode; }
		}

		private XmlNode		m_configNode;
		private string		m_key;
	}

	/// <summary>
	/// Settings for one toolbar entry, looked up by its id.
	/// </summary>
	public class ToolBarSettings : BaseAtrributeSettings
	{
		public ToolBarSettings()
		{
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="key">lookup key</param>
		/// <param name="configNode">configuration node</param>
		public ToolBarSettings(string key, XmlNode configNode):base(configNode)
		{
			m_configNode				= configNode;
			m_key						= key;
		}

		/// <summary>
		/// property to read lookup key
		/// </summary>
		public string Key
		{
			get { return m_key; }
		}

		/// <summary>
		/// property to read configuration node
		/// </summary>
		public XmlNode configNode
		{
			get { return m_configNode; }
		}

		private XmlNode		m_configNode;
		private string		m_key;
	}

	/// <summary>
	/// Settings for one menu entry from the menu list, looked up by its id.
	/// </summary>
	public class MenuBarSettings : BaseAtrributeSettings
	{
		public MenuBarSettings()
		{
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="key">lookup key</param>
		/// <param name="configNode">configuration node</param>
		public MenuBarSettings(string key, XmlNode configNode):base(configNode)
		{
			m_configNode				= configNode;
			m_key						= key;
		}

		/// <summary>
		/// property to read lookup key
		/// </summary>
		public string Key
		{
			get { return m_key; }
		}

		/// <summary>
		/// property to read configuration node
		/// </summary>
		public XmlNode configNode
		{
			get { return m_configNode; }
		}

		private XmlNode		m_configNode;
		private string		m_key;
	}

	/// <summary>
	/// Settings for one dock window entry, looked up by its id.
	/// </summary>
	public class DockWindowSettings : BaseAtrributeSettings
	{
		public DockWindowSettings()
		{
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="key">lookup key</param>
		/// <param name="configNode">configuration node</param>
		public DockWindowSettings(string key, XmlNode configNode):base(configNode)
		{
			m_configNode				= configNode;
			m_key						= key;
		}

		/// <summary>
		/// property to read lookup key
		/// </summary>
		public string Key
		{
			get { return m_key; }
		}

		/// <summary>
		/// property to read configuration node
		/// </summary>
		public XmlNode configNode
		{
			get { return m_configNode; }
		}

		private XmlNode		m_configNode;
		private string		m_key;
	}

	/// <summary>
	/// Settings for one list bar entry, looked up by its id.
	/// </summary>
	public class ListBarSettings : BaseAtrributeSettings
	{
		public ListBarSettings()
		{
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="key">lookup key</param>
		/// <param name="configNode">configuration node</param>
		public ListBarSettings(string key, XmlNode configNode):base(configNode)
		{
			m_configNode				= configNode;
			m_key						= key;
		}

		/// <summary>
		/// property to read lookup key
		/// </summary>
		public string Key
		{
			get { return m_key; }
		}

		/// <summary>
		/// property to read configuration node
		/// </summary>
		public XmlNode configNode
		{
			get { return m_configNode; }
		}

		private XmlNode		m_configNode;
		private string		m_key;
	}

	/// <summary>
	/// Settings for one pop-up menu entry, looked up by its id.
	/// </summary>
	public class PopUpMenuSettings : BaseAtrributeSettings
	{
		public PopUpMenuSettings()
		{
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="key">lookup key</param>
		/// <param name="configNode">configuration node</param>
		public PopUpMenuSettings(string key, XmlNode configNode):base(configNode)
		{
			m_configNode				= configNode;
			m_key						= key;
		}

		/// <summary>
		/// property to read lookup key
		/// </summary>
		public string Key
		{
			get { return m_key; }
		}

		/// <summary>
		/// property to read configuration node
		/// </summary>
		public XmlNode configNode
		{
			get { return m_configNode; }
		}

		private XmlNode		m_configNode;
		private string		m_key;
	}

	/// <summary>
	/// Settings for one status bar entry, looked up by its id.
	/// </summary>
	public class StatusBarSettings : BaseAtrributeSettings
	{
		public StatusBarSettings()
		{
		}

		/// <summary>
		/// constructor
		/// </summary>
		/// <param name="key">lookup key</param>
		/// <param name="configNode">configuration node</param>
		public StatusBarSettings(string key, XmlNode configNode):base(configNode)
		{
			m_configNode				= configNode;
			m_key						= key;
		}

		/// <summary>
		/// property to read lookup key
		/// </summary>
		public string Key
		{
			get { return m_key; }
		}

		/// <summary>
		/// property to read configuration node
		/// </summary>
		public XmlNode configNode
		{
			get { return m_configNode; }
		}

		private XmlNode		m_configNode;
		private string		m_key;
	}
}
