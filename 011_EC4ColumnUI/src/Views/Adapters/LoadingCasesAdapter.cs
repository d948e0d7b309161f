/*
 * Connects a column's loading cases to an editing UI. One DataTable lists the loading cases by
 * name. A second DataTable shows the station-by-station values of one load component (My, Mz, Fx,
 * Fy or Fz) of the active case. CCS_Number fields hold the inputs for filling that component
 * linearly or along a parabola. Setting SelectedRow or SelectedLoad ends in
 * HandleLoadSelectionChange, which rebuilds the values table, plots the curve through the draw
 * events and raises notifications. Edits made in either table return through ColumnChanging
 * handlers and are written into the model, each followed by CommandHandler.Commit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using EC4_UI.Events;
using EC4_Column.EC4ColumnApp;
using EC4_Column.Construction_Data_Structure.Composite_Children;
using ElleDor;
using Global_Classes;

namespace EC4_Column_UI.Views.Adapters
{
    public class LoadingCasesAdapter
    {
        /// <summary>
        /// DrawLoadPlot raises these in the order DoBeforeDrawEvent, DrawEvent, ClearDrawingEvent
        /// (only when m_Drew is false at that point), DoAfterDrawEvent.
        /// </summary>
        public event DrawEventHandler DrawEvent;
        public event DoBeforeDrawEventHandler DoBeforeDrawEvent;
        public event EventHandler DoAfterDrawEvent;
        public event EventHandler ClearDrawingEvent;

        /// <summary>
        /// Raised when SelectedRow is set to a non-null row, and from UpdateLoad; setting a null
        /// row does not raise it.
        /// </summary>
        public event EventHandler SelectedLoadingCaseChangedEvent;
        /// <summary>
        /// Raised from ColumnChanging only when the model kept the proposed name exactly, carrying
        /// the old and new names.
        /// </summary>
        public event LCRenamedEventHandler LCRenamed;

        protected EC4ColumnApplication r_ColumnApp = null;
        /// <summary>
        /// The loading case whose values are shown. HandleSelectionChange finds it by matching the
        /// selected row's name, and it is null when no row is selected or no case has that name.
        /// While it is null the values table keeps only its headers.
        /// </summary>
        private LoadingCase r_ActiveLC = null;

        protected EC4.BaseTypes.Resourcer Res
        {
            get { return r_ColumnApp.Document.Construction.Mediator.Resources; }
        }

        protected Column Column
        {
            // Casts the construction's active sub-root, so an object of another type throws
            // InvalidCastException; a null sub-root gives null, which t_0 and Init test for.
            get { return (Column)r_ColumnApp.Document.Construction.ActiveSubRoot; }
        }

        /// <summary>
        /// Load codes, compared with == throughout, which for strings is value equality. The values
        /// table, the fill methods and the plot all branch on these five codes in the same order of
        /// tests.
        /// </summary>
        public string load_My;
        public string load_Mz;
        public string load_Fx;
        public string load_Fy;
        public string load_Fz;
        /// <summary>
        /// A one-column list of the five codes in the order My, Mz, Fx, Fy, Fz, filled once in the
        /// constructor and never changed afterwards.
        /// </summary>
        DataTable m_Loads;

        /// <summary>
        /// One row per loading case, holding only its name, with the name as primary key so two
        /// rows cannot share a name.
        /// </summary>
        DataTable m_Table;
        DataRow r_SelectedRow;

        /// <summary>
        /// Position/value grid for the selected component of the active case;
        /// HandleLoadSelectionChange rebuilds its columns and rows each time.
        /// </summary>
        CCS_Table m_SelectedLoadTable;
        /// <summary>
        /// Inputs for the linear and parabolic fills. The fill methods read InternalValue, the
        /// public properties expose ExternalValue, and the mid position alone keeps a length unit.
        /// </summary>
        CCS_Number m_LinearStartValue;
        CCS_Number m_LinearEndValue;
        CCS_Number m_ParabolicStartValue, m_ParabolicMidValue, m_ParabolicMidPosition, m_ParabolicEndValue;
        string m_SelectedLoad;

        public event EventHandler SelectedLoadChanged;
        public event EventHandler UpdtOGL;
        public event EventHandler RebindTable;

        public DataTable Loads
        {
            get { return m_Loads; }
        }
        public DataTable SelectedLoadTable
        {
            get { return m_SelectedLoadTable.Table; }
        }
        public DataTable Table
        {
            get { return m_Table; }
        }
        public string SelectedLoad
        {
            get { return m_SelectedLoad; }
            set
            {
                m_SelectedLoad = value;

                // Switches every value input to force or moment to match the chosen code, leaving
                // the mid position as a length. An unrecognised string keeps the current unit
                // types but still rebuilds the table.
                if (m_SelectedLoad == load_Fx || m_SelectedLoad == load_Fy || m_SelectedLoad == load_Fz)
                {
                    m_LinearStartValue.UnitType = DERIVATIVE_PHYSICAL_UNITS.UFORCE;
                    m_LinearEndValue.UnitType = DERIVATIVE_PHYSICAL_UNITS.UFORCE;
                    m_ParabolicStartValue.UnitType = DERIVATIVE_PHYSICAL_UNITS.UFORCE;
                    m_ParabolicMidValue.UnitType = DERIVATIVE_PHYSICAL_UNITS.UFORCE;
                    m_ParabolicEndValue.UnitType = DERIVATIVE_PHYSICAL_UNITS.UFORCE;
                }
                else if (m_SelectedLoad == load_My || m_SelectedLoad == load_Mz)
                {
                    m_LinearStartValue.UnitType = DERIVATIVE_PHYSICAL_UNITS.UMOMENT;
                    m_LinearEndValue.UnitType = DERIVATIVE_PHYSICAL_UNITS.UMOMENT;
                    m_ParabolicStartValue.UnitType = DERIVATIVE_PHYSICAL_UNITS.UMOMENT;
                    m_ParabolicMidValue.UnitType = DERIVATIVE_PHYSICAL_UNITS.UMOMENT;
                    m_ParabolicEndValue.UnitType = DERIVATIVE_PHYSICAL_UNITS.UMOMENT;
                }

                HandleLoadSelectionChange(m_SelectedLoad);
            }
        }
        public DataRow SelectedRow
        {
            get { return r_SelectedRow; }
            set
            {
                r_SelectedRow = value;
                // Passed by ref, so inside HandleSelectionChange the parameter and r_SelectedRow
                // are the same storage.
                HandleSelectionChange(ref r_SelectedRow);
            }
        }
        public double LinearStartValue
        {
            get { return (double)m_LinearStartValue.ExternalValue; }
            set { m_LinearStartValue.ExternalValue = value; }
        }
        public double LinearEndValue
        {
            get { return (double)m_LinearEndValue.ExternalValue; }
            set { m_LinearEndValue.ExternalValue = value; }
        }
        public double ParabolicStartValue
        {
            get { return (double)m_ParabolicStartValue.ExternalValue; }
            set { m_ParabolicStartValue.ExternalValue = value; }
        }
        public double ParabolicMidValue
        {
            get { return (double)m_ParabolicMidValue.ExternalValue; }
            set { m_ParabolicMidValue.ExternalValue = value; }
        }
        public double ParabolicMidPosition
        {
            get { return (double)m_ParabolicMidPosition.ExternalValue; }
            set
            {
                // Column.Length passes through U_I2E so it can be compared with the ExternalValue
                // being set. Out-of-range values are dropped silently: with a length of 4, setting
                // 5 keeps the old position, while 4 is accepted.
                if (value >= 0.0 && value <= CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Column.Length))
                    m_ParabolicMidPosition.ExternalValue = value;
            }
        }
        public double ParabolicEndValue
        {
            get { return (double)m_ParabolicEndValue.ExternalValue; }
            set { m_ParabolicEndValue.ExternalValue = value; }
        }

        public event EventHandler N_G_Ed_thru_N_EdChanged;
        public double N_G_Ed_thru_N_Ed
        {
            // Reads 0.0 when no case is active; the setter does nothing then, and otherwise stores
            // the value and commits it on the case's command handler.
            get { return ((r_ActiveLC != null) ? r_ActiveLC.N_G_Ed_thru_N_Ed : 0.0); }
            set { if (r_ActiveLC != null) { r_ActiveLC.Set_N_G_Ed_thru_N_Ed(value); r_ActiveLC.CommandHandler.Commit(); } }
        }
        public event EventHandler t_0Changed;
        public double t_0
        {
            get { return ((Column != null) ? Column.t_0 : 0.0); }
            // Same pattern as above, applied to the column rather than the active case.
            set { if (Column != null) { Column.Set_t_0(value); Column.CommandHandler.Commit(); } }
        }

        ~LoadingCasesAdapter()
        {
            // Detaches the two ColumnChanging handlers that the constructor attached.
            m_Table.ColumnChanging -= new DataColumnChangeEventHandler(ColumnChanging);
            m_SelectedLoadTable.ColumnChanging -= new CCS_TableChangeEventHandler(LoadsColumnChanging);
        }

        public LoadingCasesAdapter(EC4ColumnApplication ColumnApp)
        {
            // Must be assigned first, because Res, used below for column captions, reads through
            // r_ColumnApp.
            r_ColumnApp = ColumnApp;

            // Every value input starts as a force to match the initial load code My, and the
            // SelectedLoad assignment at the end switches them to moment.
            m_LinearStartValue = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            m_LinearEndValue = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            m_ParabolicStartValue = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            m_ParabolicMidValue = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            m_ParabolicMidPosition = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_ParabolicEndValue = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORCE);

            load_My = "My";
            load_Mz = "Mz";
            load_Fx = "Fx";
            load_Fy = "Fy";
            load_Fz = "Fz";

            m_Loads = new DataTable();
            m_Loads.Columns.Add("code");
            m_Loads.Rows.Add(load_My);
            m_Loads.Rows.Add(load_Mz);
            m_Loads.Rows.Add(load_Fx);
            m_Loads.Rows.Add(load_Fy);
            m_Loads.Rows.Add(load_Fz);

            m_SelectedLoadTable = new CCS_Table();
            m_SelectedLoadTable.ColumnChanging += new CCS_TableChangeEventHandler(LoadsColumnChanging);
            m_SelectedLoadTable.AddColumn(Res.GetString("NAME_POSITION"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_SelectedLoadTable.AddColumn(Res.GetString("NAME_FORCE"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            // The position column is the key, so two rows of the grid cannot hold the same
            // position.
            m_SelectedLoadTable.PrimaryKey = new DataColumn[] { m_SelectedLoadTable.Table.Columns[0] };

            m_Table = new DataTable();
            m_Table.ColumnChanging += new DataColumnChangeEventHandler(ColumnChanging);
            m_Table.Columns.Add(Res.GetString("NAME_NAME"));
            m_Table.PrimaryKey = new DataColumn[] { m_Table.Columns[0] };

            // Runs the setter, which sets the moment units and builds the empty My grid. No case
            // is active yet, so nothing is plotted.
            SelectedLoad = load_My;
        }

        public void CreateValuesWithLerp()
        {
            double s, e;

            // Fills stations evenly between start and end. For 5 stations with start 0 and end
            // 100, i/(5-1) gives 0, 25, 50, 75, 100. The array length comes from Fx, so every
            // component has the same station count.
            double[] loads = new double[r_ActiveLC.Fx.Length];
            s = m_LinearStartValue.InternalValue;
            e = m_LinearEndValue.InternalValue;
            for (int i = 0; i < r_ActiveLC.Fx.Length; i++)
                loads[i] = s + (e - s) * ((double)i / (r_ActiveLC.Fx.Length - 1));

            if(m_SelectedLoad == load_Fx)
                r_ActiveLC.SetFx(loads);
            else if (m_SelectedLoad == load_Fy)
                r_ActiveLC.SetFy(loads);
            else if (m_SelectedLoad == load_Fz)
                r_ActiveLC.SetFz(loads);
            else if (m_SelectedLoad == load_My)
                r_ActiveLC.SetMy(loads);
            else if (m_SelectedLoad == load_Mz)
                r_ActiveLC.SetMz(loads);

            // Commits the whole array as one change, then rebuilds the grid and plot from the
            // model so they show the stored values.
            r_ActiveLC.CommandHandler.Commit();

            HandleLoadSelectionChange(m_SelectedLoad);
        }

        public void CreateValuesParabolicly()
        {
            double[] loads = new double[r_ActiveLC.Fx.Length];
            // Stations are spaced Column.Length/(n-1) apart, from 0 to the full length. GetParabX
            // receives the span 0..Length, the mid position, the start, end and mid values and the
            // station position, all in internal units.
            double subDelta = Column.Length / (r_ActiveLC.Fx.Length - 1);
            for (int i = 0; i < r_ActiveLC.Fx.Length; i++)
                loads[i] =
                   MelrezoMath.GetParabX(0, Column.Length,
                                       m_ParabolicMidPosition.InternalValue,
                                       m_ParabolicStartValue.InternalValue,
                                       m_ParabolicEndValue.InternalValue,
                                       m_ParabolicMidValue.InternalValue,
                                       i * subDelta);

            if (m_SelectedLoad == load_Fx)
                r_ActiveLC.SetFx(loads);
            else if (m_SelectedLoad == load_Fy)
                r_ActiveLC.SetFy(loads);
            else if (m_SelectedLoad == load_Fz)
                r_ActiveLC.SetFz(loads);
            else if (m_SelectedLoad == load_My)
                r_ActiveLC.SetMy(loads);
            else if (m_SelectedLoad == load_Mz)
                r_ActiveLC.SetMz(loads);

            r_ActiveLC.CommandHandler.Commit();

            HandleLoadSelectionChange(m_SelectedLoad);
        }

        public void Add()
        {
            // Selecting the column's loading-case container before Create makes it the target. The
            // code then takes the construction's Selected item as the new case for both its name
            // and r_ActiveLC.
            r_ColumnApp.Document.Construction.Select(Column.ColumnLoadingCases, true);
            r_ColumnApp.Create();
            m_Table.Rows.Add(r_ColumnApp.Document.Construction.Selected.Name);
            r_ActiveLC = (LoadingCase)r_ColumnApp.Document.Construction.Selected;
            // Selecting the new last row goes through the setter, which looks the case up by name
            // again, raises SelectedLoadingCaseChangedEvent and redraws.
            SelectedRow = m_Table.Rows[m_Table.Rows.Count - 1];
        }

        public void Remove()
        {
            if (SelectedRow != null)
            {
                // Stops at the first case whose name equals the selected row's name, selects it
                // and deletes it through the application.
                for (int i = 0; i < Column.ColumnLoadingCases.NumberOfChildren; i++)
                {
                    if (Column.ColumnLoadingCases[i].Name == (string)SelectedRow[0])
                    {
                        r_ColumnApp.Document.Construction.Select(Column.ColumnLoadingCases[i], true);
                        r_ColumnApp.DeleteSelected();
                        m_Table.Rows.Remove(SelectedRow);
                        // After removal the selection moves to the first remaining row, or to null
                        // when none remain. That in turn clears r_ActiveLC and empties the grid.
                        if (m_Table.Rows.Count > 0)
                            SelectedRow = m_Table.Rows[0];
                        else
                            SelectedRow = null;

                        break;
                    }
                }
            }
        }

        public void Init()
        {
            // Resets all six fill inputs to zero in internal units.
            m_LinearStartValue.InternalValue = 0.0;
            m_LinearEndValue.InternalValue = 0.0;
            m_ParabolicStartValue.InternalValue = 0.0;
            m_ParabolicMidValue.InternalValue = 0.0;
            m_ParabolicMidPosition.InternalValue = 0.0;
            m_ParabolicEndValue.InternalValue = 0.0;

            int selectedIndex = -1;
            // Records the selected row's position by comparing names before the table is cleared,
            // because clearing detaches the old row.
            if (m_Table.Rows.Count > 0 && SelectedRow != null)
            {
                for (int i = 0; i < m_Table.Rows.Count; i++)
                    if ((string)SelectedRow[0] == (string)m_Table.Rows[i][0])
                    {
                        selectedIndex = i;
                        break;
                    }
            }
            // Rebuilds the name table from the column's loading cases in child order. A null
            // Column leaves it empty.
            m_Table.Clear();
            if (Column != null)
            {
                for (int i = 0; i < Column.ColumnLoadingCases.NumberOfChildren; i++)
                    m_Table.Rows.Add(Column.ColumnLoadingCases[i].Name);
            }

            // Restores the selection by index rather than by name. If the old index was 2 and only
            // 2 rows remain, the first row is selected instead. Each branch goes through the
            // setter, so the grid and plot are refreshed.
            if (selectedIndex != -1 && selectedIndex + 1 <= m_Table.Rows.Count)
                SelectedRow = m_Table.Rows[selectedIndex];
            else if (m_Table.Rows.Count > 0)
                SelectedRow = m_Table.Rows[0];
            else
                SelectedRow = null;

            // Only after an undo is t_0Changed raised, so listeners reread t_0 from the model.
            if (InUndo)
                EnableHandlers();
        }

        private void EnableHandlers()
        {
            t_0Changed(this, EventArgs.Empty);
        }

        private void HandleLoadSelectionChange(string selectedLoad)
        {
            // BeginLoadData suspends notifications, index maintenance and constraints while the
            // grid is emptied and refilled; EndLoadData below restores them.
            m_SelectedLoadTable.Table.BeginLoadData();
            m_SelectedLoadTable.Clear();
            if (m_SelectedLoadTable.Table.Columns.Count > 0)
                m_SelectedLoadTable.ClearColumns();
            // Columns are recreated rather than reused so the value column gets the unit type of
            // the current code. Moments also use the NAME_FORCE caption.
            m_SelectedLoadTable.AddColumn(Res.GetString("NAME_POSITION"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_SelectedLoadTable.PrimaryKey = new DataColumn[] { m_SelectedLoadTable.Table.Columns[0] };

            if (selectedLoad == load_Fx || selectedLoad == load_Fy || selectedLoad == load_Fz)
                m_SelectedLoadTable.AddColumn(Res.GetString("NAME_FORCE"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.UFORCE);
            else if (selectedLoad == load_My || selectedLoad == load_Mz)
                m_SelectedLoadTable.AddColumn(Res.GetString("NAME_FORCE"), typeof(double), DERIVATIVE_PHYSICAL_UNITS.UMOMENT);

            if (r_ActiveLC != null)
            {
                // Positions are derived, not stored. For a length of 3 with 4 stations they are 0,
                // 1, 2, 3. Each position is rounded to 3 decimals before it goes into the key
                // column.
                double subDelta = Column.Length / (r_ActiveLC.Fx.Length - 1);
                double position, val = 0.0;
                for (int i = 0; i < r_ActiveLC.Fx.Length; i++)
                {
                    position = i * subDelta;
                    if(selectedLoad == load_Fx)
                        val = r_ActiveLC.Fx[i];
                    else if (selectedLoad == load_Fy)
                        val = r_ActiveLC.Fy[i];
                    else if (selectedLoad == load_Fz)
                        val = r_ActiveLC.Fz[i];
                    else if (selectedLoad == load_My)
                        val = r_ActiveLC.My[i];
                    else if (selectedLoad == load_Mz)
                        val = r_ActiveLC.Mz[i];

                    m_SelectedLoadTable.AddRow(Math.Round(position, 3), val);
                }
                // With an active case the curve is plotted. Without one, UpdtOGL is raised instead
                // so listeners can refresh an empty view.
                DrawLoadPlot(selectedLoad);
            }
            else if (UpdtOGL != null)
                UpdtOGL(this, EventArgs.Empty);
            m_SelectedLoadTable.Table.EndLoadData();

            // Both notifications are raised on every rebuild, whether or not a case is active.
            if (N_G_Ed_thru_N_EdChanged != null)
                N_G_Ed_thru_N_EdChanged(this, EventArgs.Empty);

            if (SelectedLoadChanged != null)
                SelectedLoadChanged(this, EventArgs.Empty);
        }

        private void HandleSelectionChange(ref DataRow SelectedRow)
        {
            // Cleared first, so a row whose name matches no case leaves no case active.
            r_ActiveLC = null;
            if (SelectedRow != null)
            {
                for (int i = 0; i < Column.ColumnLoadingCases.NumberOfChildren; i++)
                {
                    if (Column.ColumnLoadingCases[i].Name == (string)r_SelectedRow[0])
                    {
                        r_ActiveLC = (LoadingCase)Column.ColumnLoadingCases[i];
                        break;
                    }
                }

                if (SelectedLoadingCaseChangedEvent != null)
                    SelectedLoadingCaseChangedEvent(this, EventArgs.Empty);
            }

            // Runs even for a null row, which empties the grid of its values.
            HandleLoadSelectionChange(m_SelectedLoad);
        }

        public void UpdateLoad()
        {
            // Refreshes the grid and plot from the model for the current case and code, then
            // notifies as a case change would.
            HandleLoadSelectionChange(m_SelectedLoad);

            if (SelectedLoadingCaseChangedEvent != null)
                SelectedLoadingCaseChangedEvent(this, EventArgs.Empty);
        }

        private void ColumnChanging(object sender, DataColumnChangeEventArgs args)
        {
            // Looks up the case by the row's current first-column value, which is still the old
            // name while the change is pending. With no break, the last case with that name wins.
            LoadingCase selectedLC = null;
            for (int i = 0; i < Column.ColumnLoadingCases.NumberOfChildren; i++)
            {
                if (Column.ColumnLoadingCases[i].Name == (string)args.Row[0])
                {
                    selectedLC = (LoadingCase)Column.ColumnLoadingCases[i];
                }
            }

            // Acts only on edits to the name column. The model gets the proposed name first, and
            // if its stored name differs afterwards, that stored name replaces the proposed value
            // so the grid shows what the model kept.
            if (selectedLC != null && args.Column.Caption == Res.GetString("NAME_NAME"))
            {
                string oldName = selectedLC.Name;
                selectedLC.SetName((string)args.ProposedValue);
                if (selectedLC.Name != (string)args.ProposedValue)
                    args.ProposedValue = selectedLC.Name;
                else if (LCRenamed != null) LCRenamed(this, new LCRenamedEventArgs(oldName, (string)args.ProposedValue));
            }

            // Accepts the edit in the table, commits it to the model, flags the document as
            // modified and selects the renamed case.
            m_Table.AcceptChanges();

            selectedLC.CommandHandler.Commit();
            r_ColumnApp.Document.Construction.Mediator.NotifyModification();
            r_ColumnApp.Document.Construction.Select(selectedLC, true);
        }

        private void LoadsColumnChanging(object sender, CCS_TableChangeEventArgs args)
        {
            // Positions come from the column length and cannot be edited here. An edit to column 0
            // is answered by rebuilding the grid from the model.
            if (args.Column.Ordinal == 0) //position
            {
                HandleLoadSelectionChange(m_SelectedLoad);
                return;
            }

            int rowIndex = -1;
            // Finds the edited row by reference, and its index is the station index in the load
            // arrays.
            for (int i = 0; i < m_SelectedLoadTable.Table.Rows.Count; i++)
            {
                if ((m_SelectedLoadTable.Table.Rows[i] == args.Row))
                {
                    rowIndex = i;
                    break;
                }
            }

            if(rowIndex != -1 && r_ActiveLC != null)
            {
                double[] load;
                if (m_SelectedLoad == load_Fx)
                {
                    // Clones the current array so the existing one stays untouched. Only the
                    // edited station changes, using ProposedValueInternal so the model holds
                    // internal units. The new array goes in through the matching Set method.
                    load = (double[])r_ActiveLC.Fx.Clone();
                    load[rowIndex] = (double)args.ProposedValueInternal;
                    r_ActiveLC.SetFx(load); 
                }
                else if (m_SelectedLoad == load_Fy)
                {
                    load = (double[])r_ActiveLC.Fy.Clone();
                    load[rowIndex] = (double)args.ProposedValueInternal;
                    r_ActiveLC.SetFy(load);
                }
                else if (m_SelectedLoad == load_Fz)
                {
                    load = (double[])r_ActiveLC.Fz.Clone();
                    load[rowIndex] = (double)args.ProposedValueInternal;
                    r_ActiveLC.SetFz(load);
                }
                else if (m_SelectedLoad == load_My)
                {
                    load = (double[])r_ActiveLC.My.Clone();
                    load[rowIndex] = (double)args.ProposedValueInternal;
                    r_ActiveLC.SetMy(load);
                }
                else if (m_SelectedLoad == load_Mz)
                {
                    load = (double[])r_ActiveLC.Mz.Clone();
                    load[rowIndex] = (double)args.ProposedValueInternal;
                    r_ActiveLC.SetMz(load);
                }

                // One commit per edited cell, after which the plot is redrawn from the model.
                r_ActiveLC.CommandHandler.Commit();
            }

            DrawLoadPlot(SelectedLoad);
        }

        public void DrawLoadPlot(string selectedLoad)
        {
            // Reset here; DoBeforeDrawing sets it to true and DoAfterDrawing resets it.
            m_Drew = false;
            double x = 0.0, y = 0.0, subDelta;
            PointF[] points = new PointF[r_ActiveLC.Fx.Length];

            subDelta = Column.Length / (r_ActiveLC.Fx.Length - 1);
            for (int i = 0; i < r_ActiveLC.Fx.Length; i++)
            {
                // Both axes go through U_I2E, using length for x and force or moment for y,
                // depending on the code.
                x = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, i * subDelta);
                if (selectedLoad == load_Fx)
                    y = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, r_ActiveLC.Fx[i]);
                else if (selectedLoad == load_Fy)
                    y = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, r_ActiveLC.Fy[i]);
                else if (selectedLoad == load_Fz)
                    y = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, r_ActiveLC.Fz[i]);
                else if (selectedLoad == load_My)
                    y = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, r_ActiveLC.My[i]);
                else if (selectedLoad == load_Mz)
                    y = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, r_ActiveLC.Mz[i]);

                points[i].X = (float)x;
                points[i].Y = (float)y;
            }

            // The label is the case name and the code, so a case named A showing Fy is labelled
            // "A, Fy".
            DoBeforeDrawing(r_ActiveLC.Name + ", " + selectedLoad, PLOT_TYPE.LINE);
            Draw(points, Color.Green, selectedLoad, PLOT_TYPE.LINE);
            if (!m_Drew) ClearDrawing();
            DoAfterDrawing();
        }

        void Draw(PointF[] points, Color color, string label, PLOT_TYPE plotType)
        {
            DrawEventArgs args = new DrawEventArgs(points, color, label, plotType);
            if (DrawEvent != null) DrawEvent(this, args);
        }

        void ClearDrawing()
        {
            if (ClearDrawingEvent != null) ClearDrawingEvent(this, EventArgs.Empty);
        }

        void DoAfterDrawing()
        {
            m_Drew = false;
            if (DoAfterDrawEvent != null) DoAfterDrawEvent(this, EventArgs.Empty);
        }

        void DoBeforeDrawing(string label, PLOT_TYPE plotType)
        {
            // Set before DoBeforeDrawEvent is raised, which is what the check after Draw in
            // DrawLoadPlot reads.
            m_Drew = true;
            DoBeforeDrawEventArgs args = new DoBeforeDrawEventArgs(label, plotType);
            if (DoBeforeDrawEvent != null) DoBeforeDrawEvent(this, args);
        }

        bool m_Drew;

        bool m_InUndo;
        /// <summary>
        /// Read by Init; while true, Init raises t_0Changed after restoring the selection.
        /// </summary>
        public bool InUndo
        {
            get { return m_InUndo; }
            set { m_InUndo = value; }
        }
    }
}
