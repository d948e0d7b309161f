namespace BuildingShell.Run
{
    /// <summary>
    /// The composite run settings read once from ConfigurationAdapter.CompositeAdapter when a
    /// composite slab calculation handler is made, and written with each slab.
    /// </summary>
    public struct RUN_CHOICES
    {
        public bool redistribution;
        public double maxMemberLen;
        public double minMemberLen;
        public bool useShearWork;
    }
}
