/*
 * Sets to zero, in every mixed-phase SLS combination of the active beam, the factor of each
 * loading case that holds shrinkage loads. It runs in two passes. The first collects the names of
 * loading cases whose Shrinkage collection is not empty. The second writes 0 into the matching row
 * of each combination whose Phase is MIXED; combinations in other phases keep their values.
 */
using System.Collections;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;


namespace EC4_Beam.Operation_Objects
{
    /// <summary>
    /// Operation that zeroes the shrinkage loading cases in the final phase SLS combinations
    /// </summary>
    public class ZeroShrinkageLoadsInSLSCombinations : OperationBase
    {
        #region Public methods

        /// <summary>
        /// Costructor
        /// </summary>
        public ZeroShrinkageLoadsInSLSCombinations()
        {
            
            
        }

        #endregion

        /// <summary>
        /// Static, so no instance is needed. inC.ActiveBeam is read without a null check, so it
        /// must be set.
        /// </summary>
        public static void SetAllShrinkageLoadsToZeroInSLSCombinations(Construction inC)
        {
            #region Find Shrinkage

            Beam IBeam = inC.ActiveBeam;
            LoadingCase SLC;
            Combination co;
            ArrayList ShrinkageLoadingCases = new ArrayList();

            for (int i = 0; i < IBeam.BeamLoadingCases.NumberOfChildren; i++)
            {
                SLC = (LoadingCase)IBeam.BeamLoadingCases[i];

                // Only the child count is tested, so one shrinkage load of any value is enough for
                // a case to qualify.
                if (SLC.Shrinkage.NumberOfChildren != 0)
                {
                    ShrinkageLoadingCases.Add(SLC.Name);
                }
            }

            #endregion

            for (int i = 0; i < IBeam.BeamSLSCombinations.NumberOfChildren; i++)
            {
                co = (Combination)IBeam.BeamSLSCombinations[i];

                if (co.Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED)
                {
                    for (int j = 0; j < ShrinkageLoadingCases.Count; j++)
                    {
                        // Rows are found by loading case name; a name listed twice is simply
                        // zeroed twice.
                        co.ChangeCombinationTableRow((string)ShrinkageLoadingCases[j], 0);
                    }
                }

            }

            
        }
    }
}
