/*
 * Static helpers for the active slab. One tests whether a member lies within a coordinate range,
 * allowing half the minimum member length as tolerance. The other moves fire combinations to the
 * end of the ULS combination list.
 */
using System;
using Global_Classes;
using System.Collections;
using EC4_Slab.Meshed_Data_Structure;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4.BaseTypes;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EC4_Slab.Operation_Objects
{
    /// <summary>
    /// This class holds utility methods related to finite element analysis.
    /// </summary>
    public class UtilityFunctions
    {
        static UtilityFunctions()
        {

        }


        /// <summary>
        /// The start node passes if it is within tolerance of startPosition or beyond it, and the
        /// end node if it is within tolerance of endPosition or before it. Example: with
        /// MinMemberLength 0.2 the tolerance is 0.1, so a member from 1.95 to 3.0 is enclosed by
        /// 2.0 to 4.0. m is not changed.
        /// </summary>
        public static bool CheckIfMemberIsEnclosed(ref Member m, double startPosition, double endPosition,Construction c)
        {
            bool found1 = false, found2 = false;
            if (Math.Abs(m.StartNode.Coordinate - startPosition) < c.ActiveSlab.MeshedModel.MinMemberLength / 2 || startPosition + c.ActiveSlab.MeshedModel.MinMemberLength / 2 < m.StartNode.Coordinate)
                found1 = true;
            if (Math.Abs(m.EndNode.Coordinate - endPosition) < c.ActiveSlab.MeshedModel.MinMemberLength / 2 || endPosition - c.ActiveSlab.MeshedModel.MinMemberLength / 2 > m.EndNode.Coordinate)
                found2 = true;
            if (found1)
            {
                if (found2)
                {
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Fire combinations keep their relative order: [A, F1, B, F2] becomes [A, B, F1, F2].
        /// </summary>
        public static void SortCombinationsForKernel(Construction c)
            {
            ArrayList array = new ArrayList();
            for (int i = 0; i < ((Composite)c.ActiveSlab.ULSCombinations).NumberOfChildren; i++)
                {
                Combination comb = (Combination)((Composite)c.ActiveSlab.ULSCombinations)[i];
                if (comb.Type == EC4.BaseTypes.COMB_TYPE.FIRE)
                    {
                    array.Add(comb);
                    ((Composite)c.ActiveSlab.ULSCombinations).Remove(comb);
                    // After Remove, the next item shifts into index i, so i is stepped back to
                    // test that item.
                    i--;
                    }
                }
            for (int i = 0; i < array.Count; i++)
                {
                ((Composite)c.ActiveSlab.ULSCombinations).Add((Combination)array[i]);
                }
            }

        }
    }
