using System;

namespace VELRANEX.SectionsDBAccess
{
	/// <summary>
	/// One section read by SectionsDBAccess.FindSection: its catalogue and its values in the order
	/// the catalogue declares them, each with its units and format specifier. Numbers are boxed
	/// doubles, the "Name" value a string.
	/// </summary>
	public class SectionData
	{
		private string m_catalog;
		private string[] m_names;
		private string[] m_units;
		private string[] m_formats;
		private object[] m_values;

		internal SectionData(string catalog, string[] names, string[] units, string[] formats, object[] values)
		{
			m_catalog = catalog;
			m_names = names;
			m_units = units;
			m_formats = formats;
			m_values = values;
		}

		public string Catalog
		{
			get { return m_catalog; }
		}

		public int GetValuesCount()
		{
			return m_values.Length;
		}

		public string GetAttributeName(int i)
		{
			return m_names[i];
		}

		public string GetUnitsFor(int i)
		{
			return m_units[i];
		}

		public string GetFormatFor(int i)
		{
			return m_formats[i];
		}

		public object GetValueFor(int i)
		{
			return m_values[i];
		}

		/// <summary>
		/// Null for a name the catalogue does not declare.
		/// </summary>
		public object GetValueFor(string name)
		{
			int i = Array.IndexOf(m_names, name);
			return i < 0 ? null : m_values[i];
		}
	}
}
