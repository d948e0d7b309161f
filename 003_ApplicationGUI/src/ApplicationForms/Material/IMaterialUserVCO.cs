namespace PassiveView.ApplicationManagement.Material
{
    /// <summary>
    /// User-defined material: only the shared fields of every material, no grade.
    /// </summary>
    public interface IMaterialUserVCO : IMaterialVCO
    {
    }
}
