/*
 * Exposes one sheet of an XML databook as a forward-only IDataReader. The constructor resolves the
 * file path through the connection's configuration object, then asks an
 * XMLValidatingReaderNavigator for column names, types and sizes; that schema probe opens the file
 * and already loads the first matching row. Read, GetValue and the typed getters all work on the
 * navigator's current row array. Close releases the navigator and, when the command asked for it,
 * the connection.
 */
using System;
using System.Data;
using System.Xml;
using Microsoft.VisualBasic.CompilerServices;

namespace PriveVex.Xml.XmlClient
{
	public class XMLDataReader : IDataReader
	{
		/// <summary>
		/// True from construction, since the navigator is opened there; Dispose checks it so a
		/// Dispose after Close does nothing.
		/// </summary>
		bool m_fOpen = true;
		XMLValidatingReaderNavigator m_readerNav;
		string[] m_names;
		Type[] m_types;
		int[] m_sizes;
		int m_currentRow = 0;
		object[] m_rowValues;
		int m_fieldCount;
		XMLConnection m_connection = null;
		CommandBehavior m_commandBehavior = 0;

		internal XMLDataReader(string book, string sheet, XMLConnection connection)
		{
			Console.WriteLine("DataReader:New");
			m_connection = connection;

			m_readerNav = new XMLValidatingReaderNavigator();
			// Set before the column queries below, since the schema probe matches elements against
			// this name.
			m_readerNav.TableName = sheet;
			// The path is the location URL found through the databook's location id followed
			// directly by its url attribute, with no separator added between them.
			m_readerNav.FileName = m_connection.ConnectionObject.GetLocationURL(m_connection.ConnectionObject.GetDatabookLocation(book)) + m_connection.ConnectionObject.GetDatabookURL(book);

			m_names = m_readerNav.GetColumnNames();
			m_types = m_readerNav.GetColumnTypes();
			m_sizes = m_readerNav.GetColumnSizes();
			m_fieldCount = m_readerNav.FieldCount;
		}

		internal XMLDataReader(string book, string sheet, XMLConnection connection, CommandBehavior behavior)
		{
			Console.WriteLine("DataReader:New");
			m_connection = connection;
			m_commandBehavior = behavior;

            m_readerNav = new XMLValidatingReaderNavigator();
            m_readerNav.TableName = sheet;
			m_readerNav.FileName = m_connection.ConnectionObject.GetLocationURL(m_connection.ConnectionObject.GetDatabookLocation(book)) + m_connection.ConnectionObject.GetDatabookURL(book);

			m_names = m_readerNav.GetColumnNames();
			m_types = m_readerNav.GetColumnTypes();
			m_sizes = m_readerNav.GetColumnSizes();
			m_fieldCount = m_readerNav.FieldCount;
		}

		public int Depth
		{
		    get
		    {
				Console.WriteLine("DataReader:Depth");
		        return 0;
		    }
		}

		public bool IsClosed 
		{
		    get
		    {
				Console.WriteLine("DataReader:IsClosed");
		        return !m_fOpen;
		    }
		}

		public int RecordsAffected 
		{
		    get
		    {
				Console.WriteLine("DataReader:RecordsAffected");
		        return -1;
		    }
		}

		public void Close()
		{
		    m_fOpen = false;
		    m_readerNav.Close();

		    // Only the CloseConnection flag closes the connection; any other behavior leaves it
		    // open for the caller.
		    if (m_commandBehavior == System.Data.CommandBehavior.CloseConnection)
		        m_connection.Close();

			Console.WriteLine("DataReader:Close");
		}

        public bool NextResult()
        {
			Console.WriteLine("DataReader:NextResult");
            return false;
        }

		public bool Read()
		{
			// When the schema probe found a row, the first call returns true without moving, since
			// that row is already loaded; later calls read on to the next matching element, and
			// false marks end of file or a read error the navigator swallowed.
			return m_readerNav.Read();
		}

        public DataTable GetSchemaTable()
        {
			Console.WriteLine("DataReader:GetSchemaTable");
            throw new NotSupportedException();
        }

		public object this[int i] 
		{
		    get 
		    {
				Console.WriteLine("DataReader:Item");
		        return GetValue(i);
		    }
		}

		public object this[string name] 
		{
		    get 
		    {
				Console.WriteLine("DataReader:Item");
		        return GetValue(GetOrdinal(name));
		    }
		}

		public int FieldCount 
		{
		    get 
		    {
				Console.WriteLine("DataReader:FieldCount");
		        return m_fieldCount;
		    }
		}

		public string GetName(int i)
		{
			Console.WriteLine("DataReader:GetName");
			return m_names[i];
		}

		public string GetDataTypeName(int i)
		{
			Console.WriteLine("DataReader:GetDataTypeName");
		    return m_types[i].Name;
		}

		public Type GetFieldType(int i)
		{
			Console.WriteLine("DataReader:GetFieldType");
		    return m_types[i];
		}

		public object GetValue(int i)
		{
			Console.WriteLine("DataReader:GetValue");
			// Reads the navigator's current row, so before the first Read this already holds row
			// one; an index past the row throws IndexOutOfRangeException.
			return m_readerNav.GetRowValues[i];
		}

		public int GetValues(object[] values)
		{
		    // Copies the whole row from index 0, so values must be at least as long as the row;
		    // the return is the field count fixed at construction, not the number actually copied.
		    m_readerNav.GetRowValues.CopyTo(values, 0);

		    return m_fieldCount;
		}

		public int GetOrdinal(string name)
		{
			Console.WriteLine("DataReader:GetOrdinal");
		    int i;
		    for (i=0; i<=m_names.GetUpperBound(0); i++)
		    {
		        // The match ignores case, kana type and width under the current culture, so NAME
		        // finds a column called name; the first match wins.
		        if (0 == _cultureAwareCompare(name, m_names[i]))
		        {
		            return i;
		        }
		    }

		    throw new IndexOutOfRangeException("Could not find the specified column in the results");
		}

		public bool GetBoolean(int i)
		{
			Console.WriteLine("DataReader:GetBoolean");
			// Typed getters convert with the Visual Basic conversion rules instead of casting, so
			// a string value of 12 read through GetInt32 gives 12.
			return Conversions.ToBoolean(m_readerNav.GetRowValues[i]);
		}

		public byte GetByte(int i)
		{
			Console.WriteLine("DataReader:GetByte");
		    return Conversions.ToByte(m_readerNav.GetRowValues[i]);
		}

        public long GetBytes(int i, long fieldOffset, byte[] buffer, int bufferOffSet, int length)
        {
			Console.WriteLine("DataReader:GetBytes");
            throw new NotSupportedException("GetBytes not supported.");
        }

		public char GetChar(int i)
		{
			Console.WriteLine("DataReader:GetChar");
			return Conversions.ToChar(m_readerNav.GetRowValues[i]);
		}

        public long GetChars(int i, long fieldOffSet, char[] buffer, int bufferOffSet, int length)
        {
			Console.WriteLine("DataReader:GetChars");
            throw new NotSupportedException("GetChars not supported.");
        }

		public Guid GetGuid(int i)
		{
			Console.WriteLine("DataReader:GetGuid");
		    // A null slot yields the empty Guid; any other value that is not a Guid throws
		    // InvalidCastException on unboxing.
		    return (Guid) (m_readerNav.GetRowValues[i] ?? new Guid());
		}

		public short GetInt16(int i)
		{
			Console.WriteLine("DataReader:GetInt16");
		    return Conversions.ToShort(m_readerNav.GetRowValues[i]);
		}

		public int GetInt32(int i)
		{
			Console.WriteLine("DataReader:GetInt32");
			return Conversions.ToInteger(m_readerNav.GetRowValues[i]);
		}

		public long GetInt64(int i)
		{
			Console.WriteLine("DataReader:GetInt64");
		    return Conversions.ToLong(m_readerNav.GetRowValues[i]);
		}

		public float GetFloat(int i)
		{
			Console.WriteLine("DataReader:GetFloat");
		    return Conversions.ToSingle(m_readerNav.GetRowValues[i]);
		}

		public double GetDouble(int i)
		{
			Console.WriteLine("DataReader:GetDouble");
			return Conversions.ToDouble(m_readerNav.GetRowValues[i]);
		}

		public string GetString(int i)
		{
			Console.WriteLine("DataReader:GetString");
			return Conversions.ToString(m_readerNav.GetRowValues[i]);
		}

		public decimal GetDecimal(int i)
		{
			Console.WriteLine("DataReader:GetDecimal");
		    return Conversions.ToDecimal(m_readerNav.GetRowValues[i]);
		}

		public DateTime GetDateTime(int i)
		{
			Console.WriteLine("DataReader:GetDateTime");
			return Conversions.ToDate(m_readerNav.GetRowValues[i]);
		}

        public IDataReader GetData(int i)
        {
			Console.WriteLine("DataReader:GetData");
            throw new NotSupportedException("GetData not supported.");
        }

		public bool IsDBNull(int i)
		{
			Console.WriteLine("DataReader:IsDBNull");
		    // Compares by reference with DBNull.Value, so a slot left null reports false.
		    return m_readerNav.GetRowValues[i] == DBNull.Value;
		}

		private int _cultureAwareCompare(string strA, string strB)
		{
			Console.WriteLine("DataReader:_cultureAwareCompare");
		    return System.Globalization.CultureInfo.CurrentCulture.CompareInfo.Compare(strA, strB, System.Globalization.CompareOptions.IgnoreKanaType | System.Globalization.CompareOptions.IgnoreCase | System.Globalization.CompareOptions.IgnoreWidth);
		}

		/// <summary>
		/// Calls Close if the reader is still open, which releases the file and the connection.
		/// </summary>
		public void Dispose()
		{
			Console.WriteLine("DataReader:Dispose");
			if (m_fOpen)
				Close();
		}
	}
}
