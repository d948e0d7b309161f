/*
 * Shows the concentrated loads of one loading case as an editable table of name, position and
 * force, and writes cell edits back to the model. FillTable rebuilds all rows from
 * r_LC.Concentrated. Add and Remove work through the construction's selection, calling Create or
 * DeleteSelected on the selected node, and then mirror the change in the table. ColumnChanging
 * finds the load whose name matches the edited row, applies the new value, commits the load's
 * command handler and notifies the construction's mediator, so the name column is the only link
 * between a row and its load.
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

    public class LCConcentratedLoadAdapter : LCChildAdapterBase
    {
        public LCConcentratedLoadAdapter( EC4BeamApplication beamApp, LoadingCase lc) : base(beamApp, lc)
        {
            // Column order is name, position, force; AddRow argument order and the row[0] name
            // lookups depend on it.
            m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_Table.AddColumn(Res.GetString("NAME_POSITION"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_Table.AddColumn(Res.GetString("NAME_FORCE"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            // With the name as primary key, each row stands for one load and a second row with the
            // same name is rejected by the table.
            m_Table.PrimaryKey = new System.Data.DataColumn[] { m_Table.Table.Columns[0] };
        }

        public override void Add()
        {
            if (r_LC != null)
            {
                // Create acts on the current selection, so the Concentrated group is selected
                // first; the new load is then read back from Selected and appended as the last
                // row, which becomes the selected row.
                r_BeamApp.Document.Construction.Select(r_LC.Concentrated, true);
                r_BeamApp.Create();
                m_Table.AddRow(r_BeamApp.Document.Construction.Selected.Name, r_BeamApp.Document.Construction.Selected.Position.X,
                               ((ConcentratedLoad)r_BeamApp.Document.Construction.Selected).Intensity);
                this.r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count - 1];
            }
        }

        public override void Remove()
        {
            if (this.r_SelectedRow != null && r_LC != null)
            {
                for (int i = 0; i < r_LC.Concentrated.NumberOfChildren; i++)
                {
                    // A row is tied to a load by name alone; if no load carries the selected row's
                    // name, nothing is deleted and the row stays.
                    if (r_LC.Concentrated[i].Name == (string)this.r_SelectedRow[0])
                    {
                        r_BeamApp.Document.Construction.Select(r_LC.Concentrated[i], true);
                        r_BeamApp.DeleteSelected();
                        m_Table.RemoveRow(this.r_SelectedRow);
                        // Selection falls back to the first remaining row, or to null once the
                        // table is empty, so a further Remove then does nothing.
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
            // BeginLoadData suspends notifications and constraint checks during the rebuild;
            // EndLoadData re-enables them, so a duplicate name surfaces there rather than at
            // AddRow.
            m_Table.Table.BeginLoadData();
            m_Table.Clear();
            // r_LC is replaced even by null, which leaves the table empty and makes Add and Remove
            // skip their work until another case is filled.
            this.r_LC = inC;
            if(inC != null)
            {
                for (int i = 0; i < inC.Concentrated.NumberOfChildren; i++)
                {
                    string name = ((ConcentratedLoad)inC.Concentrated[i]).Name;
                    double position = ((ConcentratedLoad)inC.Concentrated[i]).Position.X;
                    double ampli = ((ConcentratedLoad)inC.Concentrated[i]).Intensity;
                    m_Table.AddRow(name, position, ampli);
                }
            }
            m_Table.Table.EndLoadData();
            SelectFirstRow();
        }

        protected override void ColumnChanging(object sender, CCS_TableChangeEventArgs args)
        {
            ConcentratedLoad concLoad = null;
            // The search does not stop at a match, so with repeated names the last matching load
            // would be edited.
            for (int i = 0; i < r_LC.Concentrated.NumberOfChildren; i++)
            {
                if (r_LC.Concentrated[i].Name == (string)args.Row[0])
                {
                    concLoad = (ConcentratedLoad)r_LC.Concentrated[i];
                }
            }
            if (concLoad != null)
            {
                r_BeamApp.Document.Construction.Select(concLoad, true);
                if (args.Column.Caption == Res.GetString("NAME_NAME"))
                {
                    concLoad.SetName((string)args.ProposedValue);
                    // When the stored name differs from the typed one, the proposed value is
                    // overwritten so the cell shows the stored name and stays matched to the load.
                    if (concLoad.Name != (string)args.ProposedValue)
                    {
                        args.ProposedValue = concLoad.Name;
                    }
                }
                else if (args.Column.Caption == Res.GetString("NAME_POSITION"))
                {
                    concLoad.SetPosition(new Vector(System.Convert.ToDouble(args.ProposedValueInternal), 0, 0));
                }
                else if (args.Column.Caption == Res.GetString("NAME_FORCE"))
                {
                    concLoad.SetIntensity(System.Convert.ToDouble(args.ProposedValueInternal));
                }
                // Commit, table acceptance and notification run only for a row whose name was
                // found; an unmatched row changes nothing in the model.
                concLoad.CommandHandler.Commit();
                m_Table.AcceptChanges();
                r_BeamApp.Document.Construction.Mediator.NotifyModification();
            }
        }
    }
}
