namespace BasicEnums
{
    /// <summary>
    /// Construction methods
    /// </summary>
    public enum CONSTRUCTION_METHOD
    {
        /// <summary>
        /// Prefabricated structure with concrete verticals, steel beama and prefabricated slabs 
        /// </summary>
        PREFAB_CONCRETE_BASE = 0,
        /// <summary>
        /// PREFAB_CONCRETE_BASE is zero, so it is the default for an unset field.
        /// </summary>
        TRADITIONAL = 1,
        IRON_SHEET = 2,
        /// <summary>
        /// Concrete cast on temporary supports (props) that are taken away once it has hardened.
        /// </summary>
        PROPPED = 3,
    }
}
