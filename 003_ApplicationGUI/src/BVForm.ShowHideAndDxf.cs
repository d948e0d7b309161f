/*
 * This part of the main form turns toolbar, radio-group and check-box actions into events for the
 * subscribed driver, and exposes setters that the driver calls to change the form. Every check-box
 * handler except the temporary-supports one returns early while the shared inbatchMode flag is
 * set. This lets the form change its own controls without echoing those changes back as requests.
 * The setters marshal onto the UI thread with Invoke and fall back to a direct call if Invoke
 * throws. DXF import and export go through file dialogs that raise DWG_Requested or
 * DWG_Save_Requested only when the user confirms a file.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using BuildingKernel;
using PassiveView;
using PassiveView.Workplane;

namespace ApplicationGUI
{
    /// <summary>
    /// Main view form. 
    /// Shows the model workplane, tool bars and status bars and mediates events between them and the driver.
    /// </summary>
    public partial class BVForm 
        : DevExpress.XtraEditors.XtraForm
        , IMainVco
        , IModelWorkplaneContainer
        , IModelVco
    {
        // The delegates behind the events whose accessors are written out below.
        private EventHandler agc, agd, age, agf;
        /// <summary>
        /// agg holds the handlers of ShowHideTempSupportsChange_Requested and agi those of
        /// ShowHideSecLabsChange_Requested.
        /// </summary>
        private ShowHideChangedHandler agg, agi;
        /// <summary>
        /// Holds the handlers of DWG_Save_Requested, which is raised by the export button.
        /// </summary>
        private DWG_Save_Handler agh;

        /// <summary>
        /// Raised by the view-type radio group when index 0 is chosen.
        /// </summary>
        public event EventHandler ShowRegular_Requested
        {
            add { agc += value; }
            remove { agc -= value; }
        }

        public event EventHandler ViewActivated
        {
            add { agd += value; }
            remove { agd -= value; }
        }

        #region IMainView Members

        public event EventHandler Disable_Requested
        {
            add { age += value; }
            remove { age -= value; }
        }

        public event EventHandler Enable_Requested
        {
            add { agf += value; }
            remove { agf -= value; }
        }
        #endregion        

        #region Local slot PRIVATE ONE

        /// <summary>
        /// Reads the check box at call time, so it reflects the user's current choice even when no
        /// change event has been raised.
        /// </summary>
        public bool ShowTempSupports
        {
            get { return checkEdit_Show_temp_supps.Checked; }
        }

        #endregion

        #region Show/hide functions

        /// <summary>
        /// Raised from checkEdit_Show_temp_supps_CheckedChanged, which does not test inbatchMode,
        /// so it fires even during batch updates.
        /// </summary>
        public event ShowHideChangedHandler ShowHideTempSupportsChange_Requested
        {
            add { agg += value; }
            remove { agg -= value; }
        }

        /// <summary>
        /// Hide or show all element kinds related to the view. 
        /// </summary>
        /// <param name="hide"></param>
        private void ShowHideAll(bool hide)
        {
            // save
            bool _current = inbatchMode;
            // change
            inbatchMode = false;
            // Before showing, a full hide pass clears every box. Each box is then switched from
            // unticked to ticked and raises its own change handler. Without this pass, a box that
            // was already ticked would not change and would send no request. For example, if only
            // beams were hidden, Show All first hides the other eight groups and then shows all
            // nine. inbatchMode is set to false above so that these handlers do not return early.
            if (hide == false)
            {
                // we cannot hide all if we have previously hidden soe individually
                // That will have the effect of showing some but not all of the hidden
                ShowHideAll(true);
            }

            // Each assignment runs the matching CheckedChanged handler, which calls
            // ShowHideElements for its element types. Terrain, grids, grid lines, local axes,
            // temporary supports and section labels are not touched here.
            checkEdit_show_beams.Checked = !hide;
            checkEdit_show_steel_columns.Checked = !hide;
            checkEdit_show_slabs.Checked = !hide;
            checkEdit_show_shear_walls.Checked = !hide;
            checkEdit_show_bracings.Checked = !hide;
            checkEdit_show_supports.Checked = !hide;
            checkEdit_show_strips.Checked = !hide;
            checkEdit_show_base.Checked = !hide;
            checkEdit_show_concrete_columns.Checked = !hide;

            // restore
            inbatchMode = _current;
        }

        #endregion

        private delegate void SetSelElemDelegate(ELEMENT_TYPE etd);

        private void barEditItem5_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private delegate void SetSelectedViewTypeDelegate(int value);

        /// <summary>
        /// Runs on the UI thread when passed to Invoke by SelectedViewType.
        /// </summary>
        private void _SetSelectedViewType(int value)
        {
            barEditItem5.EditValue = value;
        }
        /// <summary>
        /// Setting inbatchMode makes repositoryItemRadioGroupViewType_EditValueChanged return
        /// early, so a value pushed by the driver is not reported back as a new request. If Invoke
        /// throws, for example before the window handle exists, the value is set directly on the
        /// calling thread. The flag is then reset to false rather than to its earlier value.
        /// </summary>
        public int SelectedViewType
        {
            set
            {
                inbatchMode = true;
                try
                {
                    this.Invoke(new SetSelectedViewTypeDelegate(_SetSelectedViewType), value);
                }
                catch
                {
                    _SetSelectedViewType(value);
                }
                inbatchMode = false;
            }
        }

        #region Event handlers for menu items

        private void repositoryItemRadioGroupViewType_EditValueChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;

            // Ignores senders that are not a RadioGroup, since SelectedIndex is read from it
            // below.
            if (!(sender is RadioGroup)) return;
            // Index 0 is the regular view and raises ShowRegular_Requested. Any other index raises
            // ShowLoaded_Requested.
            if ((sender as RadioGroup).SelectedIndex == 0)
            {
                if (agc != null)
                    agc(this, new EventArgs());
            }
            else
            {
                // ShowLoaded_Requested is a field-like event declared with its own backing, so it
                // is invoked by name.
                if (ShowLoaded_Requested != null)
                    ShowLoaded_Requested(this, new EventArgs());
            }

            // Writes the chosen index back into barEditItem5's edit value.
            barEditItem5.EditValue = (sender as RadioGroup).SelectedIndex;
        }
        #endregion        

        private void barButtonItemDxf_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportAutoDesk(false);
        }
        /// <summary>
        /// The grid flag is the only difference between the two import buttons and travels to the
        /// driver inside DWG_Args. Cancelling the dialog raises nothing, and the file itself is not
        /// opened here.
        /// </summary>
        private void ImportAutoDesk(bool grid)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            dlg.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            // The filter offers DXF files first and then all files.
            dlg.Filter = "(*.dxf)|*.dxf|All Files (*.*)|*.*";

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                string fname = dlg.FileName;
                if(DWG_Requested != null)
                    DWG_Requested(this, new DWG_Args(fname, grid));
            }
        }
        public event DWG_Save_Handler DWG_Save_Requested
        {
            add { agh += value; }
            remove { agh -= value; }
        }

        private void barButtonItemDxf_grid_ItemClick(object sender, ItemClickEventArgs e)
        {
            ImportAutoDesk(true);
        }

        /// <summary>
        /// Raises DWG_Save_Requested with the chosen path and a fixed layer name. Nothing is raised
        /// if the dialog is cancelled or no handler is attached.
        /// </summary>
        private void barButtonItemExportAutodesk_ItemClick(object sender, ItemClickEventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            dlg.Filter = "(*.dxf)|*.dxf|All Files (*.*)|*.*";

            if (dlg.ShowDialog(this) == DialogResult.OK)
            {
                string fname = dlg.FileName;
                if(agh != null)
                    agh(this, new DWG_Save_Args(fname, "layer-Expert Composite"));
            }
        }

        /// <summary>
        /// Disposes the form after closing. BVForm_FormClosing has already saved the bar layout by
        /// then.
        /// </summary>
        private void BVForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            Dispose();
        }


        #region Interface to WorkPlane


        private delegate void SetEnabledDelegate(BarItem Item, bool value);

        private void _SetEnabled(BarItem Item, bool value)
        {
            Item.Enabled = value;
        }

        /// <summary>
        /// Uses the same Invoke-then-direct-call pattern as SelectedViewType, but does not touch
        /// inbatchMode because only Enabled changes.
        /// </summary>
        public bool Switch_Between_Regular_and_Loads_Enabled
        {
            set 
            {
                try
                {
                    base.Invoke(new SetEnabledDelegate(_SetEnabled), this.barEditItem5, value);
                }
                catch
                {
                    _SetEnabled(this.barEditItem5, value);
                }
            }
        }


        /// <summary>
        /// Enables or disables the refresh button
        /// </summary>
        public bool Refresh_Enabled
        {
            // Enables or disables the refresh button through Invoke, falling back to a direct call
            // if Invoke throws.
            set 
            {
                try
                {
                    base.Invoke(new SetEnabledDelegate(_SetEnabled), this.barButtonItemRefresh, value); 
                }
                catch
                {
                    _SetEnabled(this.barButtonItemRefresh, value); 
                }
            }
        }

        /// <summary>
        /// Unlike the setters above, this sets the caption without Invoke, so it does no thread
        /// marshaling.
        /// </summary>
        public void SetVisibilityStatusText(string str)
        {
            ((BarItem)this.barStaticItem_Projection).Caption = str;
        }

        #endregion        

        #region New viewer funktions


        private void BVForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Writes the bar manager layout to the path held by
            // DirectoriesManager.Instance.Layout_target_child each time the form closes.
            barManager1.SaveLayoutToXml(BuildingKernel.DirectoriesManager.Instance.Layout_target_child);
        }
        #endregion

        private void BVForm_Leave(object sender, EventArgs e)
        {
            // When focus leaves the form, the workplane is asked for its selection.
            WorkPlane.GetSelectedItems();
        }

        private void barButtonItemPan_ItemClick(object sender, ItemClickEventArgs e)
        {
            WorkPlane.PanCamera();
        }

        private void barButtonItem5_ItemClick(object sender, ItemClickEventArgs e)
        {
            WorkPlane.ZoomFitCamera();
        }

        /// <summary>
        /// Grid visibility is passed to the driver as an event with the new flag, not through
        /// ShowHideElements.
        /// </summary>
        private void checkEdit_show_grids_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            if (this.ShowHideGridsChange_Requested != null)
                ShowHideGridsChange_Requested(this, new ShowHideChangedArgs(checkEdit_show_grids.Checked));
        }

        private void checkEdit_show_grid_lines_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            if (this.ShowHideGridLinesChange_Requested != null)
                ShowHideGridLinesChange_Requested(this, new ShowHideChangedArgs(checkEdit_show_grid_lines.Checked));
        }

        private void checkEdit_show_terrain_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            // Terrain maps to the GroundPart element type.
            this.ShowHideElements(ELEMENT_TYPE.GroundPart, checkEdit_show_terrain.Checked);
        }

        private void checkEdit_show_beams_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            // One box governs all five beam types, and each call receives the same checked state.
            this.ShowHideElements(ELEMENT_TYPE.PrimarySteelBeam, checkEdit_show_beams.Checked);
            this.ShowHideElements(ELEMENT_TYPE.SecondarySteelBeam, checkEdit_show_beams.Checked);
            this.ShowHideElements(ELEMENT_TYPE.PrimaryCompositeBeam, checkEdit_show_beams.Checked);
            this.ShowHideElements(ELEMENT_TYPE.SecondaryCompositeBeam, checkEdit_show_beams.Checked);
            this.ShowHideElements(ELEMENT_TYPE.ConcreteBeam, checkEdit_show_beams.Checked);
        }

        private void checkEdit_show_steel_columns_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            this.ShowHideElements(ELEMENT_TYPE.SteelColumn, checkEdit_show_steel_columns.Checked);
        }

        private void checkEdit_show_concrete_columns_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            this.ShowHideElements(ELEMENT_TYPE.ConcreteColumn, checkEdit_show_concrete_columns.Checked);
        }

        private void checkEdit_show_slabs_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            // Ordinary and composite slabs share this box.
            this.ShowHideElements(ELEMENT_TYPE.Slab, checkEdit_show_slabs.Checked);
            this.ShowHideElements(ELEMENT_TYPE.CompositeSlab, checkEdit_show_slabs.Checked);
        }

        private void checkEdit_show_shear_walls_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            this.ShowHideElements(ELEMENT_TYPE.ShearWall, checkEdit_show_shear_walls.Checked);
        }

        private void checkEdit_show_bracings_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            this.ShowHideElements(ELEMENT_TYPE.Bracing, checkEdit_show_bracings.Checked);
        }

        private void checkEdit_show_strips_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            this.ShowHideElements(ELEMENT_TYPE.StripFoundation, checkEdit_show_strips.Checked);
        }

        private void checkEdit_show_supports_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            this.ShowHideElements(ELEMENT_TYPE.Support, checkEdit_show_supports.Checked);
        }

        private void checkEdit_show_base_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            this.ShowHideElements(ELEMENT_TYPE.Base, checkEdit_show_base.Checked);
        }

        private void linkLabel_Show_All_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Show All runs the hide-then-show sequence in ShowHideAll.
            ShowHideAll(false);
        }

        private void linkLabel_Hide_All_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            ShowHideAll(true);
        }

        private void checkEdit_show_local_axis_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            if (this.ShowHideLocalAxisChange_Requested != null)
                ShowHideLocalAxisChange_Requested(this, new ShowHideChangedArgs(checkEdit_show_local_axis.Checked));
        }

        /// <summary>
        /// This handler has no inbatchMode guard, unlike its neighbours.
        /// </summary>
        private void checkEdit_Show_temp_supps_CheckedChanged(object sender, EventArgs e)
        {
            if (this.agg != null)
                agg(this, new ShowHideChangedArgs(checkEdit_Show_temp_supps.Checked));
        }

        private void checkEdit_show_sec_labs_CheckedChanged(object sender, EventArgs e)
        {
            if (inbatchMode)
                return;
            // Raised only when handlers are attached to ShowHideSecLabsChange_Requested.
            if (this.agi != null)
                agi(this, new ShowHideChangedArgs(checkEdit_show_sec_labs.Checked));
        }
        public event ShowHideChangedHandler ShowHideSecLabsChange_Requested
        {
            add { agi += value; }
            remove { agi -= value; }
        }

        private delegate void SetInfoTextDelegate(string value);

        /// <summary>
        /// Sends the text to the InfoText property.
        /// </summary>
        public void SetTempSelText(string res)
        {
            this.InfoText = res;
        }

        /// <summary>
        /// Delegate signatures for marshaling setters through Invoke, in the same way
        /// SetEnabledDelegate is passed to Invoke above.
        /// </summary>
        private delegate void AddActionDelegate(string str, ACTION_TYPE type);
        private delegate void ClearActionsDelegate();
        private delegate void EnableEnvironmentDelegate(bool enable);
        private delegate void SetBarVisibilityDelegate(Bar bar, bool value);
        private delegate void SetDirectionsListDelegate(IEnumerable<string> value);
        private delegate void SetGridNameListDelegate(IEnumerable<string> value);
        private delegate void SetLevelsDelegate(IEnumerable<string> value);
        private delegate void SetSectionListViewVisibleDelegate(bool value);
        private delegate void SetSelectedItemDelegate(BarEditItem item, object value);
        private delegate void SetVisibilityDelegate(BarEditItem editItem, bool value);

    }

}
