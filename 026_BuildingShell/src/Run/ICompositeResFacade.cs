using System.Collections.Generic;

namespace BuildingShell.Run
{
    /// <summary>
    /// What composite beam and slab result facades have in common.
    /// </summary>
    public interface ICompositeResFacade
    {
        bool ResultsAreCurrent { get; }

        IList<EC4CompositeProc.EC4_Combination> GetEC4Combinations_SLS();

        IList<EC4CompositeProc.EC4_Combination> GetEC4Combinations_ULS();
    }
}
