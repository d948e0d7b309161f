/*
 * Shows the distributed loads of one loading case as an editable table with name, start and end
 * positions and the force per length at each end. The model stores a start position and a length,
 * while the table shows start A and end B, so FillTable and Add derive B as start plus length and
 * ColumnChanging turns edits of A or B back into start and length. Add and Remove go through the
 * construction's selection with Create or DeleteSelected, and each handled edit is committed,
 * accepted in the table and reported to the construction's mediator.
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

    public class LCDistributedLoadAdapter : LCChildAdapterBase
    {
        public LCDistributedLoadAdapter( EC4BeamApplication beamApp, LoadingCase lc)
            : base(beamApp, lc)
        {
            // Column order name, A, B, force at A, force at B must match the AddRow calls and the
            // name lookup at index 0.
            m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_Table.AddColumn(Res.GetString("NAME_POSITION_A"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_Table.AddColumn(Res.GetString("NAME_POSITION_B"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_Table.AddColumn(Res.GetString("NAME_FORCE_AT_A"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            m_Table.AddColumn(Res.GetString("NAME_FORCE_AT_B"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            // Keying on the name column makes each row map to one load and rejects a duplicate
            // name in the table.
            m_Table.PrimaryKey = new System.Data.DataColumn[] { m_Table.Table.Columns[0] };
        }

        public override void Add()
        {
            if (r_LC != null)
            {
                // The Distributed group is selected before Create, and the created load is read
                // back from Selected; its end B is shown as Length plus the start coordinate.
                r_BeamApp.Document.Construction.Select(r_LC.Distributed, true);
                r_BeamApp.Create();
                DistributedLoad load = (DistributedLoad)r_BeamApp.Document.Construction.Selected;
                m_Table.AddRow(load.Name, load.Position.X, load.Length + load.Position[0], load.Height1, load.Height2);
                this.r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count - 1];
            }
        }

        public override void Remove()
        {
            if (this.r_SelectedRow != null && r_LC != null)
            {
                for (int i = 0; i < r_LC.Distributed.NumberOfChildren; i++)
                {
                    // Removal matches the selected row to a load by name only; if none matches,
                    // the model and table are left unchanged.
                    if (r_LC.Distributed[i].Name == (string)this.r_SelectedRow[0])
                    {
                        r_BeamApp.Document.Construction.Select(r_LC.Distributed[i], true);
                        r_BeamApp.DeleteSelected();
                        m_Table.RemoveRow(this.r_SelectedRow);
                        // The first remaining row becomes selected, or null when none remain.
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
            // Notifications and constraints stay off between BeginLoadData and EndLoadData, so a
            // duplicate name is detected when loading ends.
            m_Table.Table.BeginLoadData();
            m_Table.Clear();
            this.r_LC = inC;
            if(inC != null)
            {
                for (int i = 0; i < inC.Distributed.NumberOfChildren;i ++)
                {
                    string name = ((DistributedLoad)inC.Distributed[i]).Name;
                    double pos_A = ((DistributedLoad)inC.Distributed[i]).Position.X;
                    // For a load starting at 2 with length 3, pos_B is 5.
                    double pos_B = ((DistributedLoad)inC.Distributed[i]).Length +
                                   ((DistributedLoad)inC.Distributed[i]).Position[0];
                    double amp_A = ((DistributedLoad)inC.Distributed[i]).Height1;
                    double amp_B = ((DistributedLoad)inC.Distributed[i]).Height2;
                    m_Table.AddRow(name, pos_A, pos_B, amp_A, amp_B);
                }
            }
            m_Table.Table.EndLoadData();
            SelectFirstRow();
        }

        protected override void ColumnChanging(object sender, CCS_TableChangeEventArgs args)
        {
            DistributedLoad distrLoad = null;
            // Every child is checked without breaking, so under repeated names the last match
            // wins.
            for (int i = 0; i < r_LC.Distributed.NumberOfChildren; i++)
            {
                if (r_LC.Distributed[i].Name == (string)args.Row[0])
                {
                    distrLoad = (DistributedLoad)r_LC.Distributed[i];
                }
            }
            if (distrLoad != null)
            {
                r_BeamApp.Document.Construction.Select(distrLoad, true);
                if (args.Column.Caption == Res.GetString("NAME_NAME"))
                {
                    distrLoad.SetName((string)args.ProposedValue);
                    // The typed name is replaced by the stored one whenever SetName keeps a
                    // different name, so the row key still matches the load.
                    if (distrLoad.Name != (string)args.ProposedValue)
                    {
                        args.ProposedValue = distrLoad.Name;
                    }
                }
                else if (args.Column.Caption == Res.GetString("NAME_POSITION_A"))
                {
                    // Moving A keeps B fixed by changing the length by the same amount: start 2,
                    // length 3 (B = 5), new A = 1 gives length 3 + (2 - 1) = 4, and 1 + 4 = 5.
                    double newLength = distrLoad.Length + (distrLoad.Position.X - Convert.ToDouble(args.ProposedValueInternal));
                    distrLoad.SetLengthAndPos(newLength, new Vector(Convert.ToDouble(args.ProposedValueInternal), 0, 0));
                }
                else if (args.Column.Caption == Res.GetString("NAME_POSITION_B"))
                {
                    // Editing B keeps A fixed and sets the length to B minus the start: start 2,
                    // new B = 6 gives length 4; the difference is passed on as computed, so a B
                    // below A gives a negative value.
                    distrLoad.SetLength(Convert.ToDouble(args.ProposedValueInternal) - distrLoad.Position.X);
                }
                else if (args.Column.Caption == Res.GetString("NAME_FORCE_AT_A")) //amp A
                {
                    distrLoad.SetHeight1(Convert.ToDouble(args.ProposedValueInternal));
                }
                else if (args.Column.Caption == Res.GetString("NAME_FORCE_AT_B")) //amp B
                {
                    distrLoad.SetHeight2(Convert.ToDouble(args.ProposedValueInternal));
                }
                // The load's changes are committed before the table accepts its pending edits and
                // the mediator is told of the modification.
                distrLoad.CommandHandler.Commit();
                m_Table.AcceptChanges();
                r_BeamApp.Document.Construction.Mediator.NotifyModification();
            }
        }
    }
}
