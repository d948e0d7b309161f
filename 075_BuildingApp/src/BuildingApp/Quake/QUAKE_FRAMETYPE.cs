/*
 * Two quake frame types, Type1 and Type2, with integer values zero and one.
 */
namespace BuildingApp.Quake
{
  public enum QUAKE_FRAMETYPE
  {
    Type1,
    Type2
  }
}
