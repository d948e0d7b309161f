namespace BasicEnums
{
    /// <summary>
    /// Ταξινόμηση ως προς τον αρχικό τρόπο επαλήθευσης
    /// </summary>
    public enum SLAB_TYPE
    {
        A1 = 0,
        A2 = 1,
        A3 = 2,
        B = 3,
        C1 = 4,
        C2 = 5,
        C3 = 6,
        C4 = 7,
        C5 = 8,
        D1 = 9,
        D2 = 10,
        E = 11,
        F = 12,
        G = 13,
        /// <summary>
        /// UNDEF is the last value, 14, so the default is A1.
        /// </summary>
        UNDEF = 14,
        ST_T = 15
    }
}
