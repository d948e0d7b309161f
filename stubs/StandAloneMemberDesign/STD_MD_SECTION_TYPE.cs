// Stand-in for the maker's StandAloneMemberDesign program: the type of a member section, carried as an integer in
// its input DataSet; the members BuildingShell names.
namespace StandAloneMemberDesign
{
    public enum STD_MD_SECTION_TYPE
    {
        CHS,
        SHS,
        RHS,
        III_ROLLED
    }
}
