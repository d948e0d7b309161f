/*
 * Extends the basic section tree with requests to add each section kind, plus rename, remove,
 * property and editability requests. Selection and default changes are inherited from
 * ISectionListVco.
 */
using System;
using BasicOperations;
using PassiveView.MainView;
using PassiveView.Workplane;

namespace PassiveView.WorkSpace {
    public interface ISectionCompleteListVco : ISectionListVco, IModelVco {
        string ActiveSection { set; }

        event EventHandler AddBeamSection_Requested;
        event EventHandler AddColumnSection_Requested;
        event EventHandler AddPlateSection_Requested;
        event EventHandler AddBaseSection_Requested;
        event EventHandler AddCompositeSlabSection_Requested;
        event EventHandler AddShearWallSection_Requested;
        event EventHandler AddBracingSection_Requested;
        event EventHandler AddCompositeBeamSection_Requested;
        event EventHandler AddConcreteBeamSection_Requested;
        /// <summary>
        /// These two requests carry AddConcreteLinearSectionHandler arguments, while the other add
        /// requests carry only plain EventArgs.
        /// </summary>
        event AddConcreteLinearSectionHandler AddConcreteStripFoundationSection_Requested;
        event AddConcreteLinearSectionHandler AddConcreteColumnSection_Requested;
        event RemoveElementHandler RemoveSection_Request;
        event RenameElementHandler RenameSection_Request;
        event SectionSelectionHandler Properties_Request;
        /// <summary>
        /// Lets the view ask the consumer whether a node may be edited before allowing it.
        /// </summary>
        event IsNodeEditable IsNodeEditable_Request;
    }
}
