namespace BuildingApp.ConcreteDesign
{
  /// <summary>
  /// This enumeration specifies the stress as defined in code
  /// </summary>
  public enum CDD_ModeStressDistribution
  {
    // Figure 3.5
    Mode1,
    // Figure 3.6
    Mode2
  }
}
