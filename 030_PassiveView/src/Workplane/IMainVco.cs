/*
 * Declares the workplane window, which exposes its IModelWorkplane through
 * IModelWorkplaneContainer. It is driven by grid, direction and level lists, an action list,
 * visibility switches and an element-to-add choice. Each readable and writable selection raises
 * its own _Changed event. The Show* flags are read-only here, and a change to them is announced
 * through a ShowHide*Change_Requested event carrying ShowHideChangedArgs. Commands such as copy,
 * results, drawing import or export and redraw arrive as request events for the consumer to carry
 * out.
 */
using System;
using System.Collections.Generic;
using PassiveView.WorkSpace;

namespace PassiveView.Workplane {
    /// <summary>
    /// IModelWorkplaneContainer supplies the WorkPlane getter for reaching the 3D surface.
    /// </summary>
    public interface IMainVco : IModelWorkplaneContainer, IModelVco {
        IEnumerable<string> DirectionList { set; }
        IEnumerable<string> GridNameList { set; }
        IEnumerable<string> Levels { set; }
        ISectionListVco SectionListView { get; set; }

        /// <summary>
        /// There is no setter for the whole action list, so a consumer rebuilds it with
        /// ClearActions followed by one AddAction per entry.
        /// </summary>
        void ClearActions();
        void AddAction(string str, ACTION_TYPE type);
        void SetEnabledActions(bool enable);

        bool DirectionListVisible { set; }
        bool GridNameListVisible { set; }
        bool LevelsVisible { set; }
        bool ActionsVisible { set; }
        bool Switch_Between_Regular_and_Loads_Enabled { set; }
        bool Refresh_Enabled { set; }
        string InfoText { set; }
        bool ElementToAddVisible { set; }
        bool ViewOptionsVisible { set; }
        bool ActionsCollectionVisible { set; }
        bool CopyActionsCollectionVisible { set; }
        bool SectionListViewVisible { set; }

        /// <summary>
        /// Write-only int, with no event reporting a view-type change back.
        /// </summary>
        int SelectedViewType { set; }
        string SelectedGrid { get; set; }
        string SelectedDirection { get; set; }
        string SelectedLevel { get; set; }
        /// <summary>
        /// Its event is CopyDestinationCoordinate_Changed, singular, unlike the property name.
        /// </summary>
        string CopyDestinationCoordinates { get; set; }
        string SelectedAction { get; set; }
        /// <summary>
        /// Uses ELEMENT_TYPE, where None, not the default value 0, means no element is chosen.
        /// </summary>
        ELEMENT_TYPE SelectedElementToAdd { get; set; }

        /// <summary>
        /// Readable only, so these flags report the current state and the consumer changes them in
        /// response to the matching ShowHide request.
        /// </summary>
        bool ShowSecLabs { get; }
        bool ShowGrids { get; }
        bool ShowGridLines { get; }
        bool ShowLocalAxis { get; }
        bool ShowTempSupports { get; }

        event ShowHideElementsChangedHandler ShowHideElements_Requested;
        event EventHandler SelectedGrid_Changed;
        event EventHandler CopyDestinationCoordinate_Changed;
        event EventHandler SelectedDirection_Changed;
        event EventHandler SelectedLevel_Changed;
        event EventHandler SelectedAction_Changed;
        event EventHandler SelectedElementToAdd_Changed;
        event IsMirrorChangedHandler IsMirrorChange_Requested;
        event EventHandler CopyUp_Requested;
        event EventHandler CopyTo_Requested;
        event EventHandler DetailedResults_Requested;
        event EventHandler InstantResults_Requested;
        event EventHandler FullChecksResults_Requested;
        /// <summary>
        /// Carry DWG_Args and DWG_Save_Args through the delegates in DWG_Handler.cs.
        /// </summary>
        event DWG_Handler DWG_Requested;
        event DWG_Save_Handler DWG_Save_Requested;
        event EventHandler ClearDWG_Requested;
        event ShowHideChangedHandler ShowHideSecLabsChange_Requested;
        event ShowHideChangedHandler ShowHideGridsChange_Requested;
        event ShowHideChangedHandler ShowHideGridLinesChange_Requested;
        event ShowHideChangedHandler ShowHideLocalAxisChange_Requested;
        event ShowHideChangedHandler ShowHideTempSupportsChange_Requested;
        event EventHandler ShowProperties_Requested;
        event EventHandler ShowSnap_Requested;
        event EventHandler ShowLoads_Requested;
        event EventHandler ShowLoaded_Requested;
        event EventHandler ShowRegular_Requested;
        event EventHandler ShowEnvelop_Requested;
        event EventHandler Redraw_Requested;
        event EventHandler Disable_Requested;
        event EventHandler Enable_Requested;
        event EventHandler ViewActivated;

        void SetVisibilityStatusText(string p);
        void SetTempSelText(string res);
    }
}
