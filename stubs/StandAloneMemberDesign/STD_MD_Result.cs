// Stand-in for the maker's StandAloneMemberDesign program: one check result of a member design
// output (the member, its governing combination, section class, check ratios and forces), as
// STD_MD_ResultsInfoProvider reads it. It holds what it is given.
namespace StandAloneMemberDesign
{
    public class STD_MD_Result
    {
        public STD_MD_Result(STD_MD_Combination combination, double criterion)
        {
            Combination = combination;
            this.criterion = criterion;
        }

        public STD_MD_Combination Combination { get; private set; }

        /// <summary>Check criterion (utilisation); above 1 the member fails.</summary>
        private readonly double criterion;

        public string MemberId { get; set; }
        public int Section_class { get; set; }
        public double Section_check_tension { get; set; }
        public double Section_check_N_M_V { get; set; }
        public double Section_check_shear_y { get; set; }
        public double Section_check_shear_z { get; set; }
        public double Section_check_bending_compression { get; set; }
        public double Member_check_result { get; set; }
        public double Ltb_check_bending_compression { get; set; }
        public double Ltb_check_bending_tension { get; set; }
        public double N { get; set; }
        public double Q { get; set; }

        /// <summary>The governing ratio of the result: its check criterion.</summary>
        public double maxRatio()
        {
            return criterion;
        }
    }
}
