// Stand-in for the maker's EC4CompositeProc program, whose composite design is not shipped.
// Nothing is designed and no output file is written, so every run answers that it did not
// succeed.
using EC4CompositeProc.SlabProc;

namespace EC4CompositeProc
{
    public static class CompositeProcessor
    {
        public static bool ProcessSlabCollection(dsSlabCollectionEC4 input, bool createReports)
        {
            return false;
        }

        public static bool ProcessBeamCollection(EC4CompositeProc.BeamProc.dsBeamCollectionEC4 input, bool createReports)
        {
            return false;
        }
    }
}
