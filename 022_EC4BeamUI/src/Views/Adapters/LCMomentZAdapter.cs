/*
 * Shows the Z moments of one loading case as an editable table of name, position and moment value,
 * and feeds edits back into the model. FillTable rebuilds every row from r_LC.MomentZ, Add and
 * Remove use the construction's selection with Create or DeleteSelected, and ColumnChanging
 * locates the moment by the edited row's name before setting the changed field. Each handled edit
 * is committed through the moment's command handler, accepted in the table and announced through
 * the construction's mediator.
 */
namespace EC4_Beam_UI.Views.Adapters
{
    using System;
    using System.Linq;
    using System.Text;
    using EC4_Beam.EC4BeamApp;

    using EC4_Beam.Construction_Data_Structure.Composite_Children;
    using EC4_Beam.Construction_Data_Structure.Leaf_Children;
    using Global_Classes;

    public class LCMomentZAdapter : LCChildAdapterBase
    {
        public LCMomentZAdapter( EC4BeamApplication beamApp, LoadingCase lc)
            : base(beamApp, lc)
        {
            // Name, position and moment are added in this order, which AddRow calls and the
            // index-0 name lookups rely on.
            m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_Table.AddColumn(Res.GetString("NAME_POSITION"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_Table.AddColumn(Res.GetString("NAME_MOMENT_Z"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.UMOMENT);
            // The name is the row key, so two rows may not share a name.
            m_Table.PrimaryKey = new System.Data.DataColumn[] { m_Table.Table.Columns[0] };
        }

        public override void Add()
        {
            if (r_LC != null)
            {
                // Create works on the selected node, so the MomentZ group is selected first and
                // the new moment is read from Selected and shown as the last, now selected, row.
                r_BeamApp.Document.Construction.Select(r_LC.MomentZ, true);
                r_BeamApp.Create();
                MomentZ load = (MomentZ)r_BeamApp.Document.Construction.Selected;
                m_Table.AddRow(load.Name, load.Position.X, load.Moment);
                this.r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count - 1];
            }
        }

        public override void Remove()
        {
            if (this.r_SelectedRow != null && r_LC != null)
            {
                for (int i = 0; i < r_LC.MomentZ.NumberOfChildren; i++)
                {
                    // Only the name links the selected row to a moment; with no match the method
                    // returns without change.
                    if (r_LC.MomentZ[i].Name == (string)this.r_SelectedRow[0])
                    {
                        r_BeamApp.Document.Construction.Select(r_LC.MomentZ[i], true);
                        r_BeamApp.DeleteSelected();
                        m_Table.RemoveRow(this.r_SelectedRow);
                        // After deletion the first remaining row is selected, or null when the
                        // table is empty.
                        if (m_Table.Table.Rows.Count > 0)
                            this.r_SelectedRow = m_Table.Table.Rows[0];
                        else
                            this.r_SelectedRow = null;
                        return;
                    }
                }
            }
        }

        public override void FillTable(LoadingCase inC)
        {
            // Constraint checks and notifications are held off until EndLoadData, where a
            // duplicate name would then be reported.
            m_Table.Table.BeginLoadData();
            m_Table.Clear();
            // A null case is stored too, leaving the table empty and disabling Add and Remove.
            this.r_LC = inC;
            if(inC != null)
            {
                for (int i = 0; i < inC.MomentZ.NumberOfChildren;i ++)
                {
                    string name = ((MomentZ)inC.MomentZ[i]).Name;
                    double position = ((MomentZ)inC.MomentZ[i]).Position.X;
                    double ampli = ((MomentZ)inC.MomentZ[i]).Moment;
                    m_Table.AddRow(name, position, ampli);
                }
            }
            m_Table.Table.EndLoadData();
            SelectFirstRow();
        }

        protected override void ColumnChanging(object sender, CCS_TableChangeEventArgs args)
        {
            MomentZ momentZ = null;
            // With repeated names the loop keeps the last match, since it never breaks.
            for (int i = 0; i < r_LC.MomentZ.NumberOfChildren; i++)
            {
                if (r_LC.MomentZ[i].Name == (string)args.Row[0])
                {
                    momentZ = (MomentZ)r_LC.MomentZ[i];
                }
            }
            if (momentZ != null)
            {
                r_BeamApp.Document.Construction.Select(momentZ, true);
                if (args.Column.Caption == Res.GetString("NAME_NAME"))
                {
                    momentZ.SetName((string)args.ProposedValue);
                    // If SetName stores another name, the cell takes that stored name so the row
                    // key keeps matching.
                    if (momentZ.Name != (string)args.ProposedValue)
                    {
                        args.ProposedValue = momentZ.Name;
                    }
                }
                else if (args.Column.Caption == Res.GetString("NAME_POSITION"))
                {
                    // Only the X coordinate is editable; Y and Z are set to 0.
                    momentZ.SetPosition(new Vector(System.Convert.ToDouble(args.ProposedValueInternal), 0, 0));
                }
                else if (args.Column.Caption == Res.GetString("NAME_MOMENT_Z"))
                {
                    momentZ.SetMoment(Convert.ToDouble(args.ProposedValueInternal));
                }
                // An unmatched row name skips commit, acceptance and notification.
                momentZ.CommandHandler.Commit();
                m_Table.AcceptChanges();
                r_BeamApp.Document.Construction.Mediator.NotifyModification();
            }
        }
    }
}
