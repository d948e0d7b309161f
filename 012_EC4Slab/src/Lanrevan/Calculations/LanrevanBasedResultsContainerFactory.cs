/*
 * Builds the results container for an application; every call returns a new
 * SheetConstructionChecksContainer.
 */
using EC4_Slab;

namespace EC4_Slab.Lanrevan.Calculations
{
    public class LanrevanBasedResultsContainerFactory
    {
        public static ILanrevanBasedResultsContainer Generate(EC4_Slab.EC4SlabApp.EC4SlabApplication app)
        { 
            return new SheetConstructionChecksContainer(app);
        }
    }
}
