/*
 * Computes deflection limits and deflections for the active slab under one serviceability
 * combination, and builds an envelope of displacement-to-limit ratios across several combinations.
 * Check rebuilds m_Results with a start row and an end row for each meshed member that lies inside
 * a section region, holding the span divided by phase-dependent factors; then two private helpers
 * walk the nodes in the same order and write the displacement values into those rows by position.
 * GenerateEnvelopeInternal runs Check once per selected SLS combination and keeps, row by row, the
 * largest ratio and the combination that produced it. The Plot and name methods only read
 * whichever table was built last, so Check or an envelope method has to run before them.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using Global_Classes;
using EC4.BaseTypes;
using EC3.BaseTypes;

using EC4_Slab;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.Construction_Data_Structure.Section;

namespace EC4_Slab.Operation_Objects
{
    public class Deformation_Limit_SLS_Check : Check_Orchestrator_Base
    {
        #region PRIVATE MEMBERS
        //PRIVATE MEMBERS
        private Composite m_MixedPhaseOpenings;
        /// <summary>
        /// Cast once in the constructor; the checks below read this field and
        /// r_Construction.ActiveSlab side by side.
        /// </summary>
        private Slab m_activeSlab;
        /// <summary>
        /// Replaced on every Check call; rows come in start/end pairs, one pair per enclosed member
        /// and region match.
        /// </summary>
        private System.Data.DataTable m_Results;
        /// <summary>
        /// Replaced by each envelope method; it has two rows per meshed member, matched to
        /// m_Results by row index.
        /// </summary>
        private System.Data.DataTable m_Envelope_Results;
        #endregion

        #region PUBLIC PROPERTIES
        // PUBLIC PROPERTIES
        public System.Data.DataTable Results
        {
            // Holds the table from the most recent Check, or null if Check has not run yet.
            get { return m_Results; }
        }
        public System.Data.DataTable Envelope_Results
        {
            get { return m_Envelope_Results; }
        }
        #endregion


        #region CONSTRUCTOR
        // CONSTRUCTOR
        // Takes for constructor the app layer one
        public Deformation_Limit_SLS_Check(EC4SlabApplication app)
            : base(app)
        {
            // The active subroot must be a Slab, otherwise this cast throws InvalidCastException.
            m_activeSlab = (EC4_Slab.Construction_Data_Structure.Composite_Children.Slab)app.Document.Construction.ActiveSubRoot;
            m_MixedPhaseOpenings = m_activeSlab.SectionRegions;
        }
        #endregion


        #region PUBLIC METHODS

        // PUBLIC METHODS. These are calls to actual checks (SLS, deformations, maximum values)
        public void Check(ref Combination currentCombination)
        {
            // A fresh table each call, so the previous combination's rows are discarded;
            // Generated_dy and Dy_Member_Left_Right stay DBNull until the helpers at the end fill
            // them.
            m_Results = new System.Data.DataTable();
            m_Results.Columns.Add("Coordinate", Type.GetType("System.Double"));
            m_Results.Columns.Add("Delta_Max", Type.GetType("System.Double"));
            m_Results.Columns.Add("Delta_2", Type.GetType("System.Double"));
            m_Results.Columns.Add("Generated_dy", Type.GetType("System.Double"));
            m_Results.Columns.Add("Dy_Member_Left_Right", Type.GetType("System.Double"));

            bool succeeded;

            // First, find out which limit factors must be used (differ between SLS_CONSTR and SLS_MIXTE
            // and then t construction, or between roof or floor

            double dmax_factor;
            // Both factors are divisors of the span: a span of 3000 with a factor of 250 gives a
            // limit of 12.
            double d2_factor;

            // ConsideratioNN: construction phases are currently hard-coded to work with numbers 1 and 2


            if (currentCombination.Phase == CONSTRUCTION_PHASE.CONSTRUCTION)
            {
                // The construction phase uses its own factors whatever the Roof_Or_Floor setting
                // is.
                dmax_factor = r_Construction.deformation_dmax_factor_CONSTR;
                d2_factor = r_Construction.deformation_d2_factor_CONSTR;
            }
            else
            {
                // A value of 0 selects the roof factors; every other value selects the floor
                // factors.
                if (r_Construction.ActiveSlab.Roof_Or_Floor == 0)
                {
                    dmax_factor = r_Construction.deformation_dmax_factor_roof;
                    d2_factor = r_Construction.deformation_d2_factor_roof;
                }
                else
                {
                    dmax_factor = r_Construction.deformation_dmax_factor_floor;
                    d2_factor = r_Construction.deformation_d2_factor_floor;
                }
            }


            // Limit rows are added only for DEFORMATION combinations. For any other limit state
            // the table stays empty.
            if (currentCombination.LimitState == LIMIT_STATE.SLS)
            {
                double teoricalBaySpan;
                double realCoordinateStart;
                double realCoordinateEnd;
                // Each member is tested against each region, so the number of row pairs equals the
                // number of member/region pairs that pass the enclosure test.
                for (int i = 0; i < r_Construction.ActiveSlab.MeshedModel.Members.Length; i++)
                {
                    for (int j = 0; j < m_MixedPhaseOpenings.NumberOfChildren; j++)
                    {
                        SectionRegion thisSectionRegion = (SectionRegion)m_MixedPhaseOpenings[j];
                        teoricalBaySpan = thisSectionRegion.Length;

                        // A region counts as a border region until a support is found at its outer
                        // end, or until it turns out not to touch either slab end.
                        bool isBorderRegion = true;

                        // Check if the TS is in the edge of the slab (x = 0 or x = L)
                        if (thisSectionRegion.Position.X == 0)
                        {
                            // Applies only when the region starts at x = 0; a support at exactly x
                            // = 0 clears the flag, and setting s to supportCount ends the scan at
                            // the first match.
                            for (int supportCount = m_activeSlab.Supports.NumberOfChildren, s = 0; s < supportCount; s++)
                            {
                                if (((Support)m_activeSlab.Supports[s]).Position.X == 0)
                                {
                                    isBorderRegion = false;
                                    s = supportCount;
                                }
                            }
                        }
                        else if (thisSectionRegion.Position.X + teoricalBaySpan == m_activeSlab.Length)
                        {
                            // Same test at the far end: the region's end must equal the slab
                            // length exactly, and so must the support position.
                            for (int supportCount = m_activeSlab.Supports.NumberOfChildren, s = 0; s < supportCount; s++)
                            {
                                if (((Support)m_activeSlab.Supports[s]).Position.X == m_activeSlab.Length)
                                {
                                    isBorderRegion = false;
                                    s = supportCount;
                                }
                            }
                        }
                        else
                        {
                            // Regions that touch neither slab end are never border regions.
                            isBorderRegion = false;
                        }

                        // A border region takes half of its neighbour's length as its span: if the
                        // first region's next region is 4000 long, the span becomes 2000 and the
                        // limits are 2000 / dmax_factor and 2000 / d2_factor.
                        if (isBorderRegion)
                        {
                            if (j == 0 && m_MixedPhaseOpenings.NumberOfChildren > 1)
                            {
                                // This needs at least two regions. With one region, the region's
                                // own length is kept.
                                teoricalBaySpan = ((SectionRegion)m_MixedPhaseOpenings[j + 1]).Length / 2.0;
                            }
                            else if (j == m_MixedPhaseOpenings.NumberOfChildren - 1 && j > 0)
                            {
                                // This means that j is last one.
                                teoricalBaySpan = ((SectionRegion)m_MixedPhaseOpenings[j - 1]).Length / 2.0;
                            }
                        }
                        // The enclosure test uses the region's real length, not teoricalBaySpan,
                        // so the border adjustment changes only the limit values, not which
                        // members match.
                        realCoordinateStart = m_MixedPhaseOpenings[j].Position.X;
                        realCoordinateEnd = m_MixedPhaseOpenings[j].Position.X + ((SectionRegion)m_MixedPhaseOpenings[j]).Length;
                        double memberCoordinateStart = r_Construction.ActiveSlab.MeshedModel.Members[i].StartNode.Coordinate;
                        double memberCoordinateEnd = r_Construction.ActiveSlab.MeshedModel.Members[i].EndNode.Coordinate;

                        // CheckIfEnclosedTol comes from the base class; it gets the member's start
                        // and end first, then the region's start and end.
                        if (CheckIfEnclosedTol(memberCoordinateStart, memberCoordinateEnd, realCoordinateStart, realCoordinateEnd))
                        {
                            // The start row is always added before the end row; both helpers rely
                            // on this order when they fill rows by a running counter.
                            m_Results.Rows.Add(new object[] { memberCoordinateStart, teoricalBaySpan / dmax_factor, teoricalBaySpan / d2_factor });
                            m_Results.Rows.Add(new object[] { memberCoordinateEnd, teoricalBaySpan / dmax_factor, teoricalBaySpan / d2_factor });
                        }

                    }
                }
                // Both helpers write into the rows just added, starting again at row 0.
                Generate_Dy_For_Combinations_Non_Permanent_Loads(ref currentCombination);
                Generate_Dy_Member_Left_Right(ref currentCombination, out succeeded);
            }
        }
        /// <summary>
        /// Includes both mixed and construction phase combinations.
        /// </summary>
        public void GenerateEnvelope()
        {
            GenerateEnvelopeInternal(true, true);
        }
        /// <summary>
        /// Mixed phase combinations only.
        /// </summary>
        public void GenerateEnvelopeMixte()
        {
            GenerateEnvelopeInternal(true, false);
        }
        /// <summary>
        /// Construction phase combinations only.
        /// </summary>
        public void GenerateEnvelopeConstr()
        {
            GenerateEnvelopeInternal(false, true);
        }

        /// <summary>
        /// The two flags choose which phases of the SLS combinations take part in the envelope.
        /// </summary>
        private void GenerateEnvelopeInternal(bool mixte, bool constr)
        {
            m_Envelope_Results = new System.Data.DataTable();
            m_Envelope_Results.Columns.Add("Coordinate", Type.GetType("System.Double"));
            m_Envelope_Results.Columns.Add("Envelope", Type.GetType("System.Double"));
            m_Envelope_Results.Columns.Add("Combination", Type.GetType("System.String"));

            // Dummy values. Only about members, not a single value yet.
            for (int j = 0; j < r_Construction.ActiveSlab.MeshedModel.Members.Length * 2; j++)
            {
                // Two placeholder rows per member, matching the start/end pairs in m_Results by
                // index; DataTable converts the "0" strings to double 0, so the first non-negative
                // ratio replaces them through the >= test.
                m_Envelope_Results.Rows.Add(new object[] { "0", "0", "" });
            }

            // Fill it for every SLS combination (constr or mixte). By comparing, find maximum values.
            Combination thisCombination;
            // Each Check call overwrites m_Results, so after the loop it holds only the last
            // combination processed.
            for (int CombinationsCount = 0; CombinationsCount < r_Construction.ActiveSlab.SLSCombinations.NumberOfChildren; CombinationsCount++)
            {
                thisCombination = (Combination)r_Construction.ActiveSlab.SLSCombinations[CombinationsCount];
                if ((mixte == true && thisCombination.Phase == CONSTRUCTION_PHASE.MIXED) || (constr == true && thisCombination.Phase == CONSTRUCTION_PHASE.CONSTRUCTION))
                {

                    Check(ref thisCombination);

                    // So, iterate over Count of DataSet and compare
                    double divBYDelta_Max, divBYDelta_2;
                    // Rows are matched to envelope rows by index, not by coordinate.
                    for (int i = 0; i < m_Results.Rows.Count; i++)
                    {
                        double CurrentDy = Convert.ToDouble(m_Results.Rows[i]["Dy_Member_Left_Right"]);
                        double Current_Delta_Max = Convert.ToDouble(m_Results.Rows[i]["Delta_Max"]);
                        double Current_Delta_2 = Convert.ToDouble(m_Results.Rows[i]["Delta_2"]);
                        double Current_Generated_dy = Convert.ToDouble(m_Results.Rows[i]["Generated_dy"]);
                        float Current_Coord = Convert.ToSingle(m_Results.Rows[i]["Coordinate"]);
                        // Example: Dy_Member_Left_Right of -6 against Delta_Max 12 gives 0.5;
                        // Generated_dy of 3 against Delta_2 10 gives 0.3; the row then competes
                        // with 0.5.
                        divBYDelta_Max = Math.Abs(CurrentDy) / Math.Abs(Current_Delta_Max);
                        divBYDelta_2 = Math.Abs(Current_Generated_dy) / Math.Abs(Current_Delta_2);

                        // With >=, a later combination with an equal ratio replaces the stored
                        // name.
                        if (Math.Max(divBYDelta_Max, divBYDelta_2) >= Convert.ToDouble(m_Envelope_Results.Rows[i]["Envelope"]))
                        {
                            m_Envelope_Results.Rows[i]["Coordinate"] = Current_Coord;
                            m_Envelope_Results.Rows[i]["Envelope"] = Math.Max(divBYDelta_Max, divBYDelta_2);
                            m_Envelope_Results.Rows[i]["Combination"] = thisCombination.Name;
                        }
                    }
                }
            }
        }
        /// <summary>
        /// One point per m_Results row; X is rounded to CCS_Number.X_Plot_mm_Decimals and then both
        /// X and Y are converted from internal to external length units by U_I2E.
        /// </summary>
        public PointF[] Plot_Delta_Max_Results()
        {
            PointF[] results = new PointF[m_Results.Rows.Count];
            for (int i = 0; i < m_Results.Rows.Count; i++)
            {
                results[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(Convert.ToSingle(m_Results.Rows[i]["Coordinate"]), CCS_Number.X_Plot_mm_Decimals));
                results[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Convert.ToSingle(m_Results.Rows[i]["Delta_Max"]));
            }
            return results;
        }
        /// <summary>
        /// Same conversion as Plot_Delta_Max_Results, with Delta_2 as the Y value.
        /// </summary>
        public PointF[] Plot_Delta_2_Results()
        {
            PointF[] results = new PointF[m_Results.Rows.Count];
            for (int i = 0; i < m_Results.Rows.Count; i++)
            {
                results[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(Convert.ToSingle(m_Results.Rows[i]["Coordinate"]), CCS_Number.X_Plot_mm_Decimals));
                results[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Convert.ToSingle(m_Results.Rows[i]["Delta_2"]));
            }
            return results;
        }
        /// <summary>
        /// Y is the combined non-permanent displacement written by
        /// Generate_Dy_For_Combinations_Non_Permanent_Loads.
        /// </summary>
        public PointF[] Plot_Generated_dy()
        {
            PointF[] results = new PointF[m_Results.Rows.Count];
            for (int i = 0; i < m_Results.Rows.Count; i++)
            {
                results[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(Convert.ToSingle(m_Results.Rows[i]["Coordinate"]), CCS_Number.X_Plot_mm_Decimals));
                results[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Convert.ToSingle(m_Results.Rows[i]["Generated_dy"]));
            }
            return results;
        }
        /// <summary>
        /// Y is the combination displacement written by Generate_Dy_Member_Left_Right.
        /// </summary>
        public PointF[] Plot_Dy_Member_Left_Right()
        {
            PointF[] results = new PointF[m_Results.Rows.Count];
            for (int i = 0; i < m_Results.Rows.Count; i++)
            {
                results[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(Convert.ToSingle(m_Results.Rows[i]["Coordinate"]), CCS_Number.X_Plot_mm_Decimals));
                results[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Convert.ToSingle(m_Results.Rows[i]["Dy_Member_Left_Right"]));
            }
            return results;
        }
        /// <summary>
        /// Only X is unit-converted; Y is a ratio of two lengths and so has no unit.
        /// </summary>
        public PointF[] Plot_Envelope()
        {
            PointF[] results = new PointF[m_Envelope_Results.Rows.Count];
            for (int i = 0; i < m_Envelope_Results.Rows.Count; i++)
            {
                results[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(Convert.ToSingle(m_Envelope_Results.Rows[i]["Coordinate"]), CCS_Number.X_Plot_mm_Decimals));
                results[i].Y = Convert.ToSingle(m_Envelope_Results.Rows[i]["Envelope"]);
            }
            return results;
        }
        /// <summary>
        /// Names line up by index with the points of Plot_Envelope; a row that a combination never
        /// replaced keeps the empty string.
        /// </summary>
        public string[] Get_Combination_Names_For_Envelope()
        {
            string[] results = new string[m_Envelope_Results.Rows.Count];
            for (int i = 0; i < m_Envelope_Results.Rows.Count; i++)
            {
                results[i] = Convert.ToString(m_Envelope_Results.Rows[i]["Combination"]);
            }
            return results;
        }
        #endregion

        #region PRIVATE METHODS
        // PRIVATE METHODS. These are auxiliary functions to the above methods.
        // These are not returned in any container at Check_Orchestrator
        private void Generate_Dy_Member_Left_Right(ref Combination currentCombination, out bool succeeded)
        {
            // counter indexes m_Results rows in the order Check added them; lastIndexOfMatching
            // lets the node scan start at the last matched node for the next member.
            int counter = 0;
            int lastIndexOfMatching = 0;
            double meshedModelNode;
            double meshedModelMemberStart;
            double meshedModelMemberEnd;


            // Results for the combination are fetched by its position in SLSCombinations; element
            // j is read as belonging to node j.
            DISPLACEMENTS_REC[] PuntualDisplacements =
                        Res.GetDisplacementsResults(r_Construction.ActiveSlab.SLSCombinations.GetPositionInList(currentCombination), RESULT_SOURCE.Comb_SLS, out succeeded);

            for (int i = 0; i < r_Construction.ActiveSlab.MeshedModel.Members.Length; i++)
            {
                // The next member's start node is the previous member's end node, so the scan
                // matches it again. Trace with nodes 0, 1000, 2000: member 0 (0–1000) fills rows 0
                // and 1, and member 1 (1000–2000) starts at j = 1 and fills rows 2 and 3.
                for (int j = lastIndexOfMatching; j < r_Construction.ActiveSlab.MeshedModel.Nodes.Length; j++)
                {
                    meshedModelNode = r_Construction.ActiveSlab.MeshedModel.Nodes[j];
                    meshedModelMemberStart = r_Construction.ActiveSlab.MeshedModel.Members[i].StartNode.Coordinate;
                    meshedModelMemberEnd = r_Construction.ActiveSlab.MeshedModel.Members[i].EndNode.Coordinate;

                    if (meshedModelNode == meshedModelMemberStart)
                    {
                        // Only the component at index 1 of DISPLACEMENTS is copied.
                        m_Results.Rows[counter]["Dy_Member_Left_Right"] = PuntualDisplacements[j].DISPLACEMENTS[1];
                        lastIndexOfMatching = j;
                        counter++;
                    }
                    else if (meshedModelNode == meshedModelMemberEnd)
                    {
                        m_Results.Rows[counter]["Dy_Member_Left_Right"] = PuntualDisplacements[j].DISPLACEMENTS[1];
                        lastIndexOfMatching = j;
                        counter++;
                    }
                }
            }
        }
        /// <summary>
        /// Adds up the index-1 displacements of every loading case whose LoadType is not G, each
        /// one scaled by that case's factor in the combination, and writes the sum at each member
        /// start and end.
        /// </summary>
        private void Generate_Dy_For_Combinations_Non_Permanent_Loads(ref Combination currentCombination)
        {
            int counter = 0;
            int lastIndexOfMatching = 0;
            double meshedModelNode;
            double meshedModelMemberStart;
            double meshedModelMemberEnd;
            // Y starts at 0 for each node and builds up as a float sum.
            System.Drawing.PointF[] valuePerSectionInX = new System.Drawing.PointF[r_Construction.ActiveSlab.MeshedModel.Nodes.Length];
            DISPLACEMENTS_REC[] Dy;
            LoadingCase thisLoadingCase;
            double memberFactorInCombination;

            for (int i = 0; i < r_Construction.ActiveSlab.LoadingCases.NumberOfChildren; i++)
            {
                thisLoadingCase = (LoadingCase)r_Construction.ActiveSlab.LoadingCases[i];
                // The row is found by the loading case name and column 1 is read as the factor;
                // this lookup runs before the LoadType test, so G cases also need a row in
                // CombinationTable.
                memberFactorInCombination = (double)currentCombination.CombinationTable.Rows.Find(thisLoadingCase.Name)[1];
                if (thisLoadingCase.LoadType != LOAD_TYPE.G)
                {
                    bool succeeded;
                    // Results for each loading case are fetched by its position in LoadingCases.
                    Dy = Res.GetDisplacementsResults(r_Construction.ActiveSlab.LoadingCases.GetPositionInList(thisLoadingCase), RESULT_SOURCE.LC_SLS, out succeeded);
                    for (int j = 0; j < r_Construction.ActiveSlab.MeshedModel.Nodes.Length; j++)
                    {
                        // Example: case Q1 with -2 and factor 1.0, plus case Q2 with -1 and factor
                        // 0.5, gives -2.5 at that node.
                        valuePerSectionInX[j].Y += (float)(Dy[j].DISPLACEMENTS[1] * memberFactorInCombination);
                    }
                }
                
            }



            for (int i = 0; i < r_Construction.ActiveSlab.MeshedModel.Nodes.Length; i++)
            {
                // X holds the node coordinate; only Y is written into the table.
                valuePerSectionInX[i].X = (float)(r_Construction.ActiveSlab.MeshedModel.Nodes[i]);
            }

            // Uses the same start/end node matching and running counter as
            // Generate_Dy_Member_Left_Right, so both columns land in the same rows.
            for (int i = 0; i < r_Construction.ActiveSlab.MeshedModel.Members.Length; i++)
            {
                for (int j = lastIndexOfMatching; j < r_Construction.ActiveSlab.MeshedModel.Nodes.Length; j++)
                {
                    meshedModelNode = r_Construction.ActiveSlab.MeshedModel.Nodes[j];
                    meshedModelMemberStart = r_Construction.ActiveSlab.MeshedModel.Members[i].StartNode.Coordinate;
                    meshedModelMemberEnd = r_Construction.ActiveSlab.MeshedModel.Members[i].EndNode.Coordinate;
                    if (meshedModelNode == meshedModelMemberStart)
                    {
                        
                        m_Results.Rows[counter]["Generated_dy"] = valuePerSectionInX[j].Y;
                        lastIndexOfMatching = j;
                        counter++;
                    }
                    else if (meshedModelNode == meshedModelMemberEnd)
                    {
                        m_Results.Rows[counter]["Generated_dy"] = valuePerSectionInX[j].Y;
                        lastIndexOfMatching = j;
                        counter++;
                    }
                }
            }
        }
        #endregion

    }
}
