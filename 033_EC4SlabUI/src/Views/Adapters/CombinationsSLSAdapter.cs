/*
 * Keeps a DataTable in step with the SLS combinations of the active slab: one row per combination,
 * a key column with its name, and one double column per loading case with its factors. InitTable
 * rebuilds the columns and rows from the model. Add and Remove change the model through the
 * application's selection and then copy the change into the table. ColumnChanging sends cell edits
 * back into the model as undoable commands. SelectedRow is the row Remove acts on, and Add and
 * InitTable move it to the new or first row; InitTable must run before Add so the table has its
 * columns.
 */
using System;
using System.Data;
using PriveVex.UIToolkit.UICommon;
using EC4_UI.Events;
using EC4_Slab;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;

namespace EC4_Slab_UI.Views.Adapters
{
	public class CombinationsSLSAdapter
	{
		#region Attribute
        private EC4_Slab.EC4SlabApp.EC4SlabApplication r_SlabApp;
		private DataTable m_Table;
        private DataRow r_SelectedRow;
        #endregion Attribute

        #region Properties
        /// <summary>
        /// Null when the active sub-root is not a slab; InitTable then leaves the table with only
        /// its name column.
        /// </summary>
        protected Slab Slab
        {
            get
            {
                return this.r_SlabApp.Document.Construction.ActiveSubRoot as Slab;
            }
        }
        protected EC4.BaseTypes.Resourcer Res
        {
            get
            {
                return r_SlabApp.Document.Construction.Mediator.Resources;
            }
        }
        public DataTable Table
        {
            get
            {
                return m_Table;
            }
        }
        public DataRow SelectedRow
        {
            get
            {
                return r_SelectedRow;
            }
            set
            {
                r_SelectedRow = value;
            }
        }
        #endregion Properties

		#region constructor
        public CombinationsSLSAdapter(EC4_Slab.EC4SlabApp.EC4SlabApplication SlabApp)
		{
            r_SlabApp = SlabApp;
			m_Table = new DataTable();
			m_Table.ColumnChanging += new DataColumnChangeEventHandler(ColumnChanging);
		}
		#endregion constructor

		#region Methods
		
		public void Add()
		{
			// Selecting the SLS combinations node comes first because the cast below treats the
			// construction's selection after Create as the new combination.
			r_SlabApp.Document.Construction.Select(this.Slab.SLSCombinations, true);
			r_SlabApp.Create();
			Combination comb = (Combination)r_SlabApp.Document.Construction.Selected;
			// Example: a combination table with three rows gives a four-slot array, with the name
			// first and then the column-1 factor of each row, in the order of the loading-case
			// columns.
			object[] arr = new object[comb.CombinationTable.Rows.Count + 1];
			arr[0] = comb.Name;
            for (int i = 1; i <= comb.CombinationTable.Rows.Count; i++)
            {
                arr[i] = comb.CombinationTable.Rows[i - 1][1];
            }
			m_Table.Rows.Add(arr);
			// AcceptChanges marks the new row as unchanged, so it does not appear as a pending
			// edit.
			m_Table.AcceptChanges();
			r_SelectedRow = m_Table.Rows[m_Table.Rows.Count - 1];
		}

		public void Remove()
		{
			if(r_SelectedRow!=null)
			{
				for (int i = 0; i < Slab.SLSCombinations.NumberOfChildren; i++)
				{
					// Rows are matched to combinations by name, the table's primary key. After a
					// deletion the selection falls back to the first row, or to null when the
					// table is empty.
					if(Slab.SLSCombinations[i].Name== (string)r_SelectedRow[0])
					{
                        r_SlabApp.Document.Construction.Select(Slab.SLSCombinations[i], true);
						r_SlabApp.DeleteSelected();
						m_Table.Rows.Remove(r_SelectedRow);
						if(m_Table.Rows.Count > 0)
						{
							r_SelectedRow = m_Table.Rows[0];
						}
						else
						{
							r_SelectedRow = null;
						}
						break;
					}
				}
			}
			m_Table.AcceptChanges();
		}

		public void InitTable()
		{
			int j, i;
			Combination comb;
			object[] arr;
			try
			{
				if (this.m_Table==null)
				{
					m_Table = new DataTable();
					m_Table.ColumnChanging += new DataColumnChangeEventHandler(ColumnChanging);
					m_Table.Columns.Add(Res.GetString("NAME_NAME"));
					// With the name as primary key, two combinations with the same name cannot
					// both be loaded; the second Rows.Add throws.
					m_Table.PrimaryKey = new DataColumn[] { m_Table.Columns[0] };
				}
				else
				{
					// The key is dropped before the columns are cleared, because a column in the
					// primary key cannot be removed.
					m_Table.PrimaryKey = null;
					m_Table.Clear();
					m_Table.Columns.Clear();
					m_Table.Columns.Add(Res.GetString("NAME_NAME"));
					m_Table.PrimaryKey = new DataColumn[] { m_Table.Columns[0] };
				}
			}
			catch
			{
				System.Windows.Forms.MessageBox.Show("","");
			}
			if(Slab != null)
			{
				for(j = 0;j < Slab.LoadingCases.NumberOfChildren; j++)
				{
					// The column name is the loading-case name, which also becomes its caption;
					// ColumnChanging uses that caption to find the factor to change.
					m_Table.Columns.Add(Slab.LoadingCases[j].Name, typeof(System.Double));
				}
				if(Slab.SLSCombinations.NumberOfChildren>0)
				{
					for(i = 0;i < Slab.SLSCombinations.NumberOfChildren; i++)
					{
						comb = (Combination)Slab.SLSCombinations[i];
						arr = new object[comb.CombinationTable.Rows.Count+1];
						arr[0] = comb.Name;
						
						for(j = 1; j <= comb.CombinationTable.Rows.Count; j++)
						{
						    arr[j] = comb.CombinationTable.Rows[j-1][1];
						}
						m_Table.Rows.Add(arr);
					}
				}
			}
			if (m_Table.Rows.Count > 0)
			{
				r_SelectedRow = m_Table.Rows[0];
			}
			else
			{
				r_SelectedRow = null;
			}
			m_Table.AcceptChanges();
			m_Table.EndLoadData();
		}
		#endregion Methods
		
		#region EventHandlers
		private void ColumnChanging(object sender, DataColumnChangeEventArgs args)
		{
			Combination comb = null;
			// During a rename args.Row[0] still holds the old name, so this lookup finds the
			// combination before SetName runs; if several combinations share a name, the last one
			// wins.
			for (int i = 0; i < Slab.SLSCombinations.NumberOfChildren; i++)
			{
				if (Slab.SLSCombinations[i].Name == (string)args.Row[0])
				{
					comb = (Combination)Slab.SLSCombinations[i];
				}
			}
			if (comb != null)
			{
				this.r_SlabApp.Document.Construction.Select(comb, true);
				if (args.Column.Caption == Res.GetString("NAME_NAME"))
				{
					comb.SetName((string)args.ProposedValue);
					// If the model does not take the proposed name, the cell gets the name the
					// combination actually has.
					if (comb.Name != (string)args.ProposedValue)
					{
						args.ProposedValue = comb.Name;
					}
				}
				else if (args.ProposedValue == null || args.ProposedValue == DBNull.Value)
				{
					// An empty factor cell is not written to the model; the cell keeps its value.
					args.ProposedValue = args.Row[args.Column];
					return;
				}
				else
				{
					// The caption is the loading-case name, which selects the factor row to
					// change.
					comb.ChangeCombinationTableRowWithUndo(args.Column.Caption, Convert.ToDouble(args.ProposedValue));
				}
				// Commit closes the undo step, and the modification notice lets other views
				// refresh.
				comb.CommandHandler.Commit();
				m_Table.AcceptChanges();
				
                this.r_SlabApp.Document.Construction.Mediator.NotifyModification();
			}
		}
		#endregion EventHandlers
	}
}
