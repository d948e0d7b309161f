/*
 * Keeps a four-column table (name, start position, end position, temperature value) in step with
 * the temperature children of one loading case. FillTable rebuilds the rows from the model. Add
 * and Remove run the application's select-then-Create or select-then-DeleteSelected commands and
 * then patch the table. Cell edits come back through ColumnChanging and are written to the
 * matching model object. Rows and model children are matched only by name, so the name in column 0
 * acts as the key for every lookup.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Data;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.EC4BeamApp;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4.BaseTypes;
using Global_Classes;


namespace EC4_Beam_UI.Views.Adapters
{
    public class LCTemperatureAdapter:LCChildAdapterBase
    {
        public LCTemperatureAdapter(EC4BeamApplication beamApp, LoadingCase lc)
            :base(beamApp, lc)
        {
            // Column 0 must stay the name, since Remove and ColumnChanging read it by index to
            // find the model child.
            m_Table.AddColumn(Res.GetString("NAME_NAME"), typeof(string), Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_Table.AddColumn(Res.GetString("NAME_POSITION_A"), typeof(Double), Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_Table.AddColumn(Res.GetString("NAME_POSITION_B"), typeof(Double), Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_Table.AddColumn(Res.GetString("NAME_TEMPERATURE"), typeof(Double), Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            m_Table.PrimaryKey = new DataColumn[] { m_Table.Table.Columns[0] };
        }

        /// <summary>
        /// Create is called with the case's temperature container selected, and the object left
        /// selected afterwards is read back as a Temperature. Its row is appended and becomes the
        /// selected row. Nothing happens while no loading case is set.
        /// </summary>
        public override void Add()
        {
            if (r_LC != null)
            {
                r_BeamApp.Document.Construction.Select(r_LC.Temperature, true);
                r_BeamApp.Create();
                Temperature temperature = (Temperature)r_BeamApp.Document.Construction.Selected;
                m_Table.AddRow(temperature.Name, temperature.Position.X, temperature.Position.X + temperature.Length, temperature.TemperatureValue);
                r_SelectedRow = m_Table.Table.Rows[m_Table.Table.Rows.Count - 1];
            }
        }

        /// <summary>
        /// Only the first child whose name equals the selected row's name is deleted. The selection
        /// then moves to the first remaining row, not to a neighbour, or to null when the table is
        /// empty.
        /// </summary>
        public override void Remove()
        {
            if (r_SelectedRow != null && r_LC!=null)
            {
                for (int i = 0; i < r_LC.Temperature.NumberOfChildren; ++i)
                {
                    if (r_LC.Temperature[i].Name == (string)r_SelectedRow[0])
                    {
                        r_BeamApp.Document.Construction.Select(r_LC.Temperature[i], true);
                        r_BeamApp.DeleteSelected();
                        m_Table.RemoveRow(r_SelectedRow);
                        if (m_Table.Table.Rows.Count > 0)
                        {
                            r_SelectedRow = m_Table.Table.Rows[0];
                        }
                        else
                        {
                            r_SelectedRow = null;
                        }
                        break;
                    }
                }
            }
        }

        public override void FillTable(LoadingCase inC)
        {
            m_Table.Table.BeginLoadData();
            m_Table.Clear();            
            // r_LC is replaced even by null; after that, Add and Remove do nothing and the table
            // stays empty.
            r_LC = inC;
            if (inC != null)
            {
                for (int i = 0; i < inC.Temperature.NumberOfChildren; ++i)
                {
                    
                        string name = ((Temperature)inC.Temperature[i]).Name;
                        double startPos = ((Temperature)inC.Temperature[i]).Position.X;
                        // The end position is derived rather than stored: a child at X = 2 with
                        // length 3 shows 5 as its second position.
                        double endPos = ((Temperature)inC.Temperature[i]).Position.X + ((Temperature)inC.Temperature[i]).Length;
                        double temp = ((Temperature)inC.Temperature[i]).TemperatureValue;

                        m_Table.AddRow(name, startPos, endPos, temp);

                }
            }          
            m_Table.Table.EndLoadData();
            SelectFirstRow();
        }

        protected override void ColumnChanging(object sender, Global_Classes.CCS_TableChangeEventArgs args)
        {
            Temperature t = null;
            // With no break, the last child with a matching name is used; if none matches, the
            // edit passes through without touching the model.
            for (int i = 0; i < r_LC.Temperature.NumberOfChildren; ++i)
            {
                if (r_LC.Temperature[i].Name == (string)args.Row[0])
                {
                    t = (Temperature)r_LC.Temperature[i];
                }
            }
            if (t != null)
            {
                r_BeamApp.Document.Construction.Select(t, true);

                if (args.Column.Caption == Res.GetString("NAME_NAME"))
                {
                    t.SetName((string)args.ProposedValue);
                    // SetName may keep a name other than the proposed one. Copying the model's
                    // name into the proposed value keeps the row's key equal to the child's name.
                    if (t.Name != (string)args.ProposedValue)
                    {
                        args.ProposedValue = t.Name;
                    }
                }
                else if (args.Column.Caption == Res.GetString("NAME_POSITION_A"))
                {
                    // Moving the start keeps the end fixed: with X = 2 and length 3 (end 5), a new
                    // start of 1 gives length 3 + (2 − 1) = 4, still ending at 5.
                    double length = t.Length + (t.Position.X - Convert.ToDouble(args.ProposedValueInternal));
                    t.SetLengthAndPos(length, new Global_Classes.Vector(Convert.ToDouble(args.ProposedValueInternal),0,0));
                }
                else if (args.Column.Caption == Res.GetString("NAME_POSITION_B"))
                {
                    // Moving the end changes only the length: with X = 2, a new end of 6 gives
                    // length 4.
                    t.SetLength(Convert.ToDouble(args.ProposedValueInternal) - t.Position.X);                    
                }
                else if (args.Column.Caption == Res.GetString("NAME_TEMPERATURE"))
                {
                    t.SetTemperature(Convert.ToDouble(args.ProposedValueInternal)); 
                }

                // For whichever column changed, the model change is committed, the table's pending
                // edits are accepted and the mediator is told of the modification.
                t.CommandHandler.Commit();
                m_Table.AcceptChanges();
                r_BeamApp.Document.Construction.Mediator.NotifyModification();
            }
        }
    }
}
