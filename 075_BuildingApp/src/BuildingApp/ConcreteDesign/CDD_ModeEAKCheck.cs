namespace BuildingApp.ConcreteDesign
{
  /// <summary>
  /// This enumeration specifies the mode of Earth Quake Prevention Check.
  /// </summary>
  public enum CDD_ModeEAKCheck
  {
    /// <summary>
    /// Biaxial bending of columns (1.6.3)
    /// </summary>
    Mode1,
    /// <summary>
    /// "Beam July" (3.1)
    /// </summary>
    Mode2,
    /// <summary>
    /// "Beam October" (3.2)
    /// </summary>
    Mode3
  }
}
