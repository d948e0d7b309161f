// Stand-in for the maker's ConcreteDesigner program: the part of its typed DataSet dsShearWallDesignInput that is
// written by hand (the rest is generated from dsShearWallDesignInput.xsd).
namespace ConcreteDesigner.ShearWalls
{
    public partial class dsShearWallDesignInput
    {
        /// <summary>The element the input was made for: Identifier of the general row, "" when there is none.</summary>
        public string GetDataSetIdentifier()
        {
            if (tblGeneralInformation.Count == 0 || tblGeneralInformation[0].IsIdentifierNull())
                return "";
            return tblGeneralInformation[0].Identifier;
        }
    }
}
