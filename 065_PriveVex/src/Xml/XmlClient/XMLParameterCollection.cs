/*
 * Keeps command parameters in an ArrayList and adds lookup by name on top of it. Every Add
 * overload funnels into Add(XMLParameter), which rejects a parameter whose name is null or empty.
 * Every name lookup goes through IndexOf.
 */
using System;
using System.Collections;
using System.Data;


namespace PriveVex.Xml.XmlClient
{
	public class XMLParameterCollection : ArrayList, IDataParameterCollection
	{
        #region Constructor

		public XMLParameterCollection() : base()
		{
		}

        #endregion

        #region IDataParameterCollection members

		public new Object this[String index]
		{
			get
			{
				// An unknown name gives index -1, which the base indexer rejects with
				// ArgumentOutOfRangeException; RemoveAt by name fails the same way.
				return this[this.IndexOf(index)];
			}

			set
			{
                this[this.IndexOf(index)] = value;
			}
		}

		public bool Contains(string parameterName)
		{
			return(-1 != this.IndexOf(parameterName));
		}

		public int IndexOf(string parameterName)
		{
			int i = 0;
            foreach (XMLParameter parameter in this)
            {
				// Names compare under the current culture ignoring case, kana type and width, so
				// @Id and @ID are the same; duplicates may be added and the first one is found.
				if (0 == _cultureAwareCompare(parameter.ParameterName, parameterName))
                {
					return i;
				}
				i++;
			}
			return -1;
		}

		public void RemoveAt(string parameterName)
		{
			RemoveAt(IndexOf(parameterName));
		}

        #endregion

        #region ArrayList overrides

		public override int Add(Object value)
		{
            // Anything that is not an XMLParameter throws InvalidCastException here.
            return this.Add((XMLParameter)value);
		}

		public int Add(XMLParameter value)
		{
            if (!string.IsNullOrEmpty(value.ParameterName))
                return base.Add(value);
            else
                throw new ArgumentException("parameter must be named");
		}

		public int Add(string parameterName, DbType type)
		{
			return this.Add(new XMLParameter(parameterName, type));
		}

		public int Add(string parameterName, Object value)
		{
            return this.Add(new XMLParameter(parameterName, value));
		}

		public int Add(string parameterName, DbType dbType, String sourceColumn)
		{
			return this.Add(new XMLParameter(parameterName, dbType, sourceColumn));
		}

        #endregion

		private int _cultureAwareCompare(string strA, string strB)
		{
			return System.Globalization.CultureInfo.CurrentCulture.CompareInfo.Compare(strA, strB, System.Globalization.CompareOptions.IgnoreKanaType | System.Globalization.CompareOptions.IgnoreCase | System.Globalization.CompareOptions.IgnoreWidth);
		}
    }
}
