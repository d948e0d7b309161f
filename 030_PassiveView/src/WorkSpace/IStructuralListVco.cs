/*
 * Declares the structural element tree, which the consumer updates node by node and which reports
 * removal, selection, locate and property requests as events.
 */
using PassiveView.MainView;

namespace PassiveView.WorkSpace {
    public interface IStructuralListVco : IModelVco {
        /// <summary>
        /// Uses the element table type, not the tblTreeNodeDataTable used by the material and
        /// section lists.
        /// </summary>
        PassiveView.MainView.TreeDataSet.tblTreeNodeElementDataTable TreeTable { set; }

        /// <summary>
        /// Declared directly on the interface rather than inherited from IDisposable.
        /// </summary>
        void Dispose();
        /// <summary>
        /// Replaces the children of the named parent with the given rows, whereas AppendNodeAt adds
        /// a single row.
        /// </summary>
        void UpdateNodesOf(string parentName, PassiveView.MainView.TreeDataSet.tblTreeNodeElementRow[] dataRows);
        void AppendNodeAt(string parentName, PassiveView.MainView.TreeDataSet.tblTreeNodeElementRow dataRow);
        void RemoveNode(string name);
        void RenameNode(string oldName, string newName);
        void SelectNode(string p);

        event RemoveElementHandler RemoveElement_Request;
        event SelectedItemChangedHandler SelectedItemChange_Requested;
        event SelectedItemChangedHandler LocateItem_Requested;
        event SelectedItemChangedHandler Properties_Request;
    }
}
