using BasicOperations;
using BuildingKernel;

namespace BuildingApp
{
  /// <summary>
  /// Used on Section Properties Collection Dialog to remotely manipulate the sections collection
  /// and automatically refresh the ui representation.
  /// </summary>
  public interface ISectionOperationsAdapter
  {
    /// <summary>
    /// Each Add method creates a section of that kind and returns its id, which the other members
    /// of this interface then take.
    /// </summary>
    string AddBeamSection();
    string AddColumnSection();
    string AddPlateSection();
    string AddBaseSection();
    string AddCompositeSlabSection();
    string AddShearWallSection();
    string AddBracingSection();
    string AddCompositeBeamSection();

    /// <summary>
    /// The concrete kinds also take the ConcreteSectionType that the new section is built from.
    /// </summary>
    string AddConcreteBeamSection(ConcreteSectionType type);
    string AddConcreteColumnSection(ConcreteSectionType type);
    string AddConcreteStripFoundationSection(ConcreteSectionType type);

    bool RemoveSection(string id);
    /// <summary>
    /// Returns whether the rename was carried out; oldVal is the current id and newVal the id it
    /// takes on.
    /// </summary>
    bool RenameSection(string oldVal, string newVal);

    SectionTypeBase GetSection(string id);
    /// <summary>
    /// Called after a section got from GetSection has been edited, so that the UI representation is
    /// refreshed; returns whether the notification was accepted.
    /// </summary>
    bool NotifySectionChanged(SectionTypeBase sect);
  }
  
}
