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
	/// Adapter for section regions; rows can only be edited, never added or removed, so Add and
	/// Remove do nothing.
	/// </summary>
	public class SectionRegionsAdapter : StructuralDataAdapterBase
    {
		#region Constructor(s)
		public SectionRegionsAdapter(EC4SlabApplication SlabApp) : base(SlabApp)
		{
			m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
			m_Table.AddColumn(Res.GetString("NAME_POSITION"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH); 
            m_Table.AddColumn(Res.GetString("NAME_LENGTH"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_Table.AddColumn(Res.GetString("NAME_SECTION_TYPE"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);

            // The name column is the primary key, so two regions with the same name cannot both be
            // loaded into the table.
            m_Table.PrimaryKey = new DataColumn[] {m_Table.Table.Columns[0]};
            // The regions are the spans between the supports, rebuilt from them, so only the
            // section type is edited here; name, position and length are shown only.
            m_Table.Table.Columns[0].ReadOnly = m_Table.Table.Columns[1].ReadOnly = m_Table.Table.Columns[2].ReadOnly = true;
		}
		#endregion

		#region Methods
        public override void Add()
        {
            //Cannot add an actual SectionRegion, can only modify its section type.
        }

        public override void Remove()
        {
            //Cannot remove an actual SectionRegion, can only modify its section type.
        }
		#endregion

		#region Public functions
        /// <summary>
        /// Initialises the table.
        /// Can be called manually by the form, when you wish the table to be refreshed.
        /// </summary>
        public override void InitTable()
        {
            // The table is cleared first so a rebuild after a length change leaves no stale rows.
            m_Table.Clear();

            if (Slab != null)
            {
                for (int i = 0; i < Slab.SectionRegions.NumberOfChildren; i++)
                {
                    string Section_Name = Slab.SectionRegions[i].Name;
                    double Section_X_Pos = (Slab.SectionRegions[i] as SectionRegion).Position.X;
                    double Section_Length = (Slab.SectionRegions[i] as SectionRegion).Length;
                    string Section_ID = (Slab.SectionRegions[i] as SectionRegion).Section_ID;

                    m_Table.AddRow(Section_Name, Section_X_Pos, Section_Length, Section_ID);
                }
            }
            // Selection is reset to the first row, or to null when the slab has no regions.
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
            SectionRegion region = null;
            
            for (int i = 0; i < Slab.SectionRegions.NumberOfChildren; i++)
            {
                // Rows are matched to model objects by name; if several share a name, the last one
                // found wins.
                if (Slab.SectionRegions[i].Name == (string)args.Row[0])
                {
                    region = Slab.SectionRegions[i] as SectionRegion;
                }
            }

            if (region != null)
            {
                // The region is selected before the edit, presumably so the commit below is
                // recorded against this object.
                r_SlabApp.Document.Construction.Select(region, true);

                //When table entry changes, set value in mediator object.

                if (args.Column.Caption == Res.GetString("NAME_SECTION_TYPE"))
                {
                    // Only the section type column is written back; the other columns are read-only.
                    region.SetSection_ID(args.ProposedValue.ToString());

                }

                //Commit the table changes.
                region.CommandHandler.Commit();
                // AcceptChanges runs after the model commit so the grid row is no longer flagged
                // as modified.
                m_Table.AcceptChanges();

                r_SlabApp.Document.Construction.Mediator.NotifyModification();
            }
        }
		#endregion
	}
}
