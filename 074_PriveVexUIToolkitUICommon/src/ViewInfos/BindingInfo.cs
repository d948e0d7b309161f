/*
 * Describes one data binding: the target property, data source id, data member and optional member
 * index. It also holds parse and format handler names, a translator id, and display and value
 * format strings. The type converter lets a property grid expand the object in place.
 * Browsable(false) keeps the handler names and the index flag out of that grid.
 */
using System.ComponentModel;
using PriveVex.Xml.Converters;

namespace PriveVex.UIToolkit.UICommon.ViewInfos
{
	[TypeConverter(typeof(ExpandableObjectDescriptorConverter))]
	public class BindingInfo
	{
		string m_name;
		string m_DataSourceId;
		string m_propertyName;
		string m_dataMember;
		int m_dataMemberIndex;
		bool m_hasDataMemberIndex;
		string m_parseHandler;
		string m_formatHandler;
		string m_translatorId;
		string m_displayFormatString;
		string m_valueFormatString;

		public BindingInfo()
		{
		}

		public string Name
		{
			get{return m_name;}
			set{m_name = value;}
		}

		public string PropertyName
		{
			get{return m_propertyName;}
			set{m_propertyName = value;}
		}

		public string DataSourceId
		{
			get {return m_DataSourceId;}
			set {m_DataSourceId = value;}
		}

		public string DataMember
		{
			get {return m_dataMember;}
			set {m_dataMember = value;}
		}

		/// <summary>
		/// DefaultValue only tells designers and serializers which value counts as the default; the
		/// field itself starts at 0. Any assignment, including -1, sets HasDataMemberIndex, and
		/// nothing clears it.
		/// </summary>
		[DefaultValue(-1)]
		public int DataMemberIndex
		{
			get {return m_dataMemberIndex;}
			set 
			{
				m_dataMemberIndex = value;
				m_hasDataMemberIndex = true;
			}
		}

		[Browsable(false)]
		public bool HasDataMemberIndex
		{
			get {return m_hasDataMemberIndex;}
		}

		[Browsable(false)]
		public string ParseHandler
		{
			get {return m_parseHandler;}
			set {m_parseHandler =value;}
		}

		[Browsable(false)]
		public string FormatHandler
		{
			get {return m_formatHandler;}
			set {m_formatHandler =value;}
		}

		public string TranslatorId
		{
			get {return m_translatorId;}
			set 
			{
				m_translatorId = value;
			}
		}

		public string DisplayFormatString
		{
			get {return m_displayFormatString;}
			set 
			{
				m_displayFormatString = value;
			}
		}

		public string ValueFormatString
		{
			get {return m_valueFormatString;}
			set 
			{
				m_valueFormatString = value;
			}
		}


	}
}
