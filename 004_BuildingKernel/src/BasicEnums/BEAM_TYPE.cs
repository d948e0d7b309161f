namespace BasicEnums
{
    /// <summary>
    /// Transversal Grid Beam types available
    /// </summary>
    public enum BEAM_TYPE
    {
        /// <summary>
        /// Values start at 1, so a default of zero matches no named member.
        /// </summary>
        FLEXIBLE = 1,
        DOUBLEPINNED = 2,
        PRIMARY = 3,
        SECONDARY = 4,
        GIRDER = 5,
        SUBSPAR = 6,
        CONCRETE_BEAM = 7,
        ISLAND = 8,
        CRANE = 9,
        VIERENDEEL = 10,
    }
}
