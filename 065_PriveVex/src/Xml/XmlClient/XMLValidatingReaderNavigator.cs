using System;
using System.Collections;
using System.Data;
using System.Xml;
using System.Xml.Schema;
using System.Xml.XPath;
using PriveVex.Xml.XmlSchema;

namespace PriveVex.Xml.XmlClient
{
	/// <summary>
	/// Forward-only cursor over the elements named TableName in FileName. Each such element with
	/// attributes is one row, and its unprefixed attributes are the columns.
	/// </summary>
	public class XMLValidatingReaderNavigator
	{
		#region Class Variables

		private string			m_fileName;
		private bool			m_fOpen;
		private XmlValidatingReader m_reader;
		private string			m_tableName;
		private int				m_fieldCount			= 0;
		private string[]		m_columnNames			= null;
		private Type[]			m_columnTypes			= null;
		private int[]			m_columnSizes			= null;
		private int				m_fieldCountFilter		= -1;
		private int				m_currentRow			= 0;
		private int				m_recordCount			= -1;
		private object[]		m_rowValues				= null;
		private object[]		m_tableValues			= null;
		private bool			m_fEOF					= false;
		private bool			m_fBOF					= false;
		private bool			m_fetchKeyInfo			= false;

		#endregion

		#region Constructor

		public XMLValidatingReaderNavigator()
		{
		}

		#endregion

		#region Properties

		public string FileName
		{
			get{return m_fileName;}
			set
			{
				m_fileName = value;
				
				// SPecifying a new file name means that this cursor Object is no more open
				m_fOpen = false;
			}
		}

		public string TableName
		{
			get{return m_tableName;}
			set{m_tableName = value;}
		}

		public int FieldCount
		{
			get{return m_fieldCount;}
			set{m_fieldCount = value;}
		}

		public int CurrentRow
		{
			get{return m_currentRow;}
		}

		/// <summary>
		/// will only be valid after by specifying a Find, Seek to the eof, Move to the last row
		/// </summary>
		public int RecordCount
		{
			get{return m_recordCount;}
		}

		public object[] GetRowValues
		{
			get{return m_rowValues;}
		}

		public bool EOF
		{
			get{return m_fEOF;}
		}

		public bool BOF
		{
			get{return m_fBOF;}
		}
		
		#endregion

		#region Methods
		
		public void ReOpen()
		{
			this.Open();
		}

		/// <summary>
		/// Starts again from the top of the file. The row counter returns to 0, so the next row
		/// read rebuilds the column arrays.
		/// </summary>
		public void Open()
		{
			XmlTextReader reader = new XmlTextReader(this.FileName);

			m_reader = new XmlValidatingReader(reader);

			m_fOpen = true; // Opened
			m_currentRow = 0; // First
			m_fBOF = true;
			m_fEOF = false;
		}

		public bool IsClosed
		{
			get{return m_fOpen == false;}
		}

		public bool ValidateXmlDocument()
		{
			return XmlValidator.ValidateXmlDocument(this.m_fileName);
		}

		/// <summary>
		/// Cached after the first call. Otherwise this opens the file and reads the first row,
		/// leaving CurrentRow at 1 and that row in GetRowValues. Returns null if the sheet has no
		/// row with attributes.
		/// </summary>
		public string[] GetColumnNames()
		{
			if(this.m_columnNames != null)
			{
				return this.m_columnNames;
			}
			
			if(this.m_fOpen == false)
			{
				this.Open();
			}

			if(this.m_fOpen == true)
			{
				this.ExecuteReader(CommandBehavior.SchemaOnly);

				return this.m_columnNames;
			}
			else
			{
				return null;				
			}
		}

		public Type[] GetColumnTypes()
		{
			if(this.m_columnTypes != null)
			{
				return this.m_columnTypes;
			}

			if(this.m_fOpen == false)
			{
				this.Open();
			}

			if(this.m_fOpen	== true)
			{
				this.ExecuteReader(CommandBehavior.SchemaOnly);

				return this.m_columnTypes;
			}
			else
			{
				return null;
			}
		}

		public int[] GetColumnSizes()
		{
			if(this.m_columnSizes != null)
			{
				return this.m_columnSizes;
			}

			if(this.m_fOpen == false)
			{
				this.Open();
			}

			if(this.m_fOpen	== true)
			{
				this.ExecuteReader(CommandBehavior.SchemaOnly);

				return this.m_columnSizes;
			}
			else
			{
				return null;
			}
		}

		/// <summary>
		/// CurrentRow 1 means the first row is already in memory. Past that, the file is reopened
		/// and read again.
		/// </summary>
		public object[] ReadFirstRecord()
		{
			int result;

			this.m_fBOF = false;
			this.m_fEOF = false;

			if(CurrentRow == 0) // First
			{
				result = this.ExecuteReader(CommandBehavior.SequentialAccess);
				this.m_fetchKeyInfo = false;

				if(result == 1) // 1 = succesfull
				{
					return this.m_rowValues;
				}
			}
			else if(CurrentRow == 1) // Second
			{
				this.m_fetchKeyInfo = false;
				return this.m_rowValues;
			}
			else if(this.CurrentRow > 1) // After second
			{
				this.ReOpen();

				result = this.ExecuteReader(CommandBehavior.SequentialAccess);
				this.m_fetchKeyInfo = false;

				if(result == 1) // 1 = succesfull
				{
					return this.m_rowValues;
				}
			}

			return null;
		}

		public bool Read()
		{
			// We already read the first row when we retrieved the schema, so...
			if(this.m_currentRow == 1 && this.m_fetchKeyInfo == true)
			{
				this.m_fetchKeyInfo = false;
				return true;
			}

			int result = this.ExecuteReader(CommandBehavior.SequentialAccess);
			if(result == 1) // 1 = succesfull
			{
				return true;
			}
			else if(result == 0) // 0 = EOF
			{
				// RecordCount becomes the number of rows read, e.g. 3 after a three-row sheet.
				this.m_recordCount = this.m_currentRow;
				this.m_fEOF = true;
			}
			
			return false;
		}

		public object[] ReadNextRecord()
		{
			int result = this.ExecuteReader(CommandBehavior.SequentialAccess);
			if(result == 1) // 1 = succesfull
			{
				return this.m_rowValues;
			}
			else if(result == 0) // 0 = EOF
			{
				this.m_recordCount = this.m_currentRow;
				this.m_fEOF = true;
			}
			return null;
		}

		/// <summary>
		/// Returns row numbers, not values: a three-row sheet gives {1, 2, 3}.
		/// </summary>
		public object[] ReadTable()
		{
			ArrayList arrayList;
			int result = 0;

			arrayList = new ArrayList();
			this.Open();

			while(true)
			{
				result = this.ExecuteReader(CommandBehavior.SequentialAccess);
				if(result != 1) // 1 = succesfull
				{
					break; // 0 = EOF
				}
				arrayList.Add(m_currentRow);
			}
			this.m_recordCount = this.m_currentRow;
			this.m_fEOF = true;

			return arrayList.ToArray();
		}

		/// <summary>
		/// Reads on to the next element whose name matches TableName ordinally (case-sensitive) and
		/// has attributes, then loads it. Returns 1 for a loaded row and 0 at end of file. A
		/// matching element without attributes is skipped. The behavior argument is not consulted.
		/// </summary>
		private int ExecuteReader(CommandBehavior behavior)
		{
			int rowNum = -1;
			int fieldNumber = 0;

			try
			{
				while (m_reader.Read())
				{
					switch (m_reader.NodeType)
					{
						case XmlNodeType.Element: // The node is an Element.
						{
							if(string.CompareOrdinal(m_reader.Name, m_tableName) == 0)
							{
								if (m_reader.HasAttributes)
								{
									rowNum = 0;
									// The count comes from this row's AttributeCount, including
									// namespace-prefixed attributes. Those are skipped below, so
									// values pack at the front and the tail stays null. Example:
									// three attributes, one prefixed, give an array of 3 with the
									// last slot null.
									m_fieldCount = m_reader.AttributeCount;

									//Set the fetchKeyInfo only the first time we pass this.
									if(this.m_currentRow == 0)
									{
										// Column arrays are sized from the first row only.
										m_columnNames = new String[m_fieldCount];
										m_columnTypes = new Type[m_fieldCount];
										m_columnSizes = new int[m_fieldCount];
										this.m_fetchKeyInfo = true;
									}
									else
									{
										this.m_fetchKeyInfo = false;
									}

									if (m_fieldCountFilter > -1)
									{
										m_rowValues = new object[m_fieldCountFilter];
									}
									else
									{
										m_rowValues = new object[m_fieldCount];
									}

									while (m_reader.MoveToNextAttribute())
									{
										//If the Attribute is Namespace qualified, it will be not stored in our data
										if(m_reader.Prefix == "" && rowNum <= m_fieldCount - 1)
										{
											if(this.m_fetchKeyInfo == true)
											{
												m_columnNames[rowNum] = m_reader.Name;
												XmlSchemaHelper helper = XmlSchemaHelper.CreateXmlSchemaHelper(m_reader.SchemaType);
												m_columnSizes[rowNum] = helper.InferMaxLength();
												m_columnTypes[rowNum] = helper.ValueType;
												// -1 means no maximum length could be inferred; it
												// is stored as 0.
												if(m_columnSizes[rowNum] == -1)
												{
													m_columnSizes[rowNum] = 0;
												}
											}

											// Values come back typed by the schema, not as raw
											// strings.
											m_rowValues[rowNum] = m_reader.ReadTypedValue();
											rowNum++;
										}
									}
									m_currentRow++;
									return 1;
								}
							}
							
							break;
						}
					}
				}
			}
			catch (Exception ex)
			{
				// Errors go to a message box and are swallowed. The caller sees them as the end of
				// the file.
				Microsoft.VisualBasic.Interaction.MsgBox(ex.Message, Microsoft.VisualBasic.MsgBoxStyle.OkOnly, null);
			}

			return 0;
		}

        #endregion

		/// <summary>
		/// Requires Open to have run, since m_reader is null before that.
		/// </summary>
		public void Close()
		{
			m_reader.Close();
		}
	}
}
