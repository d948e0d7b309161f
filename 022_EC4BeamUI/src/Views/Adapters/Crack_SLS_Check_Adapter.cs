/*
 * Connects a Crack_SLS_Check calculation object to the cartesian chart and grid output inherited
 * from Check_Data_Adapter_Base. Each public Calculate_* method records which plot is active, runs
 * the matching calculation on m_Crack_SLS_Check, and then draws that check's point series.
 * RefreshDrawing later redraws whichever plot was last chosen without calling a Calculate_* method
 * again. PopulateControls fills a one-column table with the names of MIXED-phase SLS combinations
 * and preselects the first one. Calculate_Rod_Diameter turns the selected name back into a
 * Combination by searching the beam's SLS combinations.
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
    public class Crack_SLS_Check_Adapter : Check_Data_Adapter_Base
    {
        /// <summary>
        /// Chooses what RefreshDrawing redraws. It starts as NONE and only the Calculate_* methods
        /// change it, so a refresh does nothing until one of them has run.
        /// </summary>
        private SELECTED_PLOT m_Selected_Plot;
        private Crack_SLS_Check m_Crack_SLS_Check;
        /// <summary>
        /// Point series fetched from the check object. Each one is overwritten whenever its plot is
        /// drawn.
        /// </summary>
        private System.Drawing.PointF[] m_UserReinfRes;
        private System.Drawing.PointF[] m_Min_rho_s_Results;
        private System.Drawing.PointF[] m_Max_rod_diameter_Results;
        private System.Drawing.PointF[] m_Max_rod_diameter_Envelope_Results;
        /// <summary>
        /// Shared by the rod-diameter plot and the envelope plot; whichever of them drew last set
        /// it.
        /// </summary>
        private System.Drawing.PointF[] m_Current_Top_Longitudinal_Rod_Diameter;

        private DataTable m_CombinationList;
        private String m_Selected_Combination;

        /// <summary>
        /// The flag is stored on the beam's meshed model, not in this adapter, so it is shared with
        /// any other code that reads that model.
        /// </summary>
        public Boolean Check_For_Crack
        {
            get { return this.Beam.MeshedModel.Crack_SLS_Check_Check_For_Crack; }
            set { this.Beam.MeshedModel.Crack_SLS_Check_Check_For_Crack = value; }
        }
        /// <summary>
        /// Holds a value from the "code" column. Calculate_Rod_Diameter looks it up by exact name,
        /// and the rod-diameter chart title shows it.
        /// </summary>
        public String Selected_Combination
        {
            get { return m_Selected_Combination; }
            set { m_Selected_Combination = value; }
        }
        public DataTable CombinationList
        {
            get { return m_CombinationList; }
        }

        public Crack_SLS_Check_Adapter(EC4BeamApplication beamApp)
            : base(beamApp)
        {
            // The table starts with no columns; PopulateControls adds the single "code" column.
            m_CombinationList = new DataTable();
            m_Crack_SLS_Check = new Crack_SLS_Check(r_BeamApp);
            m_Selected_Plot = SELECTED_PLOT.NONE;
        }


        public void RefreshDrawing()
        {
            switch (m_Selected_Plot)
            {
                case SELECTED_PLOT.NONE:
                    return;

                case SELECTED_PLOT.Min_Rho_s:
                    Plot_Min_Rho_s();
                    break;

                case SELECTED_PLOT.Rod_Diameter:
                    Plot_Rod_Diameter();
                    break;
                case SELECTED_PLOT.Max_Rod_Diam_Envelope:
                    Plot_Max_Rod_Diam_Envelope();
                    break;
            }
        }

        /// <summary>
        /// Call this once per adapter, because a second call would add a second "code" column,
        /// which DataTable rejects. If no MIXED combination exists, Selected_Combination keeps its
        /// previous value.
        /// </summary>
        public void PopulateControls()
        {
            m_CombinationList.Columns.Add("code");
            for (Int32 i = 0; i < Beam.BeamSLSCombinations.NumberOfChildren; i++)
            {
                // Only MIXED-phase combinations are offered, although GetSelectedCombinationObject
                // searches all SLS combinations.
                if (((Combination)Beam.BeamSLSCombinations[i]).Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED)
                    m_CombinationList.Rows.Add(Beam.BeamSLSCombinations[i].Name);
            }

            if (m_CombinationList.Rows.Count > 0)
            {
                Selected_Combination = (String)m_CombinationList.Rows[0]["code"];
            }
        }

        #region Private functions


        /// <summary>
        /// Fetches the allowed and current rod-diameter series, draws both on one chart, and then
        /// writes both to the grid. StartGridDraw receives the allowed-diameter series.
        /// </summary>
        void Plot_Rod_Diameter()
        {
            m_Max_rod_diameter_Results = m_Crack_SLS_Check.Plot_Max_rod_diameter();
            m_Current_Top_Longitudinal_Rod_Diameter = m_Crack_SLS_Check.Plot_Current_Top_Longitudinal_Rod_Diameter();

            String str1 = Res.GetString("NAME_CRACK_CHECK_SLS") + ": ";
            String str2 = ". " + Res.GetString("NAME_LOAD") + ": " + this.Selected_Combination;

            DoBeforeDrawing(str1 + Res.GetString("NAME_MAX_ROD_DIAM") + str2, EC4_UI.Events.PLOT_TYPE.CARTESIAN);
            Draw(m_Max_rod_diameter_Results, Color.Red, Res.GetString("NAME_MAX_ROD_DIAM"), EC4_UI.Events.PLOT_TYPE.CARTESIAN);
            Draw(m_Current_Top_Longitudinal_Rod_Diameter, Color.Blue, Res.GetString("NAME_CURRENT_ROD_DIAM"), EC4_UI.Events.PLOT_TYPE.CARTESIAN);
            DoAfterDrawing();

            // The grid pass starts only after the chart pass has been closed by DoAfterDrawing.
            StartGridDraw(m_Max_rod_diameter_Results);
            DrawToGrid(m_Max_rod_diameter_Results, Res.GetString("NAME_MAX_ROD_DIAM"));
            DrawToGrid(m_Current_Top_Longitudinal_Rod_Diameter, Res.GetString("NAME_CURRENT_ROD_DIAM"));
            EndGridDraw();
        }

        void Plot_Min_Rho_s()
        {
            m_UserReinfRes = m_Crack_SLS_Check.Plot_User_Reinforcement();
            m_Min_rho_s_Results = m_Crack_SLS_Check.Plot_Min_Rho_s_Results();

            String str1 = Res.GetString("NAME_CRACK_CHECK_SLS") + ": ";

            DoBeforeDrawing(str1 + Res.GetString("NAME_REQUIRED_REINF"), EC4_UI.Events.PLOT_TYPE.CARTESIAN);

            Draw(m_UserReinfRes, Color.Green, Res.GetString("NAME_CURRENT_REINF"), EC4_UI.Events.PLOT_TYPE.CARTESIAN);
            Draw(m_Min_rho_s_Results, Color.Red, Res.GetString("NAME_REQUIRED_REINF"), EC4_UI.Events.PLOT_TYPE.CARTESIAN);

            DoAfterDrawing();

            StartGridDraw(m_UserReinfRes);
            DrawToGrid(m_UserReinfRes, Res.GetString("NAME_CURRENT_REINF"));
            DrawToGrid(m_Min_rho_s_Results, Res.GetString("NAME_REQUIRED_REINF"));
            EndGridDraw();
        }

        /// <summary>
        /// Unlike the other two plots, this one opens the grid pass before drawing on the chart and
        /// closes the chart and grid together at the end.
        /// </summary>
        private void Plot_Max_Rod_Diam_Envelope()
        {
            m_Max_rod_diameter_Envelope_Results = m_Crack_SLS_Check.Plot_Max_Rod_Diameter_Envelope();
            m_Current_Top_Longitudinal_Rod_Diameter = m_Crack_SLS_Check.Plot_Current_Top_Longitudinal_Rod_Diameter();

            DoBeforeDrawing(Res.GetString("NAME_MAX_ROD_DIAM_ENVELOPE"), EC4_UI.Events.PLOT_TYPE.CARTESIAN);
            StartGridDraw(m_Max_rod_diameter_Envelope_Results);

            Draw(m_Max_rod_diameter_Envelope_Results, Color.Red, Res.GetString("NAME_MAX_ROD_DIAM_ENVELOPE"), EC4_UI.Events.PLOT_TYPE.CARTESIAN);
            Draw(m_Current_Top_Longitudinal_Rod_Diameter, Color.Blue, Res.GetString("NAME_CURRENT_ROD_DIAM"), EC4_UI.Events.PLOT_TYPE.CARTESIAN);

            DrawToGrid(m_Max_rod_diameter_Envelope_Results, Res.GetString("NAME_MAX_ROD_DIAM_ENVELOPE"));
            DrawToGrid(m_Current_Top_Longitudinal_Rod_Diameter, Res.GetString("NAME_CURRENT_ROD_DIAM"));

            DoAfterDrawing();
            EndGridDraw();
        }
        #endregion


        #region Public functions

        /// <summary>
        /// This calculation needs no combination, so it always switches the active plot to
        /// Min_Rho_s.
        /// </summary>
        public void Calculate_Min_Rho_s()
        {
            m_Selected_Plot = SELECTED_PLOT.Min_Rho_s;
            m_Crack_SLS_Check.Calculate_Min_Rho_s();
            Plot_Min_Rho_s();
        }

        /// <summary>
        /// If the selected name matches no SLS combination, nothing changes: the active plot and
        /// the earlier results stay as they were.
        /// </summary>
        public void Calculate_Rod_Diameter()
        {
            Combination CurrentCombination = GetSelectedCombinationObject(Selected_Combination);
            if (CurrentCombination != null)
            {
                m_Selected_Plot = SELECTED_PLOT.Rod_Diameter;
                // The combination is passed by ref, but the local variable is not read after the
                // call.
                m_Crack_SLS_Check.Calculate_Max_Rod_Diameter(ref CurrentCombination);
                Plot_Rod_Diameter();
            }
        }

        public void Calculate_Max_Rod_Diam_Envelope()
        {
            m_Selected_Plot = SELECTED_PLOT.Max_Rod_Diam_Envelope;
            m_Crack_SLS_Check.Calculate_Max_Rod_Diameter_Envelope();
            Plot_Max_Rod_Diam_Envelope();
        }

        /// <summary>
        /// Linear search using C# string equality, which is exact and case-sensitive. It returns
        /// the first match, or null if none matches.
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
        #endregion

        #region Private members

        private enum SELECTED_PLOT
        {
            NONE,
            Min_Rho_s,
            Rod_Diameter,
            Max_Rod_Diam_Envelope
        }
        #endregion
    }

}
