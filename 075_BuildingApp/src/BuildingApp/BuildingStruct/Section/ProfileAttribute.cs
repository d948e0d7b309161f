/*
 * Names sixteen section properties, usable as keys to ISteelProfileAdapter.GetProfileAttribute.
 */
namespace BuildingApp.BuildingStruct.Section
{
  public enum ProfileAttribute
  {
    Ax,
    Ay,
    Az,
    Ix,
    Iy,
    Iz,
    h,
    Wely,
    Welz,
    Wply,
    Wplz,
    Iw,
    BUCKLING_FACTOR_Y,
    BUCKLING_FACTOR_Z,
    Iyp,
    z
  }
}
