namespace BuildingApp.ConcreteDesign
{
  /// <summary>
  /// This enumeration specifies the Design norm and Code Version.
  /// </summary>
  public enum CDD_Norm
  {
    /// <summary>
    /// Design norm defined in the file "EC2_fnc-cd.cs".
    /// </summary>
    EKOS,
    /// <summary>
    /// Design norm defined in the file "EC2_fnc-cd_AN.cs".
    /// </summary>
    EC
  }
}
