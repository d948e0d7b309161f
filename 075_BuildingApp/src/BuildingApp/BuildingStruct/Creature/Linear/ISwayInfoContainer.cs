/*
 * Exposes three settable flags named SWAY_XY, SWAY_XZ and SWAY_LTB.
 */
namespace BuildingApp.BuildingStruct.Creature.Linear
{
  public interface ISwayInfoContainer
  {
    bool IsSWAY_XY { get; set; }
    bool IsSWAY_XZ { get; set; }
    bool IsSWAY_LTB { get; set; }
  }
}
