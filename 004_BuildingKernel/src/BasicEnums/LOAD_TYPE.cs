namespace BasicEnums
{
    ///<summary>
    /// Load categories used for load selection based on danger intervals
    ///</summary>
    ///<remarks>
    /// The user can use a different number standard and this enum is only used
    /// as a common base for all load comparisons 
    ///</remarks>
    public enum LOAD_TYPE
    {
        /// <summary>
        /// G is zero and therefore the default; these values act as the common base for load
        /// comparisons.
        /// </summary>
        G = 0,
        Q = 1,
        Wx = 2,
        Wy = 3,
        Sn = 4,
        T = 5,
    }
}
