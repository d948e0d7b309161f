namespace BuildingApp.ConcreteDesign
{
  /// <summary>
  /// This enumeration specifies the Seismic Zone as defined in code
  /// </summary>
  public enum CDD_SeismicZone
  {
    Zone_I,
    Zone_II,
    Zone_III
  }
}
