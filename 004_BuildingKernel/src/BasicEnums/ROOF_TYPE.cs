namespace BasicEnums
{
    /// <summary>
    /// Στέγη (Η, Ι)
    /// </summary>
    public enum ROOF_TYPE
    {
        H = 0,
        I = 1,
        /// <summary>
        /// UNDEF is the last member, not zero, so the default is H.
        /// </summary>
        UNDEF = 2,
    }
}
