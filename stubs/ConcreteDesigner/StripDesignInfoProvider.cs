// Stand-in for the maker's ConcreteDesigner program: reads a strip foundation design output.
// Each check is one tblVerification row (check name, passed); a check with no row is absent and
// not passed, so an empty output (the stand-in processor writes none) gives no results.
namespace ConcreteDesigner.StripFoundations
{
    public class StripDesignInfoProvider
    {
        private readonly dsStripDesignOutput m_ds;

        public StripDesignInfoProvider(dsStripDesignOutput ds)
        {
            m_ds = ds;
        }

        /// <summary>The result lists of the output, left empty: no results.</summary>
        public SFMD_VerificationResults Full_Verifications
        {
            get { return new SFMD_VerificationResults(); }
        }

        public bool Has_Design_Res { get { return Find("Design") != null; } }
        public bool Has_Soil_Res { get { return Find("Soil") != null; } }
        public bool Has_Design_Bending_Flange { get { return Find("BendingFlange") != null; } }

        public bool GetResult_Design() { return Passed("Design"); }
        public bool GetResult_Soil() { return Passed("Soil"); }
        public bool GetResult_Design_Bending_Web() { return Passed("BendingWeb"); }
        public bool GetResult_Design_Bending_Flange() { return Passed("BendingFlange"); }
        public bool GetResult_Design_Shear_Web() { return Passed("ShearWeb"); }
        public bool GetResult_Design_Shear_Flange() { return Passed("ShearFlange"); }

        private dsStripDesignOutput.tblVerificationRow Find(string check)
        {
            foreach (dsStripDesignOutput.tblVerificationRow row in m_ds.tblVerification.Rows)
                if (!row.IscheckNull() && row.check == check)
                    return row;
            return null;
        }

        private bool Passed(string check)
        {
            dsStripDesignOutput.tblVerificationRow row = Find(check);
            return row != null && !row.IspassedNull() && row.passed;
        }
    }
}
