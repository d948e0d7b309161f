namespace BuildingApp.ConcreteDesign
{
  /// <summary>
  /// This enumeration specifies the diagram use in calculation of Reinforcement ratio.
  /// </summary>
  public enum CDD_EC_Diagram
  {
    /// <summary>
    /// Selects which of the two diagrams is used when the reinforcement ratio is calculated.
    /// </summary>
    WithoutKrat,
    WithKrat
  }
}
