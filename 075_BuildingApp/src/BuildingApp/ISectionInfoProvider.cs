using System.Collections.Generic;

namespace BuildingApp
{
  /// <summary>
  /// Provides the ui representational model on demand the section collections defined on
  /// model section collection
  /// </summary>
  public interface ISectionInfoProvider
  {
    /// <summary>
    /// Each list holds section ids that can be handed back to GetSectionDescription to get the text
    /// shown in the UI.
    /// </summary>
    IEnumerable<string> GetColumnSections();
    IEnumerable<string> GetBeamSections();
    IEnumerable<string> GetCompositeBeamSections();
    IEnumerable<string> GetSlabSections();
    IEnumerable<string> GetCompositeSlabSections();
    IEnumerable<string> GetShearWallSections();
    IEnumerable<string> GetBracingSections();
    IEnumerable<string> GetConcreteBeamSections();
    IEnumerable<string> GetConcreteColumnSections();
    IEnumerable<string> GetBaseSections();
    IEnumerable<string> GetConcreteStripFoundationSections();

    /// <summary>
    /// Maps a section id from one of the lists above to its display text.
    /// </summary>
    string GetSectionDescription(string section_id);        
  }
}
