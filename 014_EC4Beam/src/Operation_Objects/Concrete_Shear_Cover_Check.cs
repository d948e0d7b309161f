/*
 * Runs a concrete shear check for each connector segment of the active beam and turns the results
 * into point series for plotting along the beam axis. RunCheck fills one dataset per connector
 * dataset and processes it, and the results stay in m_Data. Each Get_Results method walks the
 * meshed members, finds the connector segment that covers a member, and emits that segment's value
 * at the member's start and end. Each Plot_Results method converts those points to display units.
 * RunCheck must run first, with the same connector array later passed to the Get or Plot calls,
 * because m_Data is indexed by connector position.
 */
using System;
using Global_Classes;

namespace EC4_Beam.Operation_Objects
{
    public class Concrete_Shear_Cover_Check : Check_Orchestrator_Base
    {   
        /// <summary>
        /// Replaced on every pass of the RunCheck loop, so afterwards it refers only to the
        /// processor built for the last segment.
        /// </summary>
        private EC4.Tools.Tool_Concrete_Shear_Cover.Processor_Concrete_Shear_Cover m_Processor;
        /// <summary>
        /// One entry per connector dataset, in the same order as the array given to RunCheck. The
        /// Get_Results methods index it with positions found in their own connectorData argument,
        /// so both arrays must match in length and order.
        /// </summary>
        private EC4.Tools.Tool_Concrete_Shear_Cover.Objects_Concrete_Shear_Cover.Concrete_Shear_Cover[] m_Data;
		/// <summary>
		/// Fetched once at construction. Get_Results_Vsd_aa reads its Records by member position,
		/// so it must hold at least one record per meshed member.
		/// </summary>
		private EFW_RESULTS                                                        m_efw;
        #region Constructors

		public Concrete_Shear_Cover_Check(EC4_Beam.EC4BeamApp.EC4BeamApplication app)
			: base(app)
        {
			// The out flag returned with the EFW results is never read.
			bool asd;
			m_efw = Res.GetEFWResults(out asd);
        }

        #endregion Constructors

        #region Actions

        /// <summary>
        /// With null connectorData, m_Data keeps whatever an earlier run left, and that may still
        /// be null. An empty array gives an empty m_Data, and any Get_Results call after that fails
        /// when it reads m_Data[0].
        /// </summary>
        public void RunCheck(ref EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination currentCombination, EC4.Tools.Tool_Connectors.Objects_Connectors.Connectors[] connectorData)
        {
            if (connectorData != null)
            {
                this.m_Data = new EC4.Tools.Tool_Concrete_Shear_Cover.Objects_Concrete_Shear_Cover.Concrete_Shear_Cover[connectorData.Length];

                for (int i = 0; i < connectorData.Length; i++)
                {
                    this.m_Data[i] = new EC4.Tools.Tool_Concrete_Shear_Cover.Objects_Concrete_Shear_Cover.Concrete_Shear_Cover();
                    this.PopulateDataset(ref this.m_Data[i], ref currentCombination, ref connectorData[i]);
                    // Each dataset gets its own processor, built after the dataset is fully
                    // populated, so Process sees complete input.
                    this.m_Processor = new EC4.Tools.Tool_Concrete_Shear_Cover.Processor_Concrete_Shear_Cover(this.m_Data[i]);
                    this.m_Processor.Process();
                }
            }
        }

        private void PopulateDataset(ref EC4.Tools.Tool_Concrete_Shear_Cover.Objects_Concrete_Shear_Cover.Concrete_Shear_Cover dataSet,
                                     ref EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination combination,
                                     ref EC4.Tools.Tool_Connectors.Objects_Connectors.Connectors connectorDataset)
        {
            // Section properties come from the member index found for the segment's start and end
            // coordinates. All sheeting, reinforcement and height values below therefore use that
            // one section for the whole segment.
            int index = GetFirstMemberIndex(connectorDataset.Input[0].StartCoordinate, connectorDataset.Input[0].EndCoordinate);
            int index1 = GetLastMemberIndex(connectorDataset.Input[0].StartCoordinate, connectorDataset.Input[0].EndCoordinate);

            EC4_Beam.Construction_Data_Structure.Section.SectionType section = GetSectionType(index);

            // Method 0 copies the single shear flow value from the connector output to both sides.
            // Any other method copies the separate left and right values the connector input
            // already holds.
            if (connectorDataset.Input[0].CalculationMethod == 0)
            {
                // elastic calculated shear flow
                dataSet.Input[0].Vl_Sd_left = connectorDataset.Output[0].Vl_Sd;
                dataSet.Input[0].Vl_Sd_right = connectorDataset.Output[0].Vl_Sd;
            }
            else
            {
                dataSet.Input[0].Vl_Sd_left = connectorDataset.Input[0].Vl_Sd_left;
                dataSet.Input[0].Vl_Sd_right = connectorDataset.Input[0].Vl_Sd_right;
            }

            // length
            dataSet.Input[0].l = connectorDataset.Input[0].EndCoordinate - connectorDataset.Input[0].StartCoordinate; ;
            // total height of concrete base
            dataSet.Input[0].hc = connectorDataset.Input[0].h_c;
            // height of concrete base above the iron sheet corrugation
            dataSet.Input[0].hc1 = (connectorDataset.Input[0].h_c) - section.ISheet_H;
            // height of concrete below the iron sheet corrugation
            dataSet.Input[0].hc2 = section.ISheet_H;
            // total height of shear connector
            dataSet.Input[0].h_sc = connectorDataset.Input[0].h_sc;
            // diameter of shear connector
            dataSet.Input[0].d_h_sc = connectorDataset.Input[0].d_h_sc;
            // number of anchorages in transversal direction
            dataSet.Input[0].nT = connectorDataset.Input[0].N_Transversal;
            // Reinforcement above the hight of iron sheet corrugation. 
            dataSet.Input[0].AsT1 = section.ArmatureAt1;
            // Reinforcement below the hight of iron sheet corrugation. 
            dataSet.Input[0].AsT2 = section.ArmatureAt2;
            // Reinforcement above the hight of iron sheet corrugation.
            dataSet.Input[0].Z1 = section.ArmatureT1Pos;
            // Reinforcement below the hight of iron sheet corrugation.
            dataSet.Input[0].Z2 = section.ArmatureT2Pos;
            // characteristic value of tension strength for concrete
            dataSet.Input[0].fctk005 = r_Construction.ActiveBeam.Materials.ConcreteStrengthClassfctk005;
            // partial safety factor for concrete
            dataSet.Input[0].gamma_c = r_Construction.gamma_c;
            // Design strengths divide characteristic values by their partial factors. For example,
            // fyb 350 with gamma_m0 1.0 gives f_pd 350. Below, fck 30 with gamma_c 1.5 gives f_cd
            // 30 / 1.5 * 0.85 = 17. The heights above split h_c by the sheet height, so h_c 120
            // and ISheet_H 50 give hc1 70 and hc2 50.
            dataSet.Input[0].f_pd = r_Construction.ActiveBeam.Materials.ConcreteSteelSheetingSteelGradefyb / r_Construction.gamma_m0;
            // resistance of a single shear connection for sheeting and concrete failure
            dataSet.Input[0].Prd = connectorDataset.Output[0].Prd;
            // distance from the center of connector to the side edge of iron sheet, N67.TransversalDistance
            dataSet.Input[0].eT = connectorDataset.Input[0].e_T;
            // distance between the shear connectors along the beam, N67.LongitudinalSpacing
            dataSet.Input[0].eL = connectorDataset.Input[0].e_L;
            // corrugation thickness of sheeting
            dataSet.Input[0].t = section.ISheet_t;
            // enter width around lower flange of corrugation web
            dataSet.Input[0].b1 = section.ISheet_bwe;
            // web thickness of corrugation web
            dataSet.Input[0].b2 = section.ISheet_tw;
            // width around upper flange of corrugation web
            dataSet.Input[0].b3 = section.ISheet_bwc;
            // sheeting height
            dataSet.Input[0].h = section.ISheet_H;
            // design strength of concrete
            dataSet.Input[0].f_cd = r_Construction.ActiveBeam.Materials.ConcreteStrengthClassfck / r_Construction.gamma_c * 0.85;
            // design yield strength of reinforcement
            dataSet.Input[0].f_sd = r_Construction.ActiveBeam.Materials.ConcreteReinforcingSteelGradefsk
                / r_Construction.gamma_s;
            // concrete density
            dataSet.Input[0].rho = r_Construction.ActiveBeam.Materials.Concreterhoc;
            //  defining the construction method for exact model
            dataSet.Input[0].ConstructionMethod = connectorDataset.Input[0].ConstructionMethod;
            //  defining the calculation method
            dataSet.Input[0].Calculation_Method = connectorDataset.Input[0].CalculationMethod;
            // checking orientation of iron sheet
            dataSet.Input[0].Iron_Sheet_Orientation = connectorDataset.Input[0].Iron_Sheet_Orientation;
            // Checking the mutual welding between the shear connector anchor and top flange
            dataSet.Input[0].Connector_And_Beam_Welding = connectorDataset.Input[0].Connector_And_Beam_Welding;
            // true = is continuous iron sheet
            dataSet.Input[0].Iron_Sheet_Is_Continuous = section.IronSheetIsContinuous;
        }

        /// <summary>
        /// Returns two points per meshed member, at its start and end coordinates, both carrying
        /// the same V_Rd_aa, so the series plots as a step over the segments. Coordinates stay in
        /// internal units; Plot_Results_Vrd_aa converts them.
        /// </summary>
        public System.Drawing.PointF[] Get_Results_Vrd_aa(EC4.Tools.Tool_Connectors.Objects_Connectors.Connectors[] connectorData)
        {
            System.Drawing.PointF[] VALUES =
                new System.Drawing.PointF[r_Construction.ActiveBeam.MeshedModel.Members.Length * 2];

            int j = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {

                // Stays 0 when no segment covers the member, so such a member falls back to the
                // first dataset's values.
                int index = 0;
                // Selecting the actual connector dataset - which "i" represents the member
                for (int k = 0; k < connectorData.Length; k++)
                {
                    // A segment matches only if it fully contains the member, and the first match
                    // wins. With segments 0–3000 and 3000–6000, member 3000–3500 maps to index 1.
                    // Member 2800–3200 matches neither and keeps index 0.
                    if (connectorData[k].Input[0].StartCoordinate <= r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate
                        && connectorData[k].Input[0].EndCoordinate >= r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate)
                    {
                        index = k;
                        break;
                    }
                }


                VALUES[j].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate)
                    ;
                VALUES[j].Y = Convert.ToSingle(m_Data[index].Output[0].V_Rd_aa);
                j++;


                VALUES[j].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate)
                    ;
                VALUES[j].Y = Convert.ToSingle(m_Data[index].Output[0].V_Rd_aa);
                j++;
            }

            return VALUES;

        }
        /// <summary>
        /// X is rounded to X_Plot_mm_Decimals while still in internal length units, and only then
        /// converted. Y is converted as a force without rounding.
        /// </summary>
        public System.Drawing.PointF[] Plot_Results_Vrd_aa(EC4.Tools.Tool_Connectors.Objects_Connectors.Connectors[] connectorData)
        {
            System.Drawing.PointF[] _onlyValues = Get_Results_Vrd_aa(connectorData);

            for (int i = 0; i < _onlyValues.Length; i++)
            {
                _onlyValues[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,
                    (Math.Round(_onlyValues[i].X, (Global_Classes.CCS_Number.X_Plot_mm_Decimals))));
                _onlyValues[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, _onlyValues[i].Y);
            }

            return _onlyValues;
        }

        /// <summary>
        /// Same member-to-segment search and two-points-per-member layout as Get_Results_Vrd_aa,
        /// but reads V_Rd_bb.
        /// </summary>
        public System.Drawing.PointF[] Get_Results_Vrd_bb(EC4.Tools.Tool_Connectors.Objects_Connectors.Connectors[] connectorData)
        {
            System.Drawing.PointF[] VALUES =
                new System.Drawing.PointF[r_Construction.ActiveBeam.MeshedModel.Members.Length * 2];

            int j = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {

                int index = 0;
                // Selecting the actual connector dataset - which "i" represents the member
                for (int k = 0; k < connectorData.Length; k++)
                {
                    if (connectorData[k].Input[0].StartCoordinate <= r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate
                        && connectorData[k].Input[0].EndCoordinate >= r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate)
                    {
                        index = k;
                        break;
                    }
                }


                VALUES[j].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate)
                    ;
                VALUES[j].Y = Convert.ToSingle(m_Data[index].Output[0].V_Rd_bb);
                j++;


                VALUES[j].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate)
                    ;
                VALUES[j].Y = Convert.ToSingle(m_Data[index].Output[0].V_Rd_bb);
                j++;
            }

            return VALUES;

        }
        /// <summary>
        /// Converts the V_Rd_bb series the same way as Plot_Results_Vrd_aa: X is rounded, then
        /// converted as a length, and Y is converted as a force.
        /// </summary>
        public System.Drawing.PointF[] Plot_Results_Vrd_bb(EC4.Tools.Tool_Connectors.Objects_Connectors.Connectors[] connectorData)
        {
            System.Drawing.PointF[] _onlyValues = Get_Results_Vrd_bb(connectorData);

            for (int i = 0; i < _onlyValues.Length; i++)
            {
                _onlyValues[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,
                    (Math.Round(_onlyValues[i].X, (Global_Classes.CCS_Number.X_Plot_mm_Decimals))));
                _onlyValues[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, _onlyValues[i].Y);
            }

            return _onlyValues;
        }

        /// <summary>
        /// Unlike the other series, the design shear is scaled at each end by (efw - pos) / (2 *
        /// efw). Here efw is that side's EFW2 width for the member and pos is bu of the profile
        /// start. Example: efw_Left 1000 and pos 200 give 800 / 2000 = 0.4, so Vsd_left 50 plots as
        /// 20.
        /// </summary>
        public System.Drawing.PointF[] Get_Results_Vsd_aa(EC4.Tools.Tool_Connectors.Objects_Connectors.Connectors[] connectorData)
        {
            System.Drawing.PointF[] VALUES =
                new System.Drawing.PointF[r_Construction.ActiveBeam.MeshedModel.Members.Length * 2];

            int j = 0;
			double efw_Left;
			double efw_Right;
			double pos;
			EC4_Beam.Construction_Data_Structure.Section.SectionType section;

			for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
			{

				int index = 0;
				pos = 0;
				efw_Left = 0;
				efw_Right = 0;
				// Here the section is looked up directly by member position i, not by a segment's
				// coordinates as in PopulateDataset.
				section = GetSectionType(i);
				pos = section.ProfileStart.bu;

				efw_Left = m_efw.Records[i].EFW2_Left;
				efw_Right = m_efw.Records[i].EFW2_Right;

                // Selecting the actual connector dataset - which "i" represents the member
                for (int k = 0; k < connectorData.Length; k++)
                {
                    // Same full-containment, first-match segment search as in the V_Rd series.
                    // When nothing matches, index 0 is used.
                    if (connectorData[k].Input[0].StartCoordinate <= r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate
                        && connectorData[k].Input[0].EndCoordinate >= r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate)
                    {
                        index = k;
                        break;
                    }
                }


                VALUES[j].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate)
                    ;
                // A zero efw_Left makes the denominator zero. In double arithmetic that yields an
                // infinite or NaN value rather than an exception.
                VALUES[j].Y = Convert.ToSingle(m_Data[index].Output[0].Vsd_left 
                    * ((efw_Left - pos) / (2 * efw_Left))
                    );
                j++;


                VALUES[j].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate)
                    ;
                // The end point uses the right-side width and Vsd_right, with the same pos as the
                // start point.
                VALUES[j].Y = Convert.ToSingle(m_Data[index].Output[0].Vsd_right 
                    * ((efw_Right - pos) / (2 * efw_Right))
                    );
                j++;
            }

            return VALUES;

        }
        /// <summary>
        /// Converts the scaled Vsd_aa series: X is rounded, then converted as a length, and Y is
        /// converted as a force.
        /// </summary>
        public System.Drawing.PointF[] Plot_Results_Vsd_aa(EC4.Tools.Tool_Connectors.Objects_Connectors.Connectors[] connectorData)
        {
            System.Drawing.PointF[] _onlyValues = Get_Results_Vsd_aa(connectorData);

            for (int i = 0; i < _onlyValues.Length; i++)
            {
                _onlyValues[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,
                    (Math.Round(_onlyValues[i].X, (Global_Classes.CCS_Number.X_Plot_mm_Decimals))));
                _onlyValues[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, _onlyValues[i].Y);
            }

            return _onlyValues;
        }

        /// <summary>
        /// Plots the unscaled design shear: Vsd_left at each member's start coordinate and
        /// Vsd_right at its end, so values can step inside a segment.
        /// </summary>
        public System.Drawing.PointF[] Get_Results_Vsd_bb(EC4.Tools.Tool_Connectors.Objects_Connectors.Connectors[] connectorData)
        {
            System.Drawing.PointF[] VALUES =
                new System.Drawing.PointF[r_Construction.ActiveBeam.MeshedModel.Members.Length * 2];

            int j = 0;
            for (int i = 0; i < r_Construction.ActiveBeam.MeshedModel.Members.Length; i++)
            {

                int index = 0;

                // Selecting the actual connector dataset - which "i" represents the member
                for (int k = 0; k < connectorData.Length; k++)
                {
                    if (connectorData[k].Input[0].StartCoordinate <= r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate
                        && connectorData[k].Input[0].EndCoordinate >= r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate)
                    {
                        index = k;
                        break;
                    }
                }


                VALUES[j].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].StartNode.Coordinate)
                    ;
                // Every member mapped to the same segment shows that segment's left value at its
                // start. The left value therefore repeats for every member of the segment.
                VALUES[j].Y = Convert.ToSingle(m_Data[index].Output[0].Vsd_left);
                j++;


                VALUES[j].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[i].EndNode.Coordinate)
                    ;
                VALUES[j].Y = Convert.ToSingle(m_Data[index].Output[0].Vsd_right);
                j++;
            }

            return VALUES;

        }
        /// <summary>
        /// Converts the unscaled Vsd_bb series the same way as the other Plot_Results wrappers.
        /// </summary>
        public System.Drawing.PointF[] Plot_Results_Vsd_bb(EC4.Tools.Tool_Connectors.Objects_Connectors.Connectors[] connectorData)
        {
            System.Drawing.PointF[] _onlyValues = Get_Results_Vsd_bb(connectorData);

            for (int i = 0; i < _onlyValues.Length; i++)
            {
                _onlyValues[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH,
                    (Math.Round(_onlyValues[i].X, (Global_Classes.CCS_Number.X_Plot_mm_Decimals))));
                _onlyValues[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, _onlyValues[i].Y);
            }

            return _onlyValues;
        }
        #endregion Actions

    }
}
