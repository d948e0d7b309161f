// Stand-in for the maker's ConcreteDesigner program: the part of its typed DataSet dsConcreteColumnDesignInput that is
// written by hand (the rest is generated from dsConcreteColumnDesignInput.xsd).
namespace ConcreteDesigner.ConcreteColumn
{
    public partial class dsConcreteColumnDesignInput
    {
        /// <summary>The element the input was made for: Identifier of the general row, "" when there is none.</summary>
        public string GetDataSetIdentifier()
        {
            if (tblGeneralInfo.Count == 0 || tblGeneralInfo[0].IsIdentifierNull())
                return "";
            return tblGeneralInfo[0].Identifier;
        }
    }
}
