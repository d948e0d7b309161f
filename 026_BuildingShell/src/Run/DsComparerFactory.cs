namespace BuildingShell.Run
{
    /// <summary>
    /// Makes the comparer that decides whether two composite input data sets give the same
    /// results. The comparers also match a data set with its mirror image along the member.
    /// </summary>
    public static class DsComparerFactory
    {
        public static IDsComparer GenerateDsSlabComparer(EC4CompositeProc.SlabProc.dsSlabCollectionEC4 ds)
        {
            return new DsCSDataInfoProviderSolralor(ds);
        }
    }
}
