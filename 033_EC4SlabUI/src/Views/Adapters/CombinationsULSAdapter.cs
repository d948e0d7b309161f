/*
 * Keeps an editable grid table in step with the ULS combinations of the active slab. InitTable
 * builds a name column as primary key, one double column per loading case and one row per
 * combination. Add and Remove create or delete a combination through the application and mirror it
 * in the table, while ColumnChanging writes cell edits back to the model. Each model call first
 * selects its target, because Create and DeleteSelected act on the application's current
 * selection.
 */
namespace EC4_Slab_UI.Views.Adapters
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	using EC4_Slab.Construction_Data_Structure.Leaf_Children;
	using EC4_Slab.Construction_Data_Structure.Composite_Children;
	using Global_Classes;
	using EC4_Slab;
	using EC4_Slab.EC4SlabApp;
	using EC4_Slab.Construction_Data_Structure;

	public class CombinationsULSAdapter
	{
		/// <summary>
		/// The active sub-root is cast to Slab, so this throws if another kind of object is active.
		/// </summary>
		protected Slab Slab
		{			
			get
			{
				return (Slab)r_SlabApp.Document.Construction.ActiveSubRoot;				
			}
		}
		protected EC4.BaseTypes.Resourcer Res
		{
			get
			{
				return r_SlabApp.Document.Construction.Mediator.Resources;
			}
		}

		private EC4_Slab.EC4SlabApp.EC4SlabApplication r_SlabApp;
		private DataTable m_Table;
		private DataRow r_SelectedRow;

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

		public CombinationsULSAdapter(EC4_Slab.EC4SlabApp.EC4SlabApplication beamApp)
		{
			r_SlabApp = beamApp;
		
			
			m_Table = new DataTable();
			m_Table.ColumnChanging += new DataColumnChangeEventHandler(ColumnChanging);
		}

		public void Add()
		{
			// Selecting the combinations collection makes Create add the new combination there,
			// and the new object is read back as the selected item.
			r_SlabApp.Document.Construction.Select(this.Slab.ULSCombinations, true);
			r_SlabApp.Create();
			Combination L_Combination = (Combination)r_SlabApp.Document.Construction.Selected;
			// Cell 0 holds the name and each later cell takes column 1 of a combination-table row
			// by position, e.g. factors 1.35 and 1.5 give {name, 1.35, 1.5}.
			object[] L_ColumnsValues = new object[L_Combination.CombinationTable.Rows.Count+1];
			L_ColumnsValues[0] = L_Combination.Name;
			for(int i = 1; i <= L_Combination.CombinationTable.Rows.Count ; i++)
			{
				L_ColumnsValues[i] = L_Combination.CombinationTable.Rows[i-1][1]  ;
			}

			m_Table.Rows.Add(L_ColumnsValues);
			m_Table.AcceptChanges();
			r_SelectedRow = m_Table.Rows[m_Table.Rows.Count-1];
		}

		public void Remove()
		{
			if(r_SelectedRow!= null)
			{
				for(int i = 0; i < Slab.ULSCombinations.NumberOfChildren; i++)
				{
					if(Slab.ULSCombinations[i].Name == (string)r_SelectedRow[0])
					{
						r_SlabApp.Document.Construction.Select(Slab.ULSCombinations[i], true);
						r_SlabApp.DeleteSelected();
					
						m_Table.Rows.Remove(r_SelectedRow) ;

						if(m_Table.Rows.Count > 0)
							r_SelectedRow = m_Table.Rows[0];
						else
							r_SelectedRow = null;
						break;
					}
				}
			}
			m_Table.AcceptChanges();
		}

		public void InitTable()
		{
			try
			{
				if (m_Table == null)
				{
					m_Table = new DataTable();
					m_Table.ColumnChanging += new DataColumnChangeEventHandler(ColumnChanging);
					m_Table.Columns.Add(Res.GetString("NAME_NAME"));
				
					m_Table.PrimaryKey = new DataColumn[] { m_Table.Columns[0] };
				}
				else
				{
					// The key is dropped first because ADO.NET will not remove a column that
					// belongs to the primary key.
					m_Table.PrimaryKey = null;

					m_Table.Clear();
					m_Table.Columns.Clear();

					m_Table.Columns.Add(Res.GetString("NAME_NAME"));
				
					m_Table.PrimaryKey = new DataColumn[] { m_Table.Columns[0] };

				}
			}
			catch
			{
				MessageBox.Show("", "");
			}

			if(Slab != null)
			{
				// Loading-case columns follow the name column in collection order, which is the
				// order combination values are placed in below.
				for(int i = 0; i < Slab.LoadingCases.NumberOfChildren; i++)
				{
					m_Table.Columns.Add(Slab.LoadingCases[i].Name, typeof(double));
				}
				if(Slab.ULSCombinations.NumberOfChildren > 0)
				{
					for(int i = 0; i < Slab.ULSCombinations.NumberOfChildren; i++)
					{
						Combination L_ULSCombination = (Combination)Slab.ULSCombinations[i];
						object[] L_ColumnsValues = new object[L_ULSCombination.CombinationTable.Rows.Count+1];
						L_ColumnsValues[0] =L_ULSCombination.Name;
						
						for(int j = 1; j <= L_ULSCombination.CombinationTable.Rows.Count ; j++)
						{
							L_ColumnsValues[j] = L_ULSCombination.CombinationTable.Rows[j-1][1]  ;
						}
						m_Table.Rows.Add(L_ColumnsValues);
					}
				}
			}

			if(m_Table.Rows.Count > 0)
			{
				r_SelectedRow = m_Table.Rows[0];
			}
			else
				r_SelectedRow = null;

			m_Table.AcceptChanges();
			m_Table.EndLoadData();
		}

		private void ColumnChanging(object sender, DataColumnChangeEventArgs args)
		{
			Combination foundLC = null;
			for(int i = 0; i < Slab.ULSCombinations.NumberOfChildren; i++)
			{
				// While the edit is pending, Row[0] still holds the old name, so a rename still
				// finds its combination; with repeated names the last match is used.
				if(Slab.ULSCombinations[i].Name == (string)args.Row[0])
				{
					foundLC = (Combination)Slab.ULSCombinations[i];
				}
			}
			if(foundLC != null)
			{
				r_SlabApp.Document.Construction.Select(foundLC, true);
				if(args.Column.Caption == Res.GetString("NAME_NAME"))
				{
					foundLC.SetName((string)args.ProposedValue);
					// If the model keeps a different name than proposed, that name replaces the
					// edit so the cell shows the model's value.
					if(foundLC.Name != (string)args.ProposedValue)
						args.ProposedValue = foundLC.Name;
				}
				
				else if(args.ProposedValue == null || args.ProposedValue == DBNull.Value)
				{
					// An empty factor cell is not written to the model; the cell keeps its value.
					args.ProposedValue = args.Row[args.Column];
					// Returning here also skips the commit and the modification notice.
					return;
				}
				else
					foundLC.ChangeCombinationTableRowWithUndo( args.Column.Caption ,Convert.ToDouble(args.ProposedValue));
				
				// Other columns are loading cases whose caption names the factor row to change;
				// after any edit the command is committed and the mediator is notified.
				foundLC.CommandHandler.Commit();
				m_Table.AcceptChanges();
				r_SlabApp.Document.Construction.Mediator.NotifyModification();
			}			
		}
	}
}
