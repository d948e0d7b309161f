/*
 * Seven building types, A through G, valued zero to six.
 */
namespace BuildingStruct
{
  public enum Building_Type
  {
    A,
    B,
    C,
    D,
    E,
    F,
    G
  }
}
