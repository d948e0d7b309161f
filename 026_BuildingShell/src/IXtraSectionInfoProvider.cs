namespace BuildingShell
{
    /// <summary>
    /// The id of the section that each kind of new element takes by default; a set made without silent is announced to the default container's listeners.
    /// The section lists are those of BuildingApp.ISectionInfoProvider.
    /// </summary>
    public interface IXtraSectionInfoProvider : BuildingApp.ISectionInfoProvider
    {
        string GetDefaultBaseSection();

        string GetDefaultBeamSection();

        string GetDefaultConcreteBeamSection();

        string GetDefaultConcreteColumnSection();

        string GetDefaultConcreteStripFoundationSection();

        string GetDefaultCompositeBeamSection();

        void SetDefaultBaseSection(string id, bool silent);

        void SetDefaultBeamSection(string id, bool silent);

        void SetDefaultConcreteBeamSection(string id, bool silent);

        void SetDefaultConcreteColumnSection(string id, bool silent);

        void SetDefaultConcreteStripFoundationSection(string id, bool silent);

        void SetDefaultCompositeBeamSection(string id, bool silent);

        void SetDefaultColumnSection(string id, bool silent);

        void SetDefaultBracingSection(string id, bool silent);

        void SetDefaultPlateSection(string id, bool silent);

        void SetDefaultCompositeSlabSection(string id, bool silent);

        void SetDefaultShearWallSection(string id, bool silent);

        string GetDefaultColumnSection();

        string GetDefaultBracingSection();

        string GetDefaultSlabSection();

        string GetDefaultCompositeSlabSection();

        string GetDefaultShearWallSection();
    }
}
