using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using Global_Classes;
using System.Drawing;
using System.IO;
using System.Data;
using EC4.BaseTypes;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Meshed_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.EC4SlabApp;

namespace EC4_Slab.Operation_Objects
{
	/// <summary>
	/// Contains methods to generate special results, such as lists and captions based on mathematical calculations.
	/// </summary>
	public class Envelope_Bending_And_Shear_Generator : Check_Orchestrator_Base
	{
		private EC4_Slab.Lanrevan.Calculations.ILanrevanBasedResultsContainer isoManager;

		private DataTable m_Results;
		private PointF[] m_Kappa;
		private PointF[] m_Delta;
		private string[] m_Combinations;
		private Slab Slab
		{
			get
			{
				return r_Construction.ActiveSlab;
			}
		}
		public DataTable GetResults()
		{
			return m_Results.Copy();
		}
		public PointF[] Get_Kappa()
		{
			return m_Kappa;
		}
		public PointF[] Get_Delta()
		{
			return m_Delta;
		}
		public PointF[] Plot_Kappa()
		{
			PointF[] result = new PointF[m_Kappa.Length];
			m_Kappa.CopyTo(result, 0);

			for (int i = 0; i < result.Length; i++)
			{
				result[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(result[i].X, CCS_Number.X_Plot_mm_Decimals));
			}

			return result;
		}
		public PointF[] Plot_Delta()
		{
			PointF[] result = new PointF[m_Delta.Length];
			m_Delta.CopyTo(result, 0);

			for (int i = 0; i < result.Length; i++)
			{
				result[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round(result[i].X, CCS_Number.X_Plot_mm_Decimals));
			}

			return result;
		}
		public string[] Get_Combinations()
		{
			return m_Combinations;
		}

		public Envelope_Bending_And_Shear_Generator(EC4SlabApplication app) : base(app)
		{
			m_Results = new DataTable();
			m_Results.Columns.Add("Combination", typeof(string));
			m_Results.Columns.Add("Coordinate", typeof(double));
			m_Results.Columns.Add("Kappa", typeof(double));
			m_Results.Columns.Add("Delta", typeof(double));

			// The elastic moment and Vrd results are computed once here, so a generator built
			// before a model change keeps stale construction-phase resistances.
			isoManager = EC4_Slab.Lanrevan.Calculations.LanrevanBasedResultsContainerFactory.Generate(app);
			isoManager.CalculateMelastic();
			isoManager.CalculateVrd();
		}

		/// <summary>
		/// Generates for mixte phase.
		/// </summary>
		public void GenerateMixte()
		{
			Generate(true, false, false, 0);
		}
		/// <summary>
		/// Generates for construction phase.
		/// </summary>
		public void GenerateConstr()
		{
			Generate(false, true, false, 0);
		}
		/// <summary>
		/// Generates for mixte phase.
		/// </summary>
		public void Generate()
		{
			Generate(true, false, false, 0);
		}
		/// <summary>
		/// Generates for mixte and fire phase
		/// </summary>
		/// <param name="time"></param>
		public void Generate_Fire(int time)
		{
			Generate(true, false, true, time);
		}
		/// <summary>
		/// Generates ULS envelope diagrams for,
		/// Delta = Vz / Vrd,
		/// Kappa = M / Mpl
		/// </summary>
		private void Generate(bool mixte, bool constr, bool fire, int fireTime)
		{
			// Called here, but its return value is not used.
			Directory.GetCurrentDirectory();

			//lists the indicies of the combination to be checked
			ArrayList combIndicies = new ArrayList();
			m_Results.Clear();

			bool fileExists;
			int comb;
			double[] MyCrushMax, MzCrushMax;
			double currentKappa, currentDelta;
			SLAB_MULTS[] classRes;
			FORCES_REC[] forcesRes;
			STRESSES_REC[] stressesRes;

			PointF[] Mel_pos = null;
			PointF[] Mel_neg = null;
			PointF[] vrdPts = null;

			Mel_pos = isoManager.GetMelResults(SLAB_MEL_SELECTOR.M_Positive, true);
			Mel_neg = isoManager.GetMelResults(SLAB_MEL_SELECTOR.M_Negative, true);
			vrdPts = isoManager.GetVrdResults(true, true, 1.0f);

			//populate combIndicies it will be used later to write in the results table
			for (int i = 0; i < Slab.ULSCombinations.NumberOfChildren; i++)
			{
				Combination combination = Slab.ULSCombinations[i] as Combination;
				switch (combination.Phase)
				{
					case CONSTRUCTION_PHASE.MIXED:
						if (mixte)
						{
							if (fire)
							{
								if (combination.Type == COMB_TYPE.ACCIDENTAL)
									combIndicies.Add(i);
							}
							else if (combination.Type != COMB_TYPE.ACCIDENTAL)
								combIndicies.Add(i);
						}
						break;

					case CONSTRUCTION_PHASE.CONSTRUCTION:
						if (!fire && combination.Type != COMB_TYPE.ACCIDENTAL)
							combIndicies.Add(i);
						break;
				}
			}


			// Two rows per member, left node then right node, in member order; row j in the loop
			// below depends on this layout.
			for (int i = 0; i < Slab.MeshedModel.Members.Length; i++)
			{
				m_Results.Rows.Add("", 0.0, 0.0, 0.0);
				m_Results.Rows.Add("", 0.0, 0.0, 0.0);
			}
			MyCrushMax = new double[Slab.MeshedModel.Members.Length];
			MzCrushMax = new double[Slab.MeshedModel.Members.Length];
			for (int i = 0; i < MyCrushMax.Length; i++)
			{
				MyCrushMax[i] = 0.0;
				MzCrushMax[i] = 0.0;
			}


			// fileExists is overwritten by the later reads and never checked, so a missing MULTS
			// file gives zero Mpl and the division in Get_Kappa.
			classRes = Res.GetMULTS(out fileExists);

			// The shear bounds checker supplies the per-combination VRd used for mixte
			// combinations; other phases use the Lanrevan vrdPts.
			EC4_Slab_Dll.Operations.Check_Orchestrators.Shear_Bounds_Check vrder = new EC4_Slab_Dll.Operations.Check_Orchestrators.Shear_Bounds_Check(r_App);			
			
			for (int iter = 0; iter < combIndicies.Count; iter++)
			{
				//for each combination do the following
				comb = (int)combIndicies[iter];

				bool vrdOk;
				PointF[] VRd = vrder.get_upper_VRd_Array(out vrdOk, comb);

				Combination combConstruct = (EC4_Slab.Construction_Data_Structure.Leaf_Children.Combination)Slab.ULSCombinations[comb];
				forcesRes = Res.GetForcesRecULS(comb, out fileExists);
				stressesRes = Res.GetStressesResults(comb, RESULT_SOURCE.Comb_ULS, out fileExists);
				int j = 0;
				for (int m = 0; m < Slab.MeshedModel.Members.Length; m++)
				{
					//first node
					if (combConstruct.Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED)
					{
						currentKappa = Get_Kappa(NODE_CHOICE.LEFT, ref classRes, ref forcesRes, ref stressesRes, m);
						currentDelta = Get_Delta(NODE_CHOICE.LEFT, ref forcesRes, VRd, m);
					}
					else
					{						
						currentKappa = Get_Kappa_LANREVAN(NODE_CHOICE.LEFT, Mel_pos, Mel_neg, forcesRes, m);
						currentDelta = Get_Delta_LANREVAN(NODE_CHOICE.LEFT, forcesRes, vrdPts, m);
					}

					// Each node keeps the combination with the largest max of Kappa and Delta;
					// rows start at zero, so a node that never exceeds zero stays with an empty
					// combination name and coordinate 0.
					if (Math.Max(currentKappa, currentDelta) > MyCrushMax[m])
					{
						MyCrushMax[m] = Math.Max(currentKappa, currentDelta);
						m_Results.Rows[j]["Combination"] = combConstruct.Name;
						m_Results.Rows[j]["Coordinate"] = Slab.MeshedModel.Members[m].StartNode.Coordinate;
						m_Results.Rows[j]["Kappa"] = currentKappa;
						m_Results.Rows[j]["Delta"] = currentDelta;

					}
					j += 1;

					//second node
					if (combConstruct.Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED)
					{
						currentKappa = Get_Kappa(NODE_CHOICE.RIGHT, ref classRes, ref forcesRes, ref stressesRes, m);
						currentDelta = Get_Delta(NODE_CHOICE.RIGHT, ref forcesRes, VRd, m);
					}
					else
					{
						currentKappa = Get_Kappa_LANREVAN(NODE_CHOICE.RIGHT, Mel_pos, Mel_neg, forcesRes, m);
						currentDelta = Get_Delta_LANREVAN(NODE_CHOICE.RIGHT, forcesRes, vrdPts, m);
					}

					if (Math.Max(currentKappa, currentDelta) > MzCrushMax[m])
					{
						MzCrushMax[m] = Math.Max(currentKappa, currentDelta);
						m_Results.Rows[j]["Combination"] = combConstruct.Name;
						m_Results.Rows[j]["Coordinate"] = Slab.MeshedModel.Members[m].EndNode.Coordinate;
						m_Results.Rows[j]["Kappa"] = currentKappa;
						m_Results.Rows[j]["Delta"] = currentDelta;
						
					}

					j += 1;
				}
			}
			// The per-node rows are copied into point arrays with X as the coordinate, so
			// Plot_Kappa and Plot_Delta see the same order.
			m_Results.AcceptChanges();
			m_Kappa = new PointF[m_Results.Rows.Count];
			m_Delta = new PointF[m_Results.Rows.Count];
			m_Combinations = new string[m_Results.Rows.Count];

			for (int i = 0; i < m_Results.Rows.Count; i++)
			{
				m_Kappa[i].X = Convert.ToSingle(m_Results.Rows[i]["Coordinate"]);
				m_Delta[i].X = Convert.ToSingle(m_Results.Rows[i]["Coordinate"]);
				m_Kappa[i].Y = Convert.ToSingle(m_Results.Rows[i]["Kappa"]);
				m_Delta[i].Y = Convert.ToSingle(m_Results.Rows[i]["Delta"]);
				m_Combinations[i] = m_Results.Rows[i]["Combination"].ToString();
			}
		}		

		/// <summary>
		/// It will read the elastic resistance bending moment verse node (left or right of the member) and the effors depending if the member is the first or last node of the member refered by index m.
		/// </summary>
		/// <param name="nc"></param>
		/// <param name="Mp"></param>
		/// <param name="Mn"></param>
		/// <param name="forcesRes"></param>
		/// <param name="m"></param>
		/// <returns></returns>
		private double Get_Kappa_LANREVAN(NODE_CHOICE nc, PointF[] Mp, PointF[] Mn, FORCES_REC[] forcesRes, int m)
		{
			double result = 0f;
			double MplBT;
			if (nc == NODE_CHOICE.LEFT)
			{
				double efforl = forcesRes[m].EFFORL[5];
				// Index 2m is the member's left point and 2m+1 its right, matching the
				// two-points-per-member layout.
				MplBT = (efforl < 0) ? Mp[2 * m].Y : Mn[2 * m].Y;
			}
			else
			{
				double efforl = -forcesRes[m].EFFORL[11];
				MplBT = (efforl < 0) ? Mp[2 * m + 1].Y : Mn[2 * m + 1].Y;
			}
			if (Math.Abs(MplBT) > 0.0)
			{
				result = (nc == NODE_CHOICE.LEFT) ? forcesRes[m].EFFORL[5] / MplBT : -forcesRes[m].EFFORL[11] / MplBT;
			}

			return result;
		}

		/// <summary>
		/// It will read the plastic resistance bending moment verse node (left or right of the member) and the effors depending if the member is the first or last node of the member refered by index m.
		/// </summary>
		/// <param name="nc"></param>
		/// <param name="classRes"></param>
		/// <param name="forcesRes"></param>
		/// <param name="stressesRes"></param>
		/// <param name="m"></param>
		/// <returns></returns>
		private double Get_Kappa(NODE_CHOICE nc, ref SLAB_MULTS[] classRes, ref FORCES_REC[] forcesRes, ref STRESSES_REC[] stressesRes, int m)
		{
			double result;
			double efforl;
			double MplRd;
			if (nc == NODE_CHOICE.LEFT)
			{
				efforl = forcesRes[m].EFFORL[5];
				MplRd = (efforl < 0) ? classRes[m].Mpos : classRes[m].Mneg;
				result = efforl / MplRd;
				//can not say infinity
				if (Math.Abs(efforl) < 5.0 && MplRd == 0.0)
				{
					result = 0.0;
				}
			}
			else
			{
				efforl = -forcesRes[m].EFFORL[11];
				MplRd = (efforl < 0) ? classRes[m].Mpos : classRes[m].Mneg;
				result = efforl / MplRd;
				//can not say infinity
				if (Math.Abs(efforl) < 5.0 && MplRd == 0.0)
				{
					result = 0.0;
				}
			}

			return result;
		}

		/// <summary>
		/// It will read the webbuckling load (shear resistance) verse node (left or right of the member) and the forces depending if the member is the first or last node of the member refered by index m.
		/// </summary>
		/// <param name="nc"></param>
		/// <param name="forcesRes"></param>
		/// <param name="webbuckling"></param>
		/// <param name="m"></param>
		/// <returns></returns>
		private double Get_Delta(NODE_CHOICE nc, ref FORCES_REC[] forcesRes, PointF[] webbuckling, int m)
		{
			double result;
			if (nc == NODE_CHOICE.LEFT)
			{
				result = Math.Abs(forcesRes[m].EFFORL[1] / webbuckling[m * 2].Y);
			}
			else
			{
				result = Math.Abs(-forcesRes[m].EFFORL[7] / webbuckling[m * 2 + 1].Y);
			}
			return result;
		}

		/// <summary>
		/// It will read the vrd (shear resistance) verse node (left or right of the member) and the forces depending if the member is the first or last node of the member refered by index m.
		/// </summary>
		/// <param name="nc"></param>
		/// <param name="forcesRes"></param>
		/// <param name="vrd"></param>
		/// <param name="m"></param>
		/// <returns></returns>
		private double Get_Delta_LANREVAN(NODE_CHOICE nc, FORCES_REC[] forcesRes, PointF[] vrd, int m)
		{
			double result = 0f;
			double efforl, VrdCalc;
			if (nc == NODE_CHOICE.LEFT)
			{
				efforl = Math.Abs(forcesRes[m].EFFORL[1]);
				VrdCalc = vrd[2 * m].Y;
			}
			else
			{
				efforl = Math.Abs(-forcesRes[m].EFFORL[7]);
				VrdCalc = vrd[2 * m + 1].Y;
			}
			// A resistance of zero or less yields 0 instead of a division.
			if (VrdCalc > 0.0)
			{
				result = efforl / VrdCalc;

			}
			return result;
		}

		/// <summary>
		/// Returns the index corresponding from the entier masterCombinations collection to only the accidental type leaf children collection.
		/// Accidental meaning the fire design combination
		/// </summary>
		/// <param name="ID"></param>
		/// <returns></returns>
		private int GetFireCombinationIndex(string ID)
		{
			int index = 0;
			for (int i = 0; i < Slab.ULSCombinations.NumberOfChildren; i++)
			{
				Combination comb = Slab.ULSCombinations[i] as Combination;
				//pick only fire design combinations
				if (comb.Type == COMB_TYPE.ACCIDENTAL)
				{
					if (Slab.ULSCombinations[i].Name == ID)
					{
						return index;
					}
					else
					{
						index++;
					}
				}
			}
			return index;
		}
	}
}
