/*
 * Lists six automatic loading case kinds, valued zero to five in declared order.
 */
namespace BuildingApp.BuildingStruct.Creature.Loadings
{
    public enum AutoLoadingCaseType
    {
        SteelSelfWeight,
        ConcreteSelfWeight,
        Permanent,
        Snow,
        Live,
        Temperature
    }
}
