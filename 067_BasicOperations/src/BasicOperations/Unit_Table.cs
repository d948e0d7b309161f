using System;
using System.Data;
using System.Collections;
using Global_Classes;

namespace BasicOperations
{
    /// <summary>
    /// This class is the argument for the table column change event.
    /// The value field maintains its functionality as a change proposition.
    /// Also, we have the option to know if MTU has made the change or it 
    /// was just spur of the moment supplied by the user. We want to intersect
    /// these changes to preserve transaction security and functionality.
    /// 
    /// The Valueinternal field is the converted to MTU value of the proposed value.
    /// Hence we just have to react on the event-change of the conversion (value->ValueInternal)
    /// </summary>
    public class Unit_TableChangeEventArgs:DataColumnChangeEventArgs
    {
        /// <summary>
        /// This is the value converted to MTU units that the user has supplied
        /// </summary>
        private Object m_ProposedValueInternal;
        
        public Object ProposedValueInternal{ get {return m_ProposedValueInternal;}}
        public Unit_TableChangeEventArgs(DataRow row, DataColumn column, Object value, Object valueInternal)
            : base(row, column, value)
        { m_ProposedValueInternal = valueInternal; }
    }

    /// <summary>
    /// This is what the abstract class DataTable should be because we need intervening 
    /// unit transformation events.
    /// It also encapsulates the table so that access is nicer
    /// We have inheritence link prevention and we must make sure that we can
    /// use indexes & labels which are more meaningful.
    /// </summary>
    public class Unit_Table
    {
        //internal unit information
        private Hashtable m_ColumnTypes;
        private DataTable m_Table;

        /// <summary>
        /// Event when an attemated change of a column is about to take happen so that the
        /// value of that column is in internal units
        /// </summary>
        public event Unit_TableChangeEventHandler ColumnChanging;

        /// <summary>
        /// The underlying DataTable to be used when retrieving data from it
        /// </summary>
        public DataTable Table { get { return m_Table; } }

        public DataColumn[] PrimaryKey { 
            get{ return m_Table.PrimaryKey;}
            set{ m_Table.PrimaryKey = value;}
        }

        public Unit_Table()
        {
            //init internals
            m_ColumnTypes = new Hashtable();
            m_Table = new DataTable();

            // register at DataTable so that we can see column changes and
            // transform values
            m_Table.ColumnChanging += new DataColumnChangeEventHandler(ColumnChangingHandler);
        }

        /// <summary>
        /// Adds a row to the internal data table by adding MTU's only.
        /// So, before calling this function we need internal conversion because
        /// we have columns that dataTable has no awareness of units.
        /// </summary>
        /// <param name="objects">contains values for the units supplied using
        /// interface units
        /// </param>
        public void AddRow(object[] objects)
        {
            DERIVATIVE_PHYSICAL_UNITS uidx;
            double dvalueInternal, dvalueDisplay;

            // convert the objects into MTUs
            for (int i = 0; i < objects.Length; i++)
            {
                // The units map is keyed by column name and the loop walks columns by position, so
                // objects must be given in column order with no more items than columns.
                uidx = (DERIVATIVE_PHYSICAL_UNITS)m_ColumnTypes[m_Table.Columns[i].ColumnName];

                // only convert if certain unit (not string, bool etc..)
                if (uidx != DERIVATIVE_PHYSICAL_UNITS.UNDEFINED)
                {
                    // A unit column must receive a boxed double here; any other type, including
                    // null or an int, throws on the cast.
                    dvalueDisplay = (double)objects[i];

                    // attention!
                    dvalueInternal = CCS_UNITS.U_I2E(uidx, dvalueDisplay);
                    
                    // The caller's array is overwritten in place, so after the call it holds the
                    // converted values rather than what was passed in.
                    objects[i] = dvalueInternal;
                }
            }

            // Adding the row raises the table's ColumnChanging handler, which then sees the
            // already-converted values.
            m_Table.Rows.Add(objects);
        }

        public void RemoveRow(DataRow selectedRow)
        {
            m_Table.Rows.Remove(selectedRow);
        }

        public void AddColumn(string colName, Type type, DERIVATIVE_PHYSICAL_UNITS units)
        {
            m_Table.Columns.Add(colName, type);
            // Hashtable.Add throws on a duplicate name; DataTable.Columns.Add has already run by
            // then, so the column exists in the table without a unit entry.
            m_ColumnTypes.Add(colName, units);
        }

        public void Clear()
        {
            m_Table.Clear();
        }

        /// <summary>
        /// Clears the table of any columns.
        /// </summary>
        public void ClearColumns()
        {
            // Following added to fix dataTable column
            // cannot be cleared due to primary key defined
            try
            {
                // The primary key is cleared first because DataTable refuses to remove columns
                // that a key still uses.
                m_Table.PrimaryKey = null;
                m_Table.Columns.Clear();
            }catch(Exception ex)
            {
                // Supress the exception of cloring.
               string exmessage = ex.Message;           
            }
            
            // The unit map is cleared even if clearing the columns failed, so the two can fall out
            // of step.
            m_ColumnTypes.Clear();
        }

        /// <summary>
        /// Commits the changes so far.
        /// </summary>
        public void AcceptChanges()
        {
            m_Table.AcceptChanges();
        }

        /// <summary>
        /// Rejectes the changes
        /// </summary>
        public void RejectChanges()
        {
            m_Table.RejectChanges();
        }

        /// <summary>
        /// Find needs a PrimaryKey set on the table; the key string is matched against that single
        /// key column.
        /// </summary>
        public DataRow GetRowInternal(string key)
        {
            //find the row to first
            DataRow foundRow = m_Table.Rows.Find(key);
            double doubleInternal, doubleDisplay;
            DERIVATIVE_PHYSICAL_UNITS uidx;

            if (foundRow != null)
            {
                // produce a convert copy
                DataRow convertedRow = m_Table.NewRow();
                // The copy comes from NewRow and is never added to the table, so editing it leaves
                // the stored row untouched.
                convertedRow.ItemArray = (object[])foundRow.ItemArray.Clone();

                for (int i = 0; i < convertedRow.ItemArray.Length; i++)
                {
                    // This lookup uses Caption while AddColumn registers by ColumnName; both match
                    // only while the caption has not been changed from its default.
                    uidx = (DERIVATIVE_PHYSICAL_UNITS)m_ColumnTypes[convertedRow.Table.Columns[i].Caption];

                    if (uidx != DERIVATIVE_PHYSICAL_UNITS.UNDEFINED)
                    {
                        if (convertedRow.ItemArray[i].GetType() == typeof(double))
                        {
                            doubleInternal = Convert.ToDouble(convertedRow.ItemArray[i]);
                        }
                        else
                        {
                            // A non-double in a unit column is turned into 0.0 before conversion;
                            // a DBNull would fail on GetType only if the value were null, which
                            // DataRow never returns.
                            doubleInternal = 0.0;
                        }
                        // Assigning through the indexer on a row that is not in the table still
                        // raises the table's ColumnChanging event.
                        doubleDisplay = CCS_UNITS.U_E2I(uidx, doubleInternal);

                        convertedRow[convertedRow.Table.Columns[i].Caption] = doubleDisplay;
                    }
                }

                return convertedRow;
            }

            return null;//not found
        }

        /// <summary>
        /// Internal Handler for the DataTable class event delegation
        /// </summary>
        /// <param name="sender">The object that sent the message</param>
        /// <param name="args">The enriched with internal values arguments</param>
        protected void ColumnChangingHandler(object sender, DataColumnChangeEventArgs args)
        {
            // only delegate events that we have at least 1 subscriber
            if (ColumnChanging != null)
            {
                // A column without a map entry unboxes null and throws, so every column must be
                // added through AddColumn.
                DERIVATIVE_PHYSICAL_UNITS uidx = (DERIVATIVE_PHYSICAL_UNITS)m_ColumnTypes[args.Column.Caption];
                Unit_TableChangeEventArgs eventArgs;

                // check how to proceed with values
                if (uidx != DERIVATIVE_PHYSICAL_UNITS.UNDEFINED)
                {
                    double doubleDisplay = 0.0;
                    // Non-double proposals, such as DBNull, are converted as 0.0 rather than
                    // rejected.
                    if (args.ProposedValue.GetType() == typeof(double))
                    {
                        doubleDisplay = Convert.ToDouble(args.ProposedValue);
                    }
                    double doubleInternal = CCS_UNITS.U_E2I(uidx, doubleDisplay);

                    //pass proposedValue (display) AND convertedValue in the new argument
                    eventArgs = new Unit_TableChangeEventArgs(args.Row, args.Column,
                        args.ProposedValue, doubleInternal);
                }
                else//we don't have a unit to convert!
                {
                    // With no unit, the proposed value and the internal value are the same object.
                    eventArgs = new Unit_TableChangeEventArgs(args.Row, args.Column,
                        args.ProposedValue, args.ProposedValue);//yes it is a double assignment
                     
                }
                // delegate the event
                ColumnChanging(sender, eventArgs);
            }
        }
    }
}
