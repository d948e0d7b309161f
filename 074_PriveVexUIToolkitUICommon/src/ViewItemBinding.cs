/*
 * A Windows Forms Binding that also carries an id, a translator id, display and edit format
 * strings and a control class for the bound view item.
 */
using System.Windows.Forms;

namespace PriveVex.UIToolkit.UICommon
{
	public class ViewItemBinding : Binding
	{
		/// <summary>
		/// Both delegates take ConvertEventArgs, the same argument type as the Format and Parse
		/// events of Binding.
		/// </summary>
		public delegate void ValueFormatedEventHandler(object sender, ConvertEventArgs e);
		public delegate void ValueParsedEventHandler(object sender, ConvertEventArgs e);

		private string m_id;
		private string m_translatorId;
		private ViewControlClass m_class;
		private string m_displayValueFormatString;
		private string m_editValueFormatString;

		public event ValueFormatedEventHandler ValueFormated;
		public event ValueParsedEventHandler ValueParsed;

		/// <summary>
		/// The base Binding receives the property name, data source and data member. Only the id
		/// and control class are set here; the translator id and both format strings stay null
		/// until assigned.
		/// </summary>
		public ViewItemBinding(string id, string propertyName, object datasource, string dataMember, ViewControlClass controlClass)
			: base(propertyName, datasource, dataMember)
		{
			m_id = id;
			m_class = controlClass;
		}

		public string Id
		{
			get{return m_id;}
			set{m_id = value;}
		}

		public string TranslatorId
		{
			get{return m_translatorId;}
			set{m_translatorId = value;}
		}

		public string DisplayFormatString
		{
			get{return m_displayValueFormatString;}
			set{m_displayValueFormatString = value;}
		}

		/// <summary>
		/// ValueFormatString reads and writes the edit format field, while DisplayFormatString uses
		/// the display one.
		/// </summary>
		public string ValueFormatString
		{
			get{return m_editValueFormatString;}
			set{m_editValueFormatString = value;}
		}

		public ViewControlClass Class
		{
			get{return m_class;}
			set{m_class = value;}
		}
	}
}
