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
	/// <summary>
	/// Adapter for temporary supports: only a name and an x position.
	/// </summary>
	public class TempSupportsAdapter : StructuralDataAdapterBase
    {
        #region Events
        public event EventHandler	SupportPositionChanged;
        #endregion

		#region Constructor(s)
		public TempSupportsAdapter(EC4SlabApplication SlabApp) : base(SlabApp)
		{
			m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Table.AddColumn(Res.GetString("NAME_POSITION"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);  

			m_Table.PrimaryKey = new DataColumn[] {m_Table.Table.Columns[0]};
		}
		#endregion

		#region Methods
		/// <summary>
		/// Creates a new temporary support in the slab at the first free position. 
		/// A new row is added to the DataTable for the new support (with header name)
		/// This is then made the currently selected row.
		/// </summary>
		public override void Add()
		{
            // Create adds the new temporary support to the selected collection and leaves it
            // selected; the cast assumes that.
            r_SlabApp.Document.Construction.Select(Slab.TempSupports, true);
            r_SlabApp.Create();

            m_Table.AddRow(r_SlabApp.Document.Construction.Selected.Name,
                (r_SlabApp.Document.Construction.Selected as TemporarySupport).Position.X);
            
            r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count - 1];
		}

		/// <summary>
		/// Removes the currently selected temporary support from the slab.
		/// This is deleted from the Construction hierarchy
		/// and the row in the DataTable is removed.
		/// </summary>
		public override void Remove()
		{
            if (r_SelectedRow != null)
            {
                for (int i = 0; i < Slab.TempSupports.NumberOfChildren; i++)
                {
                    // Unlike SupportsAdapter.Remove, no modification notice is sent here.
                    if (Slab.TempSupports[i].Name == (string)r_SelectedRow[0])
                    {
                        r_SlabApp.Document.Construction.Select(Slab.TempSupports[i], true);
                        r_SlabApp.DeleteSelected();

                        m_Table.Table.Rows.Remove(r_SelectedRow);
                        SelectFirstRow();

                        //Exit the loop
                        return;
                    }
                }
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

			if (Slab != null)
			{
				for (int i = 0; i < Slab.TempSupports.NumberOfChildren; i++)
				{
					string Support_Name = Slab.TempSupports[i].Name;
					double Support_X_Pos = (Slab.TempSupports[i] as TemporarySupport).Position[0];

					m_Table.AddRow(Support_Name, Support_X_Pos);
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
            TemporarySupport support = null;
            for (int i = 0; i < Slab.TempSupports.NumberOfChildren; i++)
            {
                if (Slab.TempSupports[i].Name == (string)args.Row[0])
                {
                    support = Slab.TempSupports[i] as TemporarySupport;
                }
            }

            if (support != null)
            {
                r_SlabApp.Document.Construction.Select(support, true);

                if (args.Column.Caption == Res.GetString("NAME_NAME"))
                {
                    support.SetName((string)args.ProposedValue);
                    if (support.Name != (string)args.ProposedValue)
                    {
                        // The name the model actually kept is written back, so the grid key stays
                        // in step with the model.
                        args.ProposedValue = support.Name;
                    }
                }

                else if (args.Column.Caption == Res.GetString("NAME_POSITION"))
                {
                    support.SetPosition(new Vector(System.Convert.ToDouble(args.ProposedValueInternal), 0.0, 0.0));

                    if (null != SupportPositionChanged)
                    {
                        // The listener rebuilds only this table, since sorting or renaming can
                        // reorder the rows.
                        SupportPositionChanged(this, EventArgs.Empty);
                    }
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
