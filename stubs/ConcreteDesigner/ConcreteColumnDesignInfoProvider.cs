// Stand-in for the maker's ConcreteDesigner program: reads a concrete column design output. Each check
// is one tblVerification row (check name, passed); a check with no row counts as not passed, so an
// empty output (the stand-in processor writes none) gives no results.
namespace ConcreteDesigner.ConcreteColumn
{
    public class ConcreteColumnDesignInfoProvider
    {
        private readonly dsConcreteColumnDesignOutput m_ds;

        public ConcreteColumnDesignInfoProvider(dsConcreteColumnDesignOutput ds)
        {
            m_ds = ds;
        }

        /// <summary>The result lists of the output, left empty: no results.</summary>
        public CCMD_VerificationResults Full_Verifications
        {
            get { return new CCMD_VerificationResults(); }
        }

        public bool GetResult_Shear() { return Passed("Shear"); }

        public bool GetResult_Bending() { return Passed("Bending"); }

        private bool Passed(string check)
        {
            foreach (dsConcreteColumnDesignOutput.tblVerificationRow row in m_ds.tblVerification.Rows)
                if (!row.IscheckNull() && row.check == check)
                    return !row.IspassedNull() && row.passed;
            return false;
        }
    }
}
