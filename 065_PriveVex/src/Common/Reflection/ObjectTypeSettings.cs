using System;
using System.Configuration;
using System.Reflection;
using System.Xml;

namespace PriveVex.Common.Reflection
{
	/// <summary> This class is the core object that is created by the objecttypeloader.
	///           This class holds the information about a possible object type found either
	///           within the machine, or within a config file.
	///           
	///           This class is also responsible for loading the type name and assembly member
	///           variables if they were not set during it's initilization.
	/// </summary>
	public class ObjectTypeSettings
	{
		#region Declarations

		/// <summary>This is the constant used in the XML DLL settings element that defines the name used</summary>
		protected const string ATTRIBUTENAME_NAME = "name";

		/// <summary>This is the constant used in the XML DLL settings element that defines the typecast</summary>
		protected const string ATTRIBUTENAME_TYPE = "type";

		/// <summary>Constant Comma is used to 'split' the strings</summary>
		protected const string COMMA = ",";

		/// <summary>Property/member variable for the object's/control's name (if necessary)</summary>
		protected string _name;

		/// <summary>Property/member variable for the objects typecasting information</summary>
		protected string _typeName;

		/// <summary>Property/member variable for the objects type</summary>
		protected System.Type _type;

		/// <summary>Property/member variable for the object's assembly</summary>
		protected string _assembly;

		#endregion

		/// <summary>The name of the object.</summary>
		/// <value>Returns the name associated with the Object (if available)</value>
		public string Name
		{
			get
			{
				return _name;
			}
		}

		/// <summary>The type of the object, loaded on first use.</summary>
		/// <value>Type object</value>
		/// <remarks>This property is read-only.</remarks>
		public System.Type Type
		{
			get
			{
				// Type loads on first access. A name with no comma is already loaded by splitType
				// at construction. A name that is never found makes every access search the
				// assemblies again.
				if (_type == null)
				{
					ObjectTypeLoader loader;
					loader = new ObjectTypeLoader();
					loader.Load(_typeName, this);
				}
				return _type;
			}
		}

		/// <summary>The name of the type.</summary>
		/// <value>A string containing the type name</value>
		public string TypeName
		{
			get
			{
				return _typeName;
			}
		}

		/// <summary>The assembly in which the type dwells.</summary>
		/// <value>A string containing the assembly into which the type dwells</value>
		public string Assembly
		{
			get
			{
				// The check is on _type, not _assembly. A five-part name leaves _type null, so the
				// first call to Assembly runs Load on the comma name, which throws
				// ArgumentException.
				if (_type == null)
				{
					ObjectTypeLoader loader;
					loader = new ObjectTypeLoader();
					loader.Load(_typeName, this);
				}
				return _assembly;
			}
		}


		/// <summary>This is the basic constructor for this class.</summary>
		public ObjectTypeSettings()
		{

		}

		/// <summary>Creates the settings from a full type name and a name.</summary>
		/// <param name="fullType">The type (fully qualified) of the underlying object.</param>
		/// <param name="name"></param>
		public ObjectTypeSettings(string fullType, string name)
		{
			splitType(fullType);
			_name = name;
		}

		/// <summary>Creates the settings from a full type name with an empty name.</summary>
		/// <param name="fullType"></param>
		public ObjectTypeSettings(string fullType)
			: this(fullType, "")
		{
		}

		/// <summary>This constructor accepts a XML node for the initilization of the objcttypesettings parameters.</summary>
		/// <param name="configNode">XmlNode containing the XML settings for this objecttypesettings.</param>
		public ObjectTypeSettings(XmlNode configNode)
		{
			readConfigurationNode(configNode);
		}

		/// <summary>This routine investigates an XMLNode and reads it's name and type</summary>
		/// <param name="configNode">XmlNode containing the XML settings for this objecttypesettings.</param>
		protected void readConfigurationNode(XmlNode configNode)
		{
			XmlNode att;
			string typename;
			// RemoveNamedItem takes the attribute out of the node, so the node loses it after
			// reading. A missing attribute returns null, and the next line then throws
			// NullReferenceException.
			att = configNode.Attributes.RemoveNamedItem(ATTRIBUTENAME_TYPE);
			if (att.Value.Trim().Length > 0)
			{
				typename = att.Value;
			}
			else
			{
				Resource bad_value = Resource.ResourceManager;
				// A blank type gives ApplicationException, while a blank name below gives
				// ConfigurationException.
				throw new System.ApplicationException(bad_value.FormatMessage("RES_ExceptionInvalidXmlAttributeValue", ATTRIBUTENAME_TYPE, configNode.Name));
			}
			// The type is split before the name is checked, so with a bare type name the loader
			// runs even when the name attribute later turns out to be invalid.
			splitType(typename);
			att = configNode.Attributes.RemoveNamedItem(ATTRIBUTENAME_NAME);
			if (att.Value.Trim().Length > 0)
			{
				_name = att.Value;
			}
			else
			{
				Resource ex = Resource.ResourceManager;
				throw new System.Configuration.ConfigurationException(ex.FormatMessage("RES_ExceptionInvalidXmlAttributeValue", ATTRIBUTENAME_NAME, configNode.Name));
			}
		}

		/// <summary>This routine breaks a Fulltype into its sub pieces.</summary>
		/// <param name="fullType">A string containing an assembly qualified name.</param>
		protected void splitType(string fullType)
		{
			string[] ss = fullType.Split(COMMA.ToCharArray());
			if (ss.Length == 1)
			{
				_typeName = fullType;
				ObjectTypeLoader ol = new ObjectTypeLoader();
				// A bare name is resolved right away, which fills _type and _assembly through
				// SetType and SetAssemblyString.
				ol.Load(fullType, this);

			}
			else if (ss.Length == 5)
			{
				_typeName = ss[0].Trim();
				// The assembly display name is rebuilt without the spaces that followed each comma
				// in the input.
				_assembly = ss[1].Trim() + COMMA + ss[2].Trim() + COMMA + ss[3].Trim() + COMMA + ss[4].Trim();
			}
			else
			{
				throw new System.ArgumentException(Resource.ResourceManager["RES_ExceptionBadTypeArgumentInFactory"], "fullType");
			}
		}

		/// <summary>This function sets the protected member variable, Type.</summary>
		/// <param name="type">A type object</param>
		public void SetType(System.Type type)
		{
			_type = type;
		}

		/// <summary>This function sets the protected member variable, Assembly.</summary>
		/// <param name="assem">The assembly string</param>
		public void SetAssemblyString(string assem)
		{
			_assembly = assem;
		}
	}

}
