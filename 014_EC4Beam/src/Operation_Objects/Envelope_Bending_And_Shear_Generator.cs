/*
 * Builds, for each end of every meshed member of the active beam, an envelope of utilisation
 * ratios over a filtered set of ultimate limit state combinations. Generate reads the
 * classification, force, stress and web buckling results of each selected combination. It computes
 * three ratios per member end through Get_Kappa, Get_Delta and Get_Kappa_Delta, and keeps the
 * combination whose largest ratio is highest. The winners are stored in a DataTable with two rows
 * per member, left end then right end. That table is then copied into PointF series and parallel
 * combination and class arrays, which the getters and Plot methods expose. One of the public
 * Generate methods must run before any getter or Plot method, because the arrays are only created
 * there.
 */
using System;
using System.Drawing;
using Global_Classes;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC3.BaseTypes;

namespace EC4_Beam.Operation_Objects
{
	/// <summary>
	/// Holds only the envelope from the most recent Generate call; every call clears the table and
	/// replaces all five arrays.
	/// </summary>
	public class Envelope_Bending_And_Shear_Generator : Check_Orchestrator_Base
	{
        /// <summary>
        /// Six columns fixed by the constructor; Generate writes cells by these column names, so
        /// renaming a column here breaks the row assignments.
        /// </summary>
        private System.Data.DataTable m_Results;
        /// <summary>
        /// Parallel series with one point per result row: X is the member-end coordinate and Y is
        /// the matching ratio column.
        /// </summary>
        private PointF[] m_Kappa, m_Delta, m_Kappa_Delta;
        /// <summary>
        /// Same row order as the point arrays; a member end that never received a positive ratio
        /// keeps the placeholder "-".
        /// </summary>
        private string[] m_Combinations;
        private int[] m_Classes;
        /// <summary>
        /// Reads ActiveBeam on every access, so each use inside one Generate call assumes the
        /// active beam does not change meanwhile.
        /// </summary>
        private Beam Beam { get { return r_Construction.ActiveBeam; } }

        /// <summary>
        /// DataTable.Copy duplicates both schema and rows, so callers can edit the result without
        /// touching the stored envelope.
        /// </summary>
        public System.Data.DataTable GetResults()
        {
            return m_Results.Copy();
        }

        /// <summary>
        /// Returns the stored array itself rather than a copy, so caller edits show up in later
        /// calls until the next Generate.
        /// </summary>
        public PointF[] Get_Kappa()
        {
            return m_Kappa;
        }

        public PointF[] Get_Delta()
        {
            return m_Delta;
        }

        public PointF[] Get_Kappa_Delta()
        {
            return m_Kappa_Delta;
        }

        /// <summary>
        /// Works on a copy so the stored series keep internal units; only X is rounded and
        /// converted, and Y is returned unchanged.
        /// </summary>
        public PointF[] Plot_Kappa()
        {
            PointF[] pts = new PointF[m_Kappa.Length];
            m_Kappa.CopyTo(pts, 0);
            // X is first rounded to X_Plot_mm_Decimals and then passed through U_I2E for the
            // length unit. Example: with 1 decimal, 1234.56 becomes 1234.6 before conversion.
            for (int i = 0; i < pts.Length; i++)
                pts[i].X = (Single)Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(pts[i].X, Global_Classes.CCS_Number.X_Plot_mm_Decimals));
            return pts;
        }

        public PointF[] Plot_Delta()
        {
            PointF[] pts = new PointF[m_Delta.Length];
            m_Delta.CopyTo(pts, 0);
            for (int i = 0; i < pts.Length; i++)
                pts[i].X = (Single)Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(pts[i].X, Global_Classes.CCS_Number.X_Plot_mm_Decimals));
            return pts;
        }

        public PointF[] Plot_Kappa_Delta()
        {
            PointF[] pts = new PointF[m_Kappa_Delta.Length];
            m_Kappa_Delta.CopyTo(pts, 0);
            for (int i = 0; i < pts.Length; i++)
                pts[i].X = (Single)Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(pts[i].X, Global_Classes.CCS_Number.X_Plot_mm_Decimals));
            return pts;
        }

        public string[] Get_Combinations()
        {
            return m_Combinations;
        }

        public int[] Get_Classes()
        {
            return m_Classes;
        }

		/// <summary>
		/// Only the table schema is set up here; the point and label arrays stay null until a
		/// Generate method runs.
		/// </summary>
		public Envelope_Bending_And_Shear_Generator(EC4_Beam.EC4BeamApp.EC4BeamApplication app) : base(app)
		{
            m_Results = new System.Data.DataTable();
            m_Results.Columns.Add("Combination", typeof(System.String));
            m_Results.Columns.Add("Class", typeof(System.Int32));
            m_Results.Columns.Add("Coordinate", typeof(System.Double));
            m_Results.Columns.Add("Kappa", typeof(System.Double));
            m_Results.Columns.Add("Delta", typeof(System.Double));
            m_Results.Columns.Add("Kappa_Delta", typeof(System.Double));
		}

        /// <summary>
        /// Non-fire envelope over both mixed-phase and construction-phase combinations.
        /// </summary>
        public void Generate()
        {
            Generate(false, 0, true, true);
        }

        /// <summary>
        /// The time argument is passed through as an index into the time dimension of the fire
        /// result tables, not as a duration.
        /// </summary>
        public void Generate_Fire(int time)
        {
            Generate(true, time, true, true);
        }

        /// <summary>
        /// Restricts the selection to combinations in the mixed phase.
        /// </summary>
        public void GenerateMixte()
        {
            Generate(false, 0, true, false);
        }

        /// <summary>
        /// Restricts the selection to combinations in the construction phase.
        /// </summary>
        public void GenerateConstr()
        {
            Generate(false, 0, false, true);
        }

        /// <summary>
        /// Runs in four steps: select combinations, create two placeholder rows per member, update
        /// those rows for each selected combination, then flatten the table into the arrays.
        /// </summary>
        private void Generate(bool fire, int fireTime, bool isMixte, bool isConstr)
        {
            // Holds positions within BeamULSCombinations, so the same index i can be passed
            // directly to the Res result getters.
            System.Collections.ArrayList idxsComb = new System.Collections.ArrayList();
            // Clears the rows but keeps the columns, so each run rebuilds the envelope from
            // scratch.
            m_Results.Clear();
            //Collect LS
            bool hadToUpdate = false;

            for (int i = 0; i < Beam.BeamULSCombinations.NumberOfChildren; i++)
            {
                // && binds tighter than ||, so this reads as (mixed and isMixte) or (construction
                // and isConstr). The else below belongs to if (fire): a fire run keeps only fire
                // combinations, and any other run keeps only non-fire ones.
                if (((Combination)Beam.BeamULSCombinations[i]).Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED && isMixte || ((Combination)Beam.BeamULSCombinations[i]).Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.CONSTRUCTION && isConstr)
                    if (fire)
                    {
                        if (((Combination)Beam.BeamULSCombinations[i]).Type == EC4.BaseTypes.COMB_TYPE.FIRE)
                            idxsComb.Add(i);
                    }
                    else
                        if (((Combination)Beam.BeamULSCombinations[i]).Type != EC4.BaseTypes.COMB_TYPE.FIRE)
                            idxsComb.Add(i);
            }

            //Generate resulttable
            for (int i = 0; i < Beam.MeshedModel.Members.Length; i++)
            {
                // Row 2m stands for the start node of member m and row 2m+1 for its end node; the
                // update loop relies on this pairing.
                m_Results.Rows.Add("-", 0, 0d, 0d, 0d, 0d);
                m_Results.Rows.Add("-", 0, 0d, 0d, 0d, 0d);
            }

            //Find Max
            double[] maxInterLeft = new double[Beam.MeshedModel.Members.Length], maxInterRight = new double[Beam.MeshedModel.Members.Length];
            // Starting every threshold at 0 means a ratio must be strictly positive to be
            // recorded. A member end whose ratios stay at or below 0 for every combination keeps
            // its placeholder row, with coordinate 0 and class 0.
            for (int i = 0; i < maxInterLeft.Length; i++)
            {
                maxInterLeft[i] = 0;
                maxInterRight[i] = 0;
            }

            //Generate!
            for (int j = 0; j < idxsComb.Count; j++)
            {
                // The stored index is the position in the full combination list, which is the
                // index the result getters expect.
                int i = (int)idxsComb[j];
                Combination comb = (Combination)Beam.BeamULSCombinations[i];
                //Get Results
                CLASSIFEC4_REC[] classRes  = Res.GetClassificationRecULS(i, out hadToUpdate);
				FORCES_REC[] forcesRes = Res.GetForcesRecULS(i, out hadToUpdate);
                STRESSES_REC[] stressesRes = Res.GetStressesResults(i, RESULT_SOURCE.Comb_ULS, out hadToUpdate);
                WEBBUCKLING_REC[] webbucklingRes = Res.GetWebbuckling(out hadToUpdate, i);
                WEBBUCKLING_REC[,] webbucklingResFire;
                PLASTIC_FIRE_REC[,,] plf;

                if (fire)
                {
                    // Fire tables are indexed by the combination's position among fire
                    // combinations only, which GetFireCombinationIndex works out from the
                    // combination name.
                    webbucklingResFire = Res.GetWebbucklingFire(out hadToUpdate, GetFireCombinationIndex(comb.Name), Beam.TimesTable.Rows.Count);
                    plf = Res.GetPlasticResultsFire(GetFireCombinationIndex(comb.Name), Beam.TimesTable.Rows.Count, out hadToUpdate);
                }
                else
                {
                    // Empty placeholders satisfy the ref parameters; the ratio methods only index
                    // them when fire is true.
                    webbucklingResFire = new WEBBUCKLING_REC[0, 0];
                    plf = new PLASTIC_FIRE_REC[0, 0, 0];
                }

                // k restarts for each combination, so the same two rows per member are revisited
                // and overwritten only when a larger ratio appears.
                int k = 0;
                //Generate Data
                for (int m = 0; m < Beam.MeshedModel.Members.Length; m++)
                {
                    double k_i_left = Get_Kappa(EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.LEFT, ref classRes, ref forcesRes, ref stressesRes, m, fire, fireTime, ref plf);
                    double d_i_left = Get_Delta(EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.LEFT, ref forcesRes, ref webbucklingRes, m, fire, fireTime, ref webbucklingResFire);
                    double kd_i_left = Get_Kappa_Delta(EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.LEFT, ref classRes, ref forcesRes, ref stressesRes, m, fire, fireTime, ref plf);
                    // The member end is ranked by the largest of its three ratios, but the row
                    // stores all three ratios from that one winning combination. The test is
                    // strict, so on a tie the earlier combination is kept.
                    if (Math.Max(kd_i_left, Math.Max(k_i_left, d_i_left)) > maxInterLeft[m])
                    {
                        m_Results.Rows[k]["Combination"] = comb.Name;
                        m_Results.Rows[k]["Class"] = GetMaxClass(EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.LEFT, ref classRes, m);
                        // The left row takes the start-node coordinate and the right row takes the
                        // end-node coordinate.
                        m_Results.Rows[k]["Coordinate"] = (double)Beam.MeshedModel.Members[m].StartNode.Coordinate;
                        m_Results.Rows[k]["Kappa"] = k_i_left;
                        m_Results.Rows[k]["Delta"] = d_i_left;
                        m_Results.Rows[k]["Kappa_Delta"] = kd_i_left;
                        maxInterLeft[m] = Math.Max(kd_i_left, Math.Max(k_i_left, d_i_left));
                    }
                    k++;

                    double k_i_right = Get_Kappa(EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.RIGHT, ref classRes, ref forcesRes, ref stressesRes, m, fire, fireTime, ref plf);
                    double d_i_right = Get_Delta(EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.RIGHT, ref forcesRes, ref webbucklingRes, m, fire, fireTime, ref webbucklingResFire);
                    double kd_i_right = Get_Kappa_Delta(EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.RIGHT, ref classRes, ref forcesRes, ref stressesRes, m, fire, fireTime, ref plf);
                    if (Math.Max(kd_i_right, Math.Max(k_i_right, d_i_right)) > maxInterRight[m])
                    {
                        m_Results.Rows[k]["Combination"] = comb.Name;
                        m_Results.Rows[k]["Class"] = GetMaxClass(EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.RIGHT, ref classRes, m);
                        m_Results.Rows[k]["Coordinate"] = (double)Beam.MeshedModel.Members[m].EndNode.Coordinate;
                        m_Results.Rows[k]["Kappa"] = k_i_right;
                        m_Results.Rows[k]["Delta"] = d_i_right;
                        m_Results.Rows[k]["Kappa_Delta"] = kd_i_right;
                        maxInterRight[m] = Math.Max(kd_i_right, Math.Max(k_i_right, d_i_right));
                    }
                    k++;
                }

            }

            // Commits the edits so every row state reads Unchanged in the table handed out by
            // GetResults.
            m_Results.AcceptChanges();

            // All five arrays share the row order of the table, so index k refers to the same
            // member end in each of them.
            m_Kappa = new PointF[m_Results.Rows.Count];
            m_Delta = new PointF[m_Results.Rows.Count];
            m_Kappa_Delta = new PointF[m_Results.Rows.Count];
            m_Combinations = new string[m_Results.Rows.Count];
            m_Classes = new int[m_Results.Rows.Count];
            for (int k = 0; k < m_Results.Rows.Count; k++)
            {
                m_Kappa[k].X = Convert.ToSingle(m_Results.Rows[k]["Coordinate"]);
                m_Delta[k].X = Convert.ToSingle(m_Results.Rows[k]["Coordinate"]);
                m_Kappa_Delta[k].X = Convert.ToSingle(m_Results.Rows[k]["Coordinate"]);

                m_Kappa[k].Y = Convert.ToSingle(m_Results.Rows[k]["Kappa"]);
                m_Delta[k].Y = Convert.ToSingle(m_Results.Rows[k]["Delta"]);
                m_Kappa_Delta[k].Y = Convert.ToSingle(m_Results.Rows[k]["Kappa_Delta"]);

                m_Combinations[k] = m_Results.Rows[k]["Combination"].ToString();
                m_Classes[k] = Convert.ToInt32(m_Results.Rows[k]["Class"]);
            }
        }

        /// <summary>
        /// The highest element class at this member end picks the method. Classes 1 and 2 use the
        /// ratio of acting moment to ultimate moment. Any other class value uses the largest of six
        /// stress ratios: two for steel, two for concrete and two for reinforcement.
        /// </summary>
        private double Get_Kappa(Meshed_Data_Structure.NODE_CHOICE nc, ref CLASSIFEC4_REC[] classRes, ref FORCES_REC[] forcesRes, ref STRESSES_REC[] stressesRes, int m, bool fire, int timeIndex, ref PLASTIC_FIRE_REC[,,] plf)
        {
            double retVal;
            // Example: web class 3 with flange classes 1 and 2 gives 3, so the stress branch runs.
            int cmaxidx = GetMaxClass(nc, ref classRes, m);
            double curMom, ultMom;

            if (nc == Meshed_Data_Structure.NODE_CHOICE.LEFT)
            {
                if (cmaxidx == 1 || cmaxidx == 2)
                {
                    // The left end reads force component 5. The right end below reads component
                    // 11, which is six further on.
                    curMom = forcesRes[m].EFFORL[5];
                    // Only a negative moment selects the Plus capacity. The ratio is positive only
                    // when the chosen capacity has the same sign as the moment. Example: 120 / 300
                    // = 0.4.
                    if (curMom < 0)
                    {
                        if (!fire)
                            ultMom = classRes[m].Moment_Ultimum_Plus_Left_of_Member;
                        else
                            ultMom = plf[m, 0, timeIndex].Mpos;
                    }
                    else
                    {
                        if (!fire)
                            ultMom = classRes[m].Moment_Ultimum_Minus_Left_of_Member;
                        else
                            ultMom = plf[m, 0, timeIndex].Mneg;
                    }
                    retVal = curMom / ultMom;
                }
                else
                {
                    // The steel yield strength is looked up from the grade and the largest plate
                    // thickness at the start profile. Both ends of the segment use the start profile.
                    double d_sigmaAd = r_App.DatabaseAccess.GetSteel_fy(Beam.Materials.SectionSteelGrade, Math.Max(GetSectionType(m).ProfileStart.tw, Math.Max(GetSectionType(m).ProfileStart.tu, GetSectionType(m).ProfileStart.tl)));
                    // Each stress is divided by its design strength. Example: fy 355 with gamma_m0
                    // 1.0 makes 177.5 a ratio of 0.5.
                    double per_SigmaTopDeckTension = stressesRes[m].SIGMA[0] / (d_sigmaAd / r_Construction.gamma_m0);
                    double per_SigmaBottomDeckTension = stressesRes[m].SIGMA[1] / (d_sigmaAd / r_Construction.gamma_m0);

                    // The concrete limit is 0.85·fck/gamma_c. Example: fck 30 and gamma_c 1.5 give
                    // 17.
                    double per_SigmaTopConcreteTension = stressesRes[m].SIGMA[2] / (Beam.Materials.ConcreteStrengthClassfck * 0.85 / r_Construction.gamma_c);
                    double per_SigmaBottomConcreteTension = stressesRes[m].SIGMA[3] / (Beam.Materials.ConcreteStrengthClassfck * 0.85 / r_Construction.gamma_c);

                    // The divisor is negative, so a negative reinforcement stress gives a positive
                    // ratio and a positive stress gives a negative ratio that Math.Max then
                    // ignores.
                    double per_SigmaTopReinforcementCompression = stressesRes[m].SIGMA[8] / (-Beam.Materials.ConcreteReinforcingSteelGradefsk / r_Construction.gamma_s);
                    double per_SigmaBottomReinforcementCompression = stressesRes[m].SIGMA[9] / (-Beam.Materials.ConcreteReinforcingSteelGradefsk / r_Construction.gamma_s);

                    double t1 = Math.Max(per_SigmaTopDeckTension, per_SigmaBottomDeckTension);
                    double t2 = Math.Max(per_SigmaTopConcreteTension, per_SigmaBottomConcreteTension);
                    double t3 = Math.Max(per_SigmaTopReinforcementCompression, per_SigmaBottomReinforcementCompression);

                    retVal = Math.Max(t1, Math.Max(t2, t3));
                }
            }
            else
            {
                if (cmaxidx == 1 || cmaxidx == 2)
                {
                    // The stored right-end moment is negated before the sign test, so a positive
                    // EFFORL[11] leads to the Minus-side capacity check being skipped in favour of
                    // Plus.
                    curMom = -forcesRes[m].EFFORL[11];
                    if (curMom < 0)
                    {
                        if (!fire)
                            ultMom = classRes[m].Moment_Ultimum_Plus_Right_of_Member;
                        else
                            ultMom = plf[m, 1, timeIndex].Mpos;
                    }
                    else
                    {
                        if (!fire)
                            ultMom = classRes[m].Moment_Ultimum_Minus_Right_of_Member;
                        else
                            ultMom = plf[m, 1, timeIndex].Mneg;
                    }
                    retVal = curMom / ultMom;
                }
                else
                {
                    // The right end uses stress slots 4–7 and 10–11 against the same strengths as
                    // the left end's slots 0–3 and 8–9.
                    double d_sigmaAd = r_App.DatabaseAccess.GetSteel_fy(Beam.Materials.SectionSteelGrade, Math.Max(GetSectionType(m).ProfileStart.tw, Math.Max(GetSectionType(m).ProfileStart.tu, GetSectionType(m).ProfileStart.tl)));
                    double per_SigmaTopDeckTension = stressesRes[m].SIGMA[4] / (d_sigmaAd / r_Construction.gamma_m0);
                    double per_SigmaBottomDeckTension = stressesRes[m].SIGMA[5] / (d_sigmaAd / r_Construction.gamma_m0);

                    double per_SigmaTopConcreteTension = stressesRes[m].SIGMA[6] / (Beam.Materials.ConcreteStrengthClassfck * 0.85 / r_Construction.gamma_c);
                    double per_SigmaBottomConcreteTension = stressesRes[m].SIGMA[7] / (Beam.Materials.ConcreteStrengthClassfck * 0.85 / r_Construction.gamma_c);

                    double per_SigmaTopReinforcementCompression = stressesRes[m].SIGMA[10] / (-Beam.Materials.ConcreteReinforcingSteelGradefsk / r_Construction.gamma_s);
                    double per_SigmaBottomReinforcementCompression = stressesRes[m].SIGMA[11] / (-Beam.Materials.ConcreteReinforcingSteelGradefsk / r_Construction.gamma_s);

                    double t1 = Math.Max(per_SigmaTopDeckTension, per_SigmaBottomDeckTension);
                    double t2 = Math.Max(per_SigmaTopConcreteTension, per_SigmaBottomConcreteTension);
                    double t3 = Math.Max(per_SigmaTopReinforcementCompression, per_SigmaBottomReinforcementCompression);

                    retVal = Math.Max(t1, Math.Max(t2, t3));
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns the absolute value of force component 1 (left end) or 7 (right end) divided by
        /// the web buckling resistance at that end. The result is therefore never negative.
        /// Example: 80 / 200 = 0.4.
        /// </summary>
        private double Get_Delta(Meshed_Data_Structure.NODE_CHOICE nc, ref FORCES_REC[] forcesRes, ref WEBBUCKLING_REC[] webbucklingRes, int m, bool fire, int timeIndex, ref WEBBUCKLING_REC[,] webbucklingResFire)
        {
            double retVal;

            // In fire the resistance table is indexed [time, member], while the non-fire table is
            // indexed by member alone.
            if (nc == Meshed_Data_Structure.NODE_CHOICE.LEFT)
                if (!fire)
                    retVal = Math.Abs(forcesRes[m].EFFORL[1] / webbucklingRes[m].LEFT);
                else
                    retVal = Math.Abs(forcesRes[m].EFFORL[1] / webbucklingResFire[timeIndex, m].LEFT);
            else
                if (!fire)
                    retVal = Math.Abs((-forcesRes[m].EFFORL[7]) / webbucklingRes[m].RIGHT);
            else
                    retVal = Math.Abs(forcesRes[m].EFFORL[7] / webbucklingResFire[timeIndex, m].RIGHT);

            return retVal;
        }

        /// <summary>
        /// Follows Get_Kappa, with two differences. The moment branch uses the interaction
        /// ("Inter") ultimate moments. The stress branch replaces the two steel stress ratios with
        /// two von Mises stresses divided by fy/gamma_m0.
        /// </summary>
        private double Get_Kappa_Delta(Meshed_Data_Structure.NODE_CHOICE nc, ref CLASSIFEC4_REC[] classRes, ref FORCES_REC[] forcesRes, ref STRESSES_REC[] stressesRes, int m, bool fire, int timeIndex, ref PLASTIC_FIRE_REC[,,] plf)
        {
            double retVal;
            int cmaxidx = GetMaxClass(nc, ref classRes, m);
            double curMom, ultMom, vonMizo, vonMizu;

            if (nc == Meshed_Data_Structure.NODE_CHOICE.LEFT)
            {
                if (cmaxidx == 1 || cmaxidx == 2)
                {
                    curMom = forcesRes[m].EFFORL[5];
                    if (curMom < 0)
                    {
                        if (!fire)
                            ultMom = classRes[m].Moment_Ultimum_Inter_Plus_Left_of_Member;
                        else
                            ultMom = plf[m, 0, timeIndex].Mpos_Inter;
                    }
                    else
                    {
                        if (!fire)
                            ultMom = classRes[m].Moment_Ultimum_Inter_Minus_Left_of_Member;
                        else
                            ultMom = plf[m, 0, timeIndex].Mneg_Inter;
                    }
                    retVal = curMom / ultMom;
                }
                else
                {
                    double t1_ij = 0;
                    double t2_ij = 0;
                    // A fresh generator is built for every member end from the whole stress array
                    // of the current combination.
                    Mixte_Kernel_Results_Reader.VonMizesGenerator gen = new EC4_Beam.Mixte_Kernel_Results_Reader.VonMizesGenerator(r_Construction, stressesRes);
                    double d_sigmaAd = r_App.DatabaseAccess.GetSteel_fy(Beam.Materials.SectionSteelGrade, Math.Max(GetSectionType(m).ProfileStart.tw, Math.Max(GetSectionType(m).ProfileStart.tu, GetSectionType(m).ProfileStart.tl)));
                    // The third argument is false at the left end and true at the right end. The
                    // fourth argument picks between the two values, vonMizo and vonMizu.
                    vonMizo = gen.GetVonMiza(Beam.MeshedModel.Members[m], stressesRes[m], false, false);
                    vonMizu = gen.GetVonMiza(Beam.MeshedModel.Members[m], stressesRes[m], false, true);
                    t1_ij = vonMizo / (d_sigmaAd / r_Construction.gamma_m0);
                    t2_ij = vonMizu / (d_sigmaAd / r_Construction.gamma_m0);

                    double per_SigmaTopConcreteTension = stressesRes[m].SIGMA[2] / (Beam.Materials.ConcreteStrengthClassfck * 0.85 / r_Construction.gamma_c);
                    double per_SigmaBottomConcreteTension = stressesRes[m].SIGMA[3] / (Beam.Materials.ConcreteStrengthClassfck * 0.85 / r_Construction.gamma_c);

                    double per_SigmaTopReinforcementCompression = stressesRes[m].SIGMA[8] / (-Beam.Materials.ConcreteReinforcingSteelGradefsk / r_Construction.gamma_s);
                    double per_SigmaBottomReinforcementCompression = stressesRes[m].SIGMA[9] / (-Beam.Materials.ConcreteReinforcingSteelGradefsk / r_Construction.gamma_s);

                    // The concrete and reinforcement terms are the same as in Get_Kappa, so only
                    // the steel term can differ between Kappa and Kappa_Delta in this branch.
                    double t1 = Math.Max(t1_ij, t2_ij);
                    double t2 = Math.Max(per_SigmaTopConcreteTension, per_SigmaBottomConcreteTension);
                    double t3 = Math.Max(per_SigmaTopReinforcementCompression, per_SigmaBottomReinforcementCompression);

                    retVal = Math.Max(t1, Math.Max(t2, t3));
                }
            }
            else
            {
                if (cmaxidx == 1 || cmaxidx == 2)
                {
                    // Same sign flip as in Get_Kappa before Plus or Minus is chosen.
                    curMom = -forcesRes[m].EFFORL[11];
                    if (curMom < 0)
                    {
                        if (!fire)
                            ultMom = classRes[m].Moment_Ultimum_Inter_Plus_Right_of_Member;
                        else
                            ultMom = plf[m, 1, timeIndex].Mpos_Inter;
                    }
                    else
                    {
                        if (!fire)
                            ultMom = classRes[m].Moment_Ultimum_Inter_Minus_Right_of_Member;
                        else
                            ultMom = plf[m, 1, timeIndex].Mneg_Inter;
                    }
                    retVal = curMom / ultMom;
                }
                else
                {
                    double t1_ij = 0;
                    double t2_ij = 0;
                    Mixte_Kernel_Results_Reader.VonMizesGenerator gen = new EC4_Beam.Mixte_Kernel_Results_Reader.VonMizesGenerator(r_Construction, stressesRes);
                    double d_sigmaAd = r_App.DatabaseAccess.GetSteel_fy(Beam.Materials.SectionSteelGrade, Math.Max(GetSectionType(m).ProfileStart.tw, Math.Max(GetSectionType(m).ProfileStart.tu, GetSectionType(m).ProfileStart.tl)));
                    vonMizo = gen.GetVonMiza(Beam.MeshedModel.Members[m], stressesRes[m], true, false);
                    vonMizu = gen.GetVonMiza(Beam.MeshedModel.Members[m], stressesRes[m], true, true);
                    t1_ij = vonMizo / (d_sigmaAd / r_Construction.gamma_m0);
                    t2_ij = vonMizu / (d_sigmaAd / r_Construction.gamma_m0);

                    double per_SigmaTopConcreteTension = stressesRes[m].SIGMA[6] / (Beam.Materials.ConcreteStrengthClassfck * 0.85 / r_Construction.gamma_c);
                    double per_SigmaBottomConcreteTension = stressesRes[m].SIGMA[7] / (Beam.Materials.ConcreteStrengthClassfck * 0.85 / r_Construction.gamma_c);

                    double per_SigmaTopReinforcementCompression = stressesRes[m].SIGMA[10] / (-Beam.Materials.ConcreteReinforcingSteelGradefsk / r_Construction.gamma_s);
                    double per_SigmaBottomReinforcementCompression = stressesRes[m].SIGMA[11] / (-Beam.Materials.ConcreteReinforcingSteelGradefsk / r_Construction.gamma_s);

                    double t1 = Math.Max(t1_ij, t2_ij);
                    double t2 = Math.Max(per_SigmaTopConcreteTension, per_SigmaBottomConcreteTension);
                    double t3 = Math.Max(per_SigmaTopReinforcementCompression, per_SigmaBottomReinforcementCompression);

                    retVal = Math.Max(t1, Math.Max(t2, t3));
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns the largest of the web and both flange classes at the chosen end. Every ratio
        /// method calls it, and the row's Class column also comes from it.
        /// </summary>
        private int GetMaxClass(EC4_Beam.Meshed_Data_Structure.NODE_CHOICE nc, ref Global_Classes.CLASSIFEC4_REC[] classRes, int m)
        {
            if (nc == EC4_Beam.Meshed_Data_Structure.NODE_CHOICE.LEFT)
            {
                int ame = classRes[m].Class_of_Ame_Left_of_member;
                int lower = classRes[m].Class_of_Lower_Flange_Left_of_member;
                int upper = classRes[m].Class_of_Upper_Flange_Left_of_member;
                return Math.Max(ame, Math.Max(lower, upper));
            }
            else
            {
                int ame = classRes[m].Class_of_Ame_Right_of_member;
                int lower = classRes[m].Class_of_Lower_Flange_Right_of_member;
                int upper = classRes[m].Class_of_Upper_Flange_Right_of_member;
                return Math.Max(ame, Math.Max(lower, upper));
            }
        }

        /// <summary>
        /// Returns the position of the named combination among the fire-type combinations only.
        /// Example: with the list [ULS A, FIRE B, ULS C, FIRE D], "D" gives 1.
        /// </summary>
        private int GetFireCombinationIndex(string ID)
        {
            int retVal = 0;

            for (int i = 0; i < Beam.BeamULSCombinations.NumberOfChildren; i++)
                if (((Combination)Beam.BeamULSCombinations[i]).Type == EC4.BaseTypes.COMB_TYPE.FIRE)
                {
                    // Names are compared only among fire combinations, so a non-fire combination
                    // with the same name is never matched.
                    if (Beam.BeamULSCombinations[i].Name == ID)
                        return retVal;
                    retVal++;
                }

            // When no fire combination has the given name, the result equals the count of fire
            // combinations.
            return retVal;
        }
	}
}
