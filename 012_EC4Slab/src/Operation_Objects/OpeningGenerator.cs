/*
 * Stores the construction given to its constructor in r_Construction and has no members that use
 * it.
 */
using Global_Classes;
using EC4_Slab.Construction_Data_Structure;

namespace EC4_Slab.Operation_Objects
{
	/// <summary>
	/// Summary description for OpeningGenerator.
	/// </summary>
	public class OpeningGenerator
	{
        EC4_Slab.Construction_Data_Structure.Construction r_Construction;
		public OpeningGenerator(EC4_Slab.Construction_Data_Structure.Construction inC)
		{
            r_Construction= inC;
		}
    }
}
