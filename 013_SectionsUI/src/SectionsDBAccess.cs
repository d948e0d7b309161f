using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace VELRANEX.SectionsDBAccess
{
	/// <summary>
	/// Reads the steel section catalogue (SectionsDB.xml, whose path DirectoriesManager gives as
	/// DirSectionProfiles). The whole file is read in the constructor. Its format:
	/// <code>
	/// &lt;SectionsDB&gt;
	///   &lt;Catalog Name="IPE" Group="I"&gt;
	///     &lt;Attribute Name="Name" Units="" Format="" /&gt;
	///     &lt;Attribute Name="H" Units="mm" Format="F1" /&gt;
	///     ...
	///     &lt;Section Name="IPE100" H="100" ... /&gt;
	///   &lt;/Catalog&gt;
	/// &lt;/SectionsDB&gt;
	/// </code>
	/// A catalogue declares its attributes once, in the order they are listed, each with its units
	/// and .NET format specifier; every Section then carries one XML attribute per declared name.
	/// "Name" is kept as text, every other value is a number written with a '.' decimal point.
	/// Group is the shape family (I, H, RHS, SHS, CHS, ...). Lengths are in mm, areas in cm2,
	/// section moduli in cm3, second moments and the torsion constant Ix in cm4, Iw in cm6.
	/// </summary>
	public class SectionsDBAccess
	{
		private XmlDocument m_doc;

		public SectionsDBAccess(string path)
		{
			m_doc = new XmlDocument();
			m_doc.Load(path);
		}

		private List<XmlElement> Children(XmlNode parent, string tag)
		{
			List<XmlElement> l = new List<XmlElement>();
			foreach (XmlNode n in parent.ChildNodes)
			{
				XmlElement e = n as XmlElement;
				if (e != null && e.Name == tag)
					l.Add(e);
			}
			return l;
		}

		private XmlElement FindCatalog(string cat)
		{
			foreach (XmlElement c in Children(m_doc.DocumentElement, "Catalog"))
				if (c.GetAttribute("Name") == cat)
					return c;
			return null;
		}

		public string[] GetCatalogNames()
		{
			List<string> names = new List<string>();
			foreach (XmlElement c in Children(m_doc.DocumentElement, "Catalog"))
				names.Add(c.GetAttribute("Name"));
			return names.ToArray();
		}

		/// <summary>
		/// Null for a catalogue that is not in the file.
		/// </summary>
		public string[] GetCatalogSectionNames(string cat)
		{
			XmlElement c = FindCatalog(cat);
			if (c == null)
				return null;
			List<string> names = new List<string>();
			foreach (XmlElement s in Children(c, "Section"))
				names.Add(s.GetAttribute("Name"));
			return names.ToArray();
		}

		/// <summary>
		/// Empty for a catalogue that is not in the file.
		/// </summary>
		public string GetCatalogGroup(string cat)
		{
			XmlElement c = FindCatalog(cat);
			return c == null ? string.Empty : c.GetAttribute("Group");
		}

		public int GetCatalogSectionCount(string cat)
		{
			XmlElement c = FindCatalog(cat);
			return c == null ? 0 : Children(c, "Section").Count;
		}

		/// <summary>
		/// type is the catalogue name. Null when the catalogue or the section is not in the file.
		/// </summary>
		public SectionData FindSection(string type, string name)
		{
			XmlElement c = FindCatalog(type);
			if (c == null)
				return null;
			foreach (XmlElement s in Children(c, "Section"))
			{
				if (s.GetAttribute("Name") != name)
					continue;
				List<XmlElement> atts = Children(c, "Attribute");
				string[] names = new string[atts.Count];
				string[] units = new string[atts.Count];
				string[] formats = new string[atts.Count];
				object[] values = new object[atts.Count];
				for (int i = 0; i < atts.Count; i++)
				{
					names[i] = atts[i].GetAttribute("Name");
					units[i] = atts[i].GetAttribute("Units");
					formats[i] = atts[i].GetAttribute("Format");
					XmlAttribute v = s.GetAttributeNode(names[i]);
					if (v == null)
						values[i] = null;
					else if (names[i] == "Name")
						values[i] = v.Value;
					else
						values[i] = double.Parse(v.Value, CultureInfo.InvariantCulture);
				}
				return new SectionData(type, names, units, formats, values);
			}
			return null;
		}
	}
}
