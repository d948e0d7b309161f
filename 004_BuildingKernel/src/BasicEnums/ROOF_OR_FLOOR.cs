namespace BasicEnums
{
    /// <summary>
    /// Γενική διάκριση πατώματος από δώματος
    /// Χρησιμοποιείται κυρίως στα γαλβανισμένα προφίλ (RoofProfile/SlabProfile)
    /// </summary>
    public enum ROOF_OR_FLOOR
    {
        /// <summary>
        /// ROOF is zero, so an unset value reads as roof.
        /// </summary>
        ROOF = 0,
        FLOOR = 1,
    }
}
