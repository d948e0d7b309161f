/*
 * Wraps a 3D viewport and DevExpress toolbars as a passive view: it raises events for a presenter
 * and takes commands back through properties and methods. Each setter makes its change through
 * Invoke so it runs on the form's UI thread. If Invoke throws, for example before the window
 * handle exists, the setter applies the change directly on the calling thread. The inbatchMode
 * flag is raised while code changes the mode combo, so its change handler does not echo that
 * change back as a user event. The handlers named below are connected to their controls inside
 * InitializeComponent.
 */
using System;
using System.Windows.Forms;
using PassiveView.Workplane;
using Vignette_Kernel;
using System.Resources;


namespace Vignette_UI {
    public partial class VignetteView : DevExpress.XtraEditors.XtraForm, IVignVco, PassiveView.Workplane.IModelWorkplaneContainer, PassiveView.IModelVco {

        /// <summary>
        /// True only while SelectedAction or AddAction is running; the mode-combo and grid-checkbox
        /// handlers return early while it is set.
        /// </summary>
        bool inbatchMode = false;

        #region IVignVco Members

        /// <summary>
        /// Exposes the viewport control itself, so the pan and zoom-fit buttons go through the same
        /// interface a presenter uses.
        /// </summary>
        public PassiveView.Workplane.IModelWorkplane WorkPlane {
            get { return myMVP; }
        }

        public event EventHandler Loaded;        
        public event EventHandler SelectedAction_Changed;
        public event ShowHideChangedHandler ShowHideGridsChange_Requested;
        public event ShowHideChangedHandler ShowHideGridLinesChange_Requested;
        public event EventHandler ShowProperties_Requested;
        public event EventHandler Redraw_Requested;
        public event EventHandler ViewActivated;
        public event EventHandler Disable_Requested;
        public event EventHandler Enable_Requested;

        #endregion

        /// <summary>
        /// InitializeComponent must run first because it creates myMVP and the bars that the
        /// following lines and every member touch.
        /// </summary>
        public VignetteView() {
            InitializeComponent();
            
            // force our own skin look and feel, do not use parent's skin
            this.LookAndFeel.ParentLookAndFeel= null;

            // setup the 3D viewport
            myMVP.TopView();
            // Set again after TopView, so the viewport still ignores mouse input whatever the
            // designer values are.
            myMVP.DenyMouseActivity = true;
            
            myMVP.ShowOrigin = false;                       
        }

        /// <summary>
        /// Raised once the form has loaded, at which point the bars and viewport are ready for a
        /// presenter to fill.
        /// </summary>
        private void VignetteView_Load(object sender, EventArgs e) {
            if (Loaded != null) Loaded(this, new EventArgs());
        }

        // ################## EVENT HANDLERS FOR VGO #################

        private void barMVPmode_EditValueChanged(object sender, EventArgs e) {
            // Skips changes made by code (SelectedAction, AddAction), so SelectedAction_Changed
            // only reports choices made by the user.
            if (inbatchMode) return;
            if (SelectedAction_Changed != null)
                SelectedAction_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Refits the model to the new client size after the user finishes resizing.
        /// </summary>
        private void VignetteView_ResizeEnd(object sender, EventArgs e) {
            myMVP.ZoomFit();
        }

        private void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (Redraw_Requested != null)
                Redraw_Requested(this, new EventArgs());
        }

        private void VignetteView_Activated(object sender, EventArgs e)
        {
            if (ViewActivated != null)
                ViewActivated(this, new EventArgs());
        }

        #region IVignVco Members

        /// <summary>
        /// Maps true to Always and false to Never; Never hides the item from every bar that links
        /// it.
        /// </summary>
        private void _SetVisibility(DevExpress.XtraBars.BarEditItem editItem, bool value) {
            editItem.Visibility = value ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        delegate void SetVisibilityDelegate(DevExpress.XtraBars.BarEditItem editItem, bool value);

        /// <summary>
        /// Shows or hides the bar holding the mode combo, using the Invoke-with-fallback pattern
        /// that the other setters repeat.
        /// </summary>
        public bool ActionsVisible {
            set {
                try {
                    SetBarVisibilityDelegate del = new SetBarVisibilityDelegate(_SetBarVisibility);
                    Invoke(del, new object[] { barSelectState, value });
                }
                catch (Exception) {
                    _SetBarVisibility(barSelectState, value);
                }
            }
        }

        private void _SetBarVisibility(DevExpress.XtraBars.Bar bar, bool value) {
            bar.Visible = value;
        }

        delegate void SetBarVisibilityDelegate(DevExpress.XtraBars.Bar bar, bool value);

        public bool ViewOptionsVisible {
            set {
                try {
                    SetBarVisibilityDelegate del = new SetBarVisibilityDelegate(_SetBarVisibility);
                    Invoke(del, new object[] { barViewOptions, value });
                }
                catch (Exception) {
                    _SetBarVisibility(barViewOptions, value);
                }
            }
        }

        public bool ActionsCollectionVisible {
            set {
                try {
                    SetBarVisibilityDelegate del = new SetBarVisibilityDelegate(_SetBarVisibility);
                    Invoke(del, new object[] { barActions, value });
                }
                catch (Exception) {
                    _SetBarVisibility(barActions, value);
                }
            }
        }

        private void _SetSelectedItem(DevExpress.XtraBars.BarEditItem item, object value) {
            item.EditValue= value;
        }

        delegate void SetSelectedItemDelegate(DevExpress.XtraBars.BarEditItem item, object value);

        public string SelectedAction {
            // Requires the combo to hold a value; if EditValue is null, ToString throws
            // NullReferenceException.
            get { return barMVPmode.EditValue.ToString(); }
            set {
                // Raised before the combo changes so barMVPmode_EditValueChanged ignores this
                // programmatic change; it is cleared after either the Invoke or the fallback path.
                inbatchMode = true;
                try { 
                    SetSelectedItemDelegate del = new SetSelectedItemDelegate(_SetSelectedItem);
                    Invoke(del, new object[] { barMVPmode, value });
                }
                catch (Exception) {
                    _SetSelectedItem(barMVPmode, value);
                }
                inbatchMode = false;
            }
        }

        private void _SetInfoText(string value) {
            barInformation.Caption = value;
        }

        delegate void SetInfoTextDelegate(string value);

        /// <summary>
        /// Writes the caption of the static item on the bottom status bar.
        /// </summary>
        public string InfoText {
            set {
                try {
                    SetInfoTextDelegate del = new SetInfoTextDelegate(_SetInfoText);
                    Invoke(del, new object[] { value });
                }
                catch (Exception) {
                    _SetInfoText(value);
                }
            }
        }

        #endregion

        /// <summary>
        /// Any double-click on the viewport raises ShowProperties_Requested; the handler does not
        /// read the state of any toolbar item.
        /// </summary>
        private void myMVP_DoubleClick(object sender, EventArgs e) {
            if (ShowProperties_Requested != null)
                ShowProperties_Requested(this, new EventArgs());
        }

        #region IVignVco Members

        /// <summary>
        /// Reads the check box in the Display Options popup; no Invoke is used, so it is meant for
        /// the UI thread.
        /// </summary>
        public bool ShowGridLines {
            get {
                return checkEdit_show_grid_lines.Checked; 
            }
        }

        public bool ShowGrids {
            get {
                return checkEdit_show_grids.Checked;
            }
        }

        /// <summary>
        /// The Disable or Enable event is raised first, on the caller's thread, then the controls
        /// are switched through Invoke. Unlike the setters, there is no fallback here: if Invoke
        /// throws, the exception reaches the caller.
        /// </summary>
        public void SetEnabledActions(bool enable) {
            if (enable == false) {
                if (Disable_Requested != null)
                    Disable_Requested(this, new EventArgs());
            }
            else {
                if (Enable_Requested != null)
                    Enable_Requested(this, new EventArgs());
            }

            EnableEnvironmentDelegate del = new EnableEnvironmentDelegate(EnableEnvironmentHandle);
            Invoke(del, new object[] { enable });
        }

        void EnableEnvironmentHandle(bool enable) {
            // Every dock panel registered with dockManager1 is switched together with the toolbar
            // items.
            foreach (DevExpress.XtraBars.Docking.DockPanel dockP in dockManager1.Panels) {
                dockP.Enabled = enable;
            }

            foreach (DevExpress.XtraBars.Bar lbar in barManager1.Bars)
            {
                EnableBar(lbar, enable);
            }
        }

        /// <summary>
        /// Switches the item behind each link, not the link, so the item changes on every bar or
        /// menu where it appears.
        /// </summary>
        void EnableBar(DevExpress.XtraBars.Bar bar, bool enable) {
            foreach (DevExpress.XtraBars.BarItemLink link in bar.ItemLinks) {
                link.Item.Enabled = enable;
            }
        }

        delegate void EnableEnvironmentDelegate(bool enable);

        #endregion

        private void _ClearActions() {
            repositoryItemImageComboBoxMode.Items.Clear();
        }

        delegate void ClearActionsDelegate();

        /// <summary>
        /// Empties the mode combo's item list; call before AddAction when rebuilding the list of
        /// actions.
        /// </summary>
        public void ClearActions() {
            try {
                ClearActionsDelegate del = new ClearActionsDelegate(_ClearActions);
                Invoke(del);
            }
            catch (Exception) {
                _ClearActions();
            }
        }

        private void _AddAction(string str, ACTION_TYPE type) {
            repositoryItemImageComboBoxMode.Items.Add(new DevExpress.XtraEditors.Controls.ImageComboBoxItem(str, typeToImage(type)));
        }

        delegate void AddActionDelegate(string str, ACTION_TYPE type);

        /// <summary>
        /// Sets inbatchMode around the add so any value change it triggers is not reported as a
        /// user selection.
        /// </summary>
        public void AddAction(string str, ACTION_TYPE type) {
            inbatchMode = true;

            try {
                AddActionDelegate del = new AddActionDelegate(_AddAction);
                Invoke(del, new object[] { str, type });
            }
            catch (Exception) {
                _AddAction(str, type);
            }

            inbatchMode = false;
        }

        #region HELPER METHODS
        
        /// <summary>
        /// Returns an index into imageCollectionMVP_MODE, the combo's SmallImages. Some types share
        /// an image: GRID_MANIPULATION and OPTIONS both give 6, and RES_EVENTS and RES_VERIFICATION
        /// both give 10. For example, MRES_SHEARWALL gives 12. Any type not listed gives -1, so its
        /// item has no image.
        /// </summary>
        private int typeToImage(ACTION_TYPE type) {
            switch(type) {
                case ACTION_TYPE.GRID_MANIPULATION: return 6;
                case ACTION_TYPE.INFORMATION: return 5;
                case ACTION_TYPE.LOAD_BEAM: return 1;
                case ACTION_TYPE.LOAD_SHEARWALL: return 2;
                case ACTION_TYPE.GQ_BEAM: return 3;
                case ACTION_TYPE.GQ_SHEARWALL: return 4;
                case ACTION_TYPE.OPTIONS: return 6;
                case ACTION_TYPE.ELEMENTS: return 0;
                case ACTION_TYPE.INPUT: return 9;
                case ACTION_TYPE.MRES_BEAM: return 11;
                case ACTION_TYPE.MRES_SHEARWALL: return 12;
                case ACTION_TYPE.RES_EVENTS: return 10;
                case ACTION_TYPE.RES_VERIFICATION: return 10;
                default: return -1;
            }
        }

        #endregion

        /// <summary>
        /// Disposing on close releases the designer container and the controls, including the
        /// viewport.
        /// </summary>
        private void VignetteView_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();     
        }

        private void _SetEnabled(DevExpress.XtraBars.BarItem Item, bool value)
        {
            Item.Enabled = value;
        }

        delegate void SetEnabledDelegate(DevExpress.XtraBars.BarItem Item, bool value);


        /// <summary>
        /// Enables or disables only the refresh button; a bare catch falls back to setting it
        /// directly.
        /// </summary>
        public bool Refresh_Enabled
        {
            set
            {
                try
                {
                    SetEnabledDelegate del = new SetEnabledDelegate(_SetEnabled);
                    Invoke(del, new object[] { barButtonItemRefresh, value });
                }
                catch
                {
                    _SetEnabled(barButtonItemRefresh, value);
                }
            }
        }

        #region PASSIVE VIEWPORT INTERACTION

        private void barButtonItemPan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Calls through the WorkPlane interface rather than myMVP directly.
            WorkPlane.PanCamera();
        }

        /// <summary>
        /// Connected to the zoom-fit button, barButtonItemZF, despite its name; barButtonItem5 has
        /// no click handler.
        /// </summary>
        private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WorkPlane.ZoomFitCamera();
        }

        #endregion

        /// <summary>
        /// Sends the new checked state of the grids box so the presenter can show or hide grids.
        /// </summary>
        private void checkEdit_show_grids_CheckedChanged(object sender, EventArgs e) {
            if (inbatchMode)
                return;
           
            if (ShowHideGridsChange_Requested != null)
                ShowHideGridsChange_Requested(this, new ShowHideChangedArgs(checkEdit_show_grids.Checked));            
        }

        /// <summary>
        /// Same as the grids handler, but for the grid-lines check box and its own event.
        /// </summary>
        private void checkEdit_show_grid_lines_CheckedChanged(object sender, EventArgs e) {
            if (inbatchMode)
                return;
          
            if (ShowHideGridLinesChange_Requested != null)
                ShowHideGridLinesChange_Requested(this, new ShowHideChangedArgs(checkEdit_show_grid_lines.Checked));
        }

    }
}
