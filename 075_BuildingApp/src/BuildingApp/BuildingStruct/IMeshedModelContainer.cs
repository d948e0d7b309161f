/*
 * Exposes a read-only MeshedModel through the MeshedData property for implementers.
 */
namespace BuildingApp.BuildingStruct
{
    public interface IMeshedModelContainer
    {
        MeshedModel MeshedData { get; }
    }
}
