// Stand-in for the maker's EC4CompositeProc program: the part of its typed DataSet
// dsSlabCollectionEC4 that is written by hand (the rest is generated from dsSlabCollectionEC4.xsd).
namespace EC4CompositeProc.SlabProc
{
    public partial class dsSlabCollectionEC4
    {
        /// <summary>The slab whose results this input names (slabName of the general info row), "" when there is none.</summary>
        public string GetResSlabName()
        {
            if (tblGeneralInfo.Count == 0 || tblGeneralInfo[0].IsslabNameNull())
                return "";
            return tblGeneralInfo[0].slabName;
        }
    }
}
