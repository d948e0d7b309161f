namespace BuildingApp.ConcreteDesign
{
  /// <summary>
  /// This enumeration specifies the mode of calculation of the design resistance for the given load.
  /// </summary>
  public enum CDD_ModeCalculateRNd
  {
    /// <summary>
    /// The design resistance is calculated for the given normal force and bending moment.
    /// </summary>
    Mode1,
    /// <summary>
    /// The maximum design resistance for the given normal force is calculated.
    /// </summary>
    Mode2
  }
}
