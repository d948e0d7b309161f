/*
 * Presents the concentrated loads of one loading case as a table of name, position, force and two
 * widths, with the name as primary key. FillTable rebinds the adapter to a loading case and
 * reloads every load. Add and Remove go through the application's selection to create or delete a
 * load and then update the table. ColumnChanging writes each cell edit back to the matching load,
 * commits it and notifies the mediator. The loading case set by the constructor or FillTable is
 * what later calls work on.
 */
namespace EC4_Slab_UI.Views.Adapters
{
	using System;
	using System.Data;
	using System.Windows.Forms;
	
	using EC4_Slab.Construction_Data_Structure;
	using EC4_Slab.Construction_Data_Structure.Composite_Children;
	using EC4_Slab.Construction_Data_Structure.Leaf_Children;
	using Global_Classes;
	using EC4_Slab;
	using EC4_Slab.EC4SlabApp;

	public class LCConcentratedLoadAdapter : LCChildAdapterBase
	{
		#region Constructors (1)

		public LCConcentratedLoadAdapter( EC4SlabApplication SlabApp, LoadingCase lc):base(SlabApp, lc)
		{
			// Each column carries a unit tag; the two width columns use fixed captions rather than
			// resource strings, and ColumnChanging matches them by the same literals.
			m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Table.AddColumn(Res.GetString("NAME_POSITION"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_Table.AddColumn(Res.GetString("NAME_FORCE"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            m_Table.AddColumn("b(con.long)", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_Table.AddColumn("b(con.trans)", typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_Table.PrimaryKey = new DataColumn[] { m_Table.Table.Columns[0]  };			
		}

		#endregion Constructors 

		#region Methods (4)

		public override void Add()
		{
			if(r_LC != null)
			{
				// Create adds to whichever collection is selected, so the Concentrated collection
				// is selected first and the new load is read back from the selection.
				r_SlabApp.Document.Construction.Select(r_LC.Concentrated, true);
				r_SlabApp.Create();
				m_Table.AddRow(r_SlabApp.Document.Construction.Selected.Name
					, r_SlabApp.Document.Construction.Selected.Position.X
					, ((ConcentratedLoad)r_SlabApp.Document.Construction.Selected).Intensity 
					, ((ConcentratedLoad)r_SlabApp.Document.Construction.Selected).b_con_long 
                    , ((ConcentratedLoad)r_SlabApp.Document.Construction.Selected).b_con_trans );

				r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count-1];
			}	
		}
		public override void Remove()
		{
			if(r_SelectedRow != null && r_LC != null)
			{
				for(int i = 0; i < r_LC.Concentrated.NumberOfChildren; i++)
				{
					// Loads are matched to the row by name, and break ends the scan once the
					// collection has lost the deleted element.
					if(r_LC.Concentrated[i].Name == (string)r_SelectedRow[0])
					{
						r_SlabApp.Document.Construction.Select(r_LC.Concentrated[i], true);
						r_SlabApp.DeleteSelected();
						m_Table.RemoveRow(r_SelectedRow) ;
                       
						if(m_Table.Table.Rows.Count > 0)
							r_SelectedRow = m_Table.Table.Rows[0];
						else
							r_SelectedRow = null;
						break;
					}
				}
			}
		}
		public override void FillTable(LoadingCase inC)
		{
            
			// Loading mode suspends events and constraints while rows are added; the name key is
			// checked again at EndLoadData.
			this.m_Table.Table.BeginLoadData();

			this.m_Table.Clear();
			this.r_LC = inC;
			if(inC != null)
			{
				for( int i = 0 ; i < inC.Concentrated.NumberOfChildren; i++)
				{
                    m_Table.AddRow(((ConcentratedLoad)inC.Concentrated[i]).Name,
                        ((ConcentratedLoad)inC.Concentrated[i]).Position.X	,
                        ((ConcentratedLoad)inC.Concentrated[i]).Intensity,
                        ((ConcentratedLoad)inC.Concentrated[i]).b_con_long,
                        ((ConcentratedLoad)inC.Concentrated[i]).b_con_trans );
				}
			}
			this.m_Table.Table.EndLoadData(); 	
			base.SelectFirstRow();
		}
        protected override void ColumnChanging(object sender, CCS_TableChangeEventArgs args)
        {
            ConcentratedLoad foundLC = null;
            for (int i = 0; i < r_LC.Concentrated.NumberOfChildren; i++)
            {
                // Row[0] still holds the old name during a pending rename; if names repeat, the
                // last match wins.
                if (r_LC.Concentrated[i].Name == (string)args.Row[0])
                {
                    foundLC = (ConcentratedLoad)r_LC.Concentrated[i];
                }
            }
            if (foundLC != null)
            {
                r_SlabApp.Document.Construction.Select(foundLC, true);
                if (args.Column.Caption == Res.GetString("NAME_NAME"))
                {
                    foundLC.SetName((string)args.ProposedValue);
                    if (foundLC.Name != (string)args.ProposedValue)
                        args.ProposedValue = foundLC.Name;
                }
                else if (args.Column.Caption == Res.GetString("NAME_POSITION"))
                {
                    // Only X is edited and Y and Z are set to zero, e.g. 2.5 gives (2.5, 0, 0).
                    foundLC.SetPosition(new Vector(Convert.ToDouble(args.ProposedValueInternal), 0, 0));
                }
                else if (args.Column.Caption == Res.GetString("NAME_FORCE"))
                {
                    foundLC.SetIntensity(Convert.ToDouble(args.ProposedValueInternal));
                }
                else if (args.Column.Caption == "b(con.long)")
                {
                    foundLC.Setb_con_long(Convert.ToDouble(args.ProposedValueInternal));
                }
                else if (args.Column.Caption == "b(con.trans)")
                {
                    foundLC.Setb_con_trans(Convert.ToDouble(args.ProposedValueInternal));
                }
                
                // Reached for every column, including one that no branch matches, as long as a
                // load was found.
                foundLC.CommandHandler.Commit();
                m_Table.AcceptChanges();
                r_SlabApp.Document.Construction.Mediator.NotifyModification();
            }
        }

		#endregion Methods 
	}
}
