// Stand-in for the maker's StandAloneMemberDesign program: the direction of a load, carried as an integer in
// its input DataSet; the members BuildingShell names.
namespace StandAloneMemberDesign
{
    public enum STD_MD_DIR
    {
        _xx,
        _yy,
        _zz
    }
}
