/*
 * Describes a modal dialog with a write-only FileDirectory and readable, writable catalog and
 * section selections.
 */
using System.Windows.Forms;

namespace SectionsUI
{
    public interface ISectionWizzard
    {
        string SelectedCatalog{get;set;}
        string SelectedSection{get;set;}
        string FileDirectory { set; }
        DialogResult ShowDialog();
        DialogResult DialogResult { get; }
        
    }
}
