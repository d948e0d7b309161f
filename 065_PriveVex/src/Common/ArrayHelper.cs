/*
 * Runs linear searches over a two-dimensional System.Array. The first index is held fixed, and the
 * second index is walked from a start column to an inclusive last column, returning the first
 * matching column or -1. The short overloads search the whole row from column 0 and forward to a
 * worker overload. The workers differ only in how they compare a cell: object.Equals,
 * String.Compare, conversion to int, or Guid.CompareTo.
 */
using System;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;

namespace PriveVex.Common {

	/// <summary>
	/// Has only static members. The three-argument string overload goes through the object worker,
	/// so its match is exact and case-sensitive.
	/// </summary>
	sealed public class ArrayHelper 
	{
		#region ArrayHelper.Ascan&2 Overloads
		// Search a multi dimensioned array for an specific value on a specific dimension.
	    public static int Ascan2(System.Array arr, int dimension, object value){return ArrayHelper.Ascan2(arr, dimension, System.Runtime.CompilerServices.RuntimeHelpers.GetObjectValue(value), 0, 0);}
        
		// Overloads
		// Integer Version.
		public static int Ascan2(System.Array arr, int dimension, int value){return ArrayHelper.Ascan2(arr, dimension, value, 0, 0);}

		// Overloads
		// String Version.
	    public static int Ascan2(System.Array arr, int dimension, string value){return ArrayHelper.Ascan2(arr, dimension, (object) value, 0, 0);}


		// Overloads
		// String Version.
	    public static int Ascan2(System.Array arr, int dimension, string value, bool ignoreCase, System.Globalization.CultureInfo culture ){return ArrayHelper.Ascan2(arr, dimension, value, 0, 0, ignoreCase, culture);}

        	
		// Overloads
		// Guid Version.
	    public static int Ascan2(System.Array arr, int dimension, System.Guid value){return ArrayHelper.Ascan2(arr, dimension, value, 0, 0);}
        
		// Overloads
		public static int Ascan2(System.Array arr, int dimension, object value, int start, int length) {
			// GetValue(dimension, i) uses dimension as a row index, so it is checked against
			// the row bound.
			if (dimension > arr.GetUpperBound(0)) {
				return -1;
			}
			// With an upper column bound of 9 and start 3, length becomes 6 and last becomes 9, so
			// columns 3 through 9 are scanned.
			if (length <= 0) {
				// length<=0 means "to the end": last becomes the upper bound of the columns.
				length = arr.GetUpperBound(1) - Math.Max(start, 0);
			}
			// The clamp runs after length is computed. Start -2 with length 0 gives length 9 for a
			// bound of 9, then start 0 and last 9.
			if (start < 0) {
				start = 0;
			}
			// If start plus length exceeds int.MaxValue, the sum throws OverflowException instead
			// of wrapping to a negative bound.
			checked {
				int index = start;
				int last = start + length;
				// The last column is inclusive: start 3 with length 2 checks columns 3, 4 and 5.
				for (int i = index; i <= last; i++) {
					// Boxed values must share both type and value, so a cell holding int 5 does
					// not match a long 5.
					if (object.Equals(RuntimeHelpers.GetObjectValue(arr.GetValue(dimension, i)), RuntimeHelpers.GetObjectValue(value))) {
						return i;
					}
				}
			}
			// Also reached early when dimension is past the first upper bound.
			return -1;
		}
        
		// Overloads
		public static int Ascan2(System.Array arr, int dimension, string value, int start, int length, bool ignoreCase, System.Globalization.CultureInfo culture)
		{
			if (dimension > arr.GetUpperBound(0)) {
				return -1;
			}
			if (length <= 0) {
				length = arr.GetUpperBound(1) - Math.Max(start, 0);
			}
			if (start < 0) {
				start = 0;
			}
			checked {
				int index = start;
				int last = start + length;
				for (int i = index; i <= last; i++)
				{
					// With no culture, the comparison uses the current culture. ignoreCase applies
					// in both branches.
					if (culture == null)
					{
						
						if (String.Compare(arr.GetValue(dimension,i).ToString(), value, ignoreCase) == 0 )
						{
							return i;
						}
					}
					else
					{
						if (String.Compare(arr.GetValue(dimension,i).ToString(),value,ignoreCase, culture) == 0 )
						{
							return i;
						}
					}
				}
			}
			return -1;
		}

		// Overloads
		public static int Ascan2(System.Array arr, int dimension, int value, int start, int length) {
			if (dimension > arr.GetUpperBound(0)) {
				return -1;
			}
			if (length <= 0) {
				length = arr.GetUpperBound(1) - Math.Max(start, 0);
			}
			if (start < 0) {
				start = 0;
			}
			checked {
				int index = start;
				int last = start + length;
				for (int i = index; i <= last; i++) {
					// Each cell is converted to int with Visual Basic conversion rules before the
					// comparison.
					if (IntegerType.FromObject(arr.GetValue(dimension, i)) == value) {
						return i;
					}
				}
			}
			return -1;
		}
		// Overloads
		public static int Ascan2(System.Array arr, int dimension, System.Guid value, int start, int length) {
			if (dimension > arr.GetUpperBound(0)) {
				return -1;
			}
			if (length <= 0) {
				length = arr.GetUpperBound(1) - Math.Max(start, 0);
			}
			if (start < 0) {
				start = 0;
			}
			checked {
				int index = start;
				int last = start + length;
				for (int i = index; i <= last; i++) {
					// A null cell is compared as Guid.Empty, so searching for Guid.Empty also
					// matches empty cells.
					Guid guid = (Guid) (arr.GetValue(dimension, i) ?? Guid.Empty);
					if (guid.CompareTo(value) == 0) {
						return i;
					}
				}
			}
			return -1;
		}

		#endregion
	}
}
