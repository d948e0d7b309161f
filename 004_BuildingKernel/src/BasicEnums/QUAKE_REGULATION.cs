namespace BasicEnums
{
    /// <summary>
    /// Seisminc regulations
    /// </summary>
    public enum QUAKE_REGULATION
    {
        /// <summary>
        /// EAK2003 is zero, so it is the default regulation.
        /// </summary>
        EAK2003 = 0,
        EC8 = 1,
    }
}
