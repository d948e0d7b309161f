namespace BasicOperations
{
    /// <summary>
    /// The element that the next click on the work plane adds; the main presenter sets it from the
    /// element chosen for drawing and the request manager builds that element. NONE adds nothing.
    /// </summary>
    public enum PENDING_ACTION_TYPE
    {
        NONE,
        BEAM_PRIMARY,
        BEAM_SECONDARY,
        COMPOSITEBEAM_PRIMARY,
        COMPOSITEBEAM_SECONDARY,
        BEAM_CONCRETE,
        SHEAR_WALL,
        DECK,
        COMPOSITE_SLAB,
        SUPPORT,
        COLUMN_STEEL,
        COLUMN_CONCRETE,
        BRACING,
        STRIPFOUNDATION,
        SINGLEFOUNDATION,
        GROUNDPART
    }
}
