using System;
using EC4_Beam.Construction_Data_Structure;
using System.Collections;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4.BaseTypes;
using EC4_Beam.Meshed_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Composite_Children;

namespace EC4_Beam.Operation_Objects
{
	/// <summary>
	/// This class contains a collection of symmetry members and actions which are not however 
	/// common in order to be placed in the base classes .
	/// </summary>
	public class UtilityFunctions
	{

		/// <summary>
		/// Approximate preference of round off error over two doubles examines if the 
		/// two doubles refer to the same number within half of the minimum member length
		/// of the meshed model.
		/// </summary>
		/// <param name="m">The member examined</param>
		/// <param name="startPosition">The potential start position of m in beam's metric system</param>
		/// <param name="endPosition">The potential end position of m in beam's metric system</param>
		/// <returns>true or false</returns>
		public static bool CheckIfMemberIsEnclosed(ref Member m, double startPosition, double endPosition, Construction c)
		{
			bool startIsEnclosed = false;
			bool endIsEnclosed = false;

			// The start counts as enclosed if it is within half the minimum member length of
			// startPosition, or if it lies beyond startPosition plus that tolerance. The end is
			// treated the same way in mirror image.
			if(Math.Abs(m.StartNode.Coordinate - startPosition) < c.ActiveBeam.MeshedModel.MinMemberLength/2.0d ||
				((startPosition + c.ActiveBeam.MeshedModel.MinMemberLength/2.0d) < m.StartNode.Coordinate))
			{
				startIsEnclosed = true;
			}

			if(Math.Abs(m.EndNode.Coordinate - endPosition) < c.ActiveBeam.MeshedModel.MinMemberLength/2.0d ||
				((endPosition - c.ActiveBeam.MeshedModel.MinMemberLength/2.0d) > m.EndNode.Coordinate))
			{
				endIsEnclosed = true;
			}

			if(startIsEnclosed && endIsEnclosed)
				return true;

			return false;
		}

		/// <summary>
		/// This function moves fatigue combinations to the bottom of the pile.
		/// This is required for the kernel to parse and calculate correctly.
		/// </summary>
		/// <param name="c"></param>
		public static void SortCombinationsForKernel( Construction c )
		{
			// Fatigue combinations are collected first and then appended, so they end up last
			// while keeping their relative order. The i-- keeps the loop from skipping the item
			// that moves into the removed slot.
			ArrayList comb = new ArrayList();

			Combination cc;
			for( int i = 0; i < c.ActiveBeam.BeamULSCombinations.NumberOfChildren; i++ )
			{
				cc = (Combination) c.ActiveBeam.BeamULSCombinations[i];

				if( cc.Type == COMB_TYPE.FIRE )
				{
					comb.Add( cc );
					c.ActiveBeam.BeamULSCombinations.Remove( cc );
					i--;
				}
			}

			for( int i = 0; i < comb.Count; i++ )
			{
				c.ActiveBeam.BeamULSCombinations.Add( (Combination) comb[i] );
			}
		}
	}
}
