using System;
using System.Resources;
using Microsoft.VisualBasic;
using System.Reflection;
using System.IO;
using System.Windows.Forms;
using System.Configuration;
using System.Globalization;
namespace PriveVex.Common
{


	/// <summary> This is the base class for most RES resource files.
	///           It is modeled after the Resource framework supplied by Microsoft with the
	///           following supplements:
	/// 
	///              Short resource names are prefixed with the namespace of the resource class.
	///              The culture used for formatting can be overridden in the configuration file.
	///              Messages may contain encoded newlines, bullets and angle brackets.
	/// </summary>
	public class ResourceBase
	{
		#region Declarations

		/// <summary>Designates the Attribute name (lower case) that will be used for the culture parameter in the configuration area.</summary>
		protected const string RES_ATTRIBURENAME_CULTURE = "culture";

		/// <summary>This is the primary resource manager used to browse the resource tables</summary>
		private ResourceManager m_rm;

		/// <summary>Defines the culture that is used when formatting messages.  When not set,
		/// the culture of the application is used.</summary>
		private System.Globalization.CultureInfo m_culture;
		#endregion

		/// <summary>Returns the resource string for the given key, using the current culture.</summary>
		/// <param name="key">Index value to the table.</param>
		/// <value>Returns the string associated with the requested index.</value>
		public string this[string key]
		{
			get
			{
				// Lookup always uses the current thread culture. The configured culture affects
				// only number and date formatting in FormatMessage, not which translation is
				// chosen.
				return m_rm.GetString(key, System.Globalization.CultureInfo.CurrentCulture);
			}
		}

		/// <summary>This constructs the class using the resourceFileName as the name of the resource table.</summary>
		/// <param name="resourceFileName">The name of the resource table.</param>
		public ResourceBase(string resourceFileName)
		{
			m_rm = null;
			m_culture = null;
			// Strings.Split returns one more part than there are dots. A name with no dot, such as
			// "Text", gives one part and is appended to this class's namespace with a dot
			// separator to form a valid base name.
			if (Microsoft.VisualBasic.Strings.Split(resourceFileName, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary).Length < 2)
			{
				m_rm = new System.Resources.ResourceManager(this.GetType().Namespace + "." + resourceFileName, System.Reflection.Assembly.GetCallingAssembly());
			}
			else if (Microsoft.VisualBasic.Strings.Split(resourceFileName, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary).Length == 2 && resourceFileName.StartsWith("."))
			{
				m_rm = new System.Resources.ResourceManager(this.GetType().Namespace + resourceFileName, System.Reflection.Assembly.GetCallingAssembly());
			}
			else
			{
				// All three branches bind to the calling assembly, so the resource table has to be
				// embedded in the assembly that constructs this object, not the assembly that
				// declares it.
				m_rm = new System.Resources.ResourceManager(resourceFileName, System.Reflection.Assembly.GetCallingAssembly());
			}

			// Use the culture from the configuration file when one is given
			string cultureSetting = System.Configuration.ConfigurationSettings.AppSettings.Get(RES_ATTRIBURENAME_CULTURE);
			// A value made only of blanks counts as unset, and formatting then falls back to the
			// application culture.
			if(!string.IsNullOrEmpty(cultureSetting) && ! cultureSetting.Trim().Equals(string.Empty)) {
				// The setting is lowered before use. A name the framework does not recognize
				// throws here, so a bad config value makes construction fail.
				this.m_culture = new CultureInfo(cultureSetting.ToLower());
			}

		}

		/// <summary>Returns an input stream form the located resource within the application</summary>
		/// <param name="name">The short name of the item to be gotten (i.e. "image1.gif")</param>
		public System.IO.Stream GetStream(string name)
		{
			// First test for the simple case of namespace.like.name.***
			// this is designed to get non-embedded configuration resources.
			if (Microsoft.VisualBasic.Strings.Split(name, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary).Length < 3)
			{
				return System.Reflection.Assembly.GetCallingAssembly().GetManifestResourceStream(this.GetType().Namespace + "." + name);
			}
			//ELSE: it may be short form resource (i.e. ".using.like.name") so prefix the namespace
			//   to get the fully qualified resource name of namespace.using.like.name
			else if (Microsoft.VisualBasic.Strings.Split(name, ".", -1, Microsoft.VisualBasic.CompareMethod.Binary).Length == 3 && name.StartsWith("."))
			{
				return System.Reflection.Assembly.GetCallingAssembly().GetManifestResourceStream(this.GetType().Namespace + name);
			}
			else
			{
				// Three or more dots without a leading dot are taken as an already qualified
				// manifest name. A name that matches no resource yields null rather than an
				// exception.
				return System.Reflection.Assembly.GetCallingAssembly().GetManifestResourceStream(name);
			}
		}

		/// <summary>Formats a resource message with the given arguments.
		///          This makes obvious diagnostic information available to the
		///          program without having to hard code terms all over.
		///          
		///          An example is:  
		///                msg =  resource.FormatMessage("RES_PSUBMISCERROR", ex.Message)
		///                
		///          and the RES_PSUBMISCERROR is setup in the resource file in the form of
		///          "Misc error running submit {0}"   
		///          
		///          If the message cannot be found or formatted, "404:" followed by the key is returned.
		/// </summary>
		public string FormatMessage(string key, params object[] format)
		{
			string message;
			try {
				// The configured culture wins over the application culture, and setCulture can
				// replace it at any time.
				if (this.m_culture != null) {
					message = String.Format(this.m_culture, this[key], format);
				}
				else {
					message = String.Format(Application.CurrentCulture, this[key], format);
				}
			}
			catch(Exception) {
				// A missing key gives a null format string, and a bad placeholder index throws.
				// Either way the caller gets "404:" plus the key instead of an exception, and that
				// text is not decoded.
				return  "404:" + key;
			}
			// An empty resource value is reported the same way as a missing key.
			if(message == null || message.Equals(string.Empty)) {
				message = "404:" + key;
			}
			// Decoding runs after formatting, so markers inside the arguments are expanded as
			// well.
			return DecodeString(message);
		}

		/// <summary>This method assists in the formatting of strings to include newlines, tabs, bullets etc.</summary>
		/// <param name="value"></param>
		/// <returns></returns>
		public string DecodeString(string value)
		{
			// The order matters only where one marker is a prefix of another. None overlap here,
			// but "\crlf" must never be shortened so that it matches inside another marker.
			value = value.Replace("\\crlf", "\r\n");
			// Chr(149) maps through the system ANSI code page, so the bullet glyph depends on the
			// machine's code page. A space follows each bullet.
			value = value.Replace("\\bullet", Microsoft.VisualBasic.Strings.Chr(149) + " ");
			// The angle markers also insert a trailing space, so "\gtx" becomes "> x".
			value = value.Replace("\\gt", "> ");
			value = value.Replace("\\lt", "< ");
			return value;
		}

		/// <summary>Using this method overrides the default culture with the given culture.</summary>
		/// <param name="culture">Culture to override the default culture setting.</param>
		protected void setCulture(System.Globalization.CultureInfo culture) {
			m_culture = culture;
		}
	}
}
