/*
 * Scans the active beam's ULS combinations, skipping fire combinations, and returns the first one
 * whose kernel results, read through the shared ResultsReader, exceed a limit; the out flag tells
 * whether one was found. Force, web-buckling and classification records are matched by the same
 * member index, so those arrays are taken to be aligned member by member. RConstruction can swap
 * the construction later, but the reader is fixed at construction time.
 */
using System;
using EC4.BaseTypes;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using Global_Classes;

namespace EC4_Beam.Mixte_Kernel_Results_Reader
{
	public class AdverseCombinationFinder
	{
		private Construction r_Construction;
		private ResultsReader r_ResultsReader;
		#region Properties

		private ResultsReader Res
		{
			get { return r_ResultsReader; }
		}
		
		private Beam Beam
		{
			get { return r_Construction.ActiveBeam; }
		}

		public Construction RConstruction
		{
			set { r_Construction = value; }
		}

		#endregion

		public AdverseCombinationFinder(Construction construction, ResultsReader resultsReader)
		{
			r_Construction = construction;
			r_ResultsReader = resultsReader;
		}

		public Combination FindAdverseCombinationULS_FY(out bool foundOne)
		{
			#region Declarations

			Combination theCombination;
			bool forcesRead, webBucklingRead;
			FORCES_REC[] forces;
			WEBBUCKLING_REC[] webBuckling;

			#endregion

			for (int i = 0; i < Beam.BeamULSCombinations.NumberOfChildren; i++)
			{
				// Web-buckling results are fetched by loop index i, whereas forces below use the
				// combination's list position.
				webBuckling = Res.GetWebbuckling(out webBucklingRead, i);
				#region Find combinations

				theCombination = (Combination) Beam.BeamULSCombinations[i];
				if (theCombination.Type != COMB_TYPE.FIRE)
				{
					forces = Res.GetForcesRecULS(
						r_Construction.ActiveBeam.BeamULSCombinations.GetPositionInList(theCombination),
						                     out forcesRead);
				}
				else
				{
					continue;
				}

				#endregion
				// Absolute values are compared, so sign is ignored: EFFORL[1] = -120 against LEFT
				// = 100 gives 120 > 100 and returns this combination at once.
				for (int j = 0; j < forces.Length; j++)
				{
					#region Left of Section

					if (Math.Abs(forces[j].EFFORL[1]) > Math.Abs(webBuckling[j].LEFT))
					{
						foundOne = true;
						return theCombination;
					}

					#endregion
					#region Right of Section

					if (Math.Abs(forces[j].EFFORL[7]) > Math.Abs(webBuckling[j].RIGHT))
					{
						foundOne = true;
						return theCombination;
					}

					#endregion
				}
			}
			// Also reached when the list is empty or holds only fire combinations.
			foundOne = false;
			return null;
		}

		public Combination FindAdverseCombinationULS_MZ(out bool foundOne)
		{
			#region Declarations

			Combination theCombination;

			bool forcesRead, classificationRead;
			FORCES_REC[] forces;
			CLASSIFEC4_REC[] results;

			#endregion
			for (int i = 0; i < Beam.BeamULSCombinations.NumberOfChildren; i++)
			{
				#region Find combination

				theCombination = (Combination) Beam.BeamULSCombinations[i];
				if (theCombination.Type != COMB_TYPE.FIRE)
				{
					int pos = r_Construction.ActiveBeam.BeamULSCombinations.GetPositionInList(theCombination);
					forces = Res.GetForcesRecULS(
						 pos,
						                     out forcesRead);
					results = Res.GetClassificationRecULS(
						 pos, out classificationRead);
				}
				else
				{
					continue;
				}

				#endregion
				#region Loop for plus, minus at left and right

				// Each member is checked at both ends against plus and minus ultimate moments, and
				// the first breach returns. For example, EFFORL[11] = 50 becomes -50, and with
				// Moment_Ultimum_Plus_Right_of_Member = 40 the check -50 < 40 is true, so this
				// combination is returned.
				for (int i2 = 0; i2 < forces.Length; i2++)
				{
					if (forces[i2].EFFORL[5] < results[i2].Moment_Ultimum_Plus_Left_of_Member)
					{
						foundOne = true;
						return theCombination;
					}
					if (forces[i2].EFFORL[5] > results[i2].Moment_Ultimum_Minus_Left_of_Member)
					{
						foundOne = true;
						return theCombination;
					}
					if (-forces[i2].EFFORL[11] < results[i2].Moment_Ultimum_Plus_Right_of_Member)
					{
						foundOne = true;
						return theCombination;
					}
					if (-forces[i2].EFFORL[11] > results[i2].Moment_Ultimum_Minus_Right_of_Member)
					{
						foundOne = true;
						return theCombination;
					}
				}

				#endregion
			}
			foundOne = false;
			return null;
		}

	}
}
