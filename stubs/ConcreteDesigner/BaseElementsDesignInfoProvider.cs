// Stand-in for the maker's ConcreteDesigner program: reads a base element (footing) design output.
// Each check is one tblVerification row (check name, passed); a check with no row is absent and
// not passed, so an empty output (the stand-in processor writes none) gives no results.
namespace ConcreteDesigner.BaseElements
{
    public class BaseElementsDesignInfoProvider
    {
        private readonly dsBaseElementsDesignOutput m_ds;

        public BaseElementsDesignInfoProvider(dsBaseElementsDesignOutput ds)
        {
            m_ds = ds;
        }

        /// <summary>The result lists of the output, left empty: no results.</summary>
        public BEMD_VerificationResults Full_Verifications
        {
            get { return new BEMD_VerificationResults(); }
        }

        public bool Has_Design_Res { get { return Find("Design") != null; } }
        public bool Has_Balance_Res { get { return Find("Balance") != null; } }
        public bool Has_Soil_Res { get { return Find("Soil") != null; } }
        public bool Has_SoilDesign { get { return Find("SoilDesign") != null; } }
        public bool Has_Sliding_Res { get { return Find("Sliding") != null; } }

        public bool GetResult_Design() { return Passed("Design"); }
        public bool GetResult_Design_Bending() { return Passed("Bending"); }
        public bool GetResult_Design_Drilling() { return Passed("Drilling"); }
        public bool GetResult_Design_Shearing() { return Passed("Shearing"); }
        public bool GetResult_Balance() { return Passed("Balance"); }
        public bool GetResult_Sliding() { return Passed("Sliding"); }
        public bool GetResult_SoilFooting() { return Passed("Soil"); }
        public bool GetResult_Checks_SoilDesign() { return Passed("SoilDesign"); }

        private dsBaseElementsDesignOutput.tblVerificationRow Find(string check)
        {
            foreach (dsBaseElementsDesignOutput.tblVerificationRow row in m_ds.tblVerification.Rows)
                if (!row.IscheckNull() && row.check == check)
                    return row;
            return null;
        }

        private bool Passed(string check)
        {
            dsBaseElementsDesignOutput.tblVerificationRow row = Find(check);
            return row != null && !row.IspassedNull() && row.passed;
        }
    }
}
