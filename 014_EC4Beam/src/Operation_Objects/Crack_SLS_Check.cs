/*
 * Computes crack serviceability results for the active beam's meshed members, stores them in three
 * DataTables, and turns those tables into point arrays for plotting or for raw reading. The
 * constructor fetches section properties and EFW records once, and the calculations index both by
 * member. Calculate_Min_Rho_s compares the user reinforcement ratio with a required minimum.
 * Calculate_Max_Rod_Diameter_Envelope keeps the smallest allowed diameter over the
 * construction-phase SLS combinations, calling Calculate_Max_Rod_Diameter once per combination.
 * Every table holds two rows per member, start node then end node, in member order, so row j means
 * the same point in each table. The Plot_ and Get_ readers need the matching Calculate method to
 * have run first.
 */
using System;
using System.Data;
using System.Drawing;
using EC4.BaseTypes;
using EC4_Beam.EC4BeamApp;
using EC4_Beam.Meshed_Data_Structure;

namespace EC4_Beam.Operation_Objects
{
    public class Crack_SLS_Check : Check_Orchestrator_Base
    {
        /// <summary>
        /// This class calculates the results for crack sls check
        /// </summary>
        /// 
        #region Attributes

        private EC4BeamApplication r_EC4BeamApplication;
        private Opening[] m_MixedPhaseOpenings;
        private Opening[] m_ConstructionPhaseOpenings;
        /// <summary>
        /// Indexed by member first. The second index picks one of three records per member: 0, 1
        /// and 2 are read here, and differences between records 2 and 1 give the areas used as
        /// denominators.
        /// </summary>
        private Global_Classes.SECTION_PROPERTIES_REC[][] m_SectionProperties;
        /// <summary>
        /// Refilled on every call to Calculate_Max_Rod_Diameter, so it holds the stresses of the
        /// combination most recently processed.
        /// </summary>
        private Global_Classes.STRESSES_REC[] m_StressesRec;
        /// <summary>
        /// One record per member, with separate left and right values that scale the reinforcement
        /// area at the member's start and end.
        /// </summary>
        private Global_Classes.EFW_RESULTS m_efw;

        /// <summary>
        /// Holds Coordinate, then the user ratio and the minimum ratio, both as percentages, with
        /// two rows per member.
        /// </summary>
        private DataTable m_Min_Rho_s_Results;
        public DataTable Min_Rho_s_Results
        { get { return m_Min_Rho_s_Results; } }

        /// <summary>
        /// A new table replaces this one on every Calculate_Max_Rod_Diameter call. After an
        /// envelope run it holds the results of the last construction-phase combination.
        /// </summary>
        private DataTable m_Max_Rod_Diameter_Results;
        public DataTable Max_Rod_Diameter_Results
        { get { return m_Max_Rod_Diameter_Results; } }

        /// <summary>
        /// Holds the row-wise minimum over the construction-phase combinations. A row stays at
        /// positive infinity when no such combination exists.
        /// </summary>
        private DataTable m_Max_Rod_Diameter_Envelope_Results;
        public DataTable Max_Rod_Diameter_Envelope_Results
        { get { return m_Max_Rod_Diameter_Envelope_Results; } }

        #endregion

        #region Constructor

        /// <summary>
        /// Loads the data shared by all the calculations once, so later changes to the model need a
        /// new instance to take effect.
        /// </summary>
        public Crack_SLS_Check(EC4BeamApplication app) : base(app)
        {
            r_EC4BeamApplication = app;

            bool is_mixed_phase_members_valid = false;
            bool is_from_save = false;

            OpeningGenerator openings_generator = new OpeningGenerator(r_Construction);
            m_MixedPhaseOpenings = openings_generator.GenerateMixedPhaseOpenings(true);
            m_ConstructionPhaseOpenings = openings_generator.GenerateConstructionPhaseOpenings(true);

            // The validity flag is received and not checked.
            m_SectionProperties = Res.GetSectionProperties(out  is_mixed_phase_members_valid);

            m_efw = Res.GetEFWResults(out is_from_save);

        }

        #endregion

        #region Public - Calculate Minimum User Reinforcement

        public void Calculate_Min_Rho_s()
        {
            m_Min_Rho_s_Results = new DataTable();
            m_Min_Rho_s_Results.Columns.Add("Coordinate", typeof(double));
            m_Min_Rho_s_Results.Columns.Add("User_Reinforcement", typeof(double));
            m_Min_Rho_s_Results.Columns.Add("Min_Rho_s", typeof(double));

            double min_rho_s = 0;
            double asc0 = 0;
            double asc1 = 0;
            double efw_left = 0;
            double efw_right = 0;
            EC4_Beam.Construction_Data_Structure.Section.SectionType current_section;

            int row_index = 0;

            // When the crack flag is off, a fixed ratio is used, doubled when the beam has
            // temporary supports. When it is on, the ratio follows the steel grade. For example,
            // fsk = 500 gives 2.16 / 500 = 0.00432, stored as 0.432 percent.
            if (!r_Construction.ActiveBeam.MeshedModel.Crack_SLS_Check_Check_For_Crack)
            {
                if (Check_for_temp_support())
                {
                    min_rho_s = 0.004;
                }
                else
                {
                    min_rho_s = 0.002;
                }
            }
            else
            {
                min_rho_s = Get_min_rho_s(r_Construction.ActiveBeam.Materials.ConcreteReinforcingSteelGradefsk);
            }




            for (int index = 0; index < r_Construction.ActiveBeam.MeshedModel.Members.Length; index++)
            {
                // Section data such as the As1 and As2 areas come from the section assigned to
                // this member.
                current_section = GetSectionType(index);

                // The concrete area is the left area of record 2 minus that of record 1, times
                // M_Value. If the difference is zero, the double division below yields infinity or
                // NaN rather than an exception.
                asc0 = (m_SectionProperties[index][2].EFW_2_LEFT_A - m_SectionProperties[index][1].EFW_2_LEFT_A) * m_SectionProperties[index][2].M_Value;
                asc1 = (m_SectionProperties[index][2].EFW_2_RIGHT_A - m_SectionProperties[index][1].EFW_2_RIGHT_A) * m_SectionProperties[index][2].M_Value;
                efw_left = m_efw.Records[index].EFW2_Left;
                efw_right = m_efw.Records[index].EFW2_Right;

                // The user ratio in percent is (As1 + As2) / asc0 * efw_left * 100. For example,
                // 1000 / 200000 * 1.0 * 100 = 0.5.
                m_Min_Rho_s_Results.Rows.Add(r_Construction.ActiveBeam.MeshedModel.Members[index].StartNode.Coordinate, (current_section.ArmatureAs1 + current_section.ArmatureAs2) / asc0 * efw_left * 100, min_rho_s * 100);
                row_index++;

                // The end-node row uses the right-hand area and EFW value.
                m_Min_Rho_s_Results.Rows.Add(r_Construction.ActiveBeam.MeshedModel.Members[index].EndNode.Coordinate, (current_section.ArmatureAs1 + current_section.ArmatureAs2) / asc1 * efw_right * 100, min_rho_s * 100);
                row_index++;

            }
        }

        #endregion

        #region Public - Calculate Maximum Top Longitudinal Rod Diameter

        /// <summary>
        /// Builds the envelope of allowed diameters over the combinations, with the section's
        /// current top bar diameter in the third column.
        /// </summary>
        public void Calculate_Max_Rod_Diameter_Envelope()
        {

            m_Max_Rod_Diameter_Envelope_Results = new DataTable();
            m_Max_Rod_Diameter_Envelope_Results.Columns.Add("Coordinate", typeof(double));
            m_Max_Rod_Diameter_Envelope_Results.Columns.Add("Envelope", typeof(double));
            m_Max_Rod_Diameter_Envelope_Results.Columns.Add("Top_Long_Rod_Diam", typeof(double));

            EC4_Beam.Construction_Data_Structure.Section.SectionType current_section;
            EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination const_phase_combination;
            double top_ling_rod_diam;
            int row_index = 0;

            for (int index = 0; index < r_Construction.ActiveBeam.MeshedModel.Members.Length; index++)
            {
                current_section = GetSectionType(index);
                // The current diameter is looked up from the section's L1 designation. It is the
                // same for both rows of a member.
                top_ling_rod_diam = r_EC4BeamApplication.DatabaseAccess.GetReinforcementDiameter(current_section.ArmatureL1Designation);

                // The envelope is seeded with positive infinity, so the first combination's value
                // replaces it in the minimum below.
                m_Max_Rod_Diameter_Envelope_Results.Rows.Add(r_Construction.ActiveBeam.MeshedModel.Members[index].StartNode.Coordinate, float.PositiveInfinity, top_ling_rod_diam);
                row_index++;
                m_Max_Rod_Diameter_Envelope_Results.Rows.Add(r_Construction.ActiveBeam.MeshedModel.Members[index].EndNode.Coordinate, float.PositiveInfinity, top_ling_rod_diam);
                row_index++;
            }


            for (int index = 0; index < r_Construction.ActiveBeam.BeamSLSCombinations.NumberOfChildren; index++)
            {
                // The SLS combination list is cast to Combination, and only entries whose Phase is
                // CONSTRUCTION go on to the calculation.
                const_phase_combination = (EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination)r_Construction.ActiveBeam.BeamSLSCombinations[index]; ;
                // Only Construction phase combinations are considered 
                if (const_phase_combination.Phase == CONSTRUCTION_PHASE.CONSTRUCTION)
                {
                    // Calclulate for different combinations
                    Calculate_Max_Rod_Diameter(ref const_phase_combination);

                    // Convert results from combination to envelope
                    for (int j = 0; j < m_Max_Rod_Diameter_Results.Rows.Count; j++)
                    {
                        // This keeps the smaller value. It relies on both tables having been built
                        // by the same member loop, with two rows per member in the same order.
                        if (System.Convert.ToDouble(m_Max_Rod_Diameter_Envelope_Results.Rows[j]["Envelope"]) > System.Convert.ToDouble(m_Max_Rod_Diameter_Results.Rows[j]["Max_rod_diameter"]))
                        {
                            m_Max_Rod_Diameter_Envelope_Results.Rows[j]["Envelope"] = m_Max_Rod_Diameter_Results.Rows[j]["Max_rod_diameter"];
                        }
                    }
                }
            }
        }

        #endregion

        #region Public - Calculate Maximum Top Longitudinal Rod Diameter

        /// <summary>
        /// Builds a fresh table for one combination, with one row each for the start (left) and end
        /// (right) of every member. The ref parameter is read but not reassigned.
        /// </summary>
        public void Calculate_Max_Rod_Diameter(ref EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination currentCombination)
        {
            m_Max_Rod_Diameter_Results = new DataTable();
            m_Max_Rod_Diameter_Results.Columns.Add("Coordinate", typeof(double));
            m_Max_Rod_Diameter_Results.Columns.Add("Max_rod_diameter", typeof(double));
            m_Max_Rod_Diameter_Results.Columns.Add("Current_Top_Longitudinal_Rod_Diameter", typeof(double));

            EC4_Beam.Construction_Data_Structure.Section.SectionType current_section;

            int row_index = 0;

            // Get stresses for the concrete compression zone
            bool is_from_save;
            // Stresses are looked up by the combination's position in the beam's SLS combination
            // list.
            m_StressesRec = Res.GetStressesResults(r_Construction.ActiveBeam.BeamSLSCombinations.GetPositionInList(currentCombination), Global_Classes.RESULT_SOURCE.Comb_SLS, out is_from_save);

            double sigma_s_0, A_s, efw_left, efw_right;
            double  I_1_left, I_0_left, I_2_left, 
                    I_1_right, I_0_right, I_2_right;
            double A_2_left, A_2_right;
            // The concrete fctm value is the same for every member and enters both the kc term and
            // the final diameter scaling.
            double f_ctm = r_Construction.ActiveBeam.Materials.ConcreteStrengthClassfctm;

            double Ac_m;

            for (int index = 0; index < r_Construction.ActiveBeam.MeshedModel.Members.Length; index++)
            {
                current_section = GetSectionType(index);
                double top_ling_rod_diam = r_EC4BeamApplication.DatabaseAccess.GetReinforcementDiameter(current_section.ArmatureL1Designation);

                // Left
                I_0_left = m_SectionProperties[index][0].EFW_2_LEFT_A;
                // Record 0 supplies both the area passed as Aa (held in I_0_left) and the inertia
                // passed as Ia. Record 1 supplies Ae_minus and Ie_minus.
                I_1_left = m_SectionProperties[index][0].EFW_2_LEFT_I;
                I_2_left = m_SectionProperties[index][1].EFW_2_LEFT_I;
                sigma_s_0 = m_StressesRec[index].SIGMA[9]; // Stress at reinforcement - left
                // This concrete area is built the same way as asc0 in Calculate_Min_Rho_s.
                Ac_m = (m_SectionProperties[index][2].EFW_2_LEFT_A - m_SectionProperties[index][1].EFW_2_LEFT_A) * m_SectionProperties[index][2].M_Value;
                efw_left = m_efw.Records[index].EFW2_Left;
                // The steel area is scaled by the same EFW value that scales it in the
                // minimum-ratio check.
                A_s = (current_section.ArmatureAs1 + current_section.ArmatureAs2) * efw_left;
                A_2_left = m_SectionProperties[index][1].EFW_2_LEFT_A;
                m_Max_Rod_Diameter_Results.Rows.Add(r_Construction.ActiveBeam.MeshedModel.Members[index].StartNode.Coordinate,
                    get_max_reinf_diam(I_0_left, I_1_left, A_2_left, I_2_left, sigma_s_0, f_ctm, A_s, Ac_m),
                    top_ling_rod_diam);
                row_index++;


                // Right
                I_0_right = m_SectionProperties[index][0].EFW_2_RIGHT_A;
                I_1_right = m_SectionProperties[index][0].EFW_2_RIGHT_I;
                I_2_right = m_SectionProperties[index][1].EFW_2_RIGHT_I;
                sigma_s_0 = m_StressesRec[index].SIGMA[11]; // Stress at reinforcement - right
                // The right side repeats the left-side steps with the RIGHT fields, stress index
                // 11 and EFW2_Right.
                Ac_m = (m_SectionProperties[index][2].EFW_2_RIGHT_A - m_SectionProperties[index][1].EFW_2_RIGHT_A) * m_SectionProperties[index][2].M_Value;
                efw_right = m_efw.Records[index].EFW2_Right;
                A_s = (current_section.ArmatureAs1 + current_section.ArmatureAs2) * efw_right;
                A_2_right = m_SectionProperties[index][1].EFW_2_RIGHT_A;

                m_Max_Rod_Diameter_Results.Rows.Add(r_Construction.ActiveBeam.MeshedModel.Members[index].EndNode.Coordinate,
                    get_max_reinf_diam(I_0_right, I_1_right, A_2_right, I_2_right, sigma_s_0, f_ctm, A_s, Ac_m),
                    top_ling_rod_diam);
                row_index++;
                
            }


        }

        #endregion

        #region Public - For Presentation Component

        // User Reinforcement
        public PointF[] Plot_User_Reinforcement()
        {
            // X is rounded to the plot decimal count and converted with the length unit
            // conversion. Y is already a percentage and is left unconverted.
            PointF[] result = new PointF[m_Min_Rho_s_Results.Rows.Count];
            for (int index = 0; index < m_Min_Rho_s_Results.Rows.Count; index++)
            {
                result[index].X = (float)Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(Convert.ToSingle(m_Min_Rho_s_Results.Rows[index]["Coordinate"]), Global_Classes.CCS_Number.X_Plot_mm_Decimals));
                result[index].Y = Convert.ToSingle(m_Min_Rho_s_Results.Rows[index]["User_Reinforcement"]);
            }
            return result;
        }

        /// <summary>
        /// Returns the stored values without rounding or unit conversion.
        /// </summary>
        public PointF[] Get_User_Reinforcement()
        {
            PointF[] result = new PointF[m_Min_Rho_s_Results.Rows.Count];
            for (int index = 0; index < m_Min_Rho_s_Results.Rows.Count; index++)
            {
                result[index].X = (float)Convert.ToSingle(m_Min_Rho_s_Results.Rows[index]["Coordinate"]);
                result[index].Y = Convert.ToSingle(m_Min_Rho_s_Results.Rows[index]["User_Reinforcement"]);
            }
            return result;
        }

        // Min Rho s
        public PointF[] Plot_Min_Rho_s_Results()
        {
            // Converts X the same way as Plot_User_Reinforcement, with the minimum ratio as Y.
            PointF[] result = new PointF[m_Min_Rho_s_Results.Rows.Count];
            for (int index = 0; index < m_Min_Rho_s_Results.Rows.Count; index++)
            {
                result[index].X = (float)Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(Convert.ToSingle(m_Min_Rho_s_Results.Rows[index]["Coordinate"]), Global_Classes.CCS_Number.X_Plot_mm_Decimals));
                result[index].Y = Convert.ToSingle(m_Min_Rho_s_Results.Rows[index]["Min_Rho_s"]);
            }
            return result;
        }

        /// <summary>
        /// Returns the unconverted coordinate and minimum-ratio percentage.
        /// </summary>
        public PointF[] Get_Min_Rho_s_Results()
        {
            PointF[] result = new PointF[m_Min_Rho_s_Results.Rows.Count];
            for (int index = 0; index < m_Min_Rho_s_Results.Rows.Count; index++)
            {
                result[index].X = (float)Convert.ToSingle(m_Min_Rho_s_Results.Rows[index]["Coordinate"]);
                result[index].Y = Convert.ToSingle(m_Min_Rho_s_Results.Rows[index]["Min_Rho_s"]);
            }
            return result;
        }

        // Current Top Longitudinal Rod Diameter
        public PointF[] Plot_Current_Top_Longitudinal_Rod_Diameter()
        {
            PointF[] result;
            DataTable t;
            // The envelope table is used only when no per-combination table exists, so one of the
            // two Calculate methods must have run.
            if (m_Max_Rod_Diameter_Results == null)
            {
                t = m_Max_Rod_Diameter_Envelope_Results;
            }
            else
            {
                t = m_Max_Rod_Diameter_Results;
            }
                result = new PointF[t.Rows.Count];
            for (int index = 0; index < t.Rows.Count; index++)
            {
                result[index].X = (float)Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(Convert.ToSingle(t.Rows[index]["Coordinate"]), Global_Classes.CCS_Number.X_Plot_mm_Decimals));
                // The diameter is converted with the same length unit conversion as the
                // coordinate. It is the third column of either table, whose names differ.
                result[index].Y = (float)Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Convert.ToSingle(t.Rows[index][2]));
            }
            return result;
        }

        /// <summary>
        /// Uses the same table choice as the plot version, with no rounding or unit conversion.
        /// </summary>
        public PointF[] Get_Current_Top_Longitudinal_Rod_Diameter()
        {
            PointF[] result;
            DataTable t;
            if (m_Max_Rod_Diameter_Results == null)
            {
                t = m_Max_Rod_Diameter_Envelope_Results;
            }
            else
            {
                t = m_Max_Rod_Diameter_Results;
            }
            result = new PointF[t.Rows.Count];
            for (int index = 0; index < t.Rows.Count; index++)
            {
                result[index].X = Convert.ToSingle(t.Rows[index]["Coordinate"]);
                result[index].Y = Convert.ToSingle(t.Rows[index][2]);
            }
            return result;
        }

        // Max Rod Diameter
        public PointF[] Plot_Max_rod_diameter()
        {
            // Returns an empty array, rather than failing, when no per-combination calculation has
            // run.
            if (m_Max_Rod_Diameter_Results != null)
            {
                PointF[] result = new PointF[m_Max_Rod_Diameter_Results.Rows.Count];
                for (int index = 0; index < m_Max_Rod_Diameter_Results.Rows.Count; index++)
                {
                    result[index].X = (float)Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(Convert.ToSingle(m_Max_Rod_Diameter_Results.Rows[index]["Coordinate"]), Global_Classes.CCS_Number.X_Plot_mm_Decimals));
                    result[index].Y = (float)Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Convert.ToSingle(m_Max_Rod_Diameter_Results.Rows[index]["Max_rod_diameter"]));
                }
                return result;
            }
            else
            {
                return new PointF[0];
            }
        }

        // Max Top Rod Diameter Envelope
        public PointF[] Plot_Max_Rod_Diameter_Envelope()
        {
            // Both axes go through the length conversion. Rows that no combination lowered still
            // carry positive infinity into the conversion.
            PointF[] result = new PointF[m_Max_Rod_Diameter_Envelope_Results.Rows.Count];
            for (int index = 0; index < m_Max_Rod_Diameter_Envelope_Results.Rows.Count; index++)
            {
                result[index].X = (float)Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(Convert.ToSingle(m_Max_Rod_Diameter_Envelope_Results.Rows[index]["Coordinate"]), Global_Classes.CCS_Number.X_Plot_mm_Decimals));
                result[index].Y = (float)Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Convert.ToSingle(m_Max_Rod_Diameter_Envelope_Results.Rows[index]["Envelope"]));
            }
            return result;
        }

        /// <summary>
        /// Returns unconverted envelope values, including any positive infinity that was never
        /// lowered.
        /// </summary>
        public PointF[] Get_Max_Rod_Diameter_Envelope()
        {
            PointF[] result = new PointF[m_Max_Rod_Diameter_Envelope_Results.Rows.Count];
            for (int index = 0; index < m_Max_Rod_Diameter_Envelope_Results.Rows.Count; index++)
            {
                result[index].X = Convert.ToSingle(m_Max_Rod_Diameter_Envelope_Results.Rows[index]["Coordinate"]);
                result[index].Y = Convert.ToSingle(m_Max_Rod_Diameter_Envelope_Results.Rows[index]["Envelope"]);
            }
            return result;
        }

        #endregion

        #region Private - Methods

        /// <summary>
        /// Returns true as soon as the beam has any temporary support child.
        /// </summary>
        private bool Check_for_temp_support()
        {
            if (r_Construction.ActiveBeam.BeamTempSupports.NumberOfChildren != 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The minimum ratio is inversely proportional to fsk.
        /// </summary>
        private double Get_min_rho_s(double fsk)
        {
            return 2.16 / fsk;
        }

        private double Get_min_rho_s_web(double fsk)
        {
            return 1.296 / fsk;
        }

        /// <summary>
        /// Computes rho_s = As/Ac and alpha_st = Ae_minus*Ie_minus/(Aa*Ia), then kc =
        /// 0.4*f_ctm/(alpha_st*rho_s), and adds kc to the absolute stress. A non-negative stress
        /// gives a base diameter of 40, and a negative one takes the base from the lookup. The base
        /// is scaled by f_ctm/2.9 and capped at 40. For example, sigma_s_0 = -180, kc = 20 and
        /// f_ctm = 2.9 give sigma_s = 200, base 32, and a result of 32.
        /// </summary>
        private double get_max_reinf_diam(double Aa, double Ia, double Ae_minus, double Ie_minus, double sigma_s_0, double f_ctm, 
                                          double As, double Ac)
        {
            double base_diameter;

            double rho_s = As / Ac;

            double alpha_st = Ae_minus * Ie_minus / (Aa * Ia);

            double k_c = 0.4 * f_ctm / (alpha_st * rho_s);

            double sigma_s = System.Math.Abs(sigma_s_0) + k_c;


            double max_diameter = 0;

            // Only a negative reinforcement stress uses the stress-based lookup. Zero or positive
            // stress starts from the 40 limit.
            if (sigma_s_0 >= 0)
            {
                base_diameter = 40.0;
            }
            else
            {
                base_diameter = Get_m_reinf_diam(sigma_s);
            }

            // With f_ctm = 3.2 and base 40, the result would be 44.1, so the cap below brings it
            // back to 40.
            max_diameter = base_diameter * f_ctm / 2.9;

            if (max_diameter > 40.0)
            {
                max_diameter = 40;
            }


            return max_diameter;

        }

        /// <summary>
        /// Linearly interpolates the allowed diameter from a table of stress against diameter.
        /// Below 160 the result is 40, and above 450 it is 0. For example, 220 lies between 200 and
        /// 240, so percent = 20/40 = 0.5 and the result is 32 + (20 - 32) * 0.5 = 26.
        /// </summary>
        private double Get_m_reinf_diam(double sigma_s)
        {

            //sigma_s    Max diameter

            double[,] lookup_table_array = new double[,]
            {{160, 40},
            {200,   32},
            {240,   20},
            {280,   16},
            {320,   12},
            {360,   10},
            {400,   8},
            {450,   6}};

            int lower_index = -1;

            // The table is in ascending order of stress, so the last row whose stress does not
            // exceed sigma_s becomes the lower interpolation point.
            for (int i = 0; i < lookup_table_array.GetLength(0); i++)
            {
                if (sigma_s >= lookup_table_array[i, 0])
                    lower_index = i;
            }

                // Out of lower bound
            if (sigma_s < lookup_table_array[0, 0])
            {
                // lower_index is still -1 here, so this early return must come before any use of
                // it below.
                return lookup_table_array[0, 1];
            }

            // Out of upper bound
            if (sigma_s > lookup_table_array[lookup_table_array.GetLength(0) - 1, 0])
            {
                return 0;
            }

           

            // The interpolation fraction runs from 0 at the lower row to just under 1 at the next
            // row.
            double phi_interval = lookup_table_array[lower_index + 1, 0] - lookup_table_array[lower_index, 0];
            double percent = (sigma_s - lookup_table_array[lower_index, 0]) / phi_interval;

            return lookup_table_array[lower_index, 1]
                 + ((lookup_table_array[lower_index + 1, 1]
                       - lookup_table_array[lower_index, 1])
                       * percent);
    }

        #endregion

    }
}
