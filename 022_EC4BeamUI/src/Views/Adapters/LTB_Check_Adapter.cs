/*
 * Connects the lateral-torsional buckling check to the UI: it fills two editable opening tables
 * (construction phase and mixed phase), a list of ULS combinations and a list of side-support
 * choices, then runs the check and draws its results. InitStrings loads the side-support labels
 * that Init, PopulateControls and both ColumnChanging handlers use. PopulateControls defines the
 * three columns that the rows built by Init fill. Calculate runs the check for the selected
 * combination and sets the flag that UpdatePlot needs before it draws anything. MakeEnvelope
 * switches to the envelope plot, and RefreshDrawing redraws whichever plot was chosen last.
 * Editing a side-support cell writes the matching enum back to the meshed model, by comparing the
 * label text.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Text;
using EC4_Beam;
using PriveVex.Common.Messenger;
using EC4;
using EC4.BaseTypes;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_UI;
using Global_Classes;

namespace EC4_Beam_UI.Views.Adapters
{
    public class LTB_Check_Adapter : Check_Data_Adapter_Base
    {
        /// <summary>
        /// Records which plot RefreshDrawing should redraw. NONE, the value set in the constructor,
        /// makes RefreshDrawing draw nothing until Calculate or MakeEnvelope has been called.
        /// </summary>
        private enum SELECTED_PLOT
        {
            NONE,
            REGULAR,
            ENVELOPE
        };

        private SELECTED_PLOT m_Selected_Plot;
        /// <summary>
        /// Raised by UpdatePlot when the MZ force results cannot be found for the selected
        /// combination.
        /// </summary>
        public event System.EventHandler ResultsFileReadFailedEvent;
        EC4_Beam.Operation_Objects.Lateral_Torsional_Buckling_Check m_Check;
        /// <summary>
        /// Results fetched by the latest UpdatePlot; each call replaces them.
        /// </summary>
        private PointF[] m_Positive_results;
        private PointF[] m_Negative_results;

        /// <summary>
        /// Display labels set by InitStrings. They are also the values stored in the side-support
        /// column, and the ColumnChanging handlers map edits back to the model by comparing against
        /// them, so they must be set before Init and must not change afterwards.
        /// </summary>
        public string NO_SIDE_SUPPORT;
        public string ONE_SIDE_SUPPORT_IN_THE_MIDDLE;
        public string TWO_SIDE_SUPPORTS_AT_THE_THIRDS;

        /// <summary>
        /// Combo entries added by PopulateControls; each call appends another three nodes.
        /// </summary>
        private ArrayList m_SideSupportStateList;
        private bool m_Plot_MZ;
        private string m_Selected_Combination;
        private System.Data.DataTable m_CombinationList;
        private Global_Classes.CCS_Table m_OpeningCPhaseTableData;
        private Global_Classes.CCS_Table m_OpeningMPhaseTableData;
        /// <summary>
        /// Set only by Calculate. Until then UpdatePlot returns without drawing, so toggling
        /// Plot_MZ before the first calculation has no visible effect.
        /// </summary>
        private bool m_CalculationHasRun;

        public bool Plot_MZ
        {
            get
            {
                return m_Plot_MZ;
            }
            // Setting the value redraws at once, so the MZ curve appears or disappears without
            // recalculating.
            set
            {
                m_Plot_MZ = value;
                UpdatePlot();
            }
        }

        public string Selected_Combination
        {
            get
            {
                return m_Selected_Combination;
            }
            // Does not rerun the check or replot; Calculate must be called for the new combination
            // to take effect.
            set
            {
                m_Selected_Combination = value;
            }
        }
        public System.Data.DataTable CombinationList
        {
            get
            {
                return m_CombinationList;
            }
        }
        public System.Data.DataTable OpeningCPhaseTableData
        {
            get
            {
                // Exposes the DataTable held inside the CCS_Table.
                return m_OpeningCPhaseTableData.Table;
            }
        }
        public System.Data.DataTable OpeningMPhaseTableData
        {
            get
            {
                return m_OpeningMPhaseTableData.Table;
            }
        }
        public ArrayList SideSupportStates
        {
            get
            {
                return m_SideSupportStateList;
            }
        }

        /// <summary>
        /// Subscribes both ColumnChanging handlers so that cell edits flow back to the model; the
        /// check object is built from r_BeamApp, which the base class supplies.
        /// </summary>
        public LTB_Check_Adapter(EC4_Beam.EC4BeamApp.EC4BeamApplication beamApp)
            : base(beamApp)
        {
            m_CombinationList = new System.Data.DataTable();

            m_OpeningCPhaseTableData = new Global_Classes.CCS_Table();
            m_OpeningMPhaseTableData = new Global_Classes.CCS_Table();

            m_OpeningCPhaseTableData.ColumnChanging += new CCS_TableChangeEventHandler(m_OpeningCPhaseTableData_ColumnChanging);
            m_OpeningMPhaseTableData.ColumnChanging += new CCS_TableChangeEventHandler(m_OpeningMPhaseTableData_ColumnChanging);
            m_SideSupportStateList = new ArrayList();
            m_Check = new EC4_Beam.Operation_Objects.Lateral_Torsional_Buckling_Check(r_BeamApp);
            m_Selected_Plot = SELECTED_PLOT.NONE;
            m_Plot_MZ = false;
            m_CalculationHasRun = false;
        }

        /// <summary>
        /// Must run before Init and PopulateControls, otherwise the labels are still null when rows
        /// and combo nodes are built.
        /// </summary>
        public void InitStrings()
        {
            NO_SIDE_SUPPORT = Res.GetString("NAME_NO_SIDE_SUPPORT");
            ONE_SIDE_SUPPORT_IN_THE_MIDDLE = Res.GetString("NAME_ONE_SIDE_SUPPORT_IN_THE_MIDDLE");
            TWO_SIDE_SUPPORTS_AT_THE_THIRDS = Res.GetString("NAME_TWO_SIDE_SUPPORTS_AT_THE_THIRDS");
        }

        /// <summary>
        /// Rebuilds both tables from the meshed model. Row i holds opening i, and the
        /// ColumnChanging handlers depend on that order to find the opening to update. With no
        /// beam, the tables are left as they are.
        /// </summary>
        public void Init()
        {
            if (Beam != null)
            {
                m_OpeningCPhaseTableData.Clear();

                for (int i = 0; i < Beam.MeshedModel.Construction_Phase_Openings_No_Provolo.Length; i++)
                {
                    string sidesupportstate;
                    // Any value other than the first two enum members is shown as the two-supports
                    // label.
                    if (Beam.MeshedModel.Construction_Phase_Openings_No_Provolo[i].NumberOfSideSupports == NUMBER_OF_SIDE_SUPPORTS.NO_SIDE_SUPPORT)
                    {
                        sidesupportstate = NO_SIDE_SUPPORT;
                    }
                    else if (Beam.MeshedModel.Construction_Phase_Openings_No_Provolo[i].NumberOfSideSupports == NUMBER_OF_SIDE_SUPPORTS.ONE_SIDE_SUPPORT_IN_THE_MIDDLE)
                    {
                        sidesupportstate = ONE_SIDE_SUPPORT_IN_THE_MIDDLE;
                    }
                    else
                    {
                        sidesupportstate = TWO_SIDE_SUPPORTS_AT_THE_THIRDS;
                    }
                    m_OpeningCPhaseTableData.AddRow(new object[] { Beam.MeshedModel.Construction_Phase_Openings_No_Provolo[i].StartPosition, Beam.MeshedModel.Construction_Phase_Openings_No_Provolo[i].EndPosition, sidesupportstate });
                }

                m_OpeningMPhaseTableData.Clear();

                for (int i = 0; i < Beam.MeshedModel.Mixed_Phase_Openings_No_Provolo.Length; i++)
                {
                    string sidesupportstate;
                    if (Beam.MeshedModel.Mixed_Phase_Openings_No_Provolo[i].NumberOfSideSupports == NUMBER_OF_SIDE_SUPPORTS.NO_SIDE_SUPPORT)
                    {
                        sidesupportstate = NO_SIDE_SUPPORT;
                    }
                    else if (Beam.MeshedModel.Mixed_Phase_Openings_No_Provolo[i].NumberOfSideSupports == NUMBER_OF_SIDE_SUPPORTS.ONE_SIDE_SUPPORT_IN_THE_MIDDLE)
                    {
                        sidesupportstate = ONE_SIDE_SUPPORT_IN_THE_MIDDLE;
                    }
                    else
                    {
                        sidesupportstate = TWO_SIDE_SUPPORTS_AT_THE_THIRDS;
                    }
                    m_OpeningMPhaseTableData.AddRow(new object[] { Beam.MeshedModel.Mixed_Phase_Openings_No_Provolo[i].StartPosition, Beam.MeshedModel.Mixed_Phase_Openings_No_Provolo[i].EndPosition, sidesupportstate });
                }
            }
        }

        /// <summary>
        /// Adds the side-support combo nodes, the table columns and the list of combinations.
        /// Columns are added here, not in Init, so Init only clears and refills the rows.
        /// </summary>
        public void PopulateControls()
        {
            m_SideSupportStateList.Add(new SideSupportComboNode(NO_SIDE_SUPPORT));
            m_SideSupportStateList.Add(new SideSupportComboNode(ONE_SIDE_SUPPORT_IN_THE_MIDDLE));
            m_SideSupportStateList.Add(new SideSupportComboNode(TWO_SIDE_SUPPORTS_AT_THE_THIRDS));

            m_OpeningCPhaseTableData.AddColumn(Res.GetString("NAME_START_POSITION"), typeof(double), Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_OpeningCPhaseTableData.AddColumn(Res.GetString("NAME_END_POSITION"), typeof(double), Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            System.String name = Res.GetString("NAME_SIDE_SUPPORT");
            m_OpeningCPhaseTableData.AddColumn(name, typeof(string), Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);

            m_OpeningMPhaseTableData.AddColumn(Res.GetString("NAME_START_POSITION"), typeof(double), Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_OpeningMPhaseTableData.AddColumn(Res.GetString("NAME_END_POSITION"), typeof(double), Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            m_OpeningMPhaseTableData.AddColumn(Res.GetString("NAME_SIDE_SUPPORT"), typeof(string), Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);

            // The single column "code" holds combination names; Selected_Combination is read from
            // it by that key.
            m_CombinationList.Columns.Add("code");
            if (Beam != null)
            {
                // Envelope combinations are skipped, so only individual combinations can be chosen
                // for a regular check.
                for (int i = 0; (i < Beam.BeamULSCombinations.NumberOfChildren); i++)
                {
                    if (((Combination)Beam.BeamULSCombinations[i]).Type != COMB_TYPE.Envelope)
                    {
                        m_CombinationList.Rows.Add(new object[] { Beam.BeamULSCombinations[i].Name });
                    }
                }
                //Select the first combination
                if (m_CombinationList.Rows.Count > 0)
                {
                    Selected_Combination = (string)m_CombinationList.Rows[0]["code"];
                }
            }
        }

        /// <summary>
        /// Draws the positive and negative M_b,Rd curves, both in red, and optionally the MZ forces
        /// in green, writing each series to the result grid as well.
        /// </summary>
        private void UpdatePlot()
        {
            bool foundmz;
            if (m_CalculationHasRun)
            {
                m_Positive_results = m_Check.Plot_Positive_Results();
                m_Negative_results = m_Check.Plot_Negative_Results();
                DoBeforeDrawing("" + Res.GetString("NAME_LTB_CHECK") + " "
                        + Res.GetString("NAME_LOAD") + ": " + Selected_Combination
                        , EC4_UI.Events.PLOT_TYPE.Memberstrength_Checks);

                StartGridDraw(m_Positive_results);

                // Each curve is skipped when the check returns null or an empty array.
                if (m_Positive_results != null
                    && m_Positive_results.Length > 0)
                {
                    Draw(m_Positive_results, System.Drawing.Color.Red, Res.GetString("NAME_POSITIVE_M_B_RD"), EC4_UI.Events.PLOT_TYPE.Memberstrength_Checks);
                    DrawToGrid(m_Positive_results, Res.GetString("NAME_POSITIVE_M_B_RD"));
                }
                if (m_Negative_results != null
                    && m_Negative_results.Length > 0)
                {
                    Draw(m_Negative_results, System.Drawing.Color.Red, Res.GetString("NAME_NEGATIVE_M_B_RD"), EC4_UI.Events.PLOT_TYPE.Memberstrength_Checks);
                    DrawToGrid(m_Negative_results, Res.GetString("NAME_NEGATIVE_M_B_RD"));
                }
                if (Plot_MZ)
                {
                    // The index counts every ULS combination, envelopes included, not the position
                    // in the filtered list. For combinations [Env, C1, C2], the list shows C1 and
                    // C2, and choosing C2 gives index 2. An unknown name falls back to index 0.
                    PointF[] mz = r_BeamApp.KernelFacade.Results.PlotForces(RESULT_SOURCE.Comb_ULS, FORCES_SELECTOR.MZ, GetSelectedCombinationIndex(Selected_Combination), out foundmz);
                    // The event only reports the failure; the returned array is still passed to
                    // Draw and DrawToGrid.
                    if (!foundmz && ResultsFileReadFailedEvent != null)
                        ResultsFileReadFailedEvent(this, EventArgs.Empty);
                    Draw(mz, System.Drawing.Color.Green, Res.GetString("NAME_MZ"), EC4_UI.Events.PLOT_TYPE.Memberstrength_Checks);
                    DrawToGrid(mz, Res.GetString("NAME_MZ"));
                }

                DoAfterDrawing();
                EndGridDraw();
            }
        }

        /// <summary>
        /// Posts an information message naming the combination that failed, or one saying that all
        /// passed, and returns the same result from the check.
        /// </summary>
        public Combination FindAdverseCombination(out bool foundone)
        {
            Combination adverse = m_Check.FindAdverseCombination(out foundone);
            if (adverse != null)
            {
                PostMessage(SeverityType.Information, "", "", Res.GetString("MSG_LTB_FAILED_COMBINATION") + adverse.Name, "");
            }
            else
            {
                PostMessage(SeverityType.Information, "", "", Res.GetString("MSG_LTB_ALL_PASSED"), "");
            }
            return adverse;
        }

        /// <summary>
        /// Replays the last chosen plot without recalculating; the NONE case falls through the
        /// switch and draws nothing.
        /// </summary>
        public void RefreshDrawing()
        {
            switch (m_Selected_Plot)
            {
                case SELECTED_PLOT.REGULAR:
                    UpdatePlot();
                    break;
                case SELECTED_PLOT.ENVELOPE:
                    Plot_Envelope();
                    break;
            }
        }
        /// <summary>
        /// Sets the mode first so that later RefreshDrawing calls replay the envelope, then
        /// generates the envelope before reading it back.
        /// </summary>
        public void MakeEnvelope()
        {
            m_Selected_Plot = SELECTED_PLOT.ENVELOPE;
            m_Check.Generate_Envelope();
            Plot_Envelope();
        }

        /// <summary>
        /// Reads the Coordinate, Envelope and Combination columns of the table returned by the
        /// check. It fills the grid before drawing the plot, the reverse of the order UpdatePlot
        /// uses.
        /// </summary>
        private void Plot_Envelope()
        {
            System.Data.DataTable values = m_Check.Plot_Envelope();
            PointF[] envelope = new PointF[values.Rows.Count];
            string[] combinations = new string[values.Rows.Count];
            // Each row gives one point and the name of the combination that governs there; for
            // example, row values 2.5, 0.8, "C1" give point (2.5, 0.8) and grid text "C1".
            for (int i = 0; i < values.Rows.Count; i++)
            {
                envelope[i].X = System.Convert.ToSingle(values.Rows[i]["Coordinate"]);
                envelope[i].Y = System.Convert.ToSingle(values.Rows[i]["Envelope"]);
                combinations[i] = values.Rows[i]["Combination"].ToString();
            }
            StartGridDraw(envelope);
            DrawStringsToGrid(combinations, Res.GetString("NAME_COMBINATIONS"));
            DrawToGrid(envelope, Res.GetString("NAME_ENVELOPE"));
            EndGridDraw();
            // Builds a horizontal line at Y = 1 from the first to the last coordinate; for
            // coordinates running from 0 to 6 it joins (0, 1) and (6, 1), drawn in red as the
            // limit against the blue envelope.
            PointF[] linearray = new PointF[2];
            linearray[0].X = envelope[0].X;
            linearray[0].Y = (float)1;
            linearray[1].X = envelope[envelope.Length - 1].X;
            linearray[1].Y = (float)1;
            DoBeforeDrawing(Res.GetString("NAME_ENVELOPE_LTB_CHECK"), EC4_UI.Events.PLOT_TYPE.Memberstrength_Checks);
            Draw(envelope, System.Drawing.Color.Blue, Res.GetString("NAME_ENVELOPE"), EC4_UI.Events.PLOT_TYPE.Memberstrength_Checks);
            Draw(linearray, System.Drawing.Color.Red, Res.GetString("NAME_LIMIT"), EC4_UI.Events.PLOT_TYPE.Memberstrength_Checks);
            DoAfterDrawing();
        }

        /// <summary>
        /// Marks the regular plot as selected, runs the check for the combination whose name is
        /// selected, sets m_CalculationHasRun and then draws. The combination is passed by ref, and
        /// whatever the check writes back is not used after the call.
        /// </summary>
        public void Calculate()
        {
            m_Selected_Plot = SELECTED_PLOT.REGULAR;
            Combination combination = GetSelectedCombinationObject(Selected_Combination);
            m_Check.RunCheck(ref combination, 0);
            m_CalculationHasRun = true;
            UpdatePlot();
        }

        /// <summary>
        /// Linear search by name; the first match wins, and 0 is returned when nothing matches.
        /// </summary>
        private int GetSelectedCombinationIndex(string ID)
        {
            for (int i = 0; i < Beam.BeamULSCombinations.NumberOfChildren; i++)
            {
                if (Beam.BeamULSCombinations[i].Name == ID)
                {
                    return i;
                }
            }
            return 0;
        }
        /// <summary>
        /// Same search as GetSelectedCombinationIndex, but returns null when no name matches.
        /// </summary>
        private Combination GetSelectedCombinationObject(string ID)
        {
            for (int i = 0; i < Beam.BeamULSCombinations.NumberOfChildren; i++)
            {
                if (Beam.BeamULSCombinations[i].Name == ID)
                {
                    return (Combination)Beam.BeamULSCombinations[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Maps a side-support edit in the construction-phase table back to the model's opening at
        /// the same position.
        /// </summary>
        void m_OpeningCPhaseTableData_ColumnChanging(object sender, CCS_TableChangeEventArgs e)
        {
            int index = 0;
            string val = "";
            // Searches for the edited row's position, because row position equals the index into
            // Construction_Phase_Openings_No_Provolo.
            for (int i = 0; i < e.Row.Table.Rows.Count; i++)
            {
                if (e.Row.Table.Rows[i] == e.Row)
                {
                    val = (string)e.ProposedValue;
                    index = i;
                }
            }
            // A proposed value that matches none of the three labels leaves the model unchanged.
            if (val == NO_SIDE_SUPPORT)
            {
                Beam.MeshedModel.Construction_Phase_Openings_No_Provolo[index].NumberOfSideSupports = NUMBER_OF_SIDE_SUPPORTS.NO_SIDE_SUPPORT;
            }
            else if (val == ONE_SIDE_SUPPORT_IN_THE_MIDDLE)
            {
                Beam.MeshedModel.Construction_Phase_Openings_No_Provolo[index].NumberOfSideSupports = NUMBER_OF_SIDE_SUPPORTS.ONE_SIDE_SUPPORT_IN_THE_MIDDLE;
            }
            else if (val == TWO_SIDE_SUPPORTS_AT_THE_THIRDS)
            {
                Beam.MeshedModel.Construction_Phase_Openings_No_Provolo[index].NumberOfSideSupports = NUMBER_OF_SIDE_SUPPORTS.TWO_SIDE_SUPPORTS_AT_THE_THIRDS;
            }
        }
        /// <summary>
        /// Same mapping as the construction-phase handler, but writes into
        /// Mixed_Phase_Openings_No_Provolo.
        /// </summary>
        void m_OpeningMPhaseTableData_ColumnChanging(object sender, CCS_TableChangeEventArgs e)
        {
            int index = 0;
            string val = "";
            for (int i = 0; i < e.Row.Table.Rows.Count; i++)
            {
                if (e.Row.Table.Rows[i] == e.Row)
                {
                    val = (string)e.ProposedValue;
                    index = i;
                }
            }
            if (val == NO_SIDE_SUPPORT)
            {
                Beam.MeshedModel.Mixed_Phase_Openings_No_Provolo[index].NumberOfSideSupports = NUMBER_OF_SIDE_SUPPORTS.NO_SIDE_SUPPORT;
            }
            else if (val == ONE_SIDE_SUPPORT_IN_THE_MIDDLE)
            {
                Beam.MeshedModel.Mixed_Phase_Openings_No_Provolo[index].NumberOfSideSupports = NUMBER_OF_SIDE_SUPPORTS.ONE_SIDE_SUPPORT_IN_THE_MIDDLE;
            }
            else if (val == TWO_SIDE_SUPPORTS_AT_THE_THIRDS)
            {
                Beam.MeshedModel.Mixed_Phase_Openings_No_Provolo[index].NumberOfSideSupports = NUMBER_OF_SIDE_SUPPORTS.TWO_SIDE_SUPPORTS_AT_THE_THIRDS;
            }
        }
    }

    /// <summary>
    /// Holds one side-support label, exposed through Name, as an entry in SideSupportStates.
    /// </summary>
    public class SideSupportComboNode
    {
        private string m_Name;

        public string Name
        {
            get
            {
                return m_Name;
            }
            set
            {
                m_Name = value;
            }
        }

        public SideSupportComboNode(string name)
        {
            m_Name = name;
        }
    }
}
