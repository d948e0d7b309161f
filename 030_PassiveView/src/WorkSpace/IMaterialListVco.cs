/*
 * Declares a materials tree view that displays a table it is given and turns user actions into
 * request events. The view never changes the data itself: defaults, additions, removals, renames
 * and edits come back as events for the consumer to carry out.
 */
using System;

namespace PassiveView.WorkSpace {
    /// <summary>
    /// Same signature as SectionSelectionHandler and SelectFromDBHandler, carrying the selected
    /// name in SelectionByNameEventArgs.
    /// </summary>
    public delegate void MaterialSelectionHandler(object obj, SelectionByNameEventArgs args);

    public interface IMaterialListVco : IModelVco {
        PassiveView.MainView.TreeDataSet.tblTreeNodeDataTable TreeTable { set; }
        void Set_is_Default(string name, bool isDefault);
        object ActiveView { set; }
        string ActiveMaterial { set; }

        /// <summary>
        /// Reports a request only; the consumer applies the change and then calls Set_is_Default to
        /// update the display.
        /// </summary>
        event MaterialSelectionHandler DefaultMaterialChanged_Request;
        event EventHandler AddMaterialSteel_Request;
        event EventHandler AddMaterialConcrete_Request;
        event EventHandler AddMaterialSteelSheet_Request;
        event EventHandler AddMaterialStud_Request;
        event EventHandler AddMaterialReinforcement_Request;
        event EventHandler AddMaterialUser_Request;
        event EventHandler AddMaterialSoil_Request;
        event RemoveElementHandler RemoveMaterial_Request;
        event RenameElementHandler RenameMaterial_Request;
        event MaterialSelectionHandler BeginEdit_Request;
        event EventHandler EndEdit_Request;
        event IsNodeEditable IsNodeEditable_Request;
    }
}
