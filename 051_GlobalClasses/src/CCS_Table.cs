using System;
using System.Data;
using System.Collections;

namespace Global_Classes
{

	/// <summary>
	/// Function as a wrapper around a datatable.
	/// This wrapper class, and all the contained DataRow types returned, are exchanged with all plugins,
	/// so should remain as global-level, EC.NET types, and do not use EC3 basetype subclasses or EC4
	/// SQLBase.  (The latter two classes are available, but only if the instance of the table is 
	/// supplemented with unit-type information.
	/// </summary>
	public class CCS_Table
	{

		/// <summary>
		/// Maps column name to its DERIVATIVE_PHYSICAL_UNITS; filled only by AddColumn, so columns
		/// added directly to Table have no entry here.
		/// </summary>
		private System.Collections.Hashtable m_ColumnTypes;

		// The DataTable containg all our data
		private System.Data.DataTable m_Table;

		/// <summary>
		/// Subscribers receive the proposed value in both external and internal units, raised from
		/// the DataTable's ColumnChanging.
		/// </summary>
		private CCS_TableChangeEventHandler _CCS_TableChanged;

		public event CCS_TableChangeEventHandler ColumnChanging
		{
			add { _CCS_TableChanged += value; }
			remove { _CCS_TableChanged -= value; }
		}

		/// <summary>
		/// Get a reference to the internal data table.
		/// </summary>
		public System.Data.DataTable Table
		{
			get { return m_Table;}
		}

		public System.Data.DataColumn[] PrimaryKey
		{
			get { return m_Table.PrimaryKey; }
			set { m_Table.PrimaryKey = value; }
		}

		/// <summary>
		/// Constructor.
		/// </summary>
		public CCS_Table()
		{
			m_ColumnTypes = new System.Collections.Hashtable();
			m_Table = new System.Data.DataTable();
			// Hooked once here; ColumnChangingHandler forwards every column change to
			// ColumnChanging subscribers.
			m_Table.ColumnChanging += new DataColumnChangeEventHandler(ColumnChangingHandler);

		}

		/// <summary>
		/// Add a row containing '.Length' columns (so order of objects is critical).
		/// </summary>
		/// <param name="objects">Array of objects to be added.</param>
		public void AddRow(params System.Object[] objects)
		{
			DERIVATIVE_PHYSICAL_UNITS type;
			System.Double converted;
			System.Double internalValue;


			for (int i = 0; i < objects.Length; i++)
			{
				// If this unit type is defined, only then try to convert
				type = (DERIVATIVE_PHYSICAL_UNITS)m_ColumnTypes[m_Table.Columns[i].ColumnName];
				// Columns with UNDEFINED units are stored as given; all others must hold a boxed double
				// in the input array.
				if (type != DERIVATIVE_PHYSICAL_UNITS.UNDEFINED)
				{

					// Unconditionally convert to external
					internalValue = (double)objects[i];
					// Stored rows hold external (display) units, so each unit-typed value is
					// converted on the way in.
					converted = CCS_UNITS.U_I2E(type, internalValue);
					// Writes back into the caller's array, so the caller sees converted values
					// after the call.
					objects[i] = converted;
				}
			}

			// Values are matched to columns by position, so the array order must follow column
			// order.
			m_Table.Rows.Add(objects);
		}

		// Actually remove a specific row.
		public void RemoveRow(DataRow selectedRow)
		{
			m_Table.Rows.Remove(selectedRow);
		}

		public void AddColumn(string colName, System.Type type, DERIVATIVE_PHYSICAL_UNITS units)
		{
			m_Table.Columns.Add(colName, type);
			m_ColumnTypes.Add(colName, units);
		}

		public void Clear()
		{
			m_Table.Clear();
		}

		public void ClearColumns()
		{
			try
			{
				// The primary key must be dropped before its columns can be cleared.
				m_Table.PrimaryKey = null;
				m_Table.Columns.Clear();
				
			}
			catch(System.Exception e)
			{
				string s = e.Message;
			}
			// Unit map is cleared even if clearing the columns threw, so both start empty for the
			// next AddColumn calls.
			m_ColumnTypes.Clear();
		}

		public void AcceptChanges()
		{
			m_Table.AcceptChanges();
		}

		public void RejectChanges()
		{
			m_Table.RejectChanges();
		}

		public System.Data.DataRow GetRowInternal(string key)
		{
			double v, converted;
			DERIVATIVE_PHYSICAL_UNITS type;

			// Find requires a PrimaryKey to be set; returns null when no row has this key.
			DataRow fromTable = m_Table.Rows.Find(key);
			if (fromTable != null)
			{
				// A detached row is returned, so changes to it never reach the stored row.
				DataRow returnRow = m_Table.NewRow();

				
				returnRow.ItemArray = (object[])fromTable.ItemArray.Clone();
				for (int i = 0; i < returnRow.ItemArray.Length; i++)
				{
					// Looked up by Caption, which equals ColumnName for columns made by AddColumn.
					type = (DERIVATIVE_PHYSICAL_UNITS)m_ColumnTypes[returnRow.Table.Columns[i].Caption];
					if (type != DERIVATIVE_PHYSICAL_UNITS.UNDEFINED)
					{
						// Unconditionally convert to internal
						v = System.Convert.ToDouble(returnRow.ItemArray[i]);
						converted = CCS_UNITS.U_E2I(type, v);
						// Converts stored external values back to internal units for the caller.
						returnRow[returnRow.Table.Columns[i].Caption] = converted;
					}
				}
				return returnRow;
			}
			else
				return null;
		}

		protected void ColumnChangingHandler(object sender, System.Data.DataColumnChangeEventArgs args)
		{
			if (_CCS_TableChanged != null)
			{
				CCS_TableChangeEventArgs newArgs;
				// The internal value is computed only for unit-typed columns; others pass the
				// proposed value through twice.
				DERIVATIVE_PHYSICAL_UNITS type = (DERIVATIVE_PHYSICAL_UNITS)m_ColumnTypes[args.Column.Caption];
				if (type != DERIVATIVE_PHYSICAL_UNITS.UNDEFINED)
				{
					double proposed = System.Convert.ToDouble(args.ProposedValue);
					double converted = CCS_UNITS.U_E2I(type, proposed);
					newArgs = new CCS_TableChangeEventArgs(args.Row, args.Column, args.ProposedValue, converted);
				}
				else
				{
					newArgs = new CCS_TableChangeEventArgs(args.Row, args.Column, args.ProposedValue, args.ProposedValue);
				}
				
				// Invoke newly modified arguments.
				_CCS_TableChanged(sender, newArgs);
			}
		}


	}

}
