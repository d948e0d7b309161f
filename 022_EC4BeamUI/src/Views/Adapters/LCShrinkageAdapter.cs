/*
 * Shows the shrinkage entries of one loading case as an editable table with name, start A, end B
 * and an Eps value. Each entry is stored as a start position and a length, so B is shown as start
 * plus length and edits to A or B are turned back into start and length in ColumnChanging. Add and
 * Remove act through the construction's selection with Create or DeleteSelected, and an edit
 * reaches an entry only when the row's name matches it, after which it is committed, accepted in
 * the table and reported to the mediator.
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

    public class LCShrinkageAdapter : LCChildAdapterBase
    {
        public LCShrinkageAdapter( EC4BeamApplication beamApp, LoadingCase lc)
            : base(beamApp, lc)
        {
            // Name, A, B and Eps are added in this order, which the AddRow calls and the row[0]
            // name lookups depend on.
            m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_Table.AddColumn(Res.GetString("NAME_POSITION_A"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_Table.AddColumn(Res.GetString("NAME_POSITION_B"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            // The Eps column carries the UNDEFINED unit, like the name column.
            m_Table.AddColumn(Res.GetString("NAME_EPS"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            // Keying on the name means each row maps to one entry and duplicate names are
            // rejected.
            m_Table.PrimaryKey = new System.Data.DataColumn[] { m_Table.Table.Columns[0] };
        }

        public override void Add()
        {
            if (r_LC != null)
            {
                // The Shrinkage group is selected so Create adds to it; the new entry is read from
                // Selected and appended as the selected last row, with B = start + length.
                r_BeamApp.Document.Construction.Select(r_LC.Shrinkage, true);
                r_BeamApp.Create();
                Shrinkage shrinkage = (Shrinkage)r_BeamApp.Document.Construction.Selected;
                m_Table.AddRow(shrinkage.Name, shrinkage.Position.X,
                               shrinkage.Position.X + shrinkage.Length, shrinkage.Eps);
                this.r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count - 1];
            }
        }

        public override void Remove()
        {
            if (this.r_SelectedRow != null && r_LC != null)
            {
                for (int i = 0; i < r_LC.Shrinkage.NumberOfChildren; i++)
                {
                    // The selected row is matched to an entry by name; if no entry matches,
                    // nothing is removed.
                    if (r_LC.Shrinkage[i].Name == (string)this.r_SelectedRow[0])
                    {
                        r_BeamApp.Document.Construction.Select(r_LC.Shrinkage[i], true);
                        r_BeamApp.DeleteSelected();
                        m_Table.RemoveRow(this.r_SelectedRow);
                        // Selection moves to the first remaining row, or to null when the table is
                        // empty.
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
            // Between BeginLoadData and EndLoadData constraints are suspended, so duplicate names
            // are caught only when loading ends.
            m_Table.Table.BeginLoadData();
            m_Table.Clear();
            // A null case is stored as well, emptying the table and making Add and Remove skip
            // their work.
            this.r_LC = inC;
            if(inC != null)
            {
                for (int i = 0; i < inC.Shrinkage.NumberOfChildren;i ++)
                {
                    string name = ((Shrinkage)inC.Shrinkage[i]).Name;
                    double pos_A = ((Shrinkage)inC.Shrinkage[i]).Position.X;
                    // For an entry starting at 1 with length 4, pos_B is 5.
                    double pos_B = ((Shrinkage)inC.Shrinkage[i]).Position.X + ((Shrinkage)inC.Shrinkage[i]).Length;
                    double eps = ((Shrinkage)inC.Shrinkage[i]).Eps;
                    m_Table.AddRow(name, pos_A, pos_B, eps);
                }
            }
            m_Table.Table.EndLoadData();
            SelectFirstRow();
        }

        protected override void ColumnChanging(object sender, CCS_TableChangeEventArgs args)
        {
            Shrinkage shrinkage = null;
            // No break on match, so under duplicate names the last matching entry is edited.
            for (int i = 0; i < r_LC.Shrinkage.NumberOfChildren; i++)
            {
                if (r_LC.Shrinkage[i].Name == (string)args.Row[0])
                {
                    shrinkage = (Shrinkage)r_LC.Shrinkage[i];
                }
            }
            if (shrinkage != null)
            {
                r_BeamApp.Document.Construction.Select(shrinkage, true);
                if (args.Column.Caption == Res.GetString("NAME_NAME"))
                {
                    shrinkage.SetName((string)args.ProposedValue);
                    // When SetName keeps a different name, that stored name replaces the typed
                    // value so the row key matches.
                    if (shrinkage.Name != (string)args.ProposedValue)
                    {
                        args.ProposedValue = shrinkage.Name;
                    }
                }
                else if (args.Column.Caption == Res.GetString("NAME_POSITION_A"))
                {
                    // Changing A keeps B in place: start 1, length 4 (B = 5), new A = 3 gives
                    // length 4 + (1 - 3) = 2, and 3 + 2 = 5.
                    double newLength = shrinkage.Length + (shrinkage.Position.X - Convert.ToDouble(args.ProposedValueInternal));
                    shrinkage.SetLengthAndPos(newLength, new Vector(System.Convert.ToDouble(args.ProposedValueInternal), 0, 0));
                }
                else if (args.Column.Caption == Res.GetString("NAME_POSITION_B"))
                {
                    // Changing B keeps A and sets the length to B minus the start: start 1, new B
                    // = 7 gives length 6; a B below A gives a negative value as computed.
                    shrinkage.SetLength(Convert.ToDouble(args.ProposedValueInternal) - shrinkage.Position.X);
                }
                else if (args.Column.Caption == Res.GetString("NAME_EPS"))
                {
                    shrinkage.SetEps(Convert.ToDouble(args.ProposedValueInternal));
                }
                // Commit happens before the table accepts the edit and the mediator is notified,
                // and none of these run for an unmatched row.
                shrinkage.CommandHandler.Commit();
                m_Table.AcceptChanges();
                r_BeamApp.Document.Construction.Mediator.NotifyModification();
            }
        }
    }
}
