/*
 * Drives the fire-check view of a composite beam: it keeps the lists the user picks from (force,
 * fire combination, time) and draws one of three plots through the inherited drawing and grid
 * methods. PopulateControls must run before Init, because Init fills the time column that
 * PopulateControls creates. After that, the public selection properties and Calculate_* methods
 * trigger the plots, and RefreshDrawing repeats whichever plot was drawn last. Clicking the chart
 * stores an x coordinate and calls ShowTemperatures. That method finds the member and section at
 * that point and feeds a lazily created SectionTemperature window with the fire result records
 * read from KernelFacade.Results.
 */
using System;
using System.Text;
using EC4_Beam.EC4BeamApp;
using EC4_Beam.Construction_Data_Structure;
using System.Data;
using EC4_Beam;
using EC4.BaseTypes;
using EC4_UI;
using EC4_UI.Events;
using System.Drawing;
using EC4_Beam.Operation_Objects;
using System.Windows.Forms;
using Global_Classes;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Construction_Data_Structure.Section;
using EC4_Beam.Meshed_Data_Structure;

namespace EC4_Beam_UI.Views.Adapters
{
    /// <summary>
    /// Draw, DrawToGrid, StartGridDraw, EndGridDraw, DoBeforeDrawing, DoAfterDrawing, Res, Beam and
    /// r_BeamApp are inherited from Check_Data_Adapter_Base; every plot here is framed by the
    /// before/after and grid start/end calls.
    /// </summary>
    public class Fire_Check_Adapter:Check_Data_Adapter_Base
    {
        /// <summary>
        /// Holds available plots so far.
        /// </summary>
        private enum SELECTED_PLOT
        {
            NONE = 0,
            REGULAR,
            Connectors_Fire,
            LTB_Fire
        }
        /// <summary>
        /// Records which plot was drawn last so RefreshDrawing can redraw it; it stays NONE until a
        /// plot method or calculation runs.
        /// </summary>
        private SELECTED_PLOT m_Selected_Plot;

        #region public fields
        /// <summary>
        /// holds string for most used force - V
        /// </summary>
        public string FORCE_V;
        /// <summary>
        /// holds string for most used force - MZ
        /// </summary>
        public string FORCE_MZ;
        #endregion


        /// <summary>
        /// Localized strings used for force names and curve labels, read through the document's
        /// construction mediator on each access.
        /// </summary>
        private EC4.BaseTypes.Resourcer RM
        {
            get { return r_BeamApp.Document.Construction.Mediator.Resources; }
        }
        
        #region private fields

        /// <summary>
        /// Created on first need in ShowTemperatures and set back to null by the Disposed handler,
        /// so a closed window is replaced by a new one on the next pick.
        /// </summary>
        private SectionTemperature m_SectionTemperatureForm;
        //SELECTED VALUES
        private string m_SelectedForce;
        private string m_Selected_Combination;
        /// <summary>
        /// Time for the regular plot, in the unit of the times list; it is passed through
        /// CCS_UNITS.U_E2I before each comparison with the beam's own times table.
        /// </summary>
        private double m_Selected_Time;
        private double m_Selected_Time_LTB;
        private double m_Selected_Time_Connectors;
        /// <summary>
        /// Holds Forces.
        /// </summary>
        private System.Data.DataTable m_ForcesList;
        /// <summary>
        /// Holds Combinations.
        /// </summary>
        private System.Data.DataTable m_CombinationList;
        /// <summary>
        /// Holds one double column named "code", created in PopulateControls and refilled from the
        /// beam's times table by Init.
        /// </summary>
        private CCS_Table m_TimesList;

        /// <summary>
        /// Both checks keep the results of their last RunCheck; the Plot_* methods only read those
        /// stored results, so RefreshDrawing can redraw without recalculating.
        /// </summary>
        private Connector_Check m_Connector_Check;
        private Lateral_Torsional_Buckling_Check m_LTBCheck;

        /// <summary>
        /// Curves from the last connector or LTB plot, overwritten each time that plot is drawn.
        /// </summary>
        private PointF[] m_ConnectorRes;
        private PointF[] m_ConnectorRes_for_Class_1;
        private PointF[] m_CurrentConnectors;
        private PointF[] m_Positive_results;
        private PointF[] m_Negative_results;
        #endregion

        #region public members
        /// <summary>
        /// true if any 
        /// results are found
        /// </summary>
        public bool ok;
        #endregion

        /// <summary>
        /// Raised each time a result read reports failure; drawing still continues with whatever
        /// data came back.
        /// </summary>
        public event EventHandler ResultsFileReadFailedEvent;




        #region public properties
        /// <summary>
        /// Holds the value of the selected combination by the user.
        /// </summary>

        public string Selected_Combination
        {
            get { return m_Selected_Combination; }
            // Every assignment redraws, because UpdatePlot runs even when the value is unchanged.
            // The temperature window is refreshed only when the value really changes and
            // PopulateControls has set ok.
            set
            {
                bool changed = true;
                if (value == m_Selected_Combination)
                {
                    changed = false;
                }
                m_Selected_Combination = value;
                // UpdatePlot also switches m_Selected_Plot back to REGULAR, so picking a
                // combination replaces any LTB or connector plot on screen.
                UpdatePlot();
                if (ok)
                {
                    if (changed)
                    {
                        // ShowTemperatures only re-initializes an existing or new window; it never
                        // calls Show, so a hidden window stays hidden.
                        ShowTemperatures();
                    }
                }
            }
        }

        /// <summary>
        /// Holds the selected time in seconds for PLASTIC check.
        /// </summary>
        public double Selected_Time
        {
            get { return m_Selected_Time; }
            set
            {
                bool changed = true;
                if (value == m_Selected_Time)
                    changed = false;
                m_Selected_Time = value;
                // The index is stored so Init can pick the same row again after the list is
                // rebuilt; a time not in the list gives index 0.
                this.m_Selected_Time_Index = GetTimeIndex(m_Selected_Time);
                UpdatePlot();
                if (ok)
                {
                    if (changed)
                    {
                        ShowTemperatures();
                    }
                }
            }

        }
        
        /// <summary>
        /// Linear search with exact double equality against the "code" column. It returns 0 both
        /// for no match and for an empty list, the same as a match on the first row.
        /// </summary>
        private int GetTimeIndex(double time)
        {
            for (int i = 0; i < m_TimesList.Table.Rows.Count; i++)
            {
                if ((double)m_TimesList.Table.Rows[i]["code"] == time)
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Holds the selected time in seconds for LTBFire check.
        /// </summary>
        public double Selected_Time_LTB
        {
            get { return m_Selected_Time_LTB; }
            set
            {
                // Unlike Selected_Time, this setter does not redraw; Calculate_LTB_Fire has to be
                // called to use the new time.
                m_Selected_Time_LTB = value;
                this.m_Selected_Time_LTB_Index = GetTimeIndex(m_Selected_Time_LTB);
            }
        }

        /// <summary>
        /// Holds the selected time in seconds for connector check.
        /// </summary>
        public double Selected_Time_Connectors
        {
            get { return m_Selected_Time_Connectors; }
            set
            {
                
                // Also no redraw here; Calculate_Connectors_Fire reads this value the next time it
                // runs.
                m_Selected_Time_Connectors = value;
                this.m_Selected_Time_Con_Index = GetTimeIndex(m_Selected_Time_Connectors);
            }
        }

        /// <summary>
        /// Row positions in m_TimesList for the three selected times, kept across Init calls.
        /// </summary>
        private int m_Selected_Time_Index;
        private int m_Selected_Time_LTB_Index;
        private int m_Selected_Time_Con_Index;

        /// <summary>
        /// Holds the value of the selected force by the user.
        /// </summary>
        public string SelectedForce
        {
            get { return m_SelectedForce; }
            set { m_SelectedForce = value; }
        }
        /// <summary>
        /// Holds Forces
        /// </summary>
        public System.Data.DataTable ForcesList
        {
            get { return m_ForcesList; }
        }

        /// <summary>
        /// Holds Combinations.
        /// </summary>
        public System.Data.DataTable CombinationList
        {
            get { return m_CombinationList; }
        }

        /// <summary>
        /// Holds Time Codes. 
        /// </summary>
        public DataTable TimesList
        {
            get
            {
                // Exposes the inner table of the CCS_Table so that the view can bind to it
                // directly.
                return m_TimesList.Table;
            }
        }


        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="beamApp"></param>
        public Fire_Check_Adapter(EC4BeamApplication beamApp)
            : base(beamApp)
        {
            // Force names come from resources. GetSelectedForce later compares the selected string
            // with these exact values, so the force list and these fields must keep using the same
            // strings.
            FORCE_V = RM.GetString("NAME_V");
            FORCE_MZ = RM.GetString("NAME_MZ");
            this.m_CombinationList = new DataTable();
            this.m_ForcesList = new DataTable();
            this.m_TimesList = new CCS_Table();
            m_Connector_Check = new Connector_Check(base.r_BeamApp);
            m_LTBCheck = new Lateral_Torsional_Buckling_Check(base.r_BeamApp);
            // No plot and ok false until PopulateControls finds a beam with fire data; the
            // selection setters skip ShowTemperatures while ok is false.
            m_Selected_Plot = SELECTED_PLOT.NONE;
            ok = false;
        }




        /// <summary>
        /// Initializes the adapter based on data in the input document.
        /// </summary>
        public void Init()
        {
            // The list is rebuilt from the beam's times table on every call. The stored indices
            // then pick the same positions back out, falling back to the first row when the table
            // has become shorter.
            this.m_TimesList.Clear();
            
            // Column 0 of each beam time row is cast to double. AddRow needs the "code" column
            // that PopulateControls adds, so Init must come after it.
            for (int i = 0; i <this.Beam.TimesTable.Rows.Count; i++)
            {
                double value = (double)this.Beam.TimesTable.Rows[i][0];
                this.m_TimesList.AddRow(value);
            }
            // With an empty times table, the three selected times keep their previous values.
            if (this.m_TimesList.Table.Rows.Count > 0)
            {
                if (this.m_Selected_Time_Index >= this.m_TimesList.Table.Rows.Count)
                    this.m_Selected_Time_Index = 0;
                if (this.m_Selected_Time_LTB_Index >= this.m_TimesList.Table.Rows.Count)
                    this.m_Selected_Time_LTB_Index = 0;
                if (this.m_Selected_Time_Con_Index >= this.m_TimesList.Table.Rows.Count)
                    this.m_Selected_Time_Con_Index = 0;
                m_Selected_Time = (double)this.m_TimesList.Table.Rows[this.m_Selected_Time_Index]["code"];
                m_Selected_Time_LTB = (double)this.m_TimesList.Table.Rows[this.m_Selected_Time_LTB_Index]["code"];
                m_Selected_Time_Connectors = (double)this.m_TimesList.Table.Rows[this.m_Selected_Time_Con_Index]["code"];
            }
        }

        /// <summary>
        /// Replays the last plot kind. For the LTB and connector plots it only redraws the stored
        /// check results, with no new RunCheck.
        /// </summary>
        public void RefreshDrawing()
        {
            // NONE has no case, so nothing is drawn before the first plot.
            switch (m_Selected_Plot)
            {
                case SELECTED_PLOT.REGULAR:
                    this.UpdatePlot();
                    break;
                case SELECTED_PLOT.LTB_Fire:
                    Plot_LTB_Fire();
                    break;
                case SELECTED_PLOT.Connectors_Fire:
                    Plot_Connectors_Fire();
                    break;
            }
        }

        /// <summary>
        /// Populates <see cref="m_ForcesList"/>,<see cref="m_CombinationList"/> and <see cref="m_TimesList"/>.
        /// </summary>
        public void PopulateControls()
        {
            // Adds the columns each time it runs; DataColumnCollection.Add rejects a duplicate
            // name, so this is meant to run once per adapter.
            m_CombinationList.Columns.Add("code");
            this.m_TimesList.AddColumn("code", typeof(double), DERIVATIVE_PHYSICAL_UNITS.UTIME);
            this.m_TimesList.PrimaryKey = new DataColumn[] { this.m_TimesList.Table.Columns[0] };
            m_ForcesList.Columns.Add("code");
            m_ForcesList.Rows.Add(new object[] { FORCE_V });
            m_ForcesList.Rows.Add(new object[] { FORCE_MZ });
            // Without a beam or fire data, the force list is filled but no combinations are listed
            // and ok stays false.
            if (base.Beam != null && r_BeamApp.HasFire)
            {
                m_SelectedForce = FORCE_V;
                for (int i = 0; i < base.Beam.BeamULSCombinations.NumberOfChildren; i++)
                {
                    // Only ULS combinations of type FIRE are listed, in their order in
                    // BeamULSCombinations.
                    if (((Combination)base.Beam.BeamULSCombinations[i]).Type == COMB_TYPE.FIRE)
                    {
                        m_CombinationList.Rows.Add(new object[] { base.Beam.BeamULSCombinations[i].Name });
                    }
                }


                if (m_CombinationList.Rows.Count > 0)
                {
                    // Assigning the field directly skips the Selected_Combination setter, so no
                    // plot or temperature window is produced here.
                    m_Selected_Combination = (string)m_CombinationList.Rows[0]["code"];
                }
                ok = true;
            }
        }


        /// <summary>
        /// Makes all calculations for CTF
        /// </summary>
        public void Calculate_Connectors_Fire()
        {
            // GetSelectedCombinationObject returns null for an unknown name, and then nothing is
            // calculated or redrawn.
            Combination comb = GetSelectedCombinationObject(Selected_Combination);
            if (comb != null)
            {
                // A beam with no connector regions leaves the plot kind and drawing unchanged.
                if (base.Beam.ConnectorRegions.NumberOfChildren > 0)
                {
                    m_Selected_Plot = SELECTED_PLOT.Connectors_Fire;
                    for (int i = 0; i < base.Beam.TimesTable.Rows.Count; i++)
                    {
                        // The check runs only for the beam time row equal to the converted
                        // connector time. If no row matches, RunCheck is skipped and the plot
                        // below shows the previous results.
                        if ((double)base.Beam.TimesTable.Rows[i][0] == CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UTIME,m_Selected_Time_Connectors))
                        {
                            m_Connector_Check.RunCheck(ref comb, i);
                            break;
                        }
                    }
                    Plot_Connectors_Fire();
                }
            }
        }


        /// <summary>
        /// PLOTs N diagramms and current connector layout, makes drawing and draws everything.
        /// </summary>
        private void Plot_Connectors_Fire()
        {
            // Fetches the three curves from the last connector check: required, required for class
            // 1, and current layout. Each is drawn and written to the grid in that order.
            m_ConnectorRes = m_Connector_Check.Plot_N_Results();
            m_CurrentConnectors = m_Connector_Check.Plot_Current_Connector_Distribution();
            m_ConnectorRes_for_Class_1 = m_Connector_Check.Plot_N_req_for_class_1_Results();
            CALCULATION_METHOD calcType = m_Connector_Check.CalculationMethod;

            this.StartGridDraw(m_ConnectorRes);
            // The title shows m_Selected_Time, converted back with U_I2E, and the selected
            // combination name.
            DoBeforeDrawing(Res.GetString("NAME_CONNECTOR_FIRE_CHECK") + CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UTIME, m_Selected_Time).ToString() + " " + CCS_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.UTIME, "") + ", " + Res.GetString("NAME_COMBINATION") + ": " + this.Selected_Combination, PLOT_TYPE.FIRE);
            Draw(m_ConnectorRes, System.Drawing.Color.Red, Res.GetString("NAME_REQUIRED"), PLOT_TYPE.FIRE);
            Draw(m_ConnectorRes_for_Class_1, System.Drawing.Color.Plum, Res.GetString("NAME_REQUIRED_FOR_CLASS_1"), PLOT_TYPE.FIRE);
            Draw(m_CurrentConnectors, System.Drawing.Color.Green, Res.GetString("NAME_CURRENT"), PLOT_TYPE.FIRE);
            DrawToGrid(m_ConnectorRes, Res.GetString("NAME_REQUIRED"));
            DrawToGrid(m_ConnectorRes_for_Class_1, Res.GetString("NAME_REQUIRED_FOR_CLASS_1"));
            DrawToGrid(m_CurrentConnectors, Res.GetString("NAME_CURRENT"));
            DoAfterDrawing();
            this.EndGridDraw();
        }

        /// <summary>
        /// Executes LTB check and redraws plots 
        /// </summary>
        public void Calculate_LTB_Fire()
        {
            Combination comb = GetSelectedCombinationObject(Selected_Combination);
            if (comb != null)
            {
                m_Selected_Plot = SELECTED_PLOT.LTB_Fire;
                for (int i = 0; i < base.Beam.TimesTable.Rows.Count; i++)
                {
                    // Same time matching as the connector check: with no matching row, only the
                    // redraw happens.
                    if ((double)base.Beam.TimesTable.Rows[i][0] == CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UTIME,m_Selected_Time_LTB))
                    {
                        m_LTBCheck.RunCheck(ref comb, i);
                        break;
                    }
                }
                // Plot_LTB_Fire is public and is also reached from RefreshDrawing, which reuses
                // the results without running the check again.
                Plot_LTB_Fire();
            }
        }


        /// <summary>
        /// Performs actual plotting of m_Positive_results and m_Negative_results and related elements
        /// </summary>
        public void Plot_LTB_Fire()
        {
            m_Positive_results = m_LTBCheck.Plot_Positive_Results();
            m_Negative_results = m_LTBCheck.Plot_Negative_Results();

            // If either result array is null, nothing at all is drawn, including the title.
            if (m_Positive_results != null && m_Negative_results != null)
            {
                DoBeforeDrawing(Res.GetString("NAME_LTB_FIRE_CHECK") + CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UTIME, m_Selected_Time).ToString() + " " + CCS_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.UTIME, "") + ", " + Res.GetString("NAME_COMBINATION") + ": " + this.Selected_Combination, PLOT_TYPE.FIRE);

                this.StartGridDraw(m_Positive_results);

                Draw(m_Positive_results, System.Drawing.Color.Red, Res.GetString("NAME_POSITIVE_M_B_RD"), PLOT_TYPE.FIRE);
                DrawToGrid(m_Positive_results, Res.GetString("NAME_POSITIVE_M_B_RD"));

                Draw(m_Negative_results, System.Drawing.Color.Red, Res.GetString("NAME_NEGATIVE_M_B_RD"), PLOT_TYPE.FIRE);
                DrawToGrid(m_Negative_results, Res.GetString("NAME_NEGATIVE_M_B_RD"));

                bool valid = false;
                // The acting moment is read by the combination's position among all ULS
                // combinations, not among fire combinations only.
                PointF[] res = r_BeamApp.KernelFacade.Results.PlotForces(RESULT_SOURCE.Comb_ULS, FORCES_SELECTOR.MZ, this.GetSelectedCombinationIndex(this.Selected_Combination), out valid);
                if (!valid)
                {
                    if (this.ResultsFileReadFailedEvent != null)
                    {
                        this.ResultsFileReadFailedEvent(this, EventArgs.Empty);
                    }
                }
                // The acting moment is drawn even when the read reported failure.
                Draw(res, System.Drawing.Color.Green, Res.GetString("NAME_MZ"), PLOT_TYPE.FIRE);
                DrawToGrid(res, Res.GetString("NAME_MZ"));
                DoAfterDrawing();
                this.EndGridDraw();
            }
        }

        /// <summary>
        /// Initializes calculation of results and plots all necessary informations
        /// </summary>
        public void UpdatePlot()
        {
            // Every call marks the regular plot as current, whatever force is selected.
            m_Selected_Plot = SELECTED_PLOT.REGULAR;
            // Any string other than the two force names counts as V (FY).
            FORCES_SELECTOR selectetedForce = GetSelectedForce();
            bool valid = false;
            // Four resistance arrays are read, positive, positive interaction, negative and
            // negative interaction, each using the fire-only combination index. Each outer index
            // stands for a row of the beam's times table.
            if (selectetedForce == FORCES_SELECTOR.MZ)
            {
                //NEW IMPLEMENTATION - TEMPERATURE DEPENDENT MEMBERS OF PLASTIC RECORD ARE SAVED - SO THEY ARE DIRECTLY READ (ONLY MTA,RD and MINUS VERSION ARE SAVED!)
                PointF[][] m_eff = r_BeamApp.KernelFacade.Results.PlotPlasticResultsFire(FIRE_SELECTOR.Mpos, GetSelectedFireCombinationIndex(Selected_Combination), this.Beam.TimesTable.Rows.Count, out valid);
                if (!valid)
                {
                    if (this.ResultsFileReadFailedEvent != null)
                    {
                        this.ResultsFileReadFailedEvent(this, EventArgs.Empty);
                    }
                }
                PointF[][] m_Inter = r_BeamApp.KernelFacade.Results.PlotPlasticResultsFire(FIRE_SELECTOR.Mpos_Inter, GetSelectedFireCombinationIndex(Selected_Combination), this.Beam.TimesTable.Rows.Count, out valid);
                if (!valid)
                {
                    if (this.ResultsFileReadFailedEvent != null)
                    {
                        this.ResultsFileReadFailedEvent(this, EventArgs.Empty);
                    }
                }
                PointF[][] m_eff_min = r_BeamApp.KernelFacade.Results.PlotPlasticResultsFire(FIRE_SELECTOR.Mneg, GetSelectedFireCombinationIndex(Selected_Combination), this.Beam.TimesTable.Rows.Count, out valid);
                if (!valid)
                {
                    if (this.ResultsFileReadFailedEvent != null)
                    {
                        this.ResultsFileReadFailedEvent(this, EventArgs.Empty);
                    }
                }
                PointF[][] m_Inter_min = r_BeamApp.KernelFacade.Results.PlotPlasticResultsFire(FIRE_SELECTOR.Mneg_Inter, GetSelectedFireCombinationIndex(Selected_Combination), this.Beam.TimesTable.Rows.Count, out valid);
                if (!valid)
                {
                    if (this.ResultsFileReadFailedEvent != null)
                    {
                        this.ResultsFileReadFailedEvent(this, EventArgs.Empty);
                    }
                }
                // Two indexes are in use here. For ULS combinations [A normal, B fire, C fire]
                // with "C" selected, GetSelectedFireCombinationIndex gives 1 for the fire results
                // and GetSelectedCombinationIndex gives 2 for the acting forces.
                PointF[] mz = r_BeamApp.KernelFacade.Results.PlotForces(RESULT_SOURCE.Comb_ULS, FORCES_SELECTOR.MZ, this.GetSelectedCombinationIndex(Selected_Combination), out valid);
                if (!valid)
                {
                    if (this.ResultsFileReadFailedEvent != null)
                    {
                        this.ResultsFileReadFailedEvent(this, EventArgs.Empty);
                    }
                }
                DoBeforeDrawing(Res.GetString("NAME_FIRE_CHECK_MZ") + CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UTIME, m_Selected_Time).ToString() + " " + CCS_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.UTIME, "") + ", " + Res.GetString("NAME_COMBINATION") + ": " + this.Selected_Combination, PLOT_TYPE.FIRE);

                // The grid is sized from the acting moment curve, and that curve is drawn first.
                this.StartGridDraw(mz);
                Draw(mz, System.Drawing.Color.Green, Res.GetString("NAME_MZ"), PLOT_TYPE.FIRE);
                DrawToGrid(mz, Res.GetString("NAME_MZ"));

                // Only the resistance curves for the selected time are drawn. If the time matches
                // no row, or the file could not be read (no curves came back), only the acting moment appears.
                for (int i = 0; i < m_eff.Length; i++)
                {
                    // Position i of the result arrays is matched against row i of the beam's times
                    // table. The first row equal to the converted selected time is drawn, and the
                    // loop ends there.
                    if ((double)base.Beam.TimesTable.Rows[i][0] == CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UTIME, this.m_Selected_Time))
                    {
                        string idName = RM.GetString("NAME_MOMENT_ULTIMUM_PLUS");  // ultimate moment resistance (+)
                        string idName2 = RM.GetString("NAME_MOMENT_ULTIMUM_MINUS"); // ultimate moment resistance (-)
                        string idName3 = RM.GetString("NAME_MPInterPLUS"); // interactive MRD(+)
                        string idName4 = RM.GetString("NAME_MPInterMINUS"); // interactive MRD(-)

                        //m_eff
                        Draw(m_eff[i], System.Drawing.Color.OrangeRed, idName, PLOT_TYPE.FIRE);
                        DrawToGrid(m_eff[i], idName);

                        //m_Inter
                        Draw(m_Inter[i], System.Drawing.Color.Blue, idName3, PLOT_TYPE.FIRE);
                        DrawToGrid(m_Inter[i], idName3);

                        Draw(m_eff_min[i], System.Drawing.Color.OrangeRed, idName2, PLOT_TYPE.FIRE);
                        DrawToGrid(m_eff_min[i], idName2);

                        Draw(m_Inter_min[i], System.Drawing.Color.Blue, idName4, PLOT_TYPE.FIRE);
                        DrawToGrid(m_Inter_min[i], idName4);
                        break;
                    }
                }
                this.EndGridDraw();
                DoAfterDrawing();
            }
            else
            {
                // Only FY is handled here; GetSelectedForce never returns anything else.
                if (selectetedForce == FORCES_SELECTOR.FY) // "V"
                {
                    // The acting shear comes from the ULS results and uses the index among all
                    // combinations.
                    PointF[] res = this.r_BeamApp.KernelFacade.Results.PlotForces(RESULT_SOURCE.Comb_ULS, FORCES_SELECTOR.FY, GetSelectedCombinationIndex(this.Selected_Combination), out valid);

                    bool validWeb = false;
                    bool validWebMin = false;
                    // The two web buckling reads take the same arguments; the second gives the
                    // lower line, whose sign is flipped below.
                    PointF[][] m_V_zRd_web = r_BeamApp.KernelFacade.Results.PlotWebbucklingFire(out validWeb, GetSelectedFireCombinationIndex(this.Selected_Combination), Beam.TimesTable.Rows.Count);
                    PointF[][] m_V_zRd_web_min = r_BeamApp.KernelFacade.Results.PlotWebbucklingFire(out validWebMin, GetSelectedFireCombinationIndex(this.Selected_Combination), Beam.TimesTable.Rows.Count);

                    this.StartGridDraw(res);
                    DoBeforeDrawing(Res.GetString("NAME_FIRE_CHECK_V") + CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UTIME, m_Selected_Time).ToString() + " " + CCS_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.UTIME, "") + ", " + Res.GetString("NAME_COMBINATION") + ": " + this.Selected_Combination, PLOT_TYPE.FIRE);

                    this.Draw(res, System.Drawing.Color.Green, this.m_SelectedForce, PLOT_TYPE.FIRE);
                    DrawToGrid(res, m_SelectedForce);

                    // Same time matching as the moment branch. The upper and lower resistance
                    // lines are drawn in red, and the grid columns get the web buckling labels.
                    for (int i = 0; i < m_V_zRd_web.Length; i++)
                    {
                        if ((double)base.Beam.TimesTable.Rows[i][0] == CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UTIME, this.m_Selected_Time))
                        {
                            string idName = RM.GetString("NAME_VRD");

                            Draw(m_V_zRd_web[i], System.Drawing.Color.Red, idName, PLOT_TYPE.FIRE);

                            //change sign of min line to plot it correctly
                            for (int j = 0; j < m_V_zRd_web_min[i].Length; j++)
                            {
                                m_V_zRd_web_min[i][j].Y = -m_V_zRd_web_min[i][j].Y;
                            }
                            Draw(m_V_zRd_web_min[i], System.Drawing.Color.Red, RM.GetString("NAME_MINUS_VRD"), PLOT_TYPE.FIRE);

                            DrawToGrid(m_V_zRd_web[i], RM.GetString("NAME_WEBBUCKLING"));
                            DrawToGrid(m_V_zRd_web_min[i], RM.GetString("NAME_MINUS_WEBBUCKLING"));

                            break;
                        }
                    }
                    DoAfterDrawing();
                    this.EndGridDraw();
                }
            }
        }

        /// <summary>
        /// Returns true when a member contains lastCoord and the thermal record at the selected
        /// time has a positive count; the read flags do not affect the return value. If the form
        /// exists or all checks pass, its data is re-initialized as a side effect.
        /// </summary>
        private bool ShowTemperatures()
        {
            int iTime = (-1);
            int beaIndex = (-1);
            int timeIndex = (-1);
            EC4_Beam.Meshed_Data_Structure.Member bea= null;
            SectionRegion section= null;

            bool valid = false;
            bool det_valid = false;
            bool en = false;

            // Nothing is done unless the beam has at least one fire combination.
            for (int i = 0; i < base.Beam.BeamULSCombinations.NumberOfChildren; i++)
            {
                if (((Combination)base.Beam.BeamULSCombinations[i]).Type == EC4.BaseTypes.COMB_TYPE.FIRE)
                {
                    en = true;
                    break;
                }

            }
            if (en)
            {

                for (int k = 0; k < base.Beam.MeshedModel.Members.Length; k++)
                {
                    // The first member whose start and end coordinates enclose lastCoord, ends
                    // included, is chosen. Before any pick, lastCoord is 0.
                    if (lastCoord >= base.Beam.MeshedModel.Members[k].StartNode.Coordinate && lastCoord <= base.Beam.MeshedModel.Members[k].EndNode.Coordinate)
                    {
                        beaIndex = k;
                        bea = base.Beam.MeshedModel.Members[beaIndex];
                        break;
                    }
                }
                // timeIndex stays -1 when the selected time matches no row, and that blocks the
                // thermal record read below.
                for (int i = 0; i < base.Beam.TimesTable.Rows.Count; i++)
                {
                    if ((double)base.Beam.TimesTable.Rows[i][0] == CCS_UNITS.U_E2I(DERIVATIVE_PHYSICAL_UNITS.UTIME, this.m_Selected_Time))
                    {
                        timeIndex = i;
                        break;
                    }
                }

                if (beaIndex >= 0)
                {
                    // The loop stops at the first section region that encloses the member. If none
                    // does, section keeps the last region examined, and it is null only when there
                    // are no regions.
                    for (int j = 0; j < base.Beam.SectionRegions.NumberOfChildren; j++)
                    {
                        section = (SectionRegion)base.Beam.SectionRegions[j];
                        if (this.CheckIfMemberIsEnclosed(ref bea, section.Position.X, section.Position.X + section.Length))
                        {
                            break;
                        }
                    }
                }
                int comb = GetSelectedFireCombinationIndex(Selected_Combination);
                // Both reads use the fire-only combination index and the number of time rows, and
                // they report success through valid and det_valid.
                THF_FIRE_REC[] thfrec = this.r_BeamApp.KernelFacade.Results.GetFireTHF(comb, Beam.TimesTable.Rows.Count, out valid);
                PLASTIC_FIRE_REC[,,] pra = r_BeamApp.KernelFacade.Results.GetPlasticResultsFire(comb, Beam.TimesTable.Rows.Count, out det_valid);
                // Bounds checks on beaIndex and timeIndex guard the array access. iTime stays -1
                // when they fail.
                if (thfrec != null && beaIndex >= 0 && beaIndex < thfrec.Length && timeIndex >= 0)
                {
                    // The count of the left-side thermal record at the selected time decides
                    // whether there is anything to show.
                    iTime = thfrec[beaIndex].LEFTSIDE_THETA_REC[timeIndex].BetRec.HowMany;
                }
                if (beaIndex >= 0 && section != null)
                {
                    if (valid)
                    {
                        if (det_valid  && iTime > 0)
                        {
                            // The window is created once. Its Disposed handler clears the field,
                            // so after it is closed a new one is made here.
                            if (m_SectionTemperatureForm == null)
                            {
                                m_SectionTemperatureForm = new SectionTemperature();
                                m_SectionTemperatureForm.Disposed += new EventHandler(m_SectionTemperaturesForm_Disposed);
                            }
                            SectionType section_properties = GetSectionType(beaIndex);
                            // The section properties come from the member's meshed section, and
                            // the two reinforcement diameters are looked up by their layer
                            // designations.
                            m_SectionTemperatureForm.ReInit(bea, section_properties, beaIndex, section, GetSelectedCombinationObject(Selected_Combination), (EC4_Beam.Construction_Data_Structure.Construction)r_BeamApp.Document.Construction, thfrec, pra, timeIndex, r_BeamApp.DatabaseAccess.GetReinforcementDiameter(section_properties.ArmatureL1Designation), r_BeamApp.DatabaseAccess.GetReinforcementDiameter(section_properties.ArmatureL2Designation));
                        }
                    }
                }
                if (beaIndex >= 0 && iTime > 0)
                {
                    return true;
                }
                return false;
            }

            return false;
        }
        /// <summary>
        /// Checks if startPosition and endPosition are enclosed by given m.
        /// </summary>
        /// <param name="m"></param>
        /// <param name="startPosition"></param>
        /// <param name="endPosition"></param>
        /// <returns></returns>
        private bool CheckIfMemberIsEnclosed(ref EC4_Beam.Meshed_Data_Structure.Member m, double startPosition, double endPosition)
        {
            // Delegates to UtilityFunctions and passes the document's construction as the
            // coordinate reference.
            return UtilityFunctions.CheckIfMemberIsEnclosed(ref m, startPosition, endPosition, (EC4_Beam.Construction_Data_Structure.Construction)r_BeamApp.Document.Construction);
        }

        private EC4_Beam.Construction_Data_Structure.Section.SectionType GetSectionType(int MemberIndex)
        {
            // Translates the member's section index into a name, then looks that name up among the
            // construction's sections and casts the result to SectionType.
            EC4_Beam.Meshed_Data_Structure.Member m = base.Beam.MeshedModel.Members[MemberIndex];
            string name = base.Beam.MeshedModel.Sections[m.Section].Name;
            return (SectionType)base.r_BeamApp.Document.Construction.Sections[name];
        }

        /// <summary>
        /// Provides the index of combination among multiple selected combinations.
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        private int GetSelectedFireCombinationIndex(string ID)
        {
            // Counts fire combinations only. For [A normal, B fire, C fire], "B" gives 0 and "C"
            // gives 1; an unknown name gives 2, one past the last fire combination.
            int iter = 0;
            for (int i = 0; i < base.Beam.BeamULSCombinations.NumberOfChildren; i++)
            {
                if (((Combination)base.Beam.BeamULSCombinations[i]).Type == COMB_TYPE.FIRE)
                {
                    if (base.Beam.BeamULSCombinations[i].Name == ID)
                    {
                        return iter;
                    }
                    iter++;
                }
            }
            return iter;
        }

        /// <summary>
        /// Provides the index of selected combination among all combinations. Used in ERE_Results.
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        private int GetSelectedCombinationIndex(string ID)
        {
            // Index among all ULS combinations; an unknown name gives 0, the first combination.
            for (int i = 0; i < base.Beam.BeamULSCombinations.NumberOfChildren; i++)
            {
                if (base.Beam.BeamULSCombinations[i].Name == ID)
                {
                    return i;
                }
            }
            return 0;
        }

        /// <summary>
        /// Returns null for an unknown name, which makes both Calculate_* methods do nothing.
        /// </summary>
        private EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination GetSelectedCombinationObject(string ID)
        {
            for (int i = 0; i < base.Beam.BeamULSCombinations.NumberOfChildren; i++)
            {
                if (base.Beam.BeamULSCombinations[i].Name == ID)
                {
                    return (EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination)base.Beam.BeamULSCombinations[i];
                }
            }
            return null;
        }

        /// <summary>
        /// Compares against the localized names stored in the constructor; a null or unmatched
        /// selection falls back to FY.
        /// </summary>
        private Global_Classes.FORCES_SELECTOR GetSelectedForce()
        {
            if (this.m_SelectedForce == this.FORCE_V)
            {
                return Global_Classes.FORCES_SELECTOR.FY;
            }
            if (this.m_SelectedForce == this.FORCE_MZ)
            {
                return Global_Classes.FORCES_SELECTOR.MZ;
            }

            return Global_Classes.FORCES_SELECTOR.FY;
        }
        /// <summary>
        /// Unsubscribes and clears the field so ShowTemperatures builds a fresh window on the next
        /// call.
        /// </summary>
        void m_SectionTemperaturesForm_Disposed(object sender, EventArgs e)
        {
            SectionTemperature wind = (SectionTemperature)sender;
            wind.Disposed -= new EventHandler(m_SectionTemperaturesForm_Disposed);
            m_SectionTemperatureForm = null;
        }
        /// <summary>
        /// Chart x coordinate of the last pick; ShowTemperatures uses it to find the member.
        /// </summary>
        private double lastCoord;
        public void PickInChartEvent(object sender, PickInChartEventArgs e)
        {
            // The coordinate must be stored before ShowTemperatures runs, because that method
            // reads it to pick the member.
            lastCoord = e.X;
            
            bool valid = ShowTemperatures();
            // The window is shown only when a member and a thermal record were found and the
            // window exists.
            if (valid && this.m_SectionTemperatureForm != null)
            {
                this.m_SectionTemperatureForm.Show();
            }
        }
    }
}
