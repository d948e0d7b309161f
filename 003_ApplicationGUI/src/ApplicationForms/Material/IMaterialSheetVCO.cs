namespace PassiveView.ApplicationManagement.Material
{
    /// <summary>
    /// Steel sheet material: a named grade chosen from grade_List, with the shared fields of every material.
    /// </summary>
    public interface IMaterialSheetVCO : IKnownMaterialVCO
    {
    }
}
