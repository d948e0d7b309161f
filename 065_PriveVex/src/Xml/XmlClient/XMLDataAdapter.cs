/*
 * Acts as an ADO.NET data adapter that fills a DataSet from a set of XML files and writes edits
 * back to them. Setting SelectCommand copies the connection's paths, files and base object into
 * the shared volume and initialises it. Fill resolves paths, opens the books the command selects,
 * merges each book's tables into the caller's DataSet, drops the books' DataSets and hooks a
 * column-changing check onto each sheet's table. Update reopens the books, applies deleted,
 * modified and added rows by matching a GUID column, saves every book and refills the caller's
 * DataSet. SelectCommand must be set before Fill or Update.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using PriveVex.Common.IO;
using System.Data.Common;
using System.Data;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PriveVex.Xml.XmlClient
{
	public partial class XMLDataAdapter : DbDataAdapter, IDbDataAdapter
	{
		
		#region Private Fields

		/// <summary>
		/// The volume is shared with the books collection and with every DataTableEvents handler
		/// created in AddHandlerToTables.
		/// </summary>
		private XMLVolume m_xmlVolume;
		/// <summary>
		/// Starts bound to the fresh volume, then is replaced by the volume's own collection each
		/// time OpenBase runs.
		/// </summary>
		private XMLDataBooks m_xmlDataBooks;

		private bool m_AcceptChangesDuringFill;
		/// <summary>
		/// Decides whether Fill copies rows into tables the caller already defined or reports a
		/// clash, and whether Update clears the DataSet or replaces it.
		/// </summary>
		private bool m_datasetHasSchema;
		#endregion
		
		public XMLDataAdapter() 
		{
			m_AcceptChangesDuringFill = true;
            m_xmlVolume = new XMLVolume();
            m_xmlDataBooks = new XMLDataBooks(m_xmlVolume);
		}

		public bool DatasetHasSchema
		{
			get{ return m_datasetHasSchema; }
			set {m_datasetHasSchema = value; }
		}

		new public IDbCommand SelectCommand 
		{
			get { return m_selectCommand;}
			set 
			{
				// The casts require an XMLCommand whose Connection is an XMLConnection; any other
				// type throws InvalidCastException here.
				m_selectCommand = (XMLCommand)value;
                XMLConnection cnn = (XMLConnection)m_selectCommand.Connection;
                m_xmlVolume.Paths = cnn.m_paths;
                m_xmlVolume.Files = cnn.m_files;
                m_xmlVolume.BaseObject = cnn.ConnectionObject;
                // Runs only after paths, files and base object are all assigned, so the volume
                // initialises from this connection's values.
                m_xmlVolume.InitBase();
			}
		}

		/// <summary>
		/// These three commands throw, so rows can only be written back through Update(ref
		/// DataSet).
		/// </summary>
		IDbCommand IDbDataAdapter.InsertCommand
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		IDbCommand IDbDataAdapter.UpdateCommand
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); } 
		}

		IDbCommand IDbDataAdapter.DeleteCommand
		{
			get { throw new NotSupportedException(); }
			set { throw new NotSupportedException(); }
		}

		
		internal XMLDataBooks XMLDataBooks
		{
            get{    return m_xmlDataBooks; }
            set {   m_xmlDataBooks = value; }
		}


		public bool AcceptChangesDuringFill
		{
			get{  return m_AcceptChangesDuringFill;  }
			set { m_AcceptChangesDuringFill = value; }
		}

		private void OpenBase()
		{
			// The command's parameter case picks what is opened: one XPath entry, a list of table
			// names, or everything in the volume.
			switch (m_selectCommand.ParametersCase)
			{
			case PriveVex.Xml.XmlClient.XMLCommand.ParamCase.XPath:
				// The array length works out to Keys.Count, but only the first key is used; with
				// keys "a" and "b", only "a" and its XPath reach OpenBase.
				object[] PathKey = new object[(m_selectCommand.XPath.Keys.Count - 1) + 1];
				m_selectCommand.XPath.Keys.CopyTo(PathKey, 0);
				string xmlKey;
				xmlKey = Conversions.ToString(PathKey[0]);
				string xmlXPath;
				xmlXPath = Conversions.ToString(m_selectCommand.XPath[xmlKey]);

                m_xmlVolume.OpenBase(xmlKey, xmlXPath);
				break;
			case PriveVex.Xml.XmlClient.XMLCommand.ParamCase.TableNames:
                m_xmlVolume.OpenBase(m_selectCommand.TableNames);
				break;
			default:
                m_xmlVolume.OpenBase();
				break;
			}
            // Later loops in Fill, Update and AddHandlerToTables walk this collection, so it must
            // point at the books the volume just opened.
            this.XMLDataBooks = m_xmlVolume.XMLDataBooks;
		}

		/// <summary>
		/// Only each book's DataSet reference is cleared; the books stay in the collection, so
		/// AddHandlerToTables can still walk their sheets afterwards.
		/// </summary>
		private void CloseBase()
		{
			DictionaryEntry oDict;
			foreach (DictionaryEntry tempLoopVar_oDict in XMLDataBooks)
			{
				oDict = tempLoopVar_oDict;
				XMLDataBook oBook;
				oBook = (XMLDataBook)oDict.Value;
				oBook.DataSet = null;
			}
		}

		/// <summary>
		/// The result counts rows only from tables merged as new; rows copied by FillDsWithSchema
		/// are not counted. With new tables of 3 and 5 rows plus one existing table, it returns 8.
		/// </summary>
		public int Fill(DataSet dataSet)
		{
            // Paths are resolved before opening so the books load from the resolved locations.
            pResolvePaths();
			OpenBase();

			DictionaryEntry oKey;
			DataTable table;
			int returnValue;
            returnValue = 0;
			XMLDataBook oBook;
			foreach (DictionaryEntry tempLoopVar_oKey in this.XMLDataBooks)
			{
				oKey = tempLoopVar_oKey;
				oBook = (XMLDataBook)oKey.Value;
				if (oBook.DataSet != null)
				{
					foreach (var tempLoopVar_table in oBook.DataSet.Tables)
					{
						table = (DataTable)tempLoopVar_table;
						if (dataSet.Tables.Contains(table.TableName))
						{
							if (DatasetHasSchema)
							{
								FillDsWithSchema(ref dataSet, table);
							}
							else
							{
								// Without a schema, a table whose name already exists is left
								// unchanged and only a message box is shown.
								Interaction.MsgBox("Table (" + table.TableName + ") already exists.", MsgBoxStyle.Exclamation, "Fill");
							}
						}
						else
						{
							dataSet.Merge(table);
							returnValue = returnValue + table.Rows.Count;
						}
					}
				}
			}
			CloseBase();
			// Marking merged rows Unchanged means a later Update sees only the caller's own edits.
			if (AcceptChangesDuringFill)
			{
				dataSet.AcceptChanges();
			}
			// Each call attaches a fresh handler per sheet, so filling the same DataSet again adds
			// handlers to the same tables.
			AddHandlerToTables(dataSet);
			return returnValue;
		}

		/// <summary>
		/// Copies rows into the caller's predefined table of the same name, using only columns both
		/// tables share; DBNull source values leave the target's default in place.
		/// </summary>
		private void FillDsWithSchema(ref DataSet dataset, DataTable table)
		{
			DataColumn column;
			int cntColumns = 0;
			DataRow newRow;
			DataRow row;

			DataTable updTable = dataset.Tables[table.TableName];
			string extendedKey;
			// Extended properties are added only when missing, so values already on the caller's
			// table win; Update later reads the DataAdapterType and key properties from here.
			foreach (var tempLoopVar_extendedKey in table.ExtendedProperties.Keys)
			{
				extendedKey = Conversions.ToString(tempLoopVar_extendedKey);
				if (!updTable.ExtendedProperties.ContainsKey(extendedKey))
				{
					updTable.ExtendedProperties.Add(extendedKey, table.ExtendedProperties[extendedKey]);
				}
			}
			// A GUID column is added because DeleteData, UpdateData and the concurrency check
			// locate rows by it.
			if (!updTable.Columns.Contains("GUID"))
			{
				DataColumn col;
				col = GetGUIDColumn();

				updTable.Columns.Add(col);
			}
			foreach (var tempLoopVar_row in table.Rows)
			{
				row = (DataRow)tempLoopVar_row;
				newRow = updTable.NewRow();
				foreach (var tempLoopVar_column in table.Columns)
				{
					column = (DataColumn)tempLoopVar_column;
					if (updTable.Columns.Contains(column.ColumnName))
					{
						cntColumns = cntColumns + 1;
						if (!row[column.ColumnName].Equals(System.DBNull.Value))
						{
							newRow[column.ColumnName] = row[column.ColumnName];
						}
					}
				}
				updTable.Rows.Add(newRow);
			}
		}

		/// <summary>
		/// For each sheet of each book, a handler bound to the volume and that book is attached to
		/// the caller's table named by the sheet's key.
		/// </summary>
		private void AddHandlerToTables(DataSet dataSet)
		{
			XMLDataBook oBook;
			XMLDataSheet oSheet;
			DictionaryEntry oLoopBook;
			DictionaryEntry oLoopSheet;
            XMLDataAdapter.DataTableEvents oEvents;
            DataTable table;
            foreach (DictionaryEntry tempLoopVar_oLoopBook in this.XMLDataBooks)
			{
				oLoopBook = tempLoopVar_oLoopBook;
				oBook = (XMLDataBook)oLoopBook.Value;

				foreach (DictionaryEntry tempLoopVar_oLoopSheet in oBook.XMLDataSheets)
				{
					oLoopSheet = tempLoopVar_oLoopSheet;
					oSheet = (XMLDataSheet)oLoopSheet.Value;

                    oEvents = new XMLDataAdapter.DataTableEvents(m_xmlVolume, oBook);
                    table = dataSet.Tables[oSheet.Key];
                    table.ColumnChanging += new System.Data.DataColumnChangeEventHandler(oEvents.DataTable_ColumnChanging);
				}
			}
		}

		/// <summary>
		/// Changes are applied in order deletes, modifications, additions, and the counts are
		/// summed: 1 deleted, 2 modified and 3 added rows return 6. The parameter is ref because
		/// the DataSet may be replaced.
		/// </summary>
		public int Update(ref DataSet dataSet)
		{
			OpenBase();

			int recordsAffected = 0;
            // With no pending changes, nothing is saved and 0 is returned, although the books were
            // already opened.
            if (dataSet.HasChanges())
            {
                if (dataSet.HasChanges(DataRowState.Deleted))
                {
                    recordsAffected = DeleteData(dataSet);
                }

                if (dataSet.HasChanges(DataRowState.Modified))
                {
                    recordsAffected = recordsAffected + UpdateData(dataSet);
                }

                if (dataSet.HasChanges(DataRowState.Added))
                {
                    recordsAffected = recordsAffected + AddData(dataSet);
                }

                DictionaryEntry oKey;
                XMLDataBook objBook = null;
                try
                {
                    foreach (DictionaryEntry tempLoopVar_oKey in this.XMLDataBooks)
                    {
                        oKey = tempLoopVar_oKey;
                        objBook = (XMLDataBook)oKey.Value;
                        // Save writes each book's DataSet, which now holds the applied changes.
                        objBook.Save();
                    }

                    // Clear keeps the caller's table definitions and attached handlers; otherwise
                    // a new DataSet replaces the caller's reference through ref.
                    if (DatasetHasSchema)
                    {
                        dataSet.Clear();
                    }
                    else
                    {
                        dataSet = new DataSet();
                    }

                    // Refilling reloads the saved data, and AcceptChanges leaves every row
                    // Unchanged for the next edit.
                    this.Fill(dataSet);
                    dataSet.AcceptChanges();
                }
                catch (Exception ex)
                {
                    // A failure while saving or refilling shows a message naming the last book
                    // reached, and the count is still returned.
                    Interaction.MsgBox("Error saving " + objBook.FileName + "\r\n" + ex.ToString(), MsgBoxStyle.Critical, null);
                }

                CloseBase();
                return recordsAffected;
            }
            else
            {
                return 0;
            }
            
		}

		/// <summary>
		/// Only tables whose DataAdapterType property equals "XML" (binary comparison) and that
		/// have added rows are handled; the key property selects the target book.
		/// </summary>
		private int AddData(DataSet ds)
		{
			DataColumn column;
			DataSet changes = ds.GetChanges(DataRowState.Added);
			int recordsAffected = 0;
			XMLDataBook objBook;
            foreach (var tempLoopVar_table in changes.Tables)
            {
                string key;
                DataRow row;
                var table = (DataTable)tempLoopVar_table;
                if (Operators.CompareString(Conversions.ToString(ds.Tables[table.TableName].ExtendedProperties["DataAdapterType"]), "XML", false) == 0 && table.Rows.Count > 0)
                {
                    key = Conversions.ToString(ds.Tables[table.TableName].ExtendedProperties["key"]);
                    objBook = this.XMLDataBooks[key];
                    foreach (var tempLoopVar_row in table.Rows)
                    {
                        row = (DataRow)tempLoopVar_row;
                        recordsAffected = recordsAffected + 1;

                        if (DatasetHasSchema)
                        {
                            // With a schema, only columns present in both tables are copied into a
                            // new row of the book's table.
                            DataRow toRow = objBook.DataSet.Tables[table.TableName].NewRow();
                            foreach (var tempLoopVar_column in toRow.Table.Columns)
                            {
                                column = (DataColumn)tempLoopVar_column;
                                if (row.Table.Columns.Contains(column.ColumnName))
                                {
                                    toRow[column.ColumnName] = row[column.ColumnName];
                                }
                            }

                            objBook.DataSet.Tables[table.TableName].Rows.Add(toRow);
                        }
                        else
                        {
                            // ImportRow copies values and row state into the book's table, with no
                            // column matching by name.
                            objBook.DataSet.Tables[table.TableName].ImportRow(row);
                        }

                    }
                }
            }

			return recordsAffected; 
		}

		/// <summary>
		/// Deletes the first book row whose GUID matches each deleted row of an XML table.
		/// </summary>
		private int DeleteData(DataSet ds)
		{
			DataSet changes = ds.GetChanges(DataRowState.Deleted);
			string filter;
			int recordsAffected = 0;
			XMLDataBook objBook;
            foreach (var tempLoopVar_table in changes.Tables)
            {
                string key;
                DataRow row;
                var table = (DataTable)tempLoopVar_table;
                if (Operators.CompareString(Conversions.ToString(ds.Tables[table.TableName].ExtendedProperties["DataAdapterType"]), "XML", false) == 0 && table.Rows.Count > 0)
                {
                    key = Conversions.ToString(ds.Tables[table.TableName].ExtendedProperties["key"]);
                    objBook = this.XMLDataBooks[key];
                    foreach (var tempLoopVar_row in table.Rows)
                    {
                        row = (DataRow)tempLoopVar_row;
                        recordsAffected = recordsAffected + 1;
                        // The original version is read because a deleted row has no current
                        // version to read.
                        filter = "GUID = '" + Conversions.ToString(row["GUID", DataRowVersion.Original]) + "'";

                        ((DataRow)(objBook.DataSet.Tables[table.TableName].Select(filter).GetValue(0))).Delete();
                    }
                }
            }
			return recordsAffected; 
		}

		/// <summary>
		/// Finds each modified row's book counterpart by its current GUID and copies the new values
		/// across.
		/// </summary>
		private int UpdateData(DataSet ds)
		{
			DataColumn column;
			DataSet changes = ds.GetChanges(DataRowState.Modified);
			string filter;
			int recordsAffected = 0;
			XMLDataBook objBook;
            foreach (var tempLoopVar_table in changes.Tables)
            {
                string key;
                DataRow row;
                var table = (DataTable)tempLoopVar_table;

                if (Operators.CompareString(Conversions.ToString(ds.Tables[table.TableName].ExtendedProperties["DataAdapterType"]), "XML", false) == 0 && table.Rows.Count > 0)
                {
                    DataRow toRow;
                    key = Conversions.ToString(ds.Tables[table.TableName].ExtendedProperties["key"]);
                    objBook = this.XMLDataBooks[key];
                    foreach (var tempLoopVar_row in table.Rows)
                    {
                        row = (DataRow)tempLoopVar_row;
                        recordsAffected = recordsAffected + 1;
                        filter = "GUID = '" + Conversions.ToString(row["GUID"]) + "'";

                        if (DatasetHasSchema)
                        {
                            // With a schema, every column of the changed table is assigned by name
                            // into the book row.
                            toRow = (DataRow)(objBook.DataSet.Tables[table.TableName].Select(filter).GetValue(0));

                            foreach (var tempLoopVar_column in table.Columns)
                            {
                                column = (DataColumn)tempLoopVar_column;

                                toRow[column.ColumnName] = row[column.ColumnName];
                            }
                        }
                        else
                        {
                            ((DataRow)(objBook.DataSet.Tables[table.TableName].Select(filter).GetValue(0))).ItemArray = row.ItemArray;
                        }
                    }
                }
            }

			return recordsAffected;
        }

		/// <summary>
		/// Builds a nullable string column named GUID, limited to 36 characters, the length of a
		/// GUID in hyphenated text form, defaulting to DBNull and not unique.
		/// </summary>
		private DataColumn GetGUIDColumn()
		{
            
            DataColumn column;
            // The empty third argument means the column has no expression.
            column = new DataColumn("GUID", Type.GetType("System.String"), string.Empty);
            DataColumn localColumn = column;
            localColumn.AllowDBNull = true;
            localColumn.AutoIncrement = false;
            localColumn.AutoIncrementSeed = 0L;
            localColumn.AutoIncrementStep = 1L;
            localColumn.Caption = "GUID";
            localColumn.ColumnName = "GUID";
            localColumn.DefaultValue = System.DBNull.Value;
            localColumn.MaxLength = 36;
            localColumn.Namespace = string.Empty;
            localColumn.Prefix = string.Empty;
            localColumn.ReadOnly = false;
            localColumn.Site = null;
            localColumn.Unique = false;
            localColumn = null;
            return column;
		}

		/// <summary>
		/// Schema filling is unsupported; Fill takes table shapes from the books themselves.
		/// </summary>
		public DataTable[] FillSchema(DataSet dataSet, SchemaType schemaType)
		{
			throw new Exception("XMLDataAdapter does not support this function.");
		}

		/// <summary>
		/// The base class's row-update event hooks throw, since Update does its own row matching.
		/// </summary>
		protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
		{
			throw new NotSupportedException();
		}

		protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
		{
			throw new NotSupportedException();
		}

		protected override void OnRowUpdating(RowUpdatingEventArgs value)
		{
			throw new NotSupportedException();
		}

		protected override void OnRowUpdated(RowUpdatedEventArgs value)
		{
			throw new NotSupportedException();
		}

        /// <summary>
        /// Rewrites the connection's path table and each opened book's file, location and schema
        /// paths through PathResolver.
        /// </summary>
        private void pResolvePaths()
        {
            XMLDataBooks cols;

            // A new table is built because adding to a Hashtable while enumerating its keys throws
            // InvalidOperationException.
            Hashtable temppaths = new Hashtable();
            XMLConnection cnn = (XMLConnection)m_selectCommand.Connection;

            foreach (string key in cnn.Paths.Keys)
            {
                temppaths.Add(key, PathResolver.Resolve(cnn.Paths[key].ToString()));
            }
            cnn.Paths = temppaths;

            

            cols = m_xmlVolume.XMLDataBooks;
            foreach (XMLDataBook item in cols.Values)
            {
                item.FullPathName = PathResolver.Resolve(item.FullPathName);
                item.Location = PathResolver.Resolve(item.Location);
                item.SchemaFullPathName = PathResolver.Resolve(item.SchemaFullPathName);
            }

            
        }


		/// <summary>
		/// Checks each proposed column change against the book's file on disk and the column's
		/// rules; throwing from ColumnChanging stops the new value from being stored.
		/// </summary>
		public class DataTableEvents
		{
			private XMLVolume m_xmlVolume;
            private XMLDataBook m_xmlDataBook;
			public DataTableEvents(XMLVolume xmlVolume, XMLDataBook xmlDataBook)
			{
                m_xmlVolume = xmlVolume;
                m_xmlDataBook = xmlDataBook;
			}

			public void DataTable_ColumnChanging(object sender, DataColumnChangeEventArgs e)
			{
				bool noRow = false;
				// Only rows already on disk are checked, and only when the value really differs;
				// IsRowOnDiskChanged comes last so the file is read only then.
				if (e.Row.RowState != DataRowState.Added & e.Row.RowState != DataRowState.Detached && !object.Equals(e.ProposedValue, e.Row[e.Column, DataRowVersion.Current]) && IsRowOnDiskChanged(e.Row, ref noRow))
				{
					// The row vanished from disk, so the change is refused after a message.
					if (noRow)
					{
						Interaction.MsgBox("Η γραμμή έχει διαγραφεί.", MsgBoxStyle.Exclamation, null);
						throw new Exception("Update was canceled.");
					}
					else if (Interaction.MsgBox("Τα δεδομένα της γραμμής έχουν αλλάξει από άλλο χρήστη. Θέλετε να την ενημερώσετε;", MsgBoxStyle.YesNo, null) == MsgBoxResult.No)
					{
						throw new Exception("Update was canceled.");
					}
				}

				// String columns are detected by the type's short name.
				if (Operators.CompareString(e.Column.DataType.Name, "String", false) == 0)
				{
					if (!e.Column.AllowDBNull && Operators.CompareString(Conversions.ToString(e.ProposedValue), "", false) == 0)
					{
						Interaction.MsgBox("Το πεδίο είναι υποχρεωτικό.", MsgBoxStyle.Exclamation, "");
						throw new Exception("Update was canceled.");
					}

					// MaxLength -1 means no limit; with MaxLength 36, a 40-character value is
					// refused.
					if (Strings.Len(Convert.ToString(e.ProposedValue)) > e.Column.MaxLength & e.Column.MaxLength > -1)
					{
						Interaction.MsgBox("Η τιμή που εισάγατε πρέπει να έχει " + e.Column.MaxLength.ToString() + " χαρακτήρες.", MsgBoxStyle.Exclamation, "");
						throw new Exception("Update was canceled.");
					}
				}
            }

            /// <summary>
            /// Loads the book's file with external resolution turned off and compares the root
            /// TimeStamp attribute with the book's GUID; a match means nothing changed on disk.
            /// Otherwise it loads a fresh copy of the book, finds the row by GUID, and sets
            /// isDeleted when no row matches.
            /// </summary>
            internal bool IsRowOnDiskChanged(DataRow rowChanged, ref bool isDeleted)
            {
                bool isRowOnDiskChanged = false;
                XmlDocument doc = new XmlDocument();
                doc.XmlResolver = null;
                doc.Load(m_xmlDataBook.FullPathName);
                if (Operators.CompareString(doc.DocumentElement.Attributes.GetNamedItem("TimeStamp").Value, m_xmlDataBook.GUID, false) != 0)
                {
                    int i;

                    XMLDataBooks books = new XMLDataBooks(m_xmlVolume);
                    var oBook = m_xmlDataBook;
                    XMLDataBook book = books.Add(oBook.Key, oBook.FileName);
                    book.Load();

                    DataSet ds = book.DataSet;
                    var dt = ds.Tables[rowChanged.Table.TableName];

                    string filter = "GUID = '" + rowChanged["GUID"].ToString() + "'";

                    if (dt.Select(filter).GetUpperBound(0) == -1)
                    {
                        // Row has been deleted
                        isDeleted = true;
                        return true;
                    }

                    var rowDisk = ((DataRow)(dt.Select(filter).GetValue(0)));

                    int loopTo = rowDisk.Table.Columns.Count - 1;
                    // Columns are compared by position from index 1, so column 0 is skipped; with
                    // 4 columns, indices 1 to 3 are compared, disk current against in-memory
                    // original.
                    for (i = 1; i <= loopTo; i++)
                    {
                        if (!object.Equals(rowDisk[i, DataRowVersion.Current], rowChanged[i, DataRowVersion.Original]))
                        {
                            return true;
                        }
                    }
                }
                // False is reached when the timestamps match or every compared value is equal.
                return isRowOnDiskChanged;
            }



		}
    }
}
