namespace BuildingShell
{
    /// <summary>
    /// The id of the material that each kind of new element takes by default; a set made without silent is announced to the default container's listeners.
    /// The material lists are those of BuildingApp.IMaterialInfoProvider.
    /// </summary>
    public interface IXtraMaterialInfoProvider : BuildingApp.IMaterialInfoProvider
    {
        string GetDefaultSteelMaterial();

        string GetDefaultSteelSheetMaterial();

        string GetDefaultReinforcementMaterial();

        string GetDefaultStudMaterial();

        string GetDefaultConcreteMaterial();

        string GetDefaultSoilMaterial();

        void SetDefaultSteelMaterial(string id, bool silent);

        void SetDefaultSoilMaterial(string id, bool silent);

        void SetDefaultSteelSheetMaterial(string id, bool silent);

        void SetDefaultReinforcementMaterial(string id, bool silent);

        void SetDefaultStudMaterial(string id, bool silent);

        void SetDefaultConcretMaterial(string id, bool silent);
    }
}
