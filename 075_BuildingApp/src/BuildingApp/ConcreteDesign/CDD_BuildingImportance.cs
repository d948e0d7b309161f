namespace BuildingApp.ConcreteDesign
{
  /// <summary>
  /// This enumeration specifies the Building Importance Category as defined in code
  /// </summary>
  public enum CDD_BuildingImportance
  {
    I,
    II,
    III
  }
}
