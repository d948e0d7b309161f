// Stand-in for the maker's EC4CompositeProc program: the reinforcement check of a composite slab
// (spacing of each longitudinal and transverse layer, and the two reinforcement percentages), as
// its results info providers hand it on. It holds what it is given.
namespace EC4CompositeProc
{
    public class EC4_ReinforcementsResult
    {
        public EC4_ReinforcementsResult(bool long1DimensionsOk, bool long2DimensionsOk, bool trans1DimensionsOk,
            bool trans2DimensionsOk, bool longPercentageOk, bool transPercentageOk)
        {
            Long1_dimensions_ok = long1DimensionsOk;
            Long2_dimensions_ok = long2DimensionsOk;
            Trans1_dimensions_ok = trans1DimensionsOk;
            Trans2_dimensions_ok = trans2DimensionsOk;
            Long_percentage_ok = longPercentageOk;
            Trans_percentage_ok = transPercentageOk;
        }

        public bool Long1_dimensions_ok { get; private set; }
        public bool Long2_dimensions_ok { get; private set; }
        public bool Trans1_dimensions_ok { get; private set; }
        public bool Trans2_dimensions_ok { get; private set; }
        public bool Long_percentage_ok { get; private set; }
        public bool Trans_percentage_ok { get; private set; }
    }
}
