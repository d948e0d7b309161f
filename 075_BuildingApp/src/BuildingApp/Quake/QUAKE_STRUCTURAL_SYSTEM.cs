/*
 * Six quake structural system choices, valued zero to five, so reordering members changes their
 * integer values.
 */
namespace BuildingApp.Quake
{
    public enum QUAKE_STRUCTURAL_SYSTEM
    {
        FRAME,
        GRID_CONNECTORS_WITHOUT_ECCENTRICITY,
        DIAGONAL_CONNECTORS,
        CONNECTORS_V_L,
        CONNECTORS_K,
        GRID_CONNECTORS_WITH_ECCENTRICITY
    }
}
