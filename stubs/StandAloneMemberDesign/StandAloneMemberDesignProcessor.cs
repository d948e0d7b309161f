// Stand-in for the maker's StandAloneMemberDesign program, whose steel member design is not
// shipped. Run designs nothing and writes no output, so it answers that the run did not succeed.
using System.Collections.Generic;

namespace StandAloneMemberDesign
{
    public static class StandAloneMemberDesignProcessor
    {
        public static bool Run(STD_MD_DataSet input)
        {
            return false;
        }

        /// <summary>
        /// Steel grades the program does not design, by designation: S420 and S460, the grades
        /// the building program's message MSG_MD_NOTSUPPORT_S420_S460 names.
        /// </summary>
        public static List<string> GetListOfNonSupportedMaterials()
        {
            return new List<string> { "S420", "S460" };
        }
    }
}
