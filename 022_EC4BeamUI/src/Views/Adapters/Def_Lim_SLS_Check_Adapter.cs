/*
 * Connects a Deformation_Limit_SLS_Check to chart and grid output. The UI picks an SLS combination
 * and one of two deflection checks, identified by the localized captions DRAW_DELTA_MAX and
 * DRAW_DELTA_2. Calculate runs the check for the chosen combination, and UpdatePlot then draws the
 * limit curve, its mirror image about the X axis and a displacement curve. GenerateEnvelope draws
 * the envelope across combinations against a constant line at 1.0 and then re-runs the regular
 * check. InitStrings must run before PopulateControls, because the captions it loads become the
 * list rows and the comparison keys.
 */
using System;
using System.Text;

using EC4_Beam.EC4BeamApp;
using EC4_Beam;
using EC4_Beam.Operation_Objects;

using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

using System.Data;
using System.Drawing;
using System.Drawing.Imaging;


using Global_Classes;

using EC4_Beam.Construction_Data_Structure.Leaf_Children;

namespace EC4_Beam_UI.Views.Adapters
{
    public class Def_Lim_SLS_Check_Adapter : Check_Data_Adapter_Base
    {
        private enum SELECTED_PLOT
        {
            NONE,
            REGULAR,
            ENVELOPE,
        }
        private DataTable m_CombinationList;
        private DataTable m_DefLimSLSCheckList;
        /// <summary>
        /// Starts as NONE, so RefreshDrawing draws nothing until Calculate or GenerateEnvelope has
        /// run.
        /// </summary>
        private SELECTED_PLOT m_Selected_Plot;
        private Deformation_Limit_SLS_Check m_Def_Lim_SLS_Check;
        private PointF[] m_Deformation_Dy;
        private PointF[] m_Generated_Dy;
        private PointF[] m_Deformation_limit_Delta_Max_Results;
        private PointF[] m_Deformation_limit_Delta_2_Results;
        private PointF[] m_Deformation_limit_Delta_Max_Results_Inverse;
        private PointF[] m_Deformation_limit_Delta_2_Results_Inverse;
        /// <summary>
        /// Null until InitStrings runs. The captions serve both as rows of DefLimSLSCheckList and
        /// as the values UpdatePlot compares the selection against, so the UI must set back exactly
        /// one of these strings.
        /// </summary>
        public String DRAW_DELTA_MAX;
        public String DRAW_DELTA_2;

        private String m_Selected_Def_Lim_SLS_Check_To_Draw;
        private String m_Selected_Combination;

        /// <summary>
        /// Assigning this property redraws at once through UpdatePlot, even while m_Selected_Plot
        /// is NONE. UpdatePlot then returns quietly if no Delta max series exists and swallows any
        /// exception.
        /// </summary>
        public String Selected_Def_Lim_SLS_Check_To_Draw
        {
            get { return m_Selected_Def_Lim_SLS_Check_To_Draw; }
            set
            {
                m_Selected_Def_Lim_SLS_Check_To_Draw = value;
                UpdatePlot();
            }
        }

        public String Selected_Combination
        {
            get { return m_Selected_Combination; }
            set { m_Selected_Combination = value; }
        }

        public DataTable CombinationList
        {
            get { return m_CombinationList; }
        }

        public DataTable DefLimSLSCheckList
        {
            get { return m_DefLimSLSCheckList; }
        }

        public Def_Lim_SLS_Check_Adapter(EC4BeamApplication beamApp)
            : base(beamApp)
        {
            m_CombinationList = new DataTable();
            m_DefLimSLSCheckList = new DataTable();
            m_Def_Lim_SLS_Check = new Deformation_Limit_SLS_Check(r_BeamApp);
            m_Selected_Plot = SELECTED_PLOT.NONE;
        }


        /// <summary>
        /// Loads the two check captions from resources; PopulateControls copies them, so it must be
        /// called after this.
        /// </summary>
        public void InitStrings()
        {
            DRAW_DELTA_MAX = Res.GetString("NAME_DELTA_MAX_CHECK");
            DRAW_DELTA_2 = Res.GetString("NAME_DELTA_2_CHECK");
        }

        /// <summary>
        /// The ENVELOPE case does not just redraw. It runs GenerateEnvelope, which recalculates the
        /// envelope and re-checks the selected combination.
        /// </summary>
        public void RefreshDrawing()
        {
            switch (m_Selected_Plot)
            {
                case SELECTED_PLOT.NONE:
                    return;

                case SELECTED_PLOT.REGULAR:
                    UpdatePlot();
                    break;

                case SELECTED_PLOT.ENVELOPE:
                    GenerateEnvelope();
                    break;
            }
        }

        /// <summary>
        /// Adds the "code" columns, so call this once per adapter. Unlike the crack adapter, it
        /// lists every SLS combination regardless of phase.
        /// </summary>
        public void PopulateControls()
        {
            m_DefLimSLSCheckList.Columns.Add("code");
            m_DefLimSLSCheckList.Rows.Add(DRAW_DELTA_MAX);
            m_DefLimSLSCheckList.Rows.Add(DRAW_DELTA_2);
            // Assigns the field rather than the property, so no plot is drawn while the controls
            // are being filled.
            m_Selected_Def_Lim_SLS_Check_To_Draw = DRAW_DELTA_MAX;

            m_CombinationList.Columns.Add("code");
            if (Beam != null)
            {
                for (int i = 0; i < Beam.BeamSLSCombinations.NumberOfChildren; i++)
                {
                    m_CombinationList.Rows.Add(Beam.BeamSLSCombinations[i].Name);
                }

                if (m_CombinationList.Rows.Count > 0)
                {
                    Selected_Combination = (String)m_CombinationList.Rows[0]["code"];
                }
            }
        }
        /// <summary>
        /// Update the plot being shown on the graph based on m_Selected_Def_Lim_SLS_Check_To_Draw.
        /// Graphic outputs have to be generated first, otherwise the update won't work.
        /// </summary>
        private void UpdatePlot()
        {
            // Any exception stops the method at that point and is swallowed. If it happens after
            // StartGridDraw or DoBeforeDrawing, the closing DoAfterDrawing and EndGridDraw calls
            // are not made.
            try
            {
                m_Deformation_limit_Delta_Max_Results = m_Def_Lim_SLS_Check.Plot_Delta_Max_Results();
                // When no Delta max series is available, the method returns before anything is
                // started or drawn.
                if (m_Deformation_limit_Delta_Max_Results == null) return;

                // PointF is a struct, so Clone copies the values, and negating Y leaves the
                // original series untouched. For example, a point (2.0, 0.015) becomes (2.0,
                // -0.015) in the inverse.
                m_Deformation_limit_Delta_Max_Results_Inverse = (PointF[])m_Deformation_limit_Delta_Max_Results.Clone();
                for (int i = 0; i < m_Deformation_limit_Delta_Max_Results_Inverse.Length; i++)
                    m_Deformation_limit_Delta_Max_Results_Inverse[i].Y = -m_Deformation_limit_Delta_Max_Results_Inverse[i].Y;

                m_Deformation_Dy = m_Def_Lim_SLS_Check.Plot_Dy_Member_Left_Right();

                m_Deformation_limit_Delta_2_Results = m_Def_Lim_SLS_Check.Plot_Delta_2_Results();

                // This series has no null check; a null here ends the method through the catch
                // block.
                m_Deformation_limit_Delta_2_Results_Inverse = (System.Drawing.PointF[])m_Deformation_limit_Delta_2_Results.Clone();
                for (int i = 0; i < m_Deformation_limit_Delta_2_Results_Inverse.Length; i++)
                    m_Deformation_limit_Delta_2_Results_Inverse[i].Y = -m_Deformation_limit_Delta_2_Results_Inverse[i].Y;

                m_Generated_Dy = m_Def_Lim_SLS_Check.Plot_Generated_dy();
                // In both branches, the grid is laid out from the Delta max series.
                StartGridDraw(m_Deformation_limit_Delta_Max_Results);

                String str1 = Res.GetString("NAME_DEF_LIM_SLS") + ": ";
                String str2 = ". " + Res.GetString("NAME_LOAD") + ": " + this.Selected_Combination;
                // Plain string comparison against the captions. If the selection matches neither
                // one, nothing is drawn, but DoAfterDrawing and EndGridDraw still run.
                if (Selected_Def_Lim_SLS_Check_To_Draw == DRAW_DELTA_MAX)
                {
                    DoBeforeDrawing(str1 + Res.GetString("NAME_DELTA_MAX") + str2, EC4_UI.Events.PLOT_TYPE.CARTESIAN);
                    Draw(m_Deformation_limit_Delta_Max_Results, Color.Red, Res.GetString("NAME_DELTA_MAX"), EC4_UI.Events.PLOT_TYPE.CARTESIAN);
                    Draw(m_Deformation_limit_Delta_Max_Results_Inverse, Color.Blue, Res.GetString("NAME_DELTA_MAX_INVERSE"), EC4_UI.Events.PLOT_TYPE.CARTESIAN);
                    // The Delta max view shows the member displacement series, while the Delta 2
                    // view uses the generated dy series.
                    Draw(m_Deformation_Dy, Color.Green, Res.GetString("NAME_DISPLACEMENT"), EC4_UI.Events.PLOT_TYPE.CARTESIAN);
                    DrawToGrid(m_Deformation_Dy, Res.GetString("NAME_DISPLACEMENT"));
                    DrawToGrid(m_Deformation_limit_Delta_Max_Results, Res.GetString("NAME_DELTA_MAX"));
                    DrawToGrid(m_Deformation_limit_Delta_Max_Results_Inverse, Res.GetString("NAME_DELTA_MAX_INVERSE"));
                }
                else if (Selected_Def_Lim_SLS_Check_To_Draw == DRAW_DELTA_2)
                {
                    DoBeforeDrawing(Res.GetString("NAME_DEF_LIM_SLS") + ": " + Res.GetString("NAME_DELTA_2") + str2, EC4_UI.Events.PLOT_TYPE.CARTESIAN);
                    Draw(m_Deformation_limit_Delta_2_Results, Color.Red, Res.GetString("NAME_DELTA_2"), EC4_UI.Events.PLOT_TYPE.CARTESIAN);
                    Draw(m_Deformation_limit_Delta_2_Results_Inverse, Color.Blue, Res.GetString("NAME_DELTA_2_INVERSE"), EC4_UI.Events.PLOT_TYPE.CARTESIAN);
                    Draw(m_Generated_Dy, Color.Green, Res.GetString("NAME_DISPLACEMENT"), EC4_UI.Events.PLOT_TYPE.CARTESIAN);
                    DrawToGrid(m_Generated_Dy, Res.GetString("NAME_DISPLACEMENT"));
                    DrawToGrid(m_Deformation_limit_Delta_2_Results, Res.GetString("NAME_DELTA_2"));
                    DrawToGrid(m_Deformation_limit_Delta_2_Results_Inverse, Res.GetString("NAME_DELTA_2_INVERSE"));
                }
                DoAfterDrawing();
                EndGridDraw();
            }
            catch (Exception)
            {
                // Pretend that nothing went wrong
            }
        }

        /// <summary>
        /// Does nothing if the selected name matches no SLS combination, so the previous mode and
        /// plot stay.
        /// </summary>
        public void Calculate()
        {
            Combination CurrentCombination = GetSelectedCombinationObject(Selected_Combination);
            if (CurrentCombination != null)
            {
                m_Selected_Plot = SELECTED_PLOT.REGULAR;
                m_Def_Lim_SLS_Check.Check(ref CurrentCombination);
                UpdatePlot();
            }
        }

        /// <summary>
        /// There is no try block here, so an empty envelope throws at Envelope[0].
        /// </summary>
        public void GenerateEnvelope()
        {
            m_Selected_Plot = SELECTED_PLOT.ENVELOPE;
            // A two-point horizontal line at Y = 1.0 spanning the envelope's first and last X. For
            // example, envelope X values from 0 to 12 give (0, 1) and (12, 1).
            System.Drawing.PointF[] LimitValue = new System.Drawing.PointF[2];

            m_Def_Lim_SLS_Check.GenerateEnvelope();
            System.Drawing.PointF[] Envelope = m_Def_Lim_SLS_Check.Plot_Envelope();

            LimitValue[0].X = Envelope[0].X;
            LimitValue[0].Y = 1.0f;
            LimitValue[1].X = Envelope[Envelope.Length - 1].X;
            LimitValue[1].Y = 1.0f;

            DoBeforeDrawing(Res.GetString("NAME_ENVELOPE_DEF_LIM"), EC4_UI.Events.PLOT_TYPE.CARTESIAN);
            Draw(LimitValue, Color.Red, Res.GetString("NAME_LIMIT"), EC4_UI.Events.PLOT_TYPE.CARTESIAN);
            Draw(Envelope, Color.Green, Res.GetString("NAME_ENVELOPE"), EC4_UI.Events.PLOT_TYPE.CARTESIAN);
            DoAfterDrawing();

            StartGridDraw(Envelope);
            DrawToGrid(Envelope, Res.GetString("NAME_ENVELOPE"));
            // Lists the combination names for the envelope beside its values in the grid.
            DrawStringsToGrid(m_Def_Lim_SLS_Check.Get_Combination_Names_For_Envelope(), Res.GetString("NAME_COMBINATION"));
            EndGridDraw();

            // Re-runs the regular check for the selected combination and switches the mode to
            // REGULAR. A later RefreshDrawing therefore calls UpdatePlot instead of regenerating
            // the envelope, although the envelope stays on the chart until then.
            Combination CurrentCombination = GetSelectedCombinationObject(Selected_Combination);
            if (CurrentCombination != null)
            {
                m_Selected_Plot = SELECTED_PLOT.REGULAR;
                m_Def_Lim_SLS_Check.Check(ref CurrentCombination);
            }
        }

        /// <summary>
        /// Exact, case-sensitive linear search that returns the first SLS combination with this
        /// name, or null.
        /// </summary>
        private Combination GetSelectedCombinationObject(String ID)
        {
            for (Int32 i = 0; i < Beam.BeamSLSCombinations.NumberOfChildren; i++)
            {
                if (Beam.BeamSLSCombinations[i].Name == ID)
                    return (Combination)Beam.BeamSLSCombinations[i];
            }
            return null;
        }
    }
}
