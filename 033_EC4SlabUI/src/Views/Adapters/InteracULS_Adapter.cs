/*
 * Draws the ULS interaction-ratio diagram for a slab, either for one chosen mixed-phase ULS
 * combination or as an envelope over combinations. The constructor builds a results container from
 * the application and runs its elastic moment calculation once. PopulateControls fills the
 * combination table and picks the first entry. InteracCalcul or InteracEnvelop then draws and
 * records which plot was chosen, so that Init can redraw the same plot later.
 */
using System.Text;
using System.Drawing;
using System.Data;

using EC4_Slab.EC4SlabApp;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Lanrevan.Calculations;

using EC4_UI.Events;

using Global_Classes;
using EC4.BaseTypes;

namespace EC4_Slab_UI.Views.Adapters
{
    public class InteracULS_Adapter : Check_Data_Adapter_Base
    {
        /// <summary>
        /// Remembers which plot was drawn last; while it is NONE, Init draws nothing.
        /// </summary>
        private enum SELECTED_PLOT
        {
            NONE,
            REGULAR,
            ENVELOPE
        }
        private SELECTED_PLOT m_Selected_Plot;


        private ILanrevanBasedResultsContainer isoManager;
        private PointF[] m_Ratios = null;
        private DataTable m_CombinationList;
        private string m_Selected_Combination;
        public string Selected_Combination
        {
            get{ return m_Selected_Combination; }
            set { m_Selected_Combination = value; }
        }
        public DataTable CombinationList { get { return m_CombinationList; } }

        public InteracULS_Adapter(EC4SlabApplication SlabApp)
            : base (SlabApp)
        {           
            m_CombinationList = new DataTable();
            isoManager = LanrevanBasedResultsContainerFactory.Generate(r_SlabApp);
            isoManager.CalculateMelastic();
            m_Selected_Plot = SELECTED_PLOT.NONE;
        }

        /// <summary>
        /// Has no body, so calling it changes nothing.
        /// </summary>
        public void InitStrings()
        {
        }
        public void Init()
        {
            // Only the two drawn states redraw; NONE falls through with no effect.
            switch (m_Selected_Plot)
            {
                case SELECTED_PLOT.REGULAR: UpdatePlot(); break;
                case SELECTED_PLOT.ENVELOPE: InteracEnvelop(); break; 
            }
        }
        public void PopulateControls()
        {
            // Adds the "code" column on every call, so this method is meant to run once per
            // adapter, since a repeated column name is rejected by DataTable.
            m_CombinationList.Columns.Add("code");
            if (Slab != null)
            {
                int i;
                for (i = 0; i < Slab.ULSCombinations.NumberOfChildren; i++)
                {
                    Combination combination = (Combination)Slab.ULSCombinations[i];
                    // Only MIXED-phase combinations are listed, but their names are later matched
                    // against the full ULS list.
                    if (combination.Phase == CONSTRUCTION_PHASE.MIXED)
                        m_CombinationList.Rows.Add(combination.Name);
                }
                // With no mixed combination, Selected_Combination keeps its previous value, which
                // is null by default.
                if (m_CombinationList.Rows.Count > 0)
                    Selected_Combination = (string)m_CombinationList.Rows[0]["code"];
            }
        }
        private void UpdatePlot()
        {
            int ID = -1;

            // The index found is the position among all ULS combinations, and it is what the
            // results container takes.
            GetSelectedCombinationObject(m_Selected_Combination, out ID); 

            // A null or unmatched selected name leaves the index at -1, so nothing is drawn.
            if (ID == -1) return;
            m_Ratios = isoManager.CalculInteractedRatio(ID);
            // Ratios come back with X in internal length units and are converted in place before
            // plotting.
            for (int i = 0; i < m_Ratios.Length; i++) m_Ratios[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_Ratios[i].X);

            StartGridDraw(m_Ratios);
            
            string Txt = Res.GetString("NAME_INTER_LIM_ULS") + ": ";
            string txt = ". " + Res.GetString("NAME_LOAD") + ": " + this.Selected_Combination;

            PointF[] LimitLine = new PointF[2];
            // Both ends of the limit line sit at a ratio of 1.25. Point 0 keeps its default X of
            // 0, so the line runs from 0 to the slab length.
            LimitLine[0].Y = LimitLine[1].Y = 1.25F;
            LimitLine[1].X = 0;
            LimitLine[1].X = (float) CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Slab.Length); 
            // Both plot methods make their calls in one order: StartGridDraw, DoBeforeDrawing, the
            // drawing calls, DoAfterDrawing, then EndGridDraw.
            DoBeforeDrawing(Txt + txt, PLOT_TYPE.UY);

            Draw(LimitLine, Color.Red, Res.GetString("NAME_LIMIT"), PLOT_TYPE.UY);
            DrawReactions(m_Ratios, Color.GreenYellow, Res.GetString("NAME_RATIO"), PLOT_TYPE.UY);
            DrawToGrid(m_Ratios, Res.GetString("NAME_RATIO"));
 
            DoAfterDrawing();
            EndGridDraw();

        }
        public void InteracCalcul()
        {
            m_Selected_Plot = SELECTED_PLOT.REGULAR;
            UpdatePlot();
        }
        public void InteracEnvelop()
        {
            m_Selected_Plot = SELECTED_PLOT.ENVELOPE;

            // Calling with no index returns the envelope ratios over the combinations.
            m_Ratios = isoManager.CalculInteractedRatio();
            for (int i = 0; i < m_Ratios.Length; i++) m_Ratios[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_Ratios[i].X);
            
            StartGridDraw(m_Ratios);

            string Txt = Res.GetString("NAME_INTER_LIM_ULS") + ": " + Res.GetString("NAME_ENVELOPE"); 
            PointF[] LimitLine = new PointF[2];
            LimitLine[0].Y = LimitLine[1].Y = 1.25F;
            LimitLine[1].X = 0;
            LimitLine[1].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Slab.Length); 
            DoBeforeDrawing(Txt, PLOT_TYPE.UY);
        
            Draw(LimitLine, Color.Red, Res.GetString("NAME_LIMIT"), PLOT_TYPE.UY);
            DrawReactions(m_Ratios, Color.Goldenrod, Res.GetString("NAME_RATIO"), PLOT_TYPE.UY);

            DrawToGrid(m_Ratios, Res.GetString("NAME_RATIO"));
            // Adds a text column from the container next to each envelope ratio in the grid.
            DrawStringsToGrid(isoManager.GetInterRatioStrings(), Res.GetString("NAME_COMBINATION"));
        
            DoAfterDrawing();
            EndGridDraw();
        }
        /// <summary>
        /// Runs a linear search by name and stops at the first match. If no name matches, it
        /// returns null and sets index to -1.
        /// </summary>
        private Combination GetSelectedCombinationObject(string ID, out int index)
        {
            index = -1;
            for (int i = 0; i < Slab.ULSCombinations.NumberOfChildren; i++)
            {
                if (Slab.ULSCombinations[i].Name == ID)
                {
                    index = i;
                    return (Combination)Slab.ULSCombinations[i];
                }
            }
            return null;
        }
    }
}
