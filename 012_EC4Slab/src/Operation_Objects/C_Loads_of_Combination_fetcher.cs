using System.Collections;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;

namespace EC4_Slab.Operation_Objects
{
	/// <summary>
	/// Summary description for C_Loads_of_Combination_Fetcher.
	/// </summary>
	public class C_Loads_of_Combination_Fetcher
	{
		public C_Loads_of_Combination_Fetcher()
		{
		}

		/// <summary>
		/// <p>Returns the Concentrated Loads of a given Combination</p>
		/// </summary>
		/// <param name="combinationName"> The combination Name </param>
		/// <param name="inC"> The construction  </param>
		public static ConcentratedLoad[] Get_C_Loads_of_Combination(string combinationName, Construction inC)
		{
			//BEGINING OF PROCESS
			Combination comb = GetCObject(combinationName, inC);

			// A name with no matching ULS combination gives an empty array, never null.
			if (comb != null)
			{
				ArrayList LCs = new ArrayList();

				//find loading cases with a factor other than zero
				for (int i = 0; i < comb.CombinationTable.Rows.Count; i++)
				{
					// Column 1 holds the factor and column 0 the loading case name; the unboxing
					// cast requires the factor cell to hold a double. A case listed twice with
					// non-zero factors has its loads added twice.
					if ((double)comb.CombinationTable.Rows[i][1] != 0.0) LCs.Add(comb.CombinationTable.Rows[i][0]);
				}

				//get the loads
				ArrayList loads = new ArrayList();
				for (int i = 0; i < LCs.Count; i++)
				{
					// The factor is not applied to the loads; only whether it is non-zero decides
					// inclusion.
					loads.AddRange(GetCLoadsForLC((string)LCs[i], inC));
				}

				ConcentratedLoad[] retouredLoads = (ConcentratedLoad[])loads.ToArray(typeof(ConcentratedLoad));
				
				return retouredLoads;
			}
			return new ConcentratedLoad[0];

		}


		/// <summary>
		/// <p>Returns the Concentrated Loads of a given LoadingCase</p>
		/// </summary>
		/// <param name="lcName"> The loading Case</param>
		/// <param name="inC"> The construction  </param>
		private static ConcentratedLoad[] GetCLoadsForLC(string lcName, Construction inC)
		{

			// GetLCObject returns null for an unknown name, so the next line throws if the
			// combination table names a loading case not on the active slab.
			LoadingCase lc = GetLCObject(lcName, inC);
			ConcentratedLoad[] cloads = new ConcentratedLoad[lc.Concentrated.NumberOfChildren];
			for (int i=0; i < lc.Concentrated.NumberOfChildren; i++)
			{
				cloads[i] = (ConcentratedLoad)lc.Concentrated[i];
			}
			return cloads;
		}


		/// <summary>
		/// <p>Returns the LoadingCase with the given name</p>
		/// </summary>
		/// <param name="lcName"> The loading Case</param>
		/// <param name="inC"> The construction  </param>
		private static LoadingCase GetLCObject(string lcName, Construction inC)
		{
			// The first loading case with a matching name wins; later duplicates are ignored.
			for (int i = 0; i < inC.ActiveSlab.LoadingCases.NumberOfChildren; i++)
			{
				if (inC.ActiveSlab.LoadingCases[i].Name == lcName)
				{
					return (LoadingCase)inC.ActiveSlab.LoadingCases[i];
				}
			}
			return null;

		}	

		/// <summary>
		/// <p>Returns the ULS Combination with the given name</p>
		/// </summary>
		/// <param name="combinationName"> The combination Name</param>
		/// <param name="inC"> The construction  </param>
		private static Combination GetCObject(string combinationName, Construction inC)
		{
			// Only the active slab's ULS combinations are searched; the first name match wins.
			for (int i = 0; i < inC.ActiveSlab.ULSCombinations.NumberOfChildren; i++)
			{
				if (inC.ActiveSlab.ULSCombinations[i].Name == combinationName)
				{
					return (Combination)inC.ActiveSlab.ULSCombinations[i];
				}
			}
			return null;

		}	
	}

}
