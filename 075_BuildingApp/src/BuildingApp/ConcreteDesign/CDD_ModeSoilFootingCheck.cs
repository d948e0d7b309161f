namespace BuildingApp.ConcreteDesign
{
  /// <summary>
  /// This enumeration specifies the mode of Soil Footing Check.
  /// </summary>
  public enum CDD_ModeSoilFootingCheck
  {
    Mode1,
    Mode2
  }
}
