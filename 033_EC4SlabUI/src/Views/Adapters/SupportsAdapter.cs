/*
 * Presents the active slab's supports as table rows (name, position, the Dx, Dy and Rz flags and
 * ss) and turns grid edits, additions and removals into changes on the construction model. Rows
 * and supports are matched only by name. Each edit selects the matching support, applies the one
 * changed field, commits through the support's command handler, accepts the table changes and
 * notifies the mediator. A position change also raises SupportPositionChanged so the owning view
 * can rebuild the tables that depend on support positions.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Global_Classes;
using EC4_Slab_UI.Views;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;

namespace EC4_Slab_UI.Views.Adapters
{
	public class SupportsAdapter : StructuralDataAdapterBase
    {
        #region Events
        /// <summary>
        /// Raised after a support's position is written to the model; the structural data view
        /// rebuilds its supports, temporary supports and section regions tables in response.
        /// </summary>
        public event EventHandler	SupportPositionChanged;
        #endregion

		#region Constructor(s)
		public SupportsAdapter(EC4SlabApplication SlabApp) : base(SlabApp)
		{
			m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Table.AddColumn(Res.GetString("NAME_POSITION"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);    
			m_Table.AddColumn(Res.GetString("NAME_SUP_DX"), typeof(bool), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Table.AddColumn(Res.GetString("NAME_SUP_DY"), typeof(bool), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Table.AddColumn(Res.GetString("NAME_SUP_RZ"), typeof(bool), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Table.AddColumn(Res.GetString("NAME_SS"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);  

			// Keying on the name column keeps each support name unique within the table, and names
			// are how rows are matched back to supports in Remove and ColumnChanging.
			m_Table.PrimaryKey = new DataColumn[] {m_Table.Table.Columns[0]};
		}
		#endregion

		#region Methods
		/// <summary>
		/// Creates a new support in the slab at the first free position. 
		/// A new row is added to the DataTable for the new support (with header name)
		/// This is then made the currently selected row.
		/// </summary>
		public override void Add()
		{
            // Create runs with the supports collection selected, and the new support is read back
            // from the selection it leaves; it is then appended as the last row and made the
            // selected row.
            r_SlabApp.Document.Construction.Select(Slab.Supports, true);
            r_SlabApp.Create();
            Support support = r_SlabApp.Document.Construction.Selected as Support;

            m_Table.AddRow(support.Name,
                            support.Position.X,
                            support.Dx,
                            support.Dy,
                            support.Rz,
                            support.ss);

            r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count - 1];
		}

		/// <summary>
		/// Removes the currently selected support from the slab.
		/// This is deleted from the Construction hierarchy
		/// and the row in the DataTable is removed.
		/// </summary>
		public override void Remove()
		{
            if (r_SelectedRow != null)
            {
                // Finds the support whose name equals the selected row's name, deletes it through
                // the selection, drops the row and falls back to the first row, or to null if the
                // table is now empty; setting i past the count ends the loop after the first
                // match.
                for (int i = 0; i < Slab.Supports.NumberOfChildren; i++)
                {
                    if (Slab.Supports[i].Name == (string)r_SelectedRow[0])
                    {
                        r_SlabApp.Document.Construction.Select(Slab.Supports[i], true);
                        r_SlabApp.DeleteSelected();

                        m_Table.Table.Rows.Remove(r_SelectedRow);
                        SelectFirstRow();

                        //Exit the loop
                        i = Slab.Supports.NumberOfChildren + 1;
                    }
                }
				// The mediator is notified whenever a row was selected, even if no support carried
				// its name.
				r_SlabApp.Document.Construction.Mediator.NotifyModification();
            }
		}
		#endregion

		#region Public functions
        /// <summary>
        /// Initialises the table.
        /// Can be called by the form, when you wish to manually initialize the table.
        /// </summary>
        public override void InitTable()
        {
            m_Table.Clear();

			// With no active slab the table stays empty and SelectFirstRow leaves the selected row
			// null.
			if (Slab != null)
			{
				for (int i = 0; i < Slab.Supports.NumberOfChildren; i++)
				{
					string Support_Name = Slab.Supports[i].Name;
					double Support_X_Pos = (Slab.Supports[i] as Support).Position[0];
					bool Support_Dx = (Slab.Supports[i] as Support).Dx;
					bool Support_Dy = (Slab.Supports[i] as Support).Dy;
					bool Support_Rz = (Slab.Supports[i] as Support).Rz;
					double Support_ss = (Slab.Supports[i] as Support).ss;

					m_Table.AddRow(Support_Name, Support_X_Pos, Support_Dx, Support_Dy, Support_Rz, Support_ss);
				}
			}

            SelectFirstRow();
        }
		#endregion

		#region Event Sinks
        /// <summary>
        /// Handles the changing column
        /// Checks that the data being entered from the grid is valid
        /// then performs the required action to the mediator
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected override void ColumnChanging(object sender, CCS_TableChangeEventArgs args)
        {
            // Row[0] still holds the row's current name while a change is pending, so a rename is
            // matched against the old name; if several children share the name the last one wins,
            // and an unmatched row changes nothing in the model.
            Support support = null;
            for (int i = 0; i < Slab.Supports.NumberOfChildren; i++)
            {
                if (Slab.Supports[i].Name == (string)args.Row[0])
                {
                    support = Slab.Supports[i] as Support;
                }
            }

            if (support != null)
            {
                r_SlabApp.Document.Construction.Select(support, true);

                // Captions are compared with the same resource strings the constructor used to
                // create the columns, so the two must stay in step.
                if (args.Column.Caption == Res.GetString("NAME_NAME"))
                {
                    support.SetName((string)args.ProposedValue);
                    // If the support's name after SetName differs from the proposed one, the
                    // proposed value is replaced so the grid shows the name the model actually
                    // holds.
                    if (support.Name != (string)args.ProposedValue)
                    {
                        args.ProposedValue = support.Name;
                    }
                }

                else if (args.Column.Caption == Res.GetString("NAME_POSITION"))
                {
                    // Position and ss use ProposedValueInternal, the internal form of the entered
                    // length, rather than the displayed value; the support is placed on the x axis
                    // with y and z set to zero.
                    support.SetPosition(new Vector(System.Convert.ToDouble(args.ProposedValueInternal), 0.0, 0.0));

                    if (null != SupportPositionChanged)
                    {
                        SupportPositionChanged(this, EventArgs.Empty);
                    }
                }

                else if (args.Column.Caption == Res.GetString("NAME_SUP_DX"))
                {
                    support.SetDx(System.Convert.ToBoolean(args.ProposedValue));
                }

                else if (args.Column.Caption == Res.GetString("NAME_SUP_DY"))
                {
                    support.SetDy(System.Convert.ToBoolean(args.ProposedValue));
                }

                else if (args.Column.Caption == Res.GetString("NAME_SUP_RZ"))
                {
                    support.SetRz(System.Convert.ToBoolean(args.ProposedValue));
                }

                else if (args.Column.Caption == Res.GetString("NAME_SS"))
                {
                    support.Setss(System.Convert.ToDouble(args.ProposedValueInternal));
                }

                //Commit the table changes.
                support.CommandHandler.Commit();
                m_Table.AcceptChanges();

                r_SlabApp.Document.Construction.Mediator.NotifyModification();
            }
        }
		#endregion
	}
}
