/*
 * Lists five soil categories, A through D plus X, valued zero to four.
 */
namespace BuildingApp.BuildingStruct
{
  public enum Soil_Type
  {
    A,
    B,
    C,
    D,
    X
  }
}
