using System;
using System.Collections;
using System.Data;
using System.Drawing;
using EC3.BaseTypes;
using EC4.BaseTypes;
using EC4.Tools.Tool_Iron_Sheet_Moment_Of_Inertia;
using EC4.Tools.Tool_Iron_Sheet_Moment_Of_Inertia.Objects_Iron_Sheet_Moment_Of_Inertia;
using EC4.Tools.Tool_Lateral_Torsional_Buckling;
using EC4.Tools.Tool_Lateral_Torsional_Buckling.Objects_Lateral_Torsional_Buckling;
using EC4.Tools.Tool_Modular_Ratio;
using EC4.Tools.Tool_Modular_Ratio.Objects_Modular_Ratio;
using Global_Classes;
using EC4_Beam.EC4BeamApp;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Construction_Data_Structure.Section;
using EC4_Beam.Meshed_Data_Structure;
using EC4_Beam.Operation_Objects;

namespace EC4_Beam.Operation_Objects
{
	/// <summary>
	/// This class handles the lateral torsional buckling check
	/// </summary>
	public partial class Lateral_Torsional_Buckling_Check : Check_Orchestrator_Base
	{
		private Processor_Lateral_Torsional_Buckling m_Processor;
		private SECTION_PROPERTIES_REC[][] m_SectionProperties;
		private FORCES_REC[] m_ForcesInput;
		private CLASSIFEC4_REC[] m_ClassInput;
		private MOM_REC[] m_MomInput;
		private THF_FIRE_REC[] m_THF_results;
		private PLASTIC_FIRE_REC[,,] m_MomDataFire;
		private Opening[] m_ConstructionPhaseOpenings;
		private Opening[] m_MixedPhaseOpenings;
		private Lateral_Torsional_Buckling[,] m_Data;
		private Opening[] m_Openings;
		private int noOfEnclosedMembers;
		private DataTable m_Envelope_Results;
		private bool m_Fire;
		private int m_FireTimeIndex;

		public Meshed_Data_Structure.Opening[] ConstructionPhaseOpenings
		{
			get { return m_ConstructionPhaseOpenings; }
		}

		public Meshed_Data_Structure.Opening[] MixedPhaseOpenings
		{
			get { return m_MixedPhaseOpenings; }
		}

		/// <summary>
		/// Get results of mesh as DataTable containing the following information:
		/// Combination -> Type of combination that has the max results of current member
		/// Coordinate -> references member start/end node
		/// Envelope -> Max results of current coordinate
		/// </summary>
		/// <returns>Results of current mesh</returns>
		public DataTable GetEnvelope_Results()
		{
			// A copy is returned, so callers cannot change the stored envelope.
			return (m_Envelope_Results.Copy());
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public Lateral_Torsional_Buckling_Check(EC4BeamApplication app)
			: base(app)
		{
			bool issmo = false;
			m_SectionProperties = Res.GetSectionProperties(out issmo);
			m_ConstructionPhaseOpenings = r_Construction.ActiveBeam.MeshedModel.Construction_Phase_Openings_No_Provolo;
			m_MixedPhaseOpenings = r_Construction.ActiveBeam.MeshedModel.Mixed_Phase_Openings_No_Provolo;
			noOfEnclosedMembers = 0;
		}

		public EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination FindAdverseCombination(out bool foundOne)
		{
			//get results of current/active member (mesh()), but the results of all the combinations!
			bool issmo = false;
			//foreach combination of the current beam
			for (int j = 0; j < this.r_Construction.ActiveBeam.BeamULSCombinations.NumberOfChildren; j++)
			{
				EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination curCombination =
					(EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination)(this.r_Construction.ActiveBeam.BeamULSCombinations)[j];

				if (curCombination.Type != EC4.BaseTypes.COMB_TYPE.FIRE)
				{
					// Fire combinations are skipped, and fire time 0 is passed because only normal
					// combinations reach this point.
					RunCheck(ref curCombination, 0);

					//collect positive results
					PointF[] Positive_Results = Plot_Positive_Results();

					//collect negative results
					PointF[] Negative_Results = Plot_Negative_Results();

					//collect results of current combination (j) for current member (mesh())
					PointF[] results =
						this.r_App.KernelFacade.Results.PlotForces(RESULT_SOURCE.Comb_ULS, FORCES_SELECTOR.MZ, j, out issmo);


					// Any point below the positive limit or above the negative limit makes this
					// combination adverse; the first such combination in list order is returned
					// and later ones are not looked at.
					for (int i = 0; i < results.GetLength(0); i++)
					{
						//if current result is lower than the lowest positive limit
						if (results[i].Y < Positive_Results[i].Y)
						{
							foundOne = true;
							return
								(EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination)
									this.r_Construction.ActiveBeam.BeamULSCombinations[j];
						}

						//BUT (not else if!) ...if current result is bigger than the highest negative limit
						if (results[i].Y > Negative_Results[i].Y)
						{
							foundOne = true;
							return
								(EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination)
									this.r_Construction.ActiveBeam.BeamULSCombinations[j];
						}
					}
				}
			}

			foundOne = false;
			return null;
		}

		/// <summary>
		/// Generate envelope of current meshed member ALL COMBINATIONS; will store data in m_Envelope_Results
		/// </summary>
		public void Generate_Envelope()
		{
			Generate_Envelope(false, 0, true, true);
		}

		/// <summary>
		/// Generate envelope of current meshed member CONSTRUCTION COMBINATIONS; will store data in m_Envelope_Results
		/// </summary>
		public void Generate_Envelope_Constr()
		{
			Generate_Envelope(false, 0, false, true);
		}

		/// <summary>
		/// Generate envelope of current meshed member MIXTE COMBINATIONS; will store data in m_Envelope_Results
		/// </summary>
		public void Generate_Envelope_Mixte()
		{
			Generate_Envelope(false, 0, true, false);
		}

		/// <summary>
		/// Generate envelope of current meshed member FIRE COMBINATIONS; will store data in m_Envelope_Results
		/// </summary>
		/// <param name="fireTime">fire time index</param>
		public void Generate_Fire_Envelope(int fireTime)
		{
			Generate_Envelope(true, fireTime, true, true);
		}

		/// <summary>
		/// Get the results of the envelope -> results of the envelope are in meshmodel coordinates, and converted back in current coordinate.
		/// Used for envelope plotting!
		/// </summary>
		/// <returns>Copy of converted results</returns>
		public DataTable Plot_Envelope()
		{
			// Coordinates are converted on a copy, so the stored envelope stays in internal units.
			DataTable converted = m_Envelope_Results.Copy();
			for (int i = 0; i < m_Envelope_Results.Rows.Count; i++)
			{
				//convert results to current coordinate
				converted.Rows[i]["Coordinate"] = (float)(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Convert.ToSingle(converted.Rows[i]["Coordinate"])));
			}

			return converted;
		}

		/// <summary>
		/// Populate the dataset
		/// </summary>
		private void PopulateDataset(ref Lateral_Torsional_Buckling dataSet,
			ref Opening opening,
			ref Combination combination,
			ref FORCES_REC[] forcesInput,
			ref MOM_REC[] momInput,
			double inM_Rk,
			bool SecondResults,
			int fireTime)
		{
			//section of current opening
			EC4_Beam.Construction_Data_Structure.Section.SectionType section = (SectionType)r_Construction.Sections[opening.Section_ID];

			//set dataset input values
			if (section.ConcreteConstructionMethod == EC4.BaseTypes.CONSTRUCTION_METHOD.IRON_SHEET)
			{
				dataSet.Input[0].Beam_Iron_Sheet_Connection = (int)GetBeam_Iron_Sheet_Connection(ref section);
				dataSet.Input[0].Iron_Sheet_Continuity = (long)(int)section.ISheetContinuity;
				dataSet.Input[0].I_p = Get_I_p(ref section);
			}
			dataSet.Input[0].A = GetA(ref opening);
			dataSet.Input[0].I_y = GetI_y(ref opening);
			dataSet.Input[0].I_z = Get_I_z(ref section);
			dataSet.Input[0].No_Of_Side_Supports = (long)(int)opening.NumberOfSideSupports;
			dataSet.Input[0].Beam_Placement = (long)(int)r_Construction.ActiveBeam.Placement;
			dataSet.Input[0].Construction_Phase = (long)combination.Phase;
			dataSet.Input[0].Section_Type = (long)section.Type;
			dataSet.Input[0].Side_Support_State = (long)GetSideSupportState(ref section);
			// alpha is the sum of both effective concrete widths of the beam.
			dataSet.Input[0].alpha = r_Construction.ActiveBeam.Concretebe1 + r_Construction.ActiveBeam.Concretebe2;
			dataSet.Input[0].b_1 = GetConcreteOnSidesWidth(ref section);
			dataSet.Input[0].b_fo = section.ProfileStart.bu;
			dataSet.Input[0].b_fu = section.ProfileStart.bl;
			dataSet.Input[0].beta = 0.75;
			dataSet.Input[0].c = 0.5;
			dataSet.Input[0].Concrete_On_Sides = section.HaveConcreteOnSides;
			dataSet.Input[0].d_c = Get_d_c(ref section);
			dataSet.Input[0].d_w = section.ProfileStart.H - (section.ProfileStart.tu + section.ProfileStart.tl);
			dataSet.Input[0].E = r_Construction.ActiveBeam.Materials.SteelE;
			dataSet.Input[0].E_c = r_Construction.ActiveBeam.Materials.ConcreteStrengthClassEcm;
			dataSet.Input[0].G = r_Construction.ActiveBeam.Materials.GetSteelG();
			dataSet.Input[0].h = section.ProfileStart.H;
			dataSet.Input[0].hta = Get_hta(ref combination);
			// The stretch length is the opening end minus its start; end moments and shears are
			// read at those two positions.
			dataSet.Input[0].l = opening.EndPosition - opening.StartPosition;
			dataSet.Input[0].lambda_LT_0 = 0.4;
			dataSet.Input[0].M_left = GetM_Left(opening.StartPosition, ref forcesInput);
			dataSet.Input[0].M_right = GetM_Right(opening.EndPosition, ref forcesInput);
			dataSet.Input[0].V_left = GetV_Left(opening.StartPosition, ref forcesInput);
			dataSet.Input[0].V_right = GetV_Right(opening.EndPosition, ref forcesInput);
			dataSet.Input[0].M_Rk = inM_Rk;
			double max_M_X;
			dataSet.Input[0].Max_M_alpha_ni = GetMax_M_alpha_ni(ref opening, ref forcesInput, out max_M_X);
			dataSet.Input[0].X_max = max_M_X;
			dataSet.Input[0].ni_a = r_Construction.ActiveBeam.Materials.Steelni;
			dataSet.Input[0].t_fo = section.ProfileStart.tu;
			dataSet.Input[0].t_fu = section.ProfileStart.tl;
			dataSet.Input[0].t_w = section.ProfileStart.tw;
			// z_so is measured from the top using the section centroid height of the first
			// enclosed member, less half the upper flange; z_a and z_su are derived from it, so it
			// must be set first.
			dataSet.Input[0].z_so = section.ProfileStart.H - Get_z_so(ref opening) - section.ProfileStart.tu / 2;
			dataSet.Input[0].z_a = -(dataSet.Input[0].z_so + section.ProfileStart.tu / 2);
			dataSet.Input[0].z_su = section.ProfileStart.H - dataSet.Input[0].z_so - section.ProfileStart.tu / 2 - section.ProfileStart.tl / 2;
			dataSet.Input[0].z_g_Multiplication_Factor = Get_z_g_Multiplication_Factor(ref opening, ref combination, ref forcesInput);
			dataSet.Input[0].SecondResults = SecondResults;
			dataSet.Input[0].I_t_Standard = Get_I_t(ref section);
			dataSet.Input[0].Combination_Type = (long)combination.Type;
			// Fire reduction factors and f_ak are set only for fire combinations, at the given
			// fire time index.
			if (combination.Type == COMB_TYPE.FIRE)
			{
				dataSet.Input[0].k_a_theta = Get_k_a_theta(ref opening, fireTime);
				dataSet.Input[0].k_E_theta = Get_k_E_theta(ref opening, fireTime);
				dataSet.Input[0].f_ak = Get_f_ak(ref section);
			}
		}

		/// <summary>
		/// Get the positive results of current member (mesh) for all the combinations
		/// </summary>
		/// <returns></returns>
		public PointF[] Get_Positive_Results()
		{
			// The array holds two points per enclosed member; noOfEnclosedMembers must be set for
			// the current openings before this is called, or the writes below run past the end.
			PointF[] Result = new PointF[noOfEnclosedMembers * 2];

			double ResultXtimesM_Rd_Left = 0d;
			double ResultXtimesM_Rd_Right = 0d;

			double M_Rd_Left = 0d;
			double M_Rd_Right = 0d;

			int count = 0;

			//for all the members of the beam
			for (int currentMember = 0; currentMember < r_Construction.ActiveBeam.MeshedModel.Members.Length; currentMember++)
			{
				//for all the openings of the owner of the current member
				for (int o = 0; o < m_Openings.Length; o++) //for every beam opening
				{
					//if current members is enclosed
					if (CheckIfMemberIsEnclosed(ref r_Construction.ActiveBeam.MeshedModel.Members[currentMember],
						m_Openings[o].StartPosition, m_Openings[o].EndPosition))
					{

						//Concrete braces exist?
						if (m_Data[o, 0] != null)
						{
							/******** MRd ********/
							Get_M_Rds(currentMember, ref M_Rd_Left, ref M_Rd_Right, true);

							// The reduced resistance is X_LT times M_Rd; for example X_LT 0.8 and
							// M_Rd 250 give 200 at that end.
							ResultXtimesM_Rd_Left = m_Data[o, 0].Output[0].X_LT * M_Rd_Left;
							ResultXtimesM_Rd_Right = m_Data[o, 0].Output[0].X_LT * M_Rd_Right;

							/***** POSITIVE *****/

							Result[count].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[currentMember].StartNode.Coordinate);
							Result[count].Y = Convert.ToSingle(ResultXtimesM_Rd_Left);
							count++;

							Result[count].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[currentMember].EndNode.Coordinate);
							Result[count].Y = Convert.ToSingle(ResultXtimesM_Rd_Right);

							count++;

							// A member is counted against the first opening that encloses it only,
							// so overlapping openings do not add extra points.
							break;
						}

						Result[count].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[currentMember].StartNode.Coordinate);
						Result[count].Y = 0f;
						count++;

						Result[count].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[currentMember].EndNode.Coordinate);
						Result[count].Y = 0f;
						count++;
						break;
					}

				}
			}

			return Result;
		}

		/// <summary>
		/// Get the negative results of current member (mesh) for all combinations
		/// </summary>
		public PointF[] Get_Negative_Results()
		{
			PointF[] Result = new PointF[noOfEnclosedMembers * 2];

			double ResultXtimesM_Rd_Left = 0d;
			double ResultXtimesM_Rd_Right = 0d;

			double M_Rd_Left = 0d;
			double M_Rd_Right = 0d;

			int count = 0;

			//for all the members of the beam
			for (int currentMember = 0; currentMember < r_Construction.ActiveBeam.MeshedModel.Members.Length; currentMember++)
			{
				//for all the openings of the owner of the current member
				for (int o = 0; o < m_Openings.Length; o++)
				{
					//if current members is enclosed
					if (CheckIfMemberIsEnclosed(ref r_Construction.ActiveBeam.MeshedModel.Members[currentMember],
						m_Openings[o].StartPosition, m_Openings[o].EndPosition))
					{
						//Concrete braces exist?
						if (m_Data[o, 1] != null)
						{
							/******** MRd ********/
							Get_M_Rds(currentMember, ref M_Rd_Left, ref M_Rd_Right, false);

							ResultXtimesM_Rd_Left = m_Data[o, 1].Output[0].X_LT * M_Rd_Left;
							ResultXtimesM_Rd_Right = m_Data[o, 1].Output[0].X_LT * M_Rd_Right;

							Result[count].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[currentMember].StartNode.Coordinate);
							Result[count].Y = Convert.ToSingle(ResultXtimesM_Rd_Left);
							count++;

							Result[count].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[currentMember].EndNode.Coordinate);
							Result[count].Y = Convert.ToSingle(ResultXtimesM_Rd_Right);

							count++;

							break;
						}

						Result[count].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[currentMember].StartNode.Coordinate);
						Result[count].Y = 0f;
						count++;

						Result[count].X = Convert.ToSingle(r_Construction.ActiveBeam.MeshedModel.Members[currentMember].EndNode.Coordinate);
						Result[count].Y = 0f;
						count++;
						break;
					}

				}
			}

			return Result;
		}

		/// <summary>
		/// Get the positive results of current member (mesh), converted in current coordinate.
		/// Results after the last opening end are closed with a 0 point for proper plot look
		/// </summary>
		/// <returns>coodinates of each point of the positive results graph</returns>
		public PointF[] Plot_Positive_Results()
		{
			PointF[] Result;

			PointF[] Positive_Results = Get_Positive_Results();

			// When the last opening ends before the beam end, one extra point at the last X with Y
			// 0 closes the curve down to the axis.
			if (m_Openings[m_Openings.Length - 1].EndPosition < r_Construction.ActiveBeam.MeshedModel.Members[r_Construction.ActiveBeam.MeshedModel.Members.Length - 1].EndNode.Coordinate)
			{
				Result = new PointF[Positive_Results.Length + 1];

				for (int i = 0; i < Positive_Results.Length; i++)
				{
					Result[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(Positive_Results[i].X, CCS_Number.X_Plot_mm_Decimals));
					Result[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, Positive_Results[i].Y);
				}

				// The closing point reuses the last converted X, so it lies straight below the
				// final result point.
				Result[Result.Length - 1].X = Result[Positive_Results.Length - 1].X;
				Result[Result.Length - 1].Y = 0f;
			}
			else
			{
				Result = new PointF[Positive_Results.Length];

				for (int i = 0; i < Positive_Results.Length; i++)
				{
					Result[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Positive_Results[i].X);
					Result[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, Positive_Results[i].Y);
				}
			}

			return Result;
		}

		/// <summary>
		/// Get the negative results of current member (mesh), converted in current coordinate.
		/// Results after the last opening end are closed with a 0 point for proper plot look
		/// </summary>
		/// <returns>coodinates of each point of the Negative results graph</returns>
		public PointF[] Plot_Negative_Results()
		{
			PointF[] Result;

			PointF[] Positive_Results = Get_Negative_Results();

			if (m_Openings[m_Openings.Length - 1].EndPosition < r_Construction.ActiveBeam.MeshedModel.Members[r_Construction.ActiveBeam.MeshedModel.Members.Length - 1].EndNode.Coordinate)
			{
				Result = new PointF[Positive_Results.Length + 1];

				for (int i = 0; i < Positive_Results.Length; i++)
				{
					Result[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(Positive_Results[i].X, CCS_Number.X_Plot_mm_Decimals));
					Result[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, Positive_Results[i].Y);
				}

				Result[Result.Length - 1].X = Result[Positive_Results.Length - 1].X;
				Result[Result.Length - 1].Y = 0f;
			}
			else
			{

				Result = new PointF[Positive_Results.Length];

				for (int i = 0; i < Positive_Results.Length; i++)
				{
					Result[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Positive_Results[i].X);
					Result[i].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, Positive_Results[i].Y);
				}
			}

			return Result;
		}

		/// <summary>
		/// Get the k_a_theta value (according e.c4.nationalannex.draft2012-12-19Hel:78, page 26/102)
		/// </summary>
		private double Get_k_a_theta(ref Opening opening, int timeIndex)
		{
			double result = 0;

			for (int mem = 0; mem < r_Construction.ActiveBeam.MeshedModel.Members.Length; mem++)
			{
				if (CheckIfMemberIsEnclosed(ref r_Construction.ActiveBeam.MeshedModel.Members[mem],
					opening.StartPosition, opening.EndPosition))
				{
					// The factor comes from the left side of the first mesh member inside the
					// opening; 0 is returned when no member lies inside it.
					result = m_THF_results[mem].LEFTSIDE_EXTRA_RES_REC[timeIndex].kath_llt;
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Get the k_E_theta value (according e.c4.nationalannex.draft2012-12-19Hel:79, page 26/102)
		/// </summary>
		private double Get_k_E_theta(ref Opening opening, int timeIndex)
		{
			double result = 0;

			for (int mem = 0; mem < r_Construction.ActiveBeam.MeshedModel.Members.Length; mem++)
			{
				if (CheckIfMemberIsEnclosed(ref r_Construction.ActiveBeam.MeshedModel.Members[mem],
					opening.StartPosition, opening.EndPosition))
				{
					result = m_THF_results[mem].LEFTSIDE_EXTRA_RES_REC[timeIndex].keth_llt;
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Get the number of enclosed members based on all the openings
		/// </summary>
		private int GetNoOfEnclosedMembers()
		{
			bool lastMeshMemberIsNotEnclosed;

			int meshCount = r_Construction.ActiveBeam.MeshedModel.Members.Length;
			int count = 0;

			//if the end position of the last mesh member is not enclosed by an opening
			if (r_Construction.ActiveBeam.MeshedModel.Members[meshCount - 1].EndNode.Coordinate != m_Openings[m_Openings.Length - 1].EndPosition)
			{
				lastMeshMemberIsNotEnclosed = true;
			}
			else
			{
				lastMeshMemberIsNotEnclosed = false;
			}

			if (lastMeshMemberIsNotEnclosed)
			{
				//for all the mesh members
				for (int mem = 0; mem < r_Construction.ActiveBeam.MeshedModel.Members.Length; mem++)
				{
					//for all the openings of the beam
					for (int o = 0; o < m_Openings.Length; o++)
					{
						//if the current member is enclosed by the current opening
						if (CheckIfMemberIsEnclosed(ref r_Construction.ActiveBeam.MeshedModel.Members[mem],
							m_Openings[o].StartPosition, m_Openings[o].EndPosition))
						{
							count++;
						}
					}
				}
			}

			//the last member is enclosed -> number of opening members = number of mesh members
			else
			{
				count = r_Construction.ActiveBeam.MeshedModel.Members.Length;
			}

			return count;
		}

		/// <summary>
		/// Get the M_Rd values of a member based on its worst class
		/// </summary>
		private void Get_M_Rds(int m, ref double M_Rd_Left, ref double M_Rd_Right, bool positive)
		{
			// Outside fire, each end uses the worst class found across web, lower and upper flange
			// on that side, and the class then selects the resistance field.
			if (!m_Fire)
			{
				int lCat = 0;
				int rCat = 0;
				if (m_ClassInput[m].Class_of_Ame_Left_of_member > lCat)
					lCat = m_ClassInput[m].Class_of_Ame_Left_of_member;
				if (m_ClassInput[m].Class_of_Ame_Right_of_member > rCat)
					rCat = m_ClassInput[m].Class_of_Ame_Right_of_member;
				if (m_ClassInput[m].Class_of_Lower_Flange_Left_of_member > lCat)
					lCat = m_ClassInput[m].Class_of_Lower_Flange_Left_of_member;
				if (m_ClassInput[m].Class_of_Lower_Flange_Right_of_member > rCat)
					rCat = m_ClassInput[m].Class_of_Lower_Flange_Right_of_member;
				if (m_ClassInput[m].Class_of_Upper_Flange_Left_of_member > lCat)
					lCat = m_ClassInput[m].Class_of_Upper_Flange_Left_of_member;
				if (m_ClassInput[m].Class_of_Upper_Flange_Right_of_member > rCat)
					rCat = m_ClassInput[m].Class_of_Upper_Flange_Right_of_member;

				if (!positive)
				{
					// Classes 1 and 2 share a resistance; class 0, the value when nothing is set,
					// falls into this branch too.
					if (lCat < 3)    //1,2
					{
						M_Rd_Left = m_MomInput[m].Mrd_LEFT_Negative_Class_1_2;
					}
					else if (lCat == 3)
					{
						M_Rd_Left = m_MomInput[m].Mrd_LEFT_Negative_Class_3;
					}
					else if (lCat > 3)
					{
						M_Rd_Left = m_MomInput[m].Mrd_LEFT_Negative_Class_4;
					}

					if (rCat < 3)
					{
						M_Rd_Right = m_MomInput[m].Mrd_RIGHT_Negative_Class_1_2;
					}
					else if (rCat == 3)
					{
						M_Rd_Right = m_MomInput[m].Mrd_RIGHT_Negative_Class_3;
					}
					else if (rCat > 3)
					{
						M_Rd_Right = m_MomInput[m].Mrd_RIGHT_Negative_Class_4;
					}
				}
				else if (positive)
				{
					if (lCat < 3)    //1,2
					{
						M_Rd_Left = m_MomInput[m].Mrd_LEFT_Positive_Class_1_2;
					}
					else if (lCat == 3)
					{
						M_Rd_Left = m_MomInput[m].Mrd_LEFT_Positive_Class_3;
					}
					else if (lCat > 3)
					{
						M_Rd_Left = m_MomInput[m].Mrd_LEFT_Positive_Class_4;
					}

					if (rCat < 3)
					{
						M_Rd_Right = m_MomInput[m].Mrd_RIGHT_Positive_Class_1_2;
					}
					else if (rCat == 3)
					{
						M_Rd_Right = m_MomInput[m].Mrd_RIGHT_Positive_Class_3;
					}
					else if (rCat > 3)
					{
						M_Rd_Right = m_MomInput[m].Mrd_RIGHT_Positive_Class_4;
					}
				}
			}
			else
			{
				// In fire, index 0 of the second dimension is the left end, 1 the right end, read
				// at the stored fire time.
				if (!positive)
				{
					M_Rd_Left = m_MomDataFire[m, 0, m_FireTimeIndex].Mneg;
					M_Rd_Right = m_MomDataFire[m, 1, m_FireTimeIndex].Mneg;
				}
				else
				{
					M_Rd_Left = m_MomDataFire[m, 0, m_FireTimeIndex].Mpos;
					M_Rd_Right = m_MomDataFire[m, 1, m_FireTimeIndex].Mpos;
				}
			}
		}

		/// <summary>
		/// Get the I_t value of current section
		/// </summary>
		private double Get_I_t(ref SectionType sType)
		{
			//if it is a steel section
			if (sType.Type == EC4.BaseTypes.SECTION_TYPE.STANDARD)
			{
				//return referenced data
				return (((SectionProfileFromDB)sType.ProfileStart).I_t);
			}

			return 0;
		}

		/// <summary>
		/// Get the I_z value of current section
		/// </summary>
		private double Get_I_z(ref SectionType sType)
		{
			//if it is a steel section
			if (sType.Type == EC4.BaseTypes.SECTION_TYPE.STANDARD)
			{
				//return referenced data
				return (((SectionProfileFromDB)sType.ProfileStart).I_z);
			}

			return 0;
		}

		/// <summary>
		/// Get the d_c value of current section
		/// </summary>
		private double Get_d_c(ref SectionType sType)
		{
			// For unpropped composite sections the sheet height is taken off the concrete height.
			if (sType.ConcreteConstructionMethod == EC4.BaseTypes.CONSTRUCTION_METHOD.IRON_SHEET)
			{
				return (sType.ConcreteHeight -
					sType.ISheet_H);
			}
			else
			{
				return (sType.ConcreteHeight);
			}
		}

		/// <summary>
		/// Get z_so
		/// </summary>
		private double Get_z_so(ref Opening opening)
		{
			double result = 0;

			for (int mem = 0; mem < r_Construction.ActiveBeam.MeshedModel.Members.Length; mem++)
			{
				if (CheckIfMemberIsEnclosed(ref r_Construction.ActiveBeam.MeshedModel.Members[mem],
					opening.StartPosition, opening.EndPosition))
				{
					// Section properties come from the left side of the first enclosed member and
					// its first entry; 0 is returned when the opening encloses no member.
					result = m_SectionProperties[mem][0].EFW_1_LEFT_ycg;
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Get the A value of corresponding member
		/// </summary>
		private double GetA(ref Opening opening)
		{
			double result = 0;

			for (int mem = 0; mem < r_Construction.ActiveBeam.MeshedModel.Members.Length; mem++)
			{
				if (CheckIfMemberIsEnclosed(ref r_Construction.ActiveBeam.MeshedModel.Members[mem],
					opening.StartPosition, opening.EndPosition))
				{
					result = m_SectionProperties[mem][0].EFW_1_LEFT_A;
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Get the I_y value of corresponding opening
		/// </summary>
		private double GetI_y(ref Opening opening)
		{
			double result = 0;

			for (int mem = 0; mem < r_Construction.ActiveBeam.MeshedModel.Members.Length; mem++)
			{
				if (CheckIfMemberIsEnclosed(ref r_Construction.ActiveBeam.MeshedModel.Members[mem],
					opening.StartPosition, opening.EndPosition))
				{
					result = m_SectionProperties[mem][0].EFW_1_LEFT_I;
					break;
				}
			}

			return result;
		}

		/// <summary>
		/// Get I_p value using data based on current section
		/// </summary>
		private double Get_I_p(ref SectionType sType)
		{
			// The sheet inertia is worked out on a fresh dataset each call, so no state carries
			// over between sections.
			Iron_Sheet_Moment_Of_Inertia a = new Iron_Sheet_Moment_Of_Inertia();

			((Iron_Sheet_Moment_Of_Inertia)a).Input[0].f_y = r_Construction.ActiveBeam.Materials.ConcreteSteelSheetingSteelGradefyb;
			((Iron_Sheet_Moment_Of_Inertia)a).Input[0].E = r_Construction.ActiveBeam.Materials.SteelE;
			((Iron_Sheet_Moment_Of_Inertia)a).Input[0].t = sType.ISheet_t;
			((Iron_Sheet_Moment_Of_Inertia)a).Input[0].b1 = sType.ISheet_bwe;
			((Iron_Sheet_Moment_Of_Inertia)a).Input[0].b2 = sType.ISheet_tw;
			((Iron_Sheet_Moment_Of_Inertia)a).Input[0].b3 = sType.ISheet_bwc;
			((Iron_Sheet_Moment_Of_Inertia)a).Input[0].h = sType.ISheet_H;

			Processor_Iron_Sheet_Moment_Of_Inertia b = new Processor_Iron_Sheet_Moment_Of_Inertia(a);
			b.Process();

			return ((Iron_Sheet_Moment_Of_Inertia)a).Output[0].I_p;
		}

		/// <summary>
		/// Get ConcreteOnSidesWidth according T27p32NA
		/// </summary>
		private double GetConcreteOnSidesWidth(ref SectionType sType)
		{
			if (sType.HaveConcreteOnSides)
				return (sType.ConcreteOnSidesWidth);
			else
				return 0d;
		}

		private void Get_Mrk(ref Opening opening, ref Combination combination, ref CLASSIFEC4_REC[] classInput, ref MOM_REC[] momInput, ref int category, ref double Mrk_Positive, ref double Mrk_Negative)
		{
			// find worst case from the current opening, i.e., find worst case from the mesh-members that are between the opening-members
			int temp = 0;
			int memberID = 0;
			bool isLeftSideWorse = false;

			for (int mem = 0; mem < r_Construction.ActiveBeam.MeshedModel.Members.Length; mem++)
			{
				if (CheckIfMemberIsEnclosed(ref r_Construction.ActiveBeam.MeshedModel.Members[mem],
					opening.StartPosition, opening.EndPosition))
				{

					// The strictly greater test keeps the first member and side holding the worst
					// class; a later equal class does not move memberID or the side.
					if (classInput[mem].Class_of_Ame_Left_of_member > temp)
					{
						temp = classInput[mem].Class_of_Ame_Left_of_member;
						isLeftSideWorse = true;
						memberID = mem;
					}

					if (classInput[mem].Class_of_Ame_Right_of_member > temp)
					{
						temp = classInput[mem].Class_of_Ame_Right_of_member;
						isLeftSideWorse = false;
						memberID = mem;
					}

					if (classInput[mem].Class_of_Lower_Flange_Left_of_member > temp)
					{
						temp = classInput[mem].Class_of_Lower_Flange_Left_of_member;
						isLeftSideWorse = true;
						memberID = mem;
					}

					if (classInput[mem].Class_of_Lower_Flange_Right_of_member > temp)
					{
						temp = classInput[mem].Class_of_Lower_Flange_Right_of_member;
						isLeftSideWorse = false;
						memberID = mem;
					}

					if (classInput[mem].Class_of_Upper_Flange_Left_of_member > temp)
					{
						temp = classInput[mem].Class_of_Upper_Flange_Left_of_member;
						isLeftSideWorse = true;
						memberID = mem;
					}

					if (classInput[mem].Class_of_Upper_Flange_Right_of_member > temp)
					{
						temp = classInput[mem].Class_of_Upper_Flange_Right_of_member;
						isLeftSideWorse = false;
						memberID = mem;
					}
				}
			}

			// The worst class picks which characteristic resistances are read, from the side and
			// member where that class was found; absolute values are taken, so both come back
			// positive.
			if (temp < 3)      //class 1,2
			{
				/**** Which side is worse case? Concerns us with which Mrk to take ****/

				//if left side is worse then check mrk's for beam left
				if (isLeftSideWorse)
				{
					//MRK
					Mrk_Positive = Math.Abs(momInput[memberID].Mrk_LEFT_Positive_Class_1_2);
					Mrk_Negative = Math.Abs(momInput[memberID].Mrk_LEFT_Negative_Class_1_2);
				}
					//if right side is worse then check mrk's for beam right
				else if (!isLeftSideWorse)
				{
					//MRK
					Mrk_Positive = Math.Abs(momInput[memberID].Mrk_RIGHT_Positive_Class_1_2);
					Mrk_Negative = Math.Abs(momInput[memberID].Mrk_RIGHT_Negative_Class_1_2);
				}
			}
			else if (temp == 3)
			{
				/**** Which side is worse case? Concerns us with which Mrk to take ****/

				//if left side is worse then check mrk's for beam left
				if (isLeftSideWorse)
				{
					//MRK
					Mrk_Positive = Math.Abs(momInput[memberID].Mrk_LEFT_Positive_Class_3);
					Mrk_Negative = Math.Abs(momInput[memberID].Mrk_LEFT_Negative_Class_3);
				}
					//if right side is worse then check mrk's for beam right
				else if (!isLeftSideWorse)
				{
					//MRK
					Mrk_Positive = Math.Abs(momInput[memberID].Mrk_RIGHT_Positive_Class_3);
					Mrk_Negative = Math.Abs(momInput[memberID].Mrk_RIGHT_Negative_Class_3);
				}
			}
			else if (temp > 3)
			{
				/**** Which side is worse case? Concerns us with which Mrk to take ****/

				//if left side is worse then check mrk's for beam left
				if (isLeftSideWorse)
				{
					//MRK
					Mrk_Positive = Math.Abs(momInput[memberID].Mrk_LEFT_Positive_Class_4);
					Mrk_Negative = Math.Abs(momInput[memberID].Mrk_LEFT_Negative_Class_4);
				}
					//if right side is worse then check mrk's for beam right
				else if (!isLeftSideWorse)
				{
					//MRK
					Mrk_Positive = Math.Abs(momInput[memberID].Mrk_RIGHT_Positive_Class_4);
					Mrk_Negative = Math.Abs(momInput[memberID].Mrk_RIGHT_Negative_Class_4);
				}
			}

			// Category returns the worst class; it stays 0 when no member lies inside the opening,
			// and memberID then stays 0.
			category = temp;
		}

		/// <summary>
		/// Get the side support state of the section
		/// </summary>
		private SIDE_SUPPORT_STATE GetSideSupportState(ref SectionType sType)
		{
			SIDE_SUPPORT_STATE state;

			if (sType.ConcreteConstructionMethod == EC4.BaseTypes.CONSTRUCTION_METHOD.IRON_SHEET &&
				sType.IronSheetOrientation == EC4.BaseTypes.ORIENTATION.TRANSVERSAL)
			{
				state = EC4.BaseTypes.SIDE_SUPPORT_STATE.BEAM_WITH_CONTINUOUS_SIDE_SUP;
			}
			else
			{
				state = EC4.BaseTypes.SIDE_SUPPORT_STATE.BEAM_WITHOUT_SIDE_SUP_OR_POINT_SIDE_SUP;
			}

			return state;
		}

		/// <summary>
		/// Get the Beam_Iron_Sheet_Connection
		/// </summary>
		private BEAM_IRON_SHEET_CONNECTION GetBeam_Iron_Sheet_Connection(ref SectionType sType)
		{

			BEAM_IRON_SHEET_CONNECTION result = BEAM_IRON_SHEET_CONNECTION.EACH_STIFFENER_THROUGH_NARROW_BOTTOM_FLANGE;
			bool iSheetTwGreaterThanIsheetBwe = false;

			if (sType.ConcreteConstructionMethod == EC4.BaseTypes.CONSTRUCTION_METHOD.IRON_SHEET)
			{
				// Only unpropped composite sections compare sheet dimensions; for other sections
				// the flag stays false and the connection comes from the rigidity option alone.
				if (sType.ISheet_tw > sType.ISheet_bwe)
				{
					iSheetTwGreaterThanIsheetBwe = true;
				}
				else if (sType.ISheet_tw <= sType.ISheet_bwe)
				{
					iSheetTwGreaterThanIsheetBwe = false;
				}
			}

			//if all connections of the top flange are all rigidly connected to all iron sheets
			if (!iSheetTwGreaterThanIsheetBwe
				&& sType.BeamIronSheetConnection == BEAM_AND_IRON_SHEET_CONNECTION.ON_EACH_STIFFENER)
			{
				result = BEAM_IRON_SHEET_CONNECTION.EACH_STIFFENER_THROUGH_WIDE_BOTTOM_FLANGE;
			}
			//if the top flange is connected every second iron sheet
			else if (!iSheetTwGreaterThanIsheetBwe &&
					 sType.BeamIronSheetConnection == BEAM_AND_IRON_SHEET_CONNECTION.ON_EVERY_OTHER_STIFFENER)
			{
				result = BEAM_IRON_SHEET_CONNECTION.EVERY_OTHER_STIFFENER_THROUGH_WIDE_BOTTOM_FLANGE;
			}
			//if Iron_Sheet_Dimensions.W > Iron_Sheet_Dimensions.b AND every connections of the top flange are all rigidly connected to all iron sheets
			else if (iSheetTwGreaterThanIsheetBwe
					 && sType.BeamIronSheetConnection == BEAM_AND_IRON_SHEET_CONNECTION.ON_EACH_STIFFENER)
			{
				result = BEAM_IRON_SHEET_CONNECTION.EACH_STIFFENER_THROUGH_NARROW_BOTTOM_FLANGE;
			}
				//if Iron_Sheet_Dimensions.W > Iron_Sheet_Dimensions.b AND every second connections of the top flange is rigidly connected to every second iron sheet
			else if (iSheetTwGreaterThanIsheetBwe
					 && sType.BeamIronSheetConnection == BEAM_AND_IRON_SHEET_CONNECTION.ON_EVERY_OTHER_STIFFENER)
			{
				result = BEAM_IRON_SHEET_CONNECTION.EVERY_OTHER_STIFFENER_THROUGH_NARROW_BOTTOM_FLANGE;
			}

			return result;
		}

		/// <summary>
		/// Get hta corresponding to a combination
		/// </summary>
		private double Get_hta(ref Combination combination)
		{
			double result = 0;

			Modular_Ratio mr_dataSet = new Modular_Ratio();

			Processor_Modular_Ratio proc = new Processor_Modular_Ratio(mr_dataSet);

			mr_dataSet.Input[0].Ea = r_Construction.ActiveBeam.Materials.SteelE;
			mr_dataSet.Input[0].Ecm = r_Construction.ActiveBeam.Materials.ConcreteStrengthClassEcm;
			mr_dataSet.Input[0].Load_Type = (int)EC4.BaseTypes.LOAD_TYPE.Q;

			//if combination type is construction
			if (combination.Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.CONSTRUCTION)
			{
				mr_dataSet.Input[0].Load_Application_Phase = (int)EC4.BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION;
			}
				//if combination type is mixed
			else if (combination.Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED)
			{
				mr_dataSet.Input[0].Load_Application_Phase = (int)EC4.BaseTypes.LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
			}

			mr_dataSet.Input[0].is_attic = _isAttic();

			proc.Process();
			result = mr_dataSet.Output[0].n;

			return result;
		}

		private bool _isAttic()
		{
			if (r_Construction.ActiveBeam.BuildingType == EC4.BaseTypes.BUILDING_TYPE.D1 ||
				r_Construction.ActiveBeam.BuildingType == EC4.BaseTypes.BUILDING_TYPE.D2 ||
				r_Construction.ActiveBeam.BuildingType == EC4.BaseTypes.BUILDING_TYPE.D2)
			{
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>
		/// Find the max M*alpha_ni and their corresponding X_max
		/// </summary>
		private double GetMax_M_alpha_ni(ref Opening opening, ref FORCES_REC[] input, out double X_max)
		{
			// The search starts at double.MinValue so the first enclosed end always replaces it;
			// with no enclosed member that value is returned and X_max stays 0.
			double result = double.MinValue;
			X_max = 0d;

			//for all the mesh members
			for (int mem = 0; mem < r_Construction.ActiveBeam.MeshedModel.Members.Length; mem++)
			{
				//if the current mesh member is enclosed by the current opening
				if (CheckIfMemberIsEnclosed(ref r_Construction.ActiveBeam.MeshedModel.Members[mem],
					opening.StartPosition, opening.EndPosition))
				{
					// The left end moment is negated and the right one is not, so both ends
					// compare under one sign convention; the largest value and its distance from
					// the opening start become X_max.
					double leftSideMforEFFORL = -input[mem].EFFORL[5];
					double rightSideMforEFFORL = input[mem].EFFORL[11];

					//if the current left side M is bigger than the saved one(the bigger the minus, the better)
					if (result < leftSideMforEFFORL)
					{
						result = leftSideMforEFFORL;
						X_max = r_Construction.ActiveBeam.MeshedModel.Members[mem].StartNode.Coordinate - opening.StartPosition;
					}

					//if the current right side M is bigger than the saved one(the bigger the minus, the better)
					if (result < rightSideMforEFFORL)
					{
						result = rightSideMforEFFORL;
						X_max = r_Construction.ActiveBeam.MeshedModel.Members[mem].EndNode.Coordinate - opening.StartPosition;
					}
				}
			}

			return result;
		}

		private double Get_z_g_Multiplication_Factor(ref Opening opening, ref Combination combination, ref FORCES_REC[] input)
		{
			double result = 0;

			bool isFirst = true;

			//for every mesh member
			for (int m = 0; m < r_Construction.ActiveBeam.MeshedModel.Members.Length; m++)
			{
				if (this.CheckIfMemberIsEnclosed(ref r_Construction.ActiveBeam.MeshedModel.Members[m],
					opening.StartPosition, opening.EndPosition))
				{
					double leftMomentEFFORP = input[m].EFFORL[1];
					double rightMomentEFFORP = -input[m].EFFORL[7];

					double curFactor = 0;
					// The factor is 1 when both end moments of a member match within the moment
					// tolerance and -1 otherwise.
					if (CCS_Math.CompareDouble(leftMomentEFFORP - rightMomentEFFORP, 0, DERIVATIVE_PHYSICAL_UNITS.UMOMENT)
						== COMPARISON.EQUAL)
					{
						curFactor = 1;
					}
					else if (CCS_Math.CompareDouble(leftMomentEFFORP - rightMomentEFFORP, 0, DERIVATIVE_PHYSICAL_UNITS.UMOMENT)
						== COMPARISON.FIRST_IS_SMALLER ||
						CCS_Math.CompareDouble(leftMomentEFFORP - rightMomentEFFORP, 0, DERIVATIVE_PHYSICAL_UNITS.UMOMENT)
						== COMPARISON.FIRST_IS_LARGER)
					{
						curFactor = -1;
					}

					// The first enclosed member sets the factor; any later member with a different
					// factor makes the result 1 at once.
					if (isFirst)
					{
						result = curFactor;
						isFirst = false;
					}
					else if (result != curFactor)
					{
						return 1;
					}
				}
			}

			// With no enclosed member the result stays 0.
			return result;
		}

		private int GetSelectedFireCombinationIndex(string ID)
		{
			// The index counts fire combinations only, so it is the position among fire
			// combinations, not in the full list; a name that is not found returns the total
			// number of fire combinations.
			int result = 0;
			for (int combID = 0; combID < this.r_Construction.ActiveBeam.BeamULSCombinations.NumberOfChildren; combID++)
			{
				if (((EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination)
					this.r_Construction.ActiveBeam.BeamULSCombinations[combID]).Type == EC4.BaseTypes.COMB_TYPE.FIRE)
				{
					if (this.r_Construction.ActiveBeam.BeamULSCombinations[combID].Name == ID)
					{
						return result;
					}
					result = result + 1;
				}
			}
			return result;
		}

		private double Get_f_ak(ref SectionType sType)
		{
			return r_App.DatabaseAccess.GetSteel_fy(r_Construction.ActiveBeam.Materials.SectionSteelGrade, Math.Max(sType.ProfileStart.tw, Math.Max(sType.ProfileStart.tu, sType.ProfileStart.tl)));
		}

		/// <summary>
		/// Generate envelope of current meshed member; will store data in m_Envelope_Results
		/// </summary>
		private void Generate_Envelope(bool fire, int fireTime, bool isMixte, bool isConstr)
		{
			//set counter to 0, in order to start at the beginning of the rows
			int rowCounter = 0;

			//set weneedadifferentwindow to false in order to get our results back (without it they will be adjusted to the max stresses)
			bool weneedadifferentwindow = false;

			//maximum quotient of the current entry
			double maxGraph;

			//current result
			double curResult;

			//divisor for the graph part
			double divisor;

			//result of current quotient
			double graph;

			//set combination
			EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination curCombination;

			//	POSITIVE_RESULT, collect results at coordinates between members
			PointF[][] Positive_Results = new PointF[this.r_Construction.ActiveBeam.BeamULSCombinations.NumberOfChildren][];

			//	NEGATIVE_RESULT, collect results at coordinates between members
			PointF[][] Negative_Results = new PointF[this.r_Construction.ActiveBeam.BeamULSCombinations.NumberOfChildren][];

			//	FORCES_RECs, collect data for each member of each combination
			FORCES_REC[][] Forces_RECs = new FORCES_REC[this.r_Construction.ActiveBeam.BeamULSCombinations.NumberOfChildren][];

			//init m_Envelope_Results table and columns
			m_Envelope_Results = new DataTable();

			//add column for the combinations
			m_Envelope_Results.Columns.Add("Combination", typeof(System.String));

			//add column for the coordinates
			m_Envelope_Results.Columns.Add("Coordinate", typeof(System.Double));

			//add column for the graph
			m_Envelope_Results.Columns.Add("Envelope", typeof(System.Double));

			/** set possible combinations to calculate **/
			ArrayList possibleCombinations = new ArrayList();
			//	for all combinations
			for (int comb = 0; comb < r_Construction.ActiveBeam.BeamULSCombinations.NumberOfChildren; comb++)
			{
				curCombination = (EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination)r_Construction.ActiveBeam.BeamULSCombinations[comb];
				// A combination is kept only if its phase is enabled and its fire type matches the
				// fire flag; fire and non-fire combinations are never mixed in one envelope.
				if ((curCombination.Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED && isMixte != false)
					|| (curCombination.Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.CONSTRUCTION && isConstr != false))
				{
					if (fire)
					{
						if (curCombination.Type == EC4.BaseTypes.COMB_TYPE.FIRE)
						{
							possibleCombinations.Add(comb);
						}
					}
					else
					{
						if (curCombination.Type != EC4.BaseTypes.COMB_TYPE.FIRE)
						{
							possibleCombinations.Add(comb);
						}
					}
				}
			}

			//for every member
			for (int mem = 0; mem < this.r_Construction.ActiveBeam.MeshedModel.Members.Length * 2; mem++)
			{
				//add row to table
				m_Envelope_Results.Rows.Add(new object[] { "", 0, 0 });
			}

			//store results of all possible combinations
			for (int curCombCount = 0; curCombCount < possibleCombinations.Count; curCombCount++)
			{
				int curComb = (int)possibleCombinations[curCombCount];
				//set current combination
				curCombination = (EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination)r_Construction.ActiveBeam.BeamULSCombinations[curComb];

				//run check
				RunCheck(ref curCombination, fireTime);

				//init Positive_Results of current combination
				Positive_Results[curComb] = this.Get_Positive_Results();

				//init Negative_Results of current combination
				Negative_Results[curComb] = this.Get_Negative_Results();

				//init Forces_RECs of current combination
				Forces_RECs[curComb] = this.r_App.KernelFacade.Results.GetForcesRecULS(
					this.r_Construction.ActiveBeam.BeamULSCombinations.GetPositionInList(curCombination), out weneedadifferentwindow);

			}

			/***** calculate envelope results *****/
			/**************************************/
			//for every member of the current beam
			for (int mem = 0; mem < this.r_Construction.ActiveBeam.MeshedModel.Members.Length; mem++)
			{
				// Each member yields two rows, left end then right end, so rowCounter advances
				// twice per member and must line up with the two points per enclosed member in
				// Positive_Results and Negative_Results; that only holds when every member is
				// enclosed by an opening.
				maxGraph = 0d;

				//for every possible combination
				for (int curCombCount = 0; curCombCount < possibleCombinations.Count; curCombCount++)
				{
					int curComb = (int)possibleCombinations[curCombCount];

					//init with current Forces_RECs (left)
					curResult = Forces_RECs[curComb][mem].EFFORL[5];

					// A negative left moment is divided by the positive LTB resistance, otherwise
					// by the negative one, so the quotient is demand over capacity; for example
					// -120 over -200 gives 0.6.
					if (curResult < 0f)
					{
						// Rows beyond the number of enclosed-member points fall back to a divisor
						// of 0, which stores an envelope of 0 for that coordinate.
						if (rowCounter < Positive_Results[curComb].Length)
						{
							divisor = Positive_Results[curComb][rowCounter].Y;
						}
						else
						{
							divisor = 0f;
						}
					}
					else
					{
						if (rowCounter < Negative_Results[curComb].Length)
						{
							divisor = Negative_Results[curComb][rowCounter].Y;
						}
						else
						{
							divisor = 0f;
						}
					}

					//if divisor isn't 0 (causes runtime error otherwise)
					if (divisor != 0f)
					{
						//draw graf with M_Ed,max / M_Rd,LTB
						graph = curResult / divisor;

						//recalculate maximum per entry
						if (graph > maxGraph)
						{
							// Only a quotient above the running maximum replaces the row, so ties
							// keep the combination that came first in the list; quotients of zero
							// or below never set a name.
							maxGraph = graph;

							//store name
							m_Envelope_Results.Rows[rowCounter]["Combination"] = this.r_Construction.ActiveBeam.BeamULSCombinations[curComb].Name;

							//store coordinate
							m_Envelope_Results.Rows[rowCounter]["Coordinate"] =
								this.r_Construction.ActiveBeam.MeshedModel.Members[mem].StartNode.Coordinate;

							//store result
							m_Envelope_Results.Rows[rowCounter]["Envelope"] = graph;
						}
					}
					else
					{
						//store coordinate
						m_Envelope_Results.Rows[rowCounter]["Coordinate"] =
							this.r_Construction.ActiveBeam.MeshedModel.Members[mem].StartNode.Coordinate;

						//store result
						m_Envelope_Results.Rows[rowCounter]["Envelope"] = maxGraph;
					}
				}

				//continue with next row
				rowCounter++;

				// The maximum restarts for the right-end row, so the left and right ends of a
				// member can name different governing combinations.
				maxGraph = 0d;

				//for every possible combination
				for (int curCombCount = 0; curCombCount < possibleCombinations.Count; curCombCount++)
				{
					int curComb = (int)possibleCombinations[curCombCount];

					//init with current Forces_RECs (right)
					curResult = -Forces_RECs[curComb][mem].EFFORL[11];

					if (curResult < 0)
					{
						if (rowCounter < Positive_Results[curComb].Length)
						{
							divisor = Positive_Results[curComb][rowCounter].Y;
						}
						else
						{
							divisor = 0;
						}
					}
					else
					{
						if (rowCounter < Negative_Results[curComb].Length)
						{
							divisor = Negative_Results[curComb][rowCounter].Y;
						}
						else
						{
							divisor = 0;
						}
					}

					//if divisor isn't 0 (causes runtime error otherwise)
					if (divisor != 0)
					{
						//draw graf with M_Ed,max / M_Rd,LTB
						graph = curResult / divisor;

						//recalculate maximum per entry
						if (graph > maxGraph)
						{
							maxGraph = graph;

							//store name
							m_Envelope_Results.Rows[rowCounter]["Combination"] = this.r_Construction.ActiveBeam.BeamULSCombinations[curComb].Name;

							//store coordinate
							m_Envelope_Results.Rows[rowCounter]["Coordinate"] =
								this.r_Construction.ActiveBeam.MeshedModel.Members[mem].EndNode.Coordinate;

							//store result
							m_Envelope_Results.Rows[rowCounter]["Envelope"] = graph;
						}
					}
					else
					{
						//store coordinate
						m_Envelope_Results.Rows[rowCounter]["Coordinate"] =
							this.r_Construction.ActiveBeam.MeshedModel.Members[mem].EndNode.Coordinate;

						//store result
						m_Envelope_Results.Rows[rowCounter]["Envelope"] = maxGraph;
					}
				}

				//continue with next row
				rowCounter++;
			}
		}
	}
}
