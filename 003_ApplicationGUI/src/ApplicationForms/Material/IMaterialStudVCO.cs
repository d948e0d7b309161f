namespace PassiveView.ApplicationManagement.Material
{
    /// <summary>
    /// Stud (connector) material: a named grade chosen from grade_List, with the shared fields of every material.
    /// </summary>
    public interface IMaterialStudVCO : IKnownMaterialVCO
    {
    }
}
