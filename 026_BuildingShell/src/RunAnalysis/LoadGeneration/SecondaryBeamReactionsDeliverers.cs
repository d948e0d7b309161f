using System.Collections.Generic;
using BuildingStruct;

namespace BuildingShell.RunAnalysis.LoadGeneration
{
    /// <summary>
    /// A secondary beam with the elements (columns, primary beams, walls) that take its reactions
    /// at its start node and at its end node, each with its share of the reaction.
    /// </summary>
    public class SecondaryBeamReactionsDeliverers
    {
        public Beam beam;

        public IList<ReactionDelivererInfo> list_start;

        public IList<ReactionDelivererInfo> list_end;
    }
}
