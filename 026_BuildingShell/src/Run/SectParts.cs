namespace BuildingShell.Run
{
    /// <summary>
    /// A run of consecutive beam section rows with the same data: the index of its first row, its
    /// start position and its summed length.
    /// </summary>
    internal struct SectParts
    {
        public short Id;
        public double xpos;
        public double Length;
    }
}
