/*
 * Declares the basic section tree view, filled from a table, with defaults marked through
 * Set_is_Default.
 */
using PassiveView.Workplane;

namespace PassiveView.Workplane {
    public delegate void SectionSelectionHandler(object obj, SelectionByNameEventArgs args);

    public interface ISectionListVco : IModelVco {
        PassiveView.MainView.TreeDataSet.tblTreeNodeDataTable TreeTable { set; }
        void Set_is_Default(string name, bool isDefault);

        /// <summary>
        /// Both events share SectionSelectionHandler and pass the section name in
        /// SelectionByNameEventArgs.
        /// </summary>
        event SectionSelectionHandler SelectedSectionChange_Request;
        event SectionSelectionHandler DefaultSectionChanged_Request;
    }
}
