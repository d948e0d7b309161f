/*
 * Offers three choices, Phi_min, Average and Phi_max, valued zero to two.
 */
namespace BuildingApp.ConcreteDesign
{
  public enum CDD_SW_LinearToNodal_Transformation_Type
  {
    Phi_min,
    Average,
    Phi_max
  }
}
