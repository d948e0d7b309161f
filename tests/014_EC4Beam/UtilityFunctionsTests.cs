using EC4.BaseTypes;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.EC4BeamApp;
using EC4_Beam.Operation_Objects;
using Global_Classes;
using Xunit;

namespace Tests.EC4Beam
{
    public class UtilityFunctionsTests
    {
        // The kernel job lists the ULS combinations with the count of fire combinations after the
        // total, and reads the fire ones last: SortCombinationsForKernel must move them to the end
        // and keep the order of both groups.
        [Fact]
        public void SortCombinationsForKernel_PutsFireCombinationsLast()
        {
            Factory factory = new Factory(new IObserver[0], new CommandHandler(10));
            Construction c = (Construction)factory.GetNewConstruction();
            Beam beam = new Beam("B1", new Vector(0, 0, 0), c.Mediator, 500, 100, 1000, 1000);
            c.Root.Add(beam);
            c.Root.SelectedChild = beam;

            string[] names = { "F1", "U1", "F2", "U2" };
            foreach (string n in names)
            {
                Combination comb = new Combination(n, new Vector(0, 0, 0), LIMIT_STATE.ULS, c.Mediator);
                comb.Type = n[0] == 'F' ? COMB_TYPE.FIRE : COMB_TYPE.BASIC;
                beam.BeamULSCombinations.Add(comb);
            }

            UtilityFunctions.SortCombinationsForKernel(c);

            string[] order = new string[4];
            for (int i = 0; i < 4; i++)
                order[i] = beam.BeamULSCombinations[i].Name;
            Assert.Equal(new[] { "U1", "U2", "F1", "F2" }, order);
        }
    }
}
