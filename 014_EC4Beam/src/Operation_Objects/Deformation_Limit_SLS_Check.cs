/*
 * Checks beam deflection against serviceability limits and builds an envelope of the governing
 * ratio along the beam. Check fills a results table with two rows per meshed member, start then
 * end, taking each allowed deflection as an opening length divided by a roof or floor factor. Two
 * helpers then write the combination's vertical displacement and the factored sum from non-G
 * loading cases into those rows, walking the nodes in the same order. GenerateEnvelope runs Check
 * for each SLS combination of the chosen phases and keeps, per row, the largest
 * displacement-to-limit ratio and its combination; the Plot methods read these tables.
 */
using System;
using EC4_Beam.Construction_Data_Structure;
using Leaf_Children = EC4_Beam.Construction_Data_Structure.Leaf_Children;
using Composite_Children = EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Meshed_Data_Structure;
using Global_Classes;
using EC4;
using EC4_Beam.EC4BeamApp;
using EC4.BaseTypes;
using System.Data;
using System.Drawing;

namespace EC4_Beam.Operation_Objects
{
    public class Deformation_Limit_SLS_Check : Check_Orchestrator_Base
    {
        /// <summary>
        /// Built once in the constructor and reused by every Check to find each member's reference
        /// length.
        /// </summary>
        private Opening[] m_MixedPhaseOpenings;
        /// <summary>
        /// Rebuilt by each Check; after GenerateEnvelope it holds the rows of the last combination
        /// checked.
        /// </summary>
        private DataTable m_Results;
        /// <summary>
        /// One row per member end, filled by GenerateEnvelope.
        /// </summary>
        private DataTable m_Envelope_Results;

        public DataTable Results
        {
            get { return m_Results; }
        }
        public DataTable Envelope_Results
        {
            get { return m_Envelope_Results; }
        }

        public Deformation_Limit_SLS_Check(EC4BeamApplication app)
            : base(app)
        {
            OpeningGenerator gen = new OpeningGenerator(r_Construction);
            this.m_MixedPhaseOpenings = gen.GenerateMixedPhaseOpenings(true);
        }

        /// <summary>
        /// Rows are added only for SLS combinations; the two helpers called at the end fill the
        /// other columns by row index, so their node walk must give rows in the same member-start,
        /// member-end order used here.
        /// </summary>
        public void Check(ref Leaf_Children.Combination currentCombination)
        {
            bool dummy;
            double limit_dmax;
            double limit_d2;
            int diff = 0;
            this.m_Results = new DataTable();

            m_Results.Columns.Add("Coordinate", typeof(double));
            m_Results.Columns.Add("Delta_Max", typeof(double));
            m_Results.Columns.Add("Delta_2", typeof(double));
            m_Results.Columns.Add("Generated_dy", typeof(double));
            m_Results.Columns.Add("Dy_Member_Left_Right", typeof(double));

            // The factor divides the reference length, so a larger factor gives a tighter limit: a
            // length of 6000 with a factor of 250 allows 24.
            if (r_Construction.ActiveBeam.Roof_Or_Floor == ROOF_OR_FLOOR.ROOF)
            {
                limit_dmax = r_Construction.deformation_dmax_factor_roof;
                limit_d2 = r_Construction.deformation_d2_factor_roof;
            }
            else
            {
                limit_dmax = r_Construction.deformation_dmax_factor_floor;
                limit_d2 = r_Construction.deformation_d2_factor_floor;
            }

            if (currentCombination.LimitState == LIMIT_STATE.SLS)
            {
                for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
                {
                    bool enclosed = false;
                    // Scanning resumes at the opening that matched the previous member, so with
                    // members and openings ordered along the beam each member is tested from there
                    // onward.
                    for (int j = diff; j < m_MixedPhaseOpenings.Length; j++)
                    {
                        double length;

                        length = m_MixedPhaseOpenings[j].EndPosition - m_MixedPhaseOpenings[j].StartPosition;

                        // An IsProvolo opening at either end of the list uses half its neighbour's
                        // span instead of its own; anywhere else its own span stays.
                        if (m_MixedPhaseOpenings[j].IsProvolo)
                        {
                            if (j == 0)
                            {
                                length = (m_MixedPhaseOpenings[j + 1].EndPosition - m_MixedPhaseOpenings[j + 1].StartPosition) / 2;
                            }
                            else if (j == m_MixedPhaseOpenings.Length - 1)
                            {
                                length = (m_MixedPhaseOpenings[j - 1].EndPosition - m_MixedPhaseOpenings[j - 1].StartPosition) / 2;
                            }
                        }

                        double xmin = m_MixedPhaseOpenings[j].StartPosition;
                        double xmax = m_MixedPhaseOpenings[j].EndPosition;

                        double membstart = r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate;
                        double membend = r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate;

                        // A member may be enclosed by more than one opening within tolerance. Only
                        // the first match adds its pair of rows, so the row indexing of the later
                        // passes stays at two rows per member.
                        if (this.CheckIfEnclosedTol(membstart, membend, xmin, xmax))
                        {
                            m_Results.Rows.Add(membstart, (length / limit_dmax), (length / limit_d2));
                            m_Results.Rows.Add(membend, (length / limit_dmax), (length / limit_d2));
                            // The next member starts its search here, and an unenclosed member
                            // falls back to this opening.
                            diff = j;
                            enclosed = true;
                            break;
                        }
                    }

                    // A member enclosed by no opening takes the limits of the nearest scanned one.
                    if (!enclosed)
                    {
                        // The fallback takes the plain span of opening diff, without the IsProvolo
                        // halving; before any match diff is 0, the first opening.
                        double nearLength = m_MixedPhaseOpenings[diff].EndPosition - m_MixedPhaseOpenings[diff].StartPosition;
                        double nearStart = r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate;
                        double nearEnd = r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate;
                        m_Results.Rows.Add(nearStart, (nearLength / limit_dmax), (nearLength / limit_d2));
                        m_Results.Rows.Add(nearEnd, (nearLength / limit_dmax), (nearLength / limit_d2));
                    }
                }
            }

            // Both run for any limit state and write into existing rows by index; the success flag
            // of the combination's displacement lookup is dropped.
            this.Generate_Dy_For_Combinations_Non_Permanent_Loads(ref currentCombination);
            this.Generate_Dy_Member_Left_Right(ref currentCombination, out dummy);

        }

        public void GenerateEnvelope()
        {
            // Both MIXED and CONSTRUCTION combinations count.
            GenerateEnvelope(true, true);
        }

        public void GenerateConstr()
        {
            // Only CONSTRUCTION-phase combinations count.
            GenerateEnvelope(false, true);
        }

        public void GenerateMixte()
        {
            // Only MIXED-phase combinations count.
            GenerateEnvelope(true, false);
        }

        /// <summary>
        /// Envelope rows are preset to (0, 0, "") and matched to Check's rows by index, which holds
        /// because both have two rows per member; if no combination has a selected phase, every row
        /// keeps its preset.
        /// </summary>
        private void GenerateEnvelope(bool mixte, bool constr)
        {

            m_Envelope_Results = new DataTable();

            m_Envelope_Results.Columns.Add("Coordinate", typeof(double));
            m_Envelope_Results.Columns.Add("Envelope", typeof(double));
            m_Envelope_Results.Columns.Add("Combination", typeof(string));


            Leaf_Children.Combination currentCombination;
            double limit_abs;
            double limit_gen;
            int i;
            int k;
            int w;

            double rdmax;
            double rd2;
            double dmax;
            double d2;
            float coor;

            for (i = 0; i < (r_Construction.ActiveBeam.MeshedModel.Members.Length * 2); i++) //number of nodes
            {
                m_Envelope_Results.Rows.Add(0, 0, "");
            }

            for (w = 0; w < r_Construction.ActiveBeam.BeamSLSCombinations.NumberOfChildren; w++)
            {
                currentCombination = (Leaf_Children.Combination)r_Construction.ActiveBeam.BeamSLSCombinations[w];

                if ((currentCombination.Phase == CONSTRUCTION_PHASE.MIXED && mixte != false) || (currentCombination.Phase == CONSTRUCTION_PHASE.CONSTRUCTION && constr != false))
                {
                    // Check rebuilds m_Results, so the loop below reads only this combination's
                    // values.
                    Check(ref currentCombination);

                    for (k = 0; k < m_Results.Rows.Count; k++)
                    {
                        limit_abs = Convert.ToDouble(m_Results.Rows[k]["Dy_Member_Left_Right"]);
                        rdmax = Convert.ToDouble(m_Results.Rows[k]["Delta_Max"]);
                        rd2 = Convert.ToDouble(m_Results.Rows[k]["Delta_2"]);
                        limit_gen = Convert.ToDouble(m_Results.Rows[k]["Generated_dy"]);
                        coor = Convert.ToSingle(m_Results.Rows[k]["Coordinate"]);

                        // Each ratio is a displacement over its allowed value: Dy -12 against
                        // Delta_Max 24 gives 0.5, Generated_dy -6 against Delta_2 20 gives 0.3, so
                        // 0.5 is the candidate; absolute values make either sign count alike.
                        dmax = Math.Abs(limit_abs) / Math.Abs(rdmax);
                        d2 = Math.Abs(limit_gen) / Math.Abs(rd2);

                        // With >= a later combination with an equal ratio takes over the row, and
                        // a ratio of 0 still fills a preset row's coordinate.
                        if (Math.Max(dmax, d2) >= Convert.ToDouble(m_Envelope_Results.Rows[k]["Envelope"]))
                        {
                            m_Envelope_Results.Rows[k]["Coordinate"] = coor;
                            m_Envelope_Results.Rows[k]["Envelope"] = Math.Max(dmax, d2);
                            m_Envelope_Results.Rows[k]["Combination"] = currentCombination.Name;
                        }

                    }
                }
            }
        }


        public PointF[] Plot_Delta_Max_Results()
        {
            PointF[] results;

            // Returns null when no table has been built yet.
            if (m_Results != null)
            {
                results = new PointF[m_Results.Rows.Count];

                for (int i = 0; i < m_Results.Rows.Count; i++)
                {
                    // The coordinate is rounded to CCS_Number.X_Plot_mm_Decimals places, and both
                    // axes pass through CCS_UNITS.U_I2E as lengths.
                    results[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round((Convert.ToSingle(m_Results.Rows[i]["Coordinate"])), CCS_Number.X_Plot_mm_Decimals));
                    results[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Convert.ToSingle(m_Results.Rows[i]["Delta_Max"]));
                }
                return results;
            }
            return null;
        }

        public PointF[] Plot_Delta_2_Results()
        {
            PointF[] results;

            if (m_Results != null)
            {
                results = new PointF[m_Results.Rows.Count];

                for (int i = 0; i < m_Results.Rows.Count; i++)
                {
                    results[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round((Convert.ToSingle(m_Results.Rows[i]["Coordinate"])), CCS_Number.X_Plot_mm_Decimals));
                    results[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Convert.ToSingle(m_Results.Rows[i]["Delta_2"]));
                }
                return results;
            }
            return null;
        }

        public PointF[] Plot_Generated_dy()
        {
            // Reads m_Results directly, so Check must have run first.
            PointF[] results = new PointF[m_Results.Rows.Count];

            for (int i = 0; i < m_Results.Rows.Count; i++)
            {
                results[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round((Convert.ToSingle(m_Results.Rows[i]["Coordinate"])), CCS_Number.X_Plot_mm_Decimals));
                results[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Convert.ToSingle(m_Results.Rows[i]["Generated_dy"]));
            }
            return results;
        }

        public PointF[] Plot_Dy_Member_Left_Right()
        {
            PointF[] results = new PointF[m_Results.Rows.Count];

            for (int i = 0; i < m_Results.Rows.Count; i++)
            {
                results[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round((Convert.ToSingle(m_Results.Rows[i]["Coordinate"])), CCS_Number.X_Plot_mm_Decimals));
                results[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Convert.ToSingle(m_Results.Rows[i]["Dy_Member_Left_Right"]));
            }
            return results;
        }

        public PointF[] Plot_Envelope()
        {
            PointF[] results = new PointF[m_Envelope_Results.Rows.Count];

            for (int i = 0; i < m_Envelope_Results.Rows.Count; i++)
            {
                results[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round((Convert.ToSingle(m_Envelope_Results.Rows[i]["Coordinate"])), CCS_Number.X_Plot_mm_Decimals));
                // Y skips the length conversion because the envelope is a ratio of two lengths.
                results[i].Y = Convert.ToSingle(m_Envelope_Results.Rows[i]["Envelope"]);
            }
            return results;
        }

        public string[] Get_Combination_Names_For_Envelope()
        {
            // Names line up by index with the points of Plot_Envelope; a row no combination
            // reached stays an empty string.
            string[] results = new string[m_Envelope_Results.Rows.Count];

            for (int i = 0; i < m_Envelope_Results.Rows.Count; i++)
            {
                results[i] = Convert.ToString(m_Envelope_Results.Rows[i]["Combination"]);

            }

            return results;
        }


        /// <summary>
        /// Fetches the combination's nodal displacements by its position in BeamSLSCombinations and
        /// writes each node's DY into the row of the member end at that coordinate. Each member's
        /// scan starts at the last matched node, the previous member's end: with nodes 0, 1000,
        /// 2000 and members 0–1000 and 1000–2000, rows 0 to 3 get DY at 0, 1000, 1000 and 2000.
        /// </summary>
        private void Generate_Dy_Member_Left_Right(ref Leaf_Children.Combination currentCombination, out bool succeeded)
        {
            int k = 0;
            int j = 0;
            double nodeCoordinate;
            double memberStart;
            double memberEnd;
            DISPLACEMENTS_REC[] displacements = Res.GetDisplacementsResults(r_Construction.ActiveBeam.BeamSLSCombinations.GetPositionInList(currentCombination), RESULT_SOURCE.Comb_SLS, out succeeded);

            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                for (int p = j; p < r_Construction.ActiveBeam.MeshedModel.Nodes.Length; p++)
                {
                    nodeCoordinate = r_Construction.ActiveBeam.MeshedModel.Nodes[p];
                    memberStart = r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate;
                    memberEnd = r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate;

                    // Coordinates are compared exactly, and the inner loop keeps scanning later
                    // nodes after a match.
                    if (nodeCoordinate == memberStart)
                    {
                        this.m_Results.Rows[k]["Dy_Member_Left_Right"] = displacements[p].DISPLACEMENTS[(int)DISPLACEMENTS_SELECTOR.DY];
                        j = p;
                        k++;
                    }
                    else if (nodeCoordinate == memberEnd)
                    {
                        this.m_Results.Rows[k]["Dy_Member_Left_Right"] = displacements[p].DISPLACEMENTS[(int)DISPLACEMENTS_SELECTOR.DY];
                        j = p;
                        k++;
                    }
                }

            }
        }

        /// <summary>
        /// Adds, node by node, the DY of each loading case whose LoadType is not G times its factor
        /// in this combination, then writes the sums into Generated_dy. With factors 1.0 and 0.6
        /// and DY of -2 and -5 at a node, the sum is -2 + -3 = -5.
        /// </summary>
        private void Generate_Dy_For_Combinations_Non_Permanent_Loads(ref Leaf_Children.Combination currentCombination)
        {
            int k = 0;
            int j = 0;

            double nodeCoordinate;
            double memberStart;
            double memberEnd;

            PointF[] dy = new PointF[r_Construction.ActiveBeam.MeshedModel.Nodes.Length];

            DISPLACEMENTS_REC[] displacements;
            Composite_Children.LoadingCase lc;
            double load_fact;
            int i;
            bool succeeded;

            for (i = 0; i < r_Construction.ActiveBeam.BeamLoadingCases.NumberOfChildren; i++)
            {
                lc = (Composite_Children.LoadingCase)r_Construction.ActiveBeam.BeamLoadingCases[i];
                // Column 1 of the combination-table row found by the case name holds that case's
                // factor.
                load_fact = (double)currentCombination.CombinationTable.Rows.Find(lc.Name)[1];

                if (lc.LoadType != LOAD_TYPE.G)
                {
                    displacements = Res.GetDisplacementsResults(r_Construction.ActiveBeam.BeamLoadingCases.GetPositionInList(lc), RESULT_SOURCE.LC_SLS, out succeeded);

                    for (int p = 0; p < r_Construction.ActiveBeam.MeshedModel.Nodes.Length; p++)
                    {
                        // Sums accumulate in float, starting from the zeroed array.
                        dy[p].Y += (float)(displacements[p].DISPLACEMENTS[(int)DISPLACEMENTS_SELECTOR.DY] * load_fact);
                    }
                }

            }

            for (int p = 0; p < r_Construction.ActiveBeam.MeshedModel.Nodes.Length; p++)
            {
                // Only Y is written to the table below.
                dy[p].X = (float)r_Construction.ActiveBeam.MeshedModel.Nodes[p];
            }

            // Same j and k walk as in Generate_Dy_Member_Left_Right, so both columns land in the
            // same rows.
            for (int p = 0; p < r_Construction.ActiveBeam.MeshedModel.Members.Length; p++)
            {
                for (int q = j; q < r_Construction.ActiveBeam.MeshedModel.Nodes.Length; q++)
                {
                    nodeCoordinate = r_Construction.ActiveBeam.MeshedModel.Nodes[q];
                    memberStart = r_Construction.ActiveBeam.MeshedModel.Members[p].StartNode.Coordinate;
                    memberEnd = r_Construction.ActiveBeam.MeshedModel.Members[p].EndNode.Coordinate;

                    if (nodeCoordinate == memberStart)
                    {
                        this.m_Results.Rows[k]["Generated_dy"] = dy[q].Y;
                        j = q;
                        k++;
                    }
                    else if (nodeCoordinate == memberEnd)
                    {
                        this.m_Results.Rows[k]["Generated_dy"] = dy[q].Y;
                        j = q;
                        k++;
                    }
                }

            }
        }
    }

}
