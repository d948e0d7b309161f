// Stand-in for the maker's EC4CompositeProc program: one geometric check of the shear connectors of a composite beam, as its results
// info providers hand it on. BuildingShell names no member of it.
namespace EC4CompositeProc
{
    public class EC4_GeomConnectorCheck
    {
    }
}
