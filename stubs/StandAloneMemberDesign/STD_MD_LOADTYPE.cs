// Stand-in for the maker's StandAloneMemberDesign program: the load type of a loading case, carried as an integer in
// its input DataSet; the members BuildingShell names.
namespace StandAloneMemberDesign
{
    public enum STD_MD_LOADTYPE
    {
        G,
        Q,
        Sn,
        T
    }
}
