namespace BuildingApp.ConcreteDesign
{
  /// <summary>
  /// This enumeration specifies the Soil Footing Environment Type.
  /// </summary>
  public enum CDD_SF_Environment_Type
  {
    /// <summary>
    /// Environment classes for the soil footing check.
    /// </summary>
    Not_Corrosive,
    Medium_Corrosive,
    Costal,
    Very_Corrosive
  }
}
