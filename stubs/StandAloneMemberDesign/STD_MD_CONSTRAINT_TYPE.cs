// Stand-in for the maker's StandAloneMemberDesign program: the support constraint of a member end, carried as an integer in
// its input DataSet; the members BuildingShell names.
namespace StandAloneMemberDesign
{
    public enum STD_MD_CONSTRAINT_TYPE
    {
        Restrained
    }
}
