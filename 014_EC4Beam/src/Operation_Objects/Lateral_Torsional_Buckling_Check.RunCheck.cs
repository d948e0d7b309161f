using EC4.BaseTypes;
using EC4.Tools.Tool_Lateral_Torsional_Buckling;
using EC4.Tools.Tool_Lateral_Torsional_Buckling.Objects_Lateral_Torsional_Buckling;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;

namespace EC4_Beam.Operation_Objects
{
	public partial class Lateral_Torsional_Buckling_Check
	{
		/// <summary>
		/// Runs the check of one ULS combination over the openings of its phase: for every opening
		/// one dataset with the positive M_Rk (index 0) and one with the negative M_Rk (index 1).
		/// The positive one is flagged SecondResults, so in the mixed phase, where the slab holds
		/// the compressed flange, its X_LT is 1.
		/// </summary>
		/// <param name="combination">ULS combination of the active beam</param>
		/// <param name="fireTime">fire time index, used for fire combinations only</param>
		public void RunCheck(ref Combination combination, int fireTime)
		{
			bool succeeded;
			int position = r_Construction.ActiveBeam.BeamULSCombinations.GetPositionInList(combination);

			m_Fire = combination.Type == COMB_TYPE.FIRE;
			m_FireTimeIndex = fireTime;

			if (combination.Phase == CONSTRUCTION_PHASE.CONSTRUCTION)
				m_Openings = m_ConstructionPhaseOpenings;
			else
				m_Openings = m_MixedPhaseOpenings;
			noOfEnclosedMembers = GetNoOfEnclosedMembers();

			m_ClassInput = Res.GetClassificationRecULS(position, out succeeded);
			m_MomInput = Res.GetMomentsRecULS(position, out succeeded);
			m_ForcesInput = Res.GetForcesRecULS(position, out succeeded);

			if (m_Fire)
			{
				int fireIndex = GetSelectedFireCombinationIndex(combination.Name);
				int times = r_Construction.ActiveBeam.TimesTable.Rows.Count;
				m_THF_results = Res.GetFireTHF(fireIndex, times, out succeeded);
				m_MomDataFire = Res.GetPlasticResultsFire(fireIndex, times, out succeeded);
			}

			m_Data = new Lateral_Torsional_Buckling[m_Openings.Length, 2];
			for (int o = 0; o < m_Openings.Length; o++)
			{
				int category = 0;
				double Mrk_Positive = 0d;
				double Mrk_Negative = 0d;
				Get_Mrk(ref m_Openings[o], ref combination, ref m_ClassInput, ref m_MomInput, ref category, ref Mrk_Positive, ref Mrk_Negative);

				m_Data[o, 0] = new Lateral_Torsional_Buckling();
				PopulateDataset(ref m_Data[o, 0], ref m_Openings[o], ref combination, ref m_ForcesInput, ref m_MomInput, Mrk_Positive, true, fireTime);
				m_Processor = new Processor_Lateral_Torsional_Buckling(m_Data[o, 0]);
				m_Processor.Process();

				m_Data[o, 1] = new Lateral_Torsional_Buckling();
				PopulateDataset(ref m_Data[o, 1], ref m_Openings[o], ref combination, ref m_ForcesInput, ref m_MomInput, Mrk_Negative, false, fireTime);
				m_Processor = new Processor_Lateral_Torsional_Buckling(m_Data[o, 1]);
				m_Processor.Process();
			}
		}
	}
}
