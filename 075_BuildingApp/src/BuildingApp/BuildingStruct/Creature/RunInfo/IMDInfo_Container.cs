/*
 * Requires implementers to provide one parameterless InitializeRunData method that returns
 * nothing.
 */
namespace BuildingApp.BuildingStruct.Creature.RunInfo
{
    public interface IMDInfo_Container
    {
        void InitializeRunData();        
    }
}
