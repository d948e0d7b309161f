// Stand-in for the maker's StandAloneMemberDesign program: the part of its typed DataSet
// STD_MD_DataSet that is written by hand (the rest is generated from STD_MD_DataSet.xsd).
namespace StandAloneMemberDesign
{
    public partial class STD_MD_DataSet
    {
        /// <summary>The member the input was made for: Identifier of the general row, "" when there is none.</summary>
        public string GetDataSetIdentifier()
        {
            if (tblGeneralInfo.Count == 0 || tblGeneralInfo[0].IsIdentifierNull())
                return "";
            return tblGeneralInfo[0].Identifier;
        }
    }
}
