/*
 * Gives read-only access to a Composite of loading cases, a load application ILine and a name.
 */
using BuildingGeometry;
using BuildingKernel;

namespace BuildingApp.BuildingStruct.Creature.Loadings
{
    public interface ILoadingCaseContainer
    {
        Composite LoadingCases { get; }
        
        ILine LoadApplicationLine { get; }

        string Name { get; }
    }
}
