namespace BasicEnums
{
    /// <summary>
    /// Ταξινόμηση ως προς τις ζώνες φορτίσεως
    /// </summary>
    public enum ZONE
    {
        /// <summary>
        /// Names skip ZONE_2, so each name differs from its numeric value.
        /// </summary>
        ZONE_1 = 0,
        ZONE_3 = 1,
        ZONE_4 = 2,
        IIa = 3,
    }
}
