namespace BuildingShell
{
    /// <summary>
    /// Why StructuralElementsFactory could not make an element, returned through its ref etype
    /// parameter (the element itself comes back null).
    /// </summary>
    public enum ERROR_TYPE
    {
        /// <summary>The element was made.</summary>
        NO_ERROR,
        /// <summary>No section of the needed kind is available.</summary>
        NO_SECTION,
        /// <summary>The given points do not make a legal polygon.</summary>
        NO_POLYGON,
        /// <summary>No polygon was found around the clicked point.</summary>
        NO_POLYGON_BY_CLICK,
        /// <summary>The polygon is legal but not horizontal.</summary>
        NO_POLYGON_VERTICAL
    }
}
