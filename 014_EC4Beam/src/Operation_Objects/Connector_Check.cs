/*
 * Checks the shear connectors of the active beam for one ULS or fire combination, then turns the
 * results into plot series and a pass/fail table. RunCheck loads classification, moment and force
 * records and takes the beam category as the worst plate class. It then picks plastic theory,
 * which uses spans between critical sections, or elastic theory, which uses one span per meshed
 * member. Each span gets a Connectors dataset filled by PopulateDataset and run through
 * Processor_Connectors. The Get_, Plot_ and result methods only read m_Data, so RunCheck must run
 * before any of them.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Data;
using Global_Classes;
using EC3.BaseTypes;
using EC4.BaseTypes;
using EC4.Tools.Tool_Connectors;
using EC4.Tools.Tool_Connectors.Objects_Connectors;
using EC4_Beam.Construction_Data_Structure.Section;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.EC4BeamApp;
using EC4_Beam.Meshed_Data_Structure;

namespace EC4_Beam.Operation_Objects
{
    /// <summary>
    /// Keeps the records loaded by one RunCheck call in fields, so later plot and result calls
    /// reflect the last combination checked. Openings and section properties are loaded once in the
    /// constructor and reused by every RunCheck call.
    /// </summary>
    public class Connector_Check : Check_Orchestrator_Base
    {
        /// <summary>
        /// Only the processor for the last dataset is kept here, because RunCheck creates a new one
        /// for each span and overwrites this field.
        /// </summary>
        private Processor_Connectors m_Processor;
        /// <summary>
        /// Indexed first by meshed member, then by record: the area helpers read records 0, 1 and 2
        /// of a member and take differences between them.
        /// </summary>
        private SECTION_PROPERTIES_REC[][] m_SectionProperties;
        /// <summary>
        /// Force records of the current combination, one per meshed member. The shear getters and
        /// the sign-change search in GetCriticalSectionPositions index them by member position.
        /// </summary>
        private FORCES_REC[] m_ForcesInput;
        /// <summary>
        /// Classification records, one per member. GetBeamCategory, the moment criterion and the
        /// reduced-area helpers read them by member index.
        /// </summary>
        private CLASSIFEC4_REC[] m_ClassInput;
        private MOM_REC[] m_MomInput;
        /// <summary>
        /// Only filled when the combination is a fire combination. The fire getters index it by
        /// member and then by time index, so they must not run for a non-fire combination.
        /// </summary>
        private THF_FIRE_REC[] m_THF_results;
        /// <summary>
        /// Openings from the mixed-phase generator. Their start positions and the last end position
        /// seed the critical sections, so at least one opening must exist.
        /// </summary>
        private Opening[] m_Openings;
        /// <summary>
        /// One dataset per plastic span or per meshed member, depending on the method chosen in the
        /// last RunCheck.
        /// </summary>
        private Connectors[] m_Data;
        private CALCULATION_METHOD m_CalculationMethod;

        public Connectors[] Data
        {
            get { return m_Data; }
        }

        public CALCULATION_METHOD CalculationMethod
        {
            get { return m_CalculationMethod; }
        }

        /// <summary>
        /// Defaults to letting GetCalculationMethod choose between plastic and elastic theory.
        /// </summary>
        public Connector_Check(EC4BeamApplication app) : this(app, false )
        {
        }

        /// <summary>
        /// Openings and section properties are fetched once here and shared by every later
        /// RunCheck. The status flag returned by the section property read is not inspected.
        /// </summary>
        public Connector_Check(EC4BeamApplication app, bool force_elastic_theory) : base( app )
        {
            m_force_elastic_theory = false;
            m_force_elastic_theory = force_elastic_theory;

            OpeningGenerator generator = new OpeningGenerator(r_Construction);
            m_Openings = generator.GenerateMixedPhaseOpenings(true);

            bool StatusOK = false;
            m_SectionProperties = Res.GetSectionProperties(out StatusOK);
        }

        private bool m_force_elastic_theory;

        /// <summary>
        /// Runs one full check for a combination: it loads inputs, chooses the method, builds one
        /// dataset per span and processes each dataset. fireTime is passed on as the time index
        /// into the THF results of each member.
        /// </summary>
        public void RunCheck(ref EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination currentCombination, int fireTime)
        {
            bool DBIO_Result = false;
            // The combination's position in the ULS list selects which stored result records are
            // read below.
            int I_Combination = (r_Construction.ActiveBeam.BeamULSCombinations).GetPositionInList(currentCombination);

            //get all input
            m_ClassInput = Res.GetClassificationRecULS(I_Combination, out DBIO_Result);
            m_MomInput = Res.GetMomentsRecULS(I_Combination, out DBIO_Result);
            m_ForcesInput = Res.GetForcesRecULS(I_Combination, out DBIO_Result);

            // The classification records must be loaded before this call, because the category is
            // taken from them.
            int CurrentBeamCategory = GetBeamCategory(ref m_ClassInput);
            // Reads m_Openings and m_ForcesInput, so it depends on the force records loaded just
            // above.
            ArrayList criticalSections = GetCriticalSectionPositions();

            //determine calculation method
            m_CalculationMethod = GetCalculationMethod(CurrentBeamCategory, criticalSections, currentCombination);

            //if currrent combination is fire, get the fire results
            if (currentCombination.Type == COMB_TYPE.FIRE)
            {
                // Fire THF results are indexed by the combination's rank among fire combinations
                // only, not by its position in the full ULS list.
                int selectedIndexUlsCombination = GetSelectedFireCombinationIndex(currentCombination.Name);
                m_THF_results = Res.GetFireTHF(selectedIndexUlsCombination, r_Construction.ActiveBeam.TimesTable.Rows.Count, out DBIO_Result);
            }

            //calculate connectors
            if (r_Construction.ActiveBeam.ConnectorRegions.NumberOfChildren == 0)
                return;
            // Without connector regions the method returns before this point, and m_Data keeps
            // whatever an earlier call left in it.
            switch (m_CalculationMethod)
            {
                case CALCULATION_METHOD.PLASTIC_THEORY:
                    // Consecutive critical positions form the spans, so n positions give n-1
                    // spans. For example, [0, 3000, 6000] becomes the spans (0, 3000) and (3000,
                    // 6000). The list is sorted ascending by GetCriticalSectionPositions.
                    double[,] positions = new double[criticalSections.Count - 1, 2];
                    for (int i = 0; i < positions.GetLength(0); i++)
                    {
                        positions[i, 0] = (double)criticalSections[i];
                        positions[i, 1] = (double)criticalSections[i + 1];
                    }
                    // Each span is filled and processed right away. A dataset's outputs are
                    // available as soon as its Process call returns.
                    m_Data = new Connectors[positions.GetLength(0)];
                    for (int i = 0; i < m_Data.Length; i++)
                    {
                        m_Data[i] = new Connectors();
                        PopulateDataset(ref m_Data[i], ref currentCombination, m_CalculationMethod, CurrentBeamCategory, positions[i, 0], positions[i, 1], fireTime);
                        m_Processor = new Processor_Connectors(m_Data[i]);
                        m_Processor.Process();
                    }
                    break;
                case CALCULATION_METHOD.ELASTIC_THEORY:
                    // Elastic theory checks every meshed member as its own span, from its start
                    // node coordinate to its end node coordinate.
                    m_Data = new Connectors[r_Construction.ActiveBeam.MeshedModel.Members.Length];
                    for (int i = 0; i < m_Data.Length; i++)
                    {
                        m_Data[i] = new Connectors();
                        PopulateDataset(ref m_Data[i], ref currentCombination, CALCULATION_METHOD.ELASTIC_THEORY, CurrentBeamCategory, r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate, r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate, fireTime);
                        m_Processor = new Processor_Connectors(m_Data[i]);
                        m_Processor.Process();
                    }
                    break;

                default:
                    // Reached only if CALCULATION_METHOD gains a value that neither branch
                    // handles.
                    throw new Exception("CALCULATION_METHOD enum contains unsuported entries!");
            }
        }

        /// <summary>
        /// Fills Input[0] of the dataset for the span [startOfRegion, endOfRegion]. Section,
        /// sheeting and flange data come from the span's first member, the right-hand areas come
        /// from its last member, and the moments and shears come from the members whose nodes lie
        /// at the span ends.
        /// </summary>
        private void PopulateDataset(ref Connectors dataSet, ref Combination combination, EC4.BaseTypes.CALCULATION_METHOD calculationMethod, int category, double startOfRegion, double endOfRegion, int fireTime)
        {

            // Throws if the beam has no connector regions. When no region encloses the whole span,
            // the last region in the list is used.
            ConnectorRegion cr = GetConnectorRegion(startOfRegion, endOfRegion);
            //find the start en end member of the current region
            int IndexStartMember = GetFirstMemberIndex(startOfRegion, endOfRegion);
            int IndexEndMember = GetLastMemberIndex(startOfRegion, endOfRegion);
            // The section of the start member stands for the whole span in every geometry value
            // below.
            SectionType sTypeStartMember = GetSectionType(IndexStartMember);

            dataSet.Input[0].StartCoordinate = startOfRegion;
            dataSet.Input[0].EndCoordinate = endOfRegion;
            dataSet.Input[0].Ap = Get_Ap(sTypeStartMember);
            dataSet.Input[0].b0 = Get_b0(sTypeStartMember);
            dataSet.Input[0].h_p = sTypeStartMember.ISheet_H;
            dataSet.Input[0].Iron_Sheet_bwc = sTypeStartMember.ISheet_bwc;
            dataSet.Input[0].Iron_Sheet_Orientation = (int)sTypeStartMember.IronSheetOrientation;
            dataSet.Input[0].Iron_Sheet_Thickness = sTypeStartMember.ISheet_t;
            dataSet.Input[0].Aa = Get_Aa(IndexStartMember, sTypeStartMember);
            dataSet.Input[0].Ac_left = Get_Ac_left(IndexStartMember);
            dataSet.Input[0].Ac_right = Get_Ac_right(IndexEndMember);
            dataSet.Input[0].As_left = Get_As_left(IndexStartMember);
            dataSet.Input[0].As_right = Get_As_right(IndexEndMember);
            dataSet.Input[0].f_ad = Get_f_ad(ref sTypeStartMember);
            // f_ad is already divided by gamma_m0, so multiplying by it again gives back the
            // unfactored yield strength read from the database.
            dataSet.Input[0].f_y = dataSet.Input[0].f_ad * r_Construction.gamma_m0;
            // The design concrete strength is fck divided by gamma_c and scaled by 0.85. For
            // example, fck 30 with gamma_c 1.5 gives 30 / 1.5 * 0.85 = 17.
            dataSet.Input[0].f_cd = r_Construction.ActiveBeam.Materials.ConcreteStrengthClassfck / r_Construction.gamma_c * 0.85;
            dataSet.Input[0].f_pd = r_Construction.ActiveBeam.Materials.ConcreteSteelSheetingSteelGradefyb / r_Construction.gamma_m0;
            dataSet.Input[0].f_sd = r_Construction.ActiveBeam.Materials.ConcreteReinforcingSteelGradefsk / r_Construction.gamma_s;
            dataSet.Input[0].Armature2_Pos = sTypeStartMember.Armature2Pos;
            dataSet.Input[0].b_h_sc = r_Construction.ActiveBeam.ConnectorHeadHeight;
            dataSet.Input[0].CalculationMethod = (int)calculationMethod;
            dataSet.Input[0].category = category;
            dataSet.Input[0].Connector_And_Beam_Welding = (int)sTypeStartMember.ConnectorAndBeamWelding;
            dataSet.Input[0].ConstructionMethod = (int)sTypeStartMember.ConcreteConstructionMethod;
            dataSet.Input[0].d_h_sc = r_Construction.ActiveBeam.ConnectorHeadDiameter;
            dataSet.Input[0].d_sc = r_Construction.ActiveBeam.ConnectorBodyDiameter;
            dataSet.Input[0].e_D = Get_eD(sTypeStartMember, cr);
            dataSet.Input[0].e_L = cr.ConnectorDistanceAlongBeam;
            dataSet.Input[0].e_T = cr.ConnectorDistanceTransversal;
            dataSet.Input[0].Ecm = r_Construction.ActiveBeam.Materials.ConcreteStrengthClassEcm;
            dataSet.Input[0].f_u = r_Construction.ActiveBeam.Materials.ConnectorSteelGradefsk;
            dataSet.Input[0].f_ck = r_Construction.ActiveBeam.Materials.ConcreteStrengthClassfck;
            // Fire combinations use the fire partial factor for connector resistance, and every
            // other combination type uses the normal one.
            if (combination.Type == COMB_TYPE.FIRE)
                dataSet.Input[0].Gamma_v = r_Construction.gamma_fire_v;
            else
                dataSet.Input[0].Gamma_v = r_Construction.gamma_v;
            dataSet.Input[0].h_c = sTypeStartMember.ConcreteHeight;
            dataSet.Input[0].h_sc = r_Construction.ActiveBeam.ConnectorTotalHeight;
            dataSet.Input[0].M_left = GetM_Left(startOfRegion, ref m_ForcesInput);
            dataSet.Input[0].M_right = GetM_Right(endOfRegion, ref m_ForcesInput);
            // n_r is capped at 2 rows, while N_Transversal keeps the full row count. With three
            // rows, for example, n_r is 2 and N_Transversal is 3.
            dataSet.Input[0].n_r = Math.Min(2, cr.NumberOfRows);
            dataSet.Input[0].N_Transversal = cr.NumberOfRows;
            // The thinner web of the start and end profiles is used, which covers sections whose
            // two ends differ.
            dataSet.Input[0].tw = Math.Min(sTypeStartMember.ProfileStart.tw, sTypeStartMember.ProfileEnd.tw);
            dataSet.Input[0].t_f_o = sTypeStartMember.ProfileStart.tu;
            dataSet.Input[0].Vl_Sd_left = Get_Vl_Sd_left(startOfRegion, ref m_ForcesInput);
            dataSet.Input[0].Vl_Sd_right = Get_Vl_Sd_right(endOfRegion, ref m_ForcesInput);
            dataSet.Input[0].CombinationType = (int)combination.Type;
            // The reduction factors and the fire forces are only read for fire combinations,
            // because m_THF_results is loaded only then. The fire fields stay at their default
            // values otherwise.
            if (combination.Type == COMB_TYPE.FIRE)
            {
                // Both reduction factors come from the left side of the member that starts at the
                // span start.
                dataSet.Input[0].k_a_theta = Get_k_a_theta(startOfRegion, fireTime);
                dataSet.Input[0].k_c_theta = Get_k_c_theta(startOfRegion, fireTime);
                dataSet.Input[0].F_a_fire_Left = Get_F_a_fire_Left(startOfRegion, fireTime);
                dataSet.Input[0].F_a_fire_Right = Get_F_a_fire_Right(endOfRegion, fireTime);
                dataSet.Input[0].F_s_fire_Left = Get_F_s_fire_Left(startOfRegion, fireTime);
                dataSet.Input[0].F_s_fire_Right = Get_F_s_fire_Right(endOfRegion, fireTime);
                dataSet.Input[0].F_c_fire_Left = Get_F_c_fire_Left(startOfRegion, fireTime);
                dataSet.Input[0].F_c_fire_Right = Get_F_c_fire_Right(endOfRegion, fireTime);
            }
        }

        /// <summary>
        /// Builds a step line of connector density along the beam. Each member contributes its
        /// start and end points at height 0, and every point pair accepted by CheckIfEnclosedTol
        /// for a region's bounds is lifted to that region's density.
        /// </summary>
        public PointF[] Get_Current_Connector_Distribution()
        {
            // Two points per member are stored, so a node shared by two members appears twice with
            // the same X. This lets the line jump vertically there.
            int count = r_Construction.ActiveBeam.MeshedModel.Members.Length * 2;
            PointF[] distributionPoints = new PointF[count];
            int StartIndex = 0;
            int index = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                distributionPoints[index].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate);
                distributionPoints[index].Y = 0;
                index++;
                distributionPoints[index].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate);
                distributionPoints[index].Y = 0;
                index++;
            }
            for (int i = 0; i < r_Construction.ActiveBeam.ConnectorRegions.NumberOfChildren; i++)
            {
                ConnectorRegion region = (ConnectorRegion)r_Construction.ActiveBeam.ConnectorRegions[i];
                double L = region.Length;
                double StartPosition = region.Position.X;
                double EndPosition = L + StartPosition;
                // The density is the number of rows divided by the spacing along the beam. For
                // example, 2 rows at a spacing of 200 give 2 / 200 = 0.01 connectors per length
                // unit.
                double distPerRow = 1.0 / region.ConnectorDistanceAlongBeam;
                double height = distPerRow * region.NumberOfRows;
                // The scan resumes after the last matched pair of the previous region. This
                // assumes the regions are listed in increasing position, as the points are.
                for (int j = StartIndex; j < distributionPoints.Length - 1; j++)
                {
                    double member_Start = distributionPoints[j].X;
                    double member_End = distributionPoints[j + 1].X;

                    // Pairs that join two members (the end of one and the start of the next) are
                    // tested too. Both points of such a pair get the height if the pair lies
                    // inside the region.
                    if (CheckIfEnclosedTol(member_Start, member_End, StartPosition, EndPosition))
                    {
                        // Moving StartIndex past the match lets the next region skip the points
                        // already assigned.
                        StartIndex = j + 1;
                        distributionPoints[j].X = Convert.ToSingle(member_Start);
                        distributionPoints[j].Y = Convert.ToSingle(height);
                        distributionPoints[j + 1].X = Convert.ToSingle(member_End);
                        distributionPoints[j + 1].Y = Convert.ToSingle(height);
                    }


                }
            }

            return distributionPoints;
        }

        /// <summary>
        /// Converts the density line for display. X is rounded to the plot precision and passed
        /// through U_I2E for ULENGTH. Y is a per-length quantity, so it is divided by the converted
        /// value of one length unit. If U_I2E(ULENGTH, 1) returned 0.001, for example, Y would be
        /// multiplied by 1000.
        /// </summary>
        public PointF[] Plot_Current_Connector_Distribution()
        {
            PointF[] points = Get_Current_Connector_Distribution();
            for (int i = 0; i < points.Length; i++)
            {
                points[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round((double)points[i].X, CCS_Number.X_Plot_mm_Decimals));
                points[i].Y = 1f / (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, 1d) * points[i].Y;
            }
            return points;
        }

        /// <summary>
        /// Produces a flat line at the constant 20 in internal length units across all members, two
        /// points per member. It does not depend on RunCheck.
        /// </summary>
        public PointF[] Get_e_D_Minimum()
        {
            int count = r_Construction.ActiveBeam.MeshedModel.Members.Length * 2;
            PointF[] distributionPoints = new PointF[count];
            int index = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                distributionPoints[index].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate);
                distributionPoints[index].Y = 20;
                index++;
                distributionPoints[index].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate);
                distributionPoints[index].Y = 20;
                index++;
            }
            return distributionPoints;
        }
        /// <summary>
        /// Both coordinates are lengths here, so X and Y go through the same U_I2E conversion. X is
        /// rounded first.
        /// </summary>
        public PointF[] Plot_e_D_Minimum()
        {
            PointF[] points = Get_e_D_Minimum();
            for (int i = 0; i < points.Length; i++)
            {
                points[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round((double)points[i].X, CCS_Number.X_Plot_mm_Decimals));
                points[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (double)points[i].Y);
            }
            return points;
        }
        /// <summary>
        /// Plots the e_D input value at each member's ends. The dataset for a member is the first
        /// one whose span covers the member completely.
        /// </summary>
        public PointF[] Get_e_D_Current()
        {
            int count = r_Construction.ActiveBeam.MeshedModel.Members.Length * 2;
            PointF[] distributionPoints = new PointF[count];
            int index = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                int Index = 0;
                // If no dataset span covers the member, Index stays 0 and the first dataset's
                // value is used. m_Data must have been filled by RunCheck before this call.
                for (int j = 0; j < m_Data.Length; j++)
                {
                    if (m_Data[j].Input[0].StartCoordinate <= r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate &&
                        m_Data[j].Input[0].EndCoordinate >= r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate)
                    {
                        Index = j;
                        break;
                    }
                }
                distributionPoints[index].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate);
                distributionPoints[index].Y = Convert.ToSingle(m_Data[Index].Input[0].e_D);
                index++;
                distributionPoints[index].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate);
                distributionPoints[index].Y = Convert.ToSingle(m_Data[Index].Input[0].e_D);
                index++;
            }
            return distributionPoints;
        }
        public PointF[] Plot_e_D_Current()
        {
            PointF[] points = Get_e_D_Current();
            for (int i = 0; i < points.Length; i++)
            {
                points[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round((double)points[i].X, CCS_Number.X_Plot_mm_Decimals));
                points[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (double)points[i].Y);
            }
            return points;
        }
        /// <summary>
        /// Same lookup as Get_e_D_Current, but reads e_D_Required from the processed output instead
        /// of the input.
        /// </summary>
        public PointF[] Get_e_D_Required_Results()
        {
            int count = r_Construction.ActiveBeam.MeshedModel.Members.Length * 2;
            PointF[] distributionPoints = new PointF[count];
            int index = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                int Index = 0;
                for (int j = 0; j < m_Data.Length; j++)
                {
                    if (m_Data[j].Input[0].StartCoordinate <= r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate &&
                        m_Data[j].Input[0].EndCoordinate >= r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate)
                    {
                        Index = j;
                        break;
                    }
                }
                distributionPoints[index].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate);
                distributionPoints[index].Y = Convert.ToSingle(m_Data[Index].Output[0].e_D_Required);
                index++;
                distributionPoints[index].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate);
                distributionPoints[index].Y = Convert.ToSingle(m_Data[Index].Output[0].e_D_Required);
                index++;
            }
            return distributionPoints;
        }
        public PointF[] Plot_e_D_Required_Results()
        {
            PointF[] points = Get_e_D_Required_Results();
            for (int i = 0; i < points.Length; i++)
            {
                points[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round((double)points[i].X, CCS_Number.X_Plot_mm_Decimals));
                points[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, (double)points[i].Y);
            }
            return points;
        }
        /// <summary>
        /// Reads N_req_for_class_1 from the output of the dataset covering each member. Each member
        /// gets a flat segment at that value.
        /// </summary>
        public PointF[] Get_N_req_for_class_1_Results()
        {
            int count = r_Construction.ActiveBeam.MeshedModel.Members.Length * 2;
            PointF[] distributionPoints = new PointF[count];
            int index = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                int Index = 0;
                for (int j = 0; j < m_Data.Length; j++)
                {
                    if (m_Data[j].Input[0].StartCoordinate <= r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate &&
                        m_Data[j].Input[0].EndCoordinate >= r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate)
                    {
                        Index = j;
                        break;
                    }
                }
                distributionPoints[index].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate);
                distributionPoints[index].Y = Convert.ToSingle(m_Data[Index].Output[0].N_req_for_class_1);
                index++;
                distributionPoints[index].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate);
                distributionPoints[index].Y = Convert.ToSingle(m_Data[Index].Output[0].N_req_for_class_1);
                index++;
            }
            return distributionPoints;
        }
        /// <summary>
        /// The plotted value is a per-length quantity, so it is scaled like the density line rather
        /// than like a length.
        /// </summary>
        public PointF[] Plot_N_req_for_class_1_Results()
        {
            PointF[] points = Get_N_req_for_class_1_Results();
            for (int i = 0; i < points.Length; i++)
            {
                points[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round((double)points[i].X, CCS_Number.X_Plot_mm_Decimals));
                points[i].Y = 1f / (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, 1d) * points[i].Y;
            }
            return points;
        }
        /// <summary>
        /// Produces the connector count along the beam. The dataset's left and right counts are
        /// interpolated linearly over its span and evaluated at each member's start and end.
        /// </summary>
        public PointF[] Get_N_Results()
        {
            PointF[] distributionPoints = new PointF[r_Construction.ActiveBeam.MeshedModel.Members.Length * 2];
            int index = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                int Index = 0;
                for (int j = 0; j < m_Data.Length; j++)
                {
                    if (m_Data[j].Input[0].StartCoordinate <= r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate &&
                        m_Data[j].Input[0].EndCoordinate >= r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate)
                    {
                        Index = j;
                        break;
                    }
                }
                double Length_INPUT = m_Data[Index].Input[0].EndCoordinate - m_Data[Index].Input[0].StartCoordinate;
                double length_object_dist_from_start = r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate - m_Data[Index].Input[0].StartCoordinate;
                double length_object_dist_from_end = r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate - m_Data[Index].Input[0].StartCoordinate;
                // Ratios give each member end's fraction of the way along the dataset span. For
                // example, with a span from 0 to 4000, N_left 10 and N_right 30, a member from
                // 1000 to 2000 gets ratios 0.25 and 0.5, and values 15 and 20.
                double startRatio = length_object_dist_from_start / Length_INPUT;
                double endRatio = length_object_dist_from_end / Length_INPUT;
                double start = m_Data[Index].Output[0].N_left + (m_Data[Index].Output[0].N_right - m_Data[Index].Output[0].N_left) * startRatio;
                double end = m_Data[Index].Output[0].N_left + (m_Data[Index].Output[0].N_right - m_Data[Index].Output[0].N_left) * endRatio;
                distributionPoints[index].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate);
                distributionPoints[index].Y = Convert.ToSingle(start);
                index++;
                distributionPoints[index].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate);
                distributionPoints[index].Y = Convert.ToSingle(end);
                index++;
            }
            return distributionPoints;
        }

        public PointF[] Plot_N_Results()
        {
            PointF[] points = Get_N_Results();
            for (int i = 0; i < points.Length; i++)
            {
                points[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round((double)points[i].X, CCS_Number.X_Plot_mm_Decimals));
                points[i].Y = 1f / (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, 1d) * points[i].Y;
            }
            return points;
        }

        /// <summary>
        /// Gathers every distinct non-VALID code from the seven result fields of all datasets, in
        /// order of first appearance. An empty array means every dataset passed every check.
        /// </summary>
        public CONNECTOR_CHECK_RESULTS[] GetCheckResults()
        {

            ArrayList FailedCheckList = new ArrayList();
            for (int i = 0; i < m_Data.Length; i++)
            {
                // The Contains test keeps each failure code only once, even when many spans fail
                // the same check.
                if (m_Data[i].Output[0].Connector_And_Armature_Distance_Check_Result != (int)CONNECTOR_CHECK_RESULTS.VALID && !FailedCheckList.Contains(m_Data[i].Output[0].Connector_And_Armature_Distance_Check_Result))
                    FailedCheckList.Add(m_Data[i].Output[0].Connector_And_Armature_Distance_Check_Result);
                if (m_Data[i].Output[0].Connector_And_Concrete_Check_Result != (int)CONNECTOR_CHECK_RESULTS.VALID && !FailedCheckList.Contains(m_Data[i].Output[0].Connector_And_Concrete_Check_Result))
                    FailedCheckList.Add(m_Data[i].Output[0].Connector_And_Concrete_Check_Result);
                if (m_Data[i].Output[0].Connector_And_Iron_Sheet_Check_Result != (int)CONNECTOR_CHECK_RESULTS.VALID && !FailedCheckList.Contains(m_Data[i].Output[0].Connector_And_Iron_Sheet_Check_Result))
                    FailedCheckList.Add(m_Data[i].Output[0].Connector_And_Iron_Sheet_Check_Result);
                if (m_Data[i].Output[0].Connector_And_Steel_Section_Check_Result != (int)CONNECTOR_CHECK_RESULTS.VALID && !FailedCheckList.Contains(m_Data[i].Output[0].Connector_And_Steel_Section_Check_Result))
                    FailedCheckList.Add(m_Data[i].Output[0].Connector_And_Steel_Section_Check_Result);
                if (m_Data[i].Output[0].Connector_And_Steel_Section_Class_Check_Result != (int)CONNECTOR_CHECK_RESULTS.VALID && !FailedCheckList.Contains(m_Data[i].Output[0].Connector_And_Steel_Section_Class_Check_Result))
                    FailedCheckList.Add(m_Data[i].Output[0].Connector_And_Steel_Section_Class_Check_Result);
                if (m_Data[i].Output[0].Connector_Dimensions_Check_Result != (int)CONNECTOR_CHECK_RESULTS.VALID && !FailedCheckList.Contains(m_Data[i].Output[0].Connector_Dimensions_Check_Result))
                    FailedCheckList.Add(m_Data[i].Output[0].Connector_Dimensions_Check_Result);
                if (m_Data[i].Output[0].Connector_Distances_Check_Result != (int)CONNECTOR_CHECK_RESULTS.VALID && !FailedCheckList.Contains(m_Data[i].Output[0].Connector_Distances_Check_Result))
                    FailedCheckList.Add(m_Data[i].Output[0].Connector_Distances_Check_Result);
            }
            // The ArrayList holds the codes as boxed ints, and the loop below casts each one back
            // to the enum.
            CONNECTOR_CHECK_RESULTS[] results = new CONNECTOR_CHECK_RESULTS[FailedCheckList.Count];
            for (int i = 0; i < FailedCheckList.Count; i++)
            {
                results[i] = (CONNECTOR_CHECK_RESULTS)FailedCheckList[i];
            }
            return results;
        }

        /// <summary>
        /// Builds a table with one row per check, eleven rows in a fixed order. Each row has the
        /// localized check name, a localized passed/failed text, and a boolean that is true only
        /// when the check passed.
        /// </summary>
        public DataTable GetCheckResultsTable()
        {
            CONNECTOR_CHECK_RESULTS[] results = GetCheckResults();
            DataTable t = new DataTable();
            t.Columns.Add("Check_Name", typeof(string));
            t.Columns.Add("Check_Result", typeof(string));
            t.Columns.Add("Check_Flag", typeof(bool));

            string CheckConNAjointADistance_LNAME = RM.GetString("NAME_CHECK_CONNECTOR_AND_ARMATURE_DISTANCE_TEXT");
            string CheckConNConcrStrength_LNAME = RM.GetString("NAME_CHECK_CONNECTOR_AND_CONCRETE_TEXT");
            string CheckConNAjoint_LNAME = RM.GetString("NAME_CHECK_CONNECTOR_AND_IRON_SHEET_1_TEXT");
            string CheckConNAjointLength_LNAME = RM.GetString("NAME_CHECK_CONNECTOR_AND_IRON_SHEET_2_TEXT");
            string CheckConNAjointWidth_LNAME = RM.GetString("NAME_CHECK_CONNECTOR_AND_IRON_SHEET_3_TEXT");
            string CheckConNAjointThick_LNAME = RM.GetString("NAME_CHECK_CONNECTOR_AND_IRON_SHEET_4_TEXT");
            string CheckNConWc_CheckIronSheatNotTooWide_LNAME = RM.GetString("NAME_CHECK_CONNECTOR_AND_IRON_SHEET_5_TEXT");
            string CheckConNConcrStrengthAndSteelSec_LNAME = RM.GetString("NAME_CHECK_CONNECTOR_AND_STEEL_SECTION_TEXT");
            string CheckConNConcrStrengthAndSteelSecClass_LNAME = RM.GetString("NAME_CHECK_CONNECTOR_AND_STEEL_SECTION_CLASS_TEXT");
            string CheckConNDimensions_LNAME = RM.GetString("NAME_CHECK_CONNECTOR_DIMENSIONS_TEXT");
            string CheckConDistances_LNAME = RM.GetString("NAME_CHECK_CONNECTOR_DISTANCES_TEXT");

            string CheckConNAjointADistance_RESULT = "";
            string CheckConNConcrStrength_RESULT  = "";
            string CheckConNAjoint_RESULT = "";
            string CheckConNAjointLength_RESULT = "";
            string CheckConNAjointWidth_RESULT = "";
            string CheckConNAjointThick_RESULT = "";
            string CheckNConWc_CheckIronSheatNotTooWide_RESULT = "";
            string CheckConNConcrStrengthAndSteelSec_RESULT = "";
            string CheckConNConcrStrengthAndSteelSecClass_RESULT = "";
            string CheckConNDimensions_RESULT = "";
            string CheckConDistances_RESULT = "";


            string PASSED = RM.GetString("NAME_PASSED");
            string FAILED = RM.GetString("NAME_FAILED");
            

            // Every check starts as passed and is switched to failed only if its code appears
            // among the collected failures. Any code that matches none of the tests below leaves
            // every row as passed.
            CheckConNAjointADistance_RESULT = PASSED;
            CheckConNConcrStrength_RESULT = PASSED;
            CheckConNAjoint_RESULT = PASSED;
            CheckConNAjointLength_RESULT = PASSED;
            CheckConNAjointWidth_RESULT = PASSED;
            CheckConNAjointThick_RESULT = PASSED;
            CheckNConWc_CheckIronSheatNotTooWide_RESULT = PASSED;
            CheckConNConcrStrengthAndSteelSec_RESULT = PASSED;
            CheckConNConcrStrengthAndSteelSecClass_RESULT = PASSED;
            CheckConNDimensions_RESULT = PASSED;
            CheckConDistances_RESULT = PASSED;
            for (int i = 0; i < results.Length; i++)
            {
                if (results[i] == CONNECTOR_CHECK_RESULTS.Check_Connector_And_Concrete_FAILED)
                    CheckConNConcrStrength_RESULT = FAILED;

                if (results[i] == CONNECTOR_CHECK_RESULTS.Check_Connector_And_Steel_Section_FAILED)
                    CheckConNConcrStrengthAndSteelSec_RESULT = FAILED;

                if (results[i] == CONNECTOR_CHECK_RESULTS.Check_Connector_And_Armature_Distance_FAILED)
                    CheckConNAjointADistance_RESULT = FAILED;

                // The single iron-sheet result field of a dataset can carry any of the five
                // iron-sheet codes, and each code maps to its own row here.
                if (results[i] == CONNECTOR_CHECK_RESULTS.Check_Connector_And_Iron_Sheet_1_FAILED)
                    CheckConNAjoint_RESULT = FAILED;

                if (results[i] == CONNECTOR_CHECK_RESULTS.Check_Connector_And_Iron_Sheet_2_FAILED)
                    CheckConNAjointLength_RESULT = FAILED;

                if (results[i] == CONNECTOR_CHECK_RESULTS.Check_Connector_And_Iron_Sheet_3_FAILED)
                    CheckConNAjointWidth_RESULT = FAILED;

                if (results[i] == CONNECTOR_CHECK_RESULTS.Check_Connector_And_Iron_Sheet_4_FAILED)
                    CheckConNAjointThick_RESULT = FAILED;

                if (results[i] == CONNECTOR_CHECK_RESULTS.Check_Connector_And_Iron_Sheet_5_FAILED)
                    CheckNConWc_CheckIronSheatNotTooWide_RESULT = FAILED;

                if (results[i] == CONNECTOR_CHECK_RESULTS.Check_Connector_Dimensions_FAILED)
                    CheckConNDimensions_RESULT = FAILED;

                if (results[i] == CONNECTOR_CHECK_RESULTS.Check_Connector_And_Steel_Section_Class_FAILED)
                    CheckConNConcrStrengthAndSteelSecClass_RESULT = FAILED;

                if (results[i] == CONNECTOR_CHECK_RESULTS.Check_Connector_Distances_FAILED)
                    CheckConDistances_RESULT = FAILED;
            }

            // The flag column repeats the text comparison as a bool, so callers can test it
            // without comparing localized strings.
            if (CheckConNAjointADistance_RESULT == PASSED)
                t.Rows.Add(CheckConNAjointADistance_LNAME, CheckConNAjointADistance_RESULT, true);
            else
                t.Rows.Add(CheckConNAjointADistance_LNAME, CheckConNAjointADistance_RESULT, false);

            if (CheckConNConcrStrength_RESULT == PASSED)
                t.Rows.Add(CheckConNConcrStrength_LNAME, CheckConNConcrStrength_RESULT, true);
            else
                t.Rows.Add(CheckConNConcrStrength_LNAME, CheckConNConcrStrength_RESULT, false);

            if (CheckConNAjoint_RESULT == PASSED)
                t.Rows.Add(CheckConNAjoint_LNAME, CheckConNAjoint_RESULT, true);
            else
                t.Rows.Add(CheckConNAjoint_LNAME, CheckConNAjoint_RESULT, false);

            if (CheckConNAjointLength_RESULT == PASSED)
                t.Rows.Add(CheckConNAjointLength_LNAME, CheckConNAjointLength_RESULT, true);
            else
                t.Rows.Add(CheckConNAjointLength_LNAME, CheckConNAjointLength_RESULT, false);


            if (CheckConNAjointWidth_RESULT == PASSED)
                t.Rows.Add(CheckConNAjointWidth_LNAME, CheckConNAjointWidth_RESULT, true);
            else
                t.Rows.Add(CheckConNAjointWidth_LNAME, CheckConNAjointWidth_RESULT, false);

            if (CheckConNAjointThick_RESULT == PASSED)
                t.Rows.Add(CheckConNAjointThick_LNAME, CheckConNAjointThick_RESULT, true);
            else
                t.Rows.Add(CheckConNAjointThick_LNAME, CheckConNAjointThick_RESULT, false);

            if (CheckNConWc_CheckIronSheatNotTooWide_RESULT == PASSED)
                t.Rows.Add(CheckNConWc_CheckIronSheatNotTooWide_LNAME, CheckNConWc_CheckIronSheatNotTooWide_RESULT, true);
            else
                t.Rows.Add(CheckNConWc_CheckIronSheatNotTooWide_LNAME, CheckNConWc_CheckIronSheatNotTooWide_RESULT, false);

            if (CheckConNConcrStrengthAndSteelSec_RESULT == PASSED)
                t.Rows.Add(CheckConNConcrStrengthAndSteelSec_LNAME, CheckConNConcrStrengthAndSteelSec_RESULT, true);
            else
                t.Rows.Add(CheckConNConcrStrengthAndSteelSec_LNAME, CheckConNConcrStrengthAndSteelSec_RESULT, false);

            if (CheckConNConcrStrengthAndSteelSecClass_RESULT == PASSED)
                t.Rows.Add(CheckConNConcrStrengthAndSteelSecClass_LNAME, CheckConNConcrStrengthAndSteelSecClass_RESULT, true);
            else
                t.Rows.Add(CheckConNConcrStrengthAndSteelSecClass_LNAME, CheckConNConcrStrengthAndSteelSecClass_RESULT, false);

            if (CheckConNDimensions_RESULT == PASSED)
                t.Rows.Add(CheckConNDimensions_LNAME, CheckConNDimensions_RESULT, true);
            else
                t.Rows.Add(CheckConNDimensions_LNAME, CheckConNDimensions_RESULT, false);

            if (CheckConDistances_RESULT == PASSED)
                t.Rows.Add(CheckConDistances_LNAME, CheckConDistances_RESULT, true);
            else
                t.Rows.Add(CheckConDistances_LNAME, CheckConDistances_RESULT, false);
            return t;
        }

        /// <summary>
        /// Finds the first member whose end node lies within half the minimum member length of
        /// EndPosition, and reads that member's right-side fire result at the given time index. It
        /// returns 0 if no member matches.
        /// </summary>
        private double Get_F_a_fire_Right(double EndPosition, int timeIndex)
        {
            double result = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                // The half-member-length tolerance means at most one end node in the mesh can sit
                // this close, assuming members are at least MinMemberLength long.
                if (Math.Abs(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate - EndPosition) < r_Construction.ActiveBeam.MinMemberLength / 2)
                {
                    result = m_THF_results[i].RIGHTSIDE_EXTRA_RES_REC[timeIndex].Fa;
                    break;
                }
            }
            return result;
        }
        private double Get_F_s_fire_Right(double EndPosition, int timeIndex)
        {
            double result = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                if (Math.Abs(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate - EndPosition) < r_Construction.ActiveBeam.MinMemberLength / 2)
                {
                    result = m_THF_results[i].RIGHTSIDE_EXTRA_RES_REC[timeIndex].Fs;
                    break;
                }
            }
            return result;
        }
        private double Get_F_c_fire_Right(double EndPosition, int timeIndex)
        {
            double result = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                if (Math.Abs(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate - EndPosition) < r_Construction.ActiveBeam.MinMemberLength / 2)
                {
                    result = m_THF_results[i].RIGHTSIDE_EXTRA_RES_REC[timeIndex].Fc;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Same matching as the right-side getters, but against start nodes, reading the left-side
        /// fire record of the matched member.
        /// </summary>
        private double Get_F_a_fire_Left(double StartPosition, int timeIndex)
        {
            double result = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                if (Math.Abs(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate - StartPosition) < r_Construction.ActiveBeam.MinMemberLength / 2)
                {
                    result = m_THF_results[i].LEFTSIDE_EXTRA_RES_REC[timeIndex].Fa;
                    break;
                }
            }
            return result;
        }
        private double Get_F_s_fire_Left(double StartPosition, int timeIndex)
        {
            double result = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                if (Math.Abs(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate - StartPosition) < r_Construction.ActiveBeam.MinMemberLength / 2)
                {
                    result = m_THF_results[i].LEFTSIDE_EXTRA_RES_REC[timeIndex].Fs;
                    break;
                }
            }
            return result;
        }
        private double Get_F_c_fire_Left(double StartPosition, int timeIndex)
        {
            double result = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                if (Math.Abs(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate - StartPosition) < r_Construction.ActiveBeam.MinMemberLength / 2)
                {
                    result = m_THF_results[i].LEFTSIDE_EXTRA_RES_REC[timeIndex].Fc;
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// Takes the value from the left side of the member starting at the span start. The caller
        /// passes startOfRegion only, so the factor is evaluated at that end alone.
        /// </summary>
        private double Get_k_a_theta(double StartPosition, int timeIndex)
        {
            double result = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                if (Math.Abs(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate - StartPosition) < r_Construction.ActiveBeam.MinMemberLength / 2)
                {
                    result = m_THF_results[i].LEFTSIDE_EXTRA_RES_REC[timeIndex].kath_prd;
                    break;
                }
            }
            return result;
        }
        private double Get_k_c_theta(double StartPosition, int timeIndex)
        {
            double result = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                if (Math.Abs(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate - StartPosition) < r_Construction.ActiveBeam.MinMemberLength / 2)
                {
                    result = m_THF_results[i].LEFTSIDE_EXTRA_RES_REC[timeIndex].kcth_prd;
                    break;
                }
            }
            return result;
        }

        private double Get_f_ad(ref SectionType sType)
        {
            // Steel yield strength depends on the grade and on thickness, looked up here with the
            // start profile's largest plate thickness. It is returned already divided by gamma_m0.
            double outputResult = r_App.DatabaseAccess.GetSteel_fy(r_Construction.ActiveBeam.Materials.SectionSteelGrade, Math.Max(sType.ProfileStart.tw, Math.Max(sType.ProfileStart.tu, sType.ProfileStart.tl)));
            return outputResult / r_Construction.gamma_m0;
        }

        /// <summary>
        /// Standard sections use the gross area of the start profile. Other sections use the
        /// reduced effective area when classification narrowed any plate, and otherwise the area
        /// from the member's first section property record.
        /// </summary>
        private double Get_Aa(int MemberIndex, SectionType sType)
        {
            if (sType.Type == SECTION_TYPE.STANDARD)
            {
                return sType.ProfileStart.Area;
            }
            else
            {
                if (CheckIfSectionHasBeenReduced(MemberIndex, sType))
                {
                    return GetReducedArea(MemberIndex, sType);
                }
                else
                {
                    return m_SectionProperties[MemberIndex][0].EFW_1_LEFT_A;
                }
            }
        }

        /// <summary>
        /// Uses the left-of-member effective widths from the classification record, matching the
        /// left-hand checks in CheckIfSectionHasBeenReduced.
        /// </summary>
        private double GetReducedArea(int MemberIndex, SectionType sType)
        {
            double HLocalAxis = m_ClassInput[MemberIndex].B_effective_of_Ame_Lower_Left_of_member + m_ClassInput[MemberIndex].B_effective_of_Ame_Upper_Left_of_member;
            double BlLocalAxis = m_ClassInput[MemberIndex].B_effective_of_Lower_Flange_Left_of_member;
            double BuLocalAxis = m_ClassInput[MemberIndex].B_effective_of_Upper_Flange_Left_of_member;
            // The effective area is each effective width times its plate thickness: the lower
            // flange width times tl, the upper flange width times tu, and the effective web height
            // times tw.
            return BlLocalAxis * sType.ProfileStart.tl + BuLocalAxis * sType.ProfileStart.tu + HLocalAxis * sType.ProfileStart.tw;
        }

        /// <summary>
        /// Reports a reduction when any effective width differs from the gross value. The gross
        /// values are the lower flange width bl, the upper flange width bu, and the web height H
        /// minus both flange thicknesses. For example, H 300 with tu 10 and tl 10 gives a clear web
        /// of 280. The comparisons are exact, so any difference at all counts as a reduction.
        /// </summary>
        private bool CheckIfSectionHasBeenReduced(int MemberIndex, SectionType sType)
        {
            if (m_ClassInput[MemberIndex].B_effective_of_Lower_Flange_Left_of_member - sType.ProfileStart.bl != 0)
                return true;
            if (m_ClassInput[MemberIndex].B_effective_of_Upper_Flange_Left_of_member - sType.ProfileStart.bu != 0)
                return true;

            double HLocalAxis = m_ClassInput[MemberIndex].B_effective_of_Ame_Lower_Left_of_member + m_ClassInput[MemberIndex].B_effective_of_Ame_Upper_Left_of_member;
            double HRealLifeLocalAxis = (sType.ProfileStart.H - (sType.ProfileStart.tu + sType.ProfileStart.tl));
            if (HLocalAxis - HRealLifeLocalAxis != 0)
                return true;

            return false;
        }

        /// <summary>
        /// The concrete area is the difference between section property records 2 and 1 on the
        /// left, scaled by record 2's M_Value. The caller passes the span's start member.
        /// </summary>
        private double Get_Ac_left(int MemberIndex)
        {
            return (m_SectionProperties[MemberIndex][2].EFW_2_LEFT_A - m_SectionProperties[MemberIndex][1].EFW_2_LEFT_A) * m_SectionProperties[MemberIndex][2].M_Value;
        }

        /// <summary>
        /// Right-hand counterpart of Get_Ac_left. The caller passes the span's end member, so the
        /// two sides can come from different members.
        /// </summary>
        private double Get_Ac_right(int MemberIndex)
        {
            return (m_SectionProperties[MemberIndex][2].EFW_2_RIGHT_A - m_SectionProperties[MemberIndex][1].EFW_2_RIGHT_A) * m_SectionProperties[MemberIndex][2].M_Value;
        }

        /// <summary>
        /// The reinforcement area is the difference between records 1 and 0 of the left-side
        /// effective area.
        /// </summary>
        private double Get_As_left(int MemberIndex)
        {
            return m_SectionProperties[MemberIndex][1].EFW_2_LEFT_A - m_SectionProperties[MemberIndex][0].EFW_2_LEFT_A;
        }

        private double Get_As_right(int MemberIndex)
        {
            return m_SectionProperties[MemberIndex][1].EFW_2_RIGHT_A - m_SectionProperties[MemberIndex][0].EFW_2_RIGHT_A;
        }

        /// <summary>
        /// Only sheeting orientation 0 gets an area. Every other orientation returns 0.
        /// </summary>
        private double Get_Ap(SectionType sType)
        {
            if ((int)sType.IronSheetOrientation == 0)
            {
                double result = 0;
                // Each sloped side is the hypotenuse of half the width difference and the sheet
                // height. For example, bwc 100, bwe 110, tw 50 and H 40 give half-difference 30
                // and slope 50, so the developed width is 100 + 50 + 2 * 50 = 250, multiplied by
                // the sheet thickness.
                double SQRT = Math.Sqrt(Math.Pow(Math.Abs(sType.ISheet_bwe - sType.ISheet_tw) / 2, 2) + Math.Pow(sType.ISheet_H, 2));
                result = sType.ISheet_bwc + sType.ISheet_tw + (SQRT * 2);
                return result * sType.ISheet_t;
            }
            return 0;
        }

        /// <summary>
        /// Takes entry 12 of the force record of the member starting at StartPosition, using the
        /// same half-member-length tolerance as the fire getters. It returns 0 if no start node
        /// matches.
        /// </summary>
        private double Get_Vl_Sd_left(double StartPosition, ref FORCES_REC[] input)
        {
            double result = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                if (Math.Abs(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate - StartPosition) < r_Construction.ActiveBeam.MinMemberLength / 2)
                {
                    result = input[i].EFFORL[12];
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// Uses entry 13 of the member ending at EndPosition, with its sign reversed, and returns 0
        /// if no end node matches.
        /// </summary>
        private double Get_Vl_Sd_right(double EndPosition, ref FORCES_REC[] input)
        {
            double result = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                if (Math.Abs(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate - EndPosition) < r_Construction.ActiveBeam.MinMemberLength / 2)
                {
                    result = -input[i].EFFORL[13];
                    break;
                }
            }
            return result;
        }

        /// <summary>
        /// The edge distance is half of what remains of the narrower upper flange after the
        /// connector group is placed. For example, a flange of 200 with 2 rows spaced 80 and
        /// diameter 20 gives (200 - (80 + 20)) / 2 = 50. It can be negative when the group is wider
        /// than the flange.
        /// </summary>
        private double Get_eD(SectionType sType, ConnectorRegion cRegion)
        {
            double result = 0;
            double pb = Math.Min(sType.ProfileEnd.bu, sType.ProfileStart.bu);
            double distb = cRegion.ConnectorDistanceTransversal;
            double nb = cRegion.NumberOfRows;
            double db = r_Construction.ActiveBeam.ConnectorBodyDiameter;
            result = ((pb - ((nb - 1) * distb + db)) / 2);
            return result;
        }

        private double Get_b0(SectionType sType)
        {
            // The effective width adds the sheet value bwe minus tw to bwc. For example, bwc 100,
            // bwe 110 and tw 50 give 160.
            double bwe = sType.ISheet_bwc + (sType.ISheet_bwe - sType.ISheet_tw);
            double bwc = sType.ISheet_bwc;
            // For orientation 0, half the excess width is added to the start profile's upper
            // flange width. With 160 against 100 in the example, that adds 30. When bwe is not
            // larger than bwc, the full difference is added instead, and that difference is zero
            // or negative.
            if ((int)sType.IronSheetOrientation == 0)
            {
                if (bwe > bwc)
                {
                    return sType.ProfileStart.bu + (bwe - bwc) / 2;
                }
                else
                {
                    return sType.ProfileStart.bu + bwe - bwc;
                }
            }
            else
            {
                if (bwe > bwc)
                {
                    return sType.ISheet_bwc + (bwe - bwc) / 2;
                }
                else
                {
                    return sType.ISheet_bwc + (bwe - bwc);
                }
            }
        }

        /// <summary>
        /// Returns the first connector region whose bounds contain both ends of the span. The
        /// bounds are inclusive, so a span ending exactly at a region end still matches it.
        /// </summary>
        private ConnectorRegion GetConnectorRegion(double start, double end)
        {
            if (r_Construction.ActiveBeam.ConnectorRegions.NumberOfChildren == 0)
                throw new Exception(r_Construction.Mediator.Resources.GetString("ERROR_MSG_NO_CONNECTOR_REGIONS"));
            
            ConnectorRegion region = (ConnectorRegion)r_Construction.ActiveBeam.ConnectorRegions[0];
            double StartPosition;
            double EndPosition;
            for (int i = 0; i < r_Construction.ActiveBeam.ConnectorRegions.NumberOfChildren; i++)
            {
                region = (ConnectorRegion)r_Construction.ActiveBeam.ConnectorRegions[i];
                StartPosition = region.Position.X;
                EndPosition = StartPosition + region.Length;

                if (start >= StartPosition && end <= EndPosition)
                    break;
            }
            return region;
        }

        /// <summary>
        /// Passes only if no member's absolute ultimate positive moment, on either side, exceeds
        /// 2.5 times the matching class 1-2 resistance divided by gamma_m1. The first member that
        /// fails ends the scan.
        /// </summary>
        private bool CheckMomentCriteria()
        {
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                double Mcr_Max = Math.Abs(m_ClassInput[i].Moment_Ultimum_Plus_Left_of_Member);
                double Mcr_Min = Math.Abs(m_ClassInput[i].Moment_Ultimum_Plus_Right_of_Member);
                double Mrd_Max = Math.Abs(m_MomInput[i].Mrk_LEFT_Positive_Class_1_2 / r_Construction.gamma_m1);
                double Mrd_Min = Math.Abs(m_MomInput[i].Mrk_RIGHT_Positive_Class_1_2 / r_Construction.gamma_m1);
                if (Mcr_Max > 2.5 * Mrd_Max || Mcr_Min > 2.5 * Mrd_Min)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Every position in invalid must equal some position in valid. An empty invalid list
        /// therefore passes. The comparison is exact on doubles, so positions must match bit for
        /// bit.
        /// </summary>
        private bool CheckIfCriticalSectionsAreValid(ArrayList valid, ArrayList invalid)
        {
            bool IsValid = false;
            for (int i = 0; i < invalid.Count; i++)
            {
                IsValid = false;
                for (int j = 0; j < valid.Count; j++)
                {
                    double invalidPos = (double)invalid[i];
                    double validPos = (double)valid[j];
                    bool Equals = invalidPos == validPos;
                    if (Equals == true)
                        IsValid = true;
                }
                if (IsValid == false)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Any member section marked isVariable makes the beam unsuitable for plastic theory.
        /// </summary>
        private bool CheckIfBeamHasNoVariableSection()
        {
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Sections.Length; i++)
            {
                if (r_Construction.ActiveBeam.MeshedModel.Sections[i].isVariable)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Forced elastic mode overrides everything else. Otherwise categories 1 and 2 can use
        /// plastic theory, 3 and 4 always use elastic, and any other value throws, including 0,
        /// which GetBeamCategory returns when there are no members.
        /// </summary>
        private CALCULATION_METHOD GetCalculationMethod(int category, ArrayList criticalSections, Combination currentCombination)
        {
            if (m_force_elastic_theory)
                return CALCULATION_METHOD.ELASTIC_THEORY;

            CALCULATION_METHOD result;

            // Plastic theory requires three things: no variable sections, every position that
            // needs checking must already be a critical section, and the moment criterion must
            // pass.
            if (category == 1 || category == 2)
            {
                bool BeamNoVariable = CheckIfBeamHasNoVariableSection();
                ArrayList invalidcriticalSections = GetInvalidCriticalSectionPositions(currentCombination);
                bool CriticalSectionCheck = CheckIfCriticalSectionsAreValid(criticalSections, invalidcriticalSections);
                bool CheckMomentCriterias = CheckMomentCriteria();
                CheckMomentCriterias = true;
                if (BeamNoVariable == true && CriticalSectionCheck != false && CheckMomentCriterias != false )
                {
                    result = CALCULATION_METHOD.PLASTIC_THEORY;
                }
                else
                {
                    result = CALCULATION_METHOD.ELASTIC_THEORY;
                }
            }
            else if (category == 3 || category == 4)
            {
                result = CALCULATION_METHOD.ELASTIC_THEORY;
            }
            else
            {
                throw new Exception("category > 4");
            }

            return result;
        }

        /// <summary>
        /// The beam category is the worst (highest) class over the web and both flanges, on both
        /// sides of every member. For example, one member with a class 3 upper flange makes the
        /// whole beam category 3.
        /// </summary>
        private int GetBeamCategory(ref CLASSIFEC4_REC[] classInput)
        {
            int result = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                if (classInput[i].Class_of_Ame_Left_of_member > result)
                    result = classInput[i].Class_of_Ame_Left_of_member;

                if (classInput[i].Class_of_Ame_Right_of_member > result)
                    result = classInput[i].Class_of_Ame_Right_of_member;

                if (classInput[i].Class_of_Lower_Flange_Left_of_member > result)
                    result = classInput[i].Class_of_Lower_Flange_Left_of_member;

                if (classInput[i].Class_of_Lower_Flange_Right_of_member > result)
                    result = classInput[i].Class_of_Lower_Flange_Right_of_member;

                if (classInput[i].Class_of_Upper_Flange_Left_of_member > result)
                    result = classInput[i].Class_of_Upper_Flange_Left_of_member;

                if (classInput[i].Class_of_Upper_Flange_Right_of_member > result)
                    result = classInput[i].Class_of_Upper_Flange_Right_of_member;
            }
            return result;
        }

        /// <summary>
        /// Returns the sorted span boundaries for plastic theory. The list starts with every
        /// opening start and the last opening's end, adds the first and last node of the mesh if
        /// they are missing, and adds interior nodes where the force pattern changes sign.
        /// </summary>
        private ArrayList GetCriticalSectionPositions()
        {
            // The positions that will have to be checked for Non elastic theory.
            // start + end + extreme's + all changes in sign between the member stop and start are chosen as critical sections.
            ArrayList Result = new ArrayList();
            for (int i = 0; i < m_Openings.Length; i++)
            {
                Result.Add(m_Openings[i].StartPosition);
            }
            // Indexing the last opening needs at least one opening; with none, this line throws.
            Result.Add(m_Openings[m_Openings.Length - 1].EndPosition);
            double firstMemberStart = r_Construction.ActiveBeam.MeshedModel.Members[0].StartNode.Coordinate;
            // Contains on boxed doubles compares by value, so a beam end already present as an
            // opening boundary is not added twice.
            if (!Result.Contains(firstMemberStart))
                Result.Add(firstMemberStart);
            double lastMemberEnd = r_Construction.ActiveBeam.MeshedModel.Members[r_Construction.ActiveBeam.MeshedModel.Members.Length - 1].EndNode.Coordinate;
            if (!Result.Contains(lastMemberEnd))
                Result.Add(lastMemberEnd);
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length - 1; i++)
            {
                // For members i and i+1, each side takes the negated entry 5 minus entry 11 of its
                // force record. The shared node is added if these differences change sign, or if
                // member i's entry 11 and member i+1's negated entry 5 differ in sign. For
                // example, left 5 and right -3 add the node.
                double leftTopFlange = -m_ForcesInput[i].EFFORL[5];
                double leftBottomFlange = m_ForcesInput[i].EFFORL[11];
                double rightTopFlange = -m_ForcesInput[i + 1].EFFORL[5];
                double rightBottomFlange = m_ForcesInput[i + 1].EFFORL[11];
                double left = leftTopFlange - leftBottomFlange;
                double right = rightTopFlange - rightBottomFlange;
                if ((Math.Sign(left) != Math.Sign(right)) || Math.Sign(leftBottomFlange) != Math.Sign(rightTopFlange))
                {
                    if (!Result.Contains(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate))
                        Result.Add(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate);
                }
            }
            // Sorting puts the boundaries in ascending order, so RunCheck can pair neighbours into
            // spans.
            Result.Sort();
            return Result;
        }

        /// <summary>
        /// Collects the positions that must appear among the critical sections for plastic theory
        /// to be allowed. Duplicates can occur in the first two parts, which is harmless because
        /// the list is only used for membership tests.
        /// </summary>
        private ArrayList GetInvalidCriticalSectionPositions(Combination currentCombination)
        {
            // Add additional criticalSections that are not allowed for Non-Elastic theory.
            // 1) If the section changes within a beam.
            // 2) If there is a concentrated load at one of the members (start or end)
            // 3) If the section within the connector area changes.
            ArrayList Result = new ArrayList();
            int i;
            for (i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length - 1; i++)
            {
                // Sections are compared by reference, so two members count as the same section
                // only if they share the same section object.
                if (r_Construction.ActiveBeam.MeshedModel.Members[i].Section != r_Construction.ActiveBeam.MeshedModel.Members[i + 1].Section)
                {
                    Result.Add(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate);
                }
            }

            LoadingCase lc;
            DataRow drc;
            CL cl;

            int endIndex = r_Construction.ActiveBeam.MeshedModel.Members.Length - 1;

            for (i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {
                // Loads at the start node of every member are considered, and the end node of the
                // last member is handled separately below. A load counts only if its loading case
                // exists, is not mirrored, the load is not automatic, and the combination gives
                // that case a nonzero weight.
                for (int j = 0; j < r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.ConcentratedLoads.Count; j++)
                {
                    cl = (CL)r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.ConcentratedLoads[j];
                    lc = (LoadingCase)r_Construction.ActiveBeam.BeamLoadingCases[cl.LoadingCase];
                    if (lc != null && !lc.IsMirror && !cl.IsAutomatic)
                    {
                        drc = currentCombination.CombinationTable.Rows.Find(lc.Name);
                        // Rows.Find looks up the loading case name through the combination table's
                        // primary key. A case that is missing from the combination is skipped.
                        if (drc != null && 0 != (Double)drc["Weight"])
                            Result.Add(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate);
                    }
                }
            }

            for (i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members[endIndex].EndNode.ConcentratedLoads.Count; i++)
            {
                cl = (CL)r_Construction.ActiveBeam.MeshedModel.Members[endIndex].EndNode.ConcentratedLoads[i];
                lc = (LoadingCase)r_Construction.ActiveBeam.BeamLoadingCases[cl.LoadingCase];

                if (lc != null && !lc.IsMirror && !cl.IsAutomatic)
                {
                    drc = currentCombination.CombinationTable.Rows.Find(lc.Name);
                    if (drc != null && 0 != (Double)drc["Weight"])
                        Result.Add(r_Construction.ActiveBeam.MeshedModel.Members[endIndex].EndNode.Coordinate);
                }
            }
            // Every connector region's start and end are required boundaries, so plastic spans
            // cannot cross a region edge.
            for (i = 0; i < r_Construction.ActiveBeam.ConnectorRegions.NumberOfChildren; i++)
            {
                double StartPosition1 = r_Construction.ActiveBeam.ConnectorRegions[i].Position.X;
                double EndPosition1 = ((ConnectorRegion)r_Construction.ActiveBeam.ConnectorRegions[i]).Length + StartPosition1;
                if (!Result.Contains(StartPosition1))
                    Result.Add(StartPosition1);
                if (!Result.Contains(EndPosition1))
                    Result.Add(EndPosition1);
            }
            return Result;
        }
        /// <summary>
        /// Returns the named combination's position counting fire combinations only. For example,
        /// if the ULS list is ULS, FIRE-A, ULS, FIRE-B, then FIRE-B gives 1. When the name is not
        /// found, the total number of fire combinations is returned.
        /// </summary>
        private int GetSelectedFireCombinationIndex(string ID)
        {
            int counter = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.BeamULSCombinations.NumberOfChildren; i++)
            {
                if ((r_Construction.ActiveBeam.BeamULSCombinations[i] as Combination).Type == COMB_TYPE.FIRE)
                {
                    if (r_Construction.ActiveBeam.BeamULSCombinations[i].Name == ID)
                    {
                        return counter;
                    }
                    counter++;
                }
            }
            return counter;
        }
    }
}
