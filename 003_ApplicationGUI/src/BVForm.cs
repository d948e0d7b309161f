/*
 * Serves as a DevExpress MDI child window that acts as the passive view of a model workplane: it
 * fills toolbar combo boxes, radio groups and dock panels, and turns user actions into events that
 * a presenter subscribes to. Presenter-facing setters run their work on the UI thread through
 * Invoke and call the same worker directly when Invoke throws. Most selection and list setters
 * raise the shared inbatchMode flag so the EditValueChanged handlers stay silent while the form
 * itself changes a value. Getters read the bar items directly and expect a non-null EditValue.
 * Double clicks in the workplane are routed to one of six request events by the value of
 * barEditItemDblClkAction, and SetEnabledActions switches every dock panel and bar item on or off
 * at once.
 */
using System;
using System.Collections.Generic;
using System.
ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using System.Collections;
using BasicOperations;
using BuildingKernel;

using PassiveView;
using PassiveView.Workplane;

namespace ApplicationGUI
{
    /// <summary>
    /// MDI .NET form implementation of the application GUI
    /// </summary>
    public partial class BVForm : DevExpress.XtraEditors.XtraForm, IMainVco, IModelWorkplaneContainer, IModelVco
    {
        /// <summary>
        /// Default constructor.</summary>
        public BVForm()
        {
            // InitializeComponent must run first, because every later line touches
            // designer-created items such as repositoryItemRadioGroup5 and barEditItem6.
            InitializeComponent();

            // Clearing ParentLookAndFeel lets this form apply its own look-and-feel settings
            // instead of inheriting them from a parent.
            this.LookAndFeel.ParentLookAndFeel = null;

            // Strings come from the UI resource set of the current thread's UI culture, so the
            // labels follow the culture the constructing thread has at this moment; a later
            // culture change does not relabel the form.
            Resourcer r = new Resourcer (RESOURCE_TYPE.UI, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);

            // The six double-click descriptions are assigned by position 0 to 5, so the radio
            // group must already hold at least six items or the indexer throws; adding or
            // reordering items in the designer needs matching changes here.
            repositoryItemRadioGroup5.Properties.Items[0].Description
                = r.GetResourceString("UI_BV_DCLK_SNAP");

            repositoryItemRadioGroup5.Properties.Items[1].Description
                = r.GetResourceString("UI_BV_DCLK_PROPS");

            repositoryItemRadioGroup5.Properties.Items[2].Description
                = r.GetResourceString("UI_BV_DCLK_LOADS");

            repositoryItemRadioGroup5.Properties.Items[3].Description
                = r.GetResourceString("UI_BV_DCLK_DETAIL");

            repositoryItemRadioGroup5.Properties.Items[4].Description
                = r.GetResourceString("UI_BV_DCLK_RES");

            repositoryItemRadioGroup5.Properties.Items[5].Description
                = r.GetResourceString("UI_BV_DCLK_CHECKS");

            // The view-type radio group needs at least two items for these two assignments.
            repositoryItemRadioGroupViewType.Properties.Items[0].Description
                = r.GetResourceString("UI_BV_VT_NORMAL");

            repositoryItemRadioGroupViewType.Properties.Items[1].Description
                = r.GetResourceString("UI_BV_VT_LOADS");

            // The display-options text is stored as the edit value of barEditItem6 rather than as
            // a caption.
            barEditItem6.EditValue = r.GetResourceString("UI_BV_DISPLAY_OPTIONS");
        }

        /// <summary>
        /// Places the section list panel and raises Loaded.
        /// </summary>
        private void BVForm_Load(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(DirectoriesManager.Instance.Layout_target_child))
            {
            }

            // The section list is docked before Loaded fires, so subscribers to Loaded find
            // m_SectionView already placed inside dockPanelSel.
            InitializeSectionPanel();

            // Loaded is raised only when at least one handler is attached; every event raiser in
            // this form uses the same null check.
            if (Loaded != null)
            {
                Loaded(this, new EventArgs());
            }
        }


        /// <summary>
        /// Puts the section list view into its docking panel.
        /// </summary>
        private void InitializeSectionPanel()
        {
            
            // Setting Parent moves whichever view m_SectionView holds at Load time into
            // dockPanelSel, so a view assigned through SectionListView after Load is not docked by
            // this method.
            m_SectionView.Parent = this.dockPanelSel;

            // Fill makes the section list take the whole panel and follow its size.
            m_SectionView.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Forwards a show or hide request for one element type to the presenter as
        /// ShowHideElementsChangedArgs; it changes nothing on screen itself.
        /// </summary>
        private void ShowHideElements(ELEMENT_TYPE elem, bool show)
        {
            if (ShowHideElements_Requested != null)
            {
                ShowHideElements_Requested(this, new ShowHideElementsChangedArgs(elem, show));
            }
        }

        #region IMainVco Members


        /// <summary>
        /// WorkPlane hands out myMVP, the same control that BVForm_ResizeEnd refits and whose
        /// double clicks myMVP_DoubleClick dispatches.
        /// </summary>
        public IModelWorkplane WorkPlane { get { return myMVP; } }

        /// <summary>
        /// Event updates state of the model in MVP when users change the 
        /// grid name from list combobox
        /// </summary>
        private void barGridList_EditValueChanged(object sender, EventArgs e)
        {
            // inbatchMode is true while a presenter-facing setter refills or selects items, so
            // programmatic changes do not echo back to the presenter as SelectedGrid_Changed.
            if (inbatchMode) { return; }

            if (barGridList == null) { return; }

            string s = barGridList.EditValue.ToString();

            // The event carries no data; handlers read SelectedGrid to learn the new value.
            if (SelectedGrid_Changed != null)
            {
                SelectedGrid_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// Event updates state of the model in MVP when users change the
        /// direction list combo box
        /// </summary>
        private void barDirList_EditValueChanged(object sender, EventArgs e)
        {
            // Same suppression rule as the grid list: changes made while inbatchMode is set are
            // ignored.
            if (inbatchMode) { return; }

            if (barDirList == null) { return; }

            string s = barDirList.EditValue.ToString();

            // Handlers read SelectedDirection for the chosen value.
            if (SelectedDirection_Changed != null)
            {
                SelectedDirection_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// Event updates state of the model in MVP when users change the
        /// level current list.
        /// </summary>
        private void barLevelList_EditValueChanged(object sender, EventArgs e)
        {
            // Ignored during batch updates so refilling Levels or setting SelectedLevel does not
            // raise SelectedLevel_Changed.
            if (inbatchMode) { return; }

            if (barLevelList == null) { return; }

            string s = barLevelList.EditValue.ToString();

            if (SelectedLevel_Changed != null)
            {
                // Handlers read SelectedLevel for the chosen value.
                SelectedLevel_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// Unlike the combo handlers, this one passes the new Checked state of barCheckMirror
        /// inside IsMirrorChangedArgs, so handlers need not read the form back.
        /// </summary>
        void barCheckMirror_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (inbatchMode) { return; }

            if (IsMirrorChange_Requested != null)
            {
                IsMirrorChange_Requested(this, new IsMirrorChangedArgs(barCheckMirror.Checked));
            }
        }

        /// <summary>
        /// Fired when the user picks another entry of barMVPmode; handlers read SelectedAction,
        /// which returns the entry's EditValue text.
        /// </summary>
        void barMVPmode_EditValueChanged(object sender, EventArgs e)
        {
            if (inbatchMode) { return; }

            if (SelectedAction_Changed != null)
            {
                SelectedAction_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// Handlers read SelectedElementToAdd, which turns the chosen text back into an
        /// ELEMENT_TYPE through GetSelElem.
        /// </summary>
        void barEditItemElementSelection_EditValueChanged(object sender, EventArgs e)
        {
            if (inbatchMode) { return; }

            if (SelectedElementToAdd_Changed != null)
            {
                SelectedElementToAdd_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// Maps the selected combo text back to ELEMENT_TYPE by position: the first item whose text
        /// equals the edit value gives its index as the enum value, so the combo's item order must
        /// match the enum's numeric values. Example: with the edit value equal to the third item's
        /// text, i reaches 2 and the result is (ELEMENT_TYPE)2.
        /// </summary>
        private ELEMENT_TYPE GetSelElem()
        {
            if (barEditItemElementSelection.EditValue != null)
            {
                string etds = barEditItemElementSelection.EditValue.ToString();

                for (int i = 0; i < repositoryItemComboBoxElements.Items.Count; i++)
                {
                    if (repositoryItemComboBoxElements.Items[i].ToString() == etds)
                        return (ELEMENT_TYPE)i;
                }
            }

            // None is returned both when nothing is selected and when the text matches no item.
            return ELEMENT_TYPE.None;
        }

        /// <summary>
        /// Selects the combo item whose index equals the enum's numeric value. Example: with four
        /// items, a value of 4 fails 4 &lt;= 3 and leaves the current selection unchanged, while 2
        /// selects the third item.
        /// </summary>
        private void _SetSelElem(ELEMENT_TYPE etd)
        {
            if (((int)etd) <= (repositoryItemComboBoxElements.Items.Count - 1))
                barEditItemElementSelection.EditValue = repositoryItemComboBoxElements.Items[(int)etd];
            
        }

        /// <summary>
        /// Invoke runs _SetSelElem on the thread that owns the form's handle and waits for it; if
        /// Invoke throws, for instance before the handle exists, the catch calls the same worker
        /// directly on the calling thread. The other setters below follow this pattern.
        /// </summary>
        private void SetSelElem(ELEMENT_TYPE etd)
        {
            try
            {
                Invoke(new SetSelElemDelegate(_SetSelElem), new object[] { etd });
            }
            catch
            {
                _SetSelElem(etd);
            }
        }

        /// <summary>
        /// Raises CopyUp_Requested when the copy-up button is clicked; handlers can read
        /// CopyDestinationCoordinates for the target.
        /// </summary>
        private void barButtonItemCopyUp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CopyUp_Requested != null)
            {
                CopyUp_Requested(this, new EventArgs());
            }
        }

        /// <summary>
        /// ResizeEnd fires once when the user finishes a move or resize drag, so the workplane is
        /// refitted once rather than on each intermediate size.
        /// </summary>
        private void BVForm_ResizeEnd(object sender, EventArgs e)
        {
            myMVP.ZoomFit();
        }

        private void barButtonItemRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The refresh button only asks the presenter to redraw; the form itself draws nothing
            // here.
            if (Redraw_Requested != null)
            {
                Redraw_Requested(this, new EventArgs());
            }
        }

        /// <summary>
        /// agd is raised each time this form is activated, which in an MDI parent also happens when
        /// switching between child windows.
        /// </summary>
        private void BVForm_Activated(object sender, EventArgs e)
        {
            if (agd != null)
            {
                agd(this, new EventArgs());
            }
        }

        /// <summary>
        /// Raises the same event that myMVP_DoubleClick raises for a double-click value of 4.
        /// </summary>
        private void ShowRes()
        {
            if (DetailedResults_Requested != null)
            {
                DetailedResults_Requested(this, new EventArgs());
            }
        }

        /// <summary>
        /// The toolbar button and a double-click value of 2 both lead to ShowProperties_Requested.
        /// </summary>
        private void barLargeButtonModifySelected_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ShowProperties_Requested != null)
            {
                ShowProperties_Requested(this, new EventArgs());
            }
        }

        /// <summary>
        /// The toolbar button and a double-click value of 1 both lead to ShowSnap_Requested.
        /// </summary>
        private void barButtonItemSnap_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ShowSnap_Requested != null)
            {
                ShowSnap_Requested(this, new EventArgs());
            }
        }

        /// <summary>
        /// The toolbar button and a double-click value of 3 both lead to ShowLoads_Requested.
        /// </summary>
        private void barButtonItemLoads_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ShowLoads_Requested != null)
            {
                ShowLoads_Requested(this, new EventArgs());
            }
        }

        private void barButtonItemShowEnvelop_ItemClick_1(object sender, ItemClickEventArgs e)
        {
            if (ShowEnvelop_Requested != null)
            {
                ShowEnvelop_Requested(this, new EventArgs());
            }
        }

        /// <summary>
        /// Only raises ClearDWG_Requested; removing the drawing items is left to the handlers.
        /// </summary>
        private void barButtonItemClearDxf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (ClearDWG_Requested != null)
            {
                ClearDWG_Requested(this, new EventArgs());
            }
        }

        private void barButtonItemCopyTo_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CopyTo_Requested != null)
            {
                CopyTo_Requested(this, new EventArgs());
            }
        }

        /// <summary>
        /// The cast means callers must pass an actual List&lt;string&gt;; any other
        /// IEnumerable&lt;string&gt; throws InvalidCastException. Clear before AddRange makes this
        /// a full replacement rather than an append.
        /// </summary>
        private void SetDirectionsList(IEnumerable<string> value)
        {
            repositoryItemComboBoxDirs.Items.Clear();
            repositoryItemComboBoxDirs.Items.AddRange((List<string>)value);
        }

        public IEnumerable<string> DirectionList
        {
            set 
            {
                // The flag stays set for the whole refill so that any EditValueChanged raised
                // while the items are replaced is ignored by barDirList_EditValueChanged.
                inbatchMode = true;
                try
                {
                    Invoke(new SetDirectionsListDelegate(SetDirectionsList), 
                        new object[] { value });
                }
                catch
                {
                    SetDirectionsList(value);
                }
                inbatchMode = false;
            }
        }

        /// <summary>
        /// Same List&lt;string&gt; requirement and full-replacement behaviour as SetDirectionsList.
        /// </summary>
        private void SetGridNameList(IEnumerable<string> value)
        {
            repositoryItemComboBoxGrids.Items.Clear();
            repositoryItemComboBoxGrids.Items.AddRange((List<string>)value);
        }

        public IEnumerable<string> GridNameList
        {
            set 
            {
                // Suppresses SelectedGrid_Changed while the grid items are replaced.
                inbatchMode = true;
                try
                {
                    Invoke(new SetGridNameListDelegate(SetGridNameList), 
                        new object[] { value });
                }
                catch
                {
                    SetGridNameList(value);
                }
                inbatchMode = false;
            }
            
        }

        /// <summary>
        /// Same List&lt;string&gt; requirement as the other list fillers; an empty list leaves the
        /// level combo with no items.
        /// </summary>
        private void SetLevels(IEnumerable<string> value)
        {
            repositoryItemComboBoxLevel.Items.Clear();
            repositoryItemComboBoxLevel.Items.AddRange((List<string>)value);
        }

        public IEnumerable<string> Levels
        {

            set
            {
                // Suppresses SelectedLevel_Changed during the refill.
                inbatchMode = true;
                try
                {
                    Invoke(new SetLevelsDelegate(SetLevels), new object[] { value });
                }
                catch
                {
                    SetLevels(value);
                }
                inbatchMode = false;
            }
        }

        /// <summary>
        /// Gets or sets the section list view
        /// </summary>
        public ISectionListVco SectionListView
        {
            // Returns the concrete view that InitializeSectionPanel docks.
            get
            {
                return m_SectionView;
            }

            set
            {
                // The cast requires a SectionListingView; any other ISectionListVco implementation
                // throws InvalidCastException here.
                m_SectionView = (SectionListingView)value;
            }
        }

        private void _SetVisibility(BarEditItem editItem, bool value)
        {
            // Never hides the item completely from every link; Always shows it regardless of bar
            // customisation.
            editItem.Visibility = value ? BarItemVisibility.Always : BarItemVisibility.Never;

        }

        /// <summary>
        /// Hides or shows only the direction combo item, not the bar holding it.
        /// </summary>
        public bool DirectionListVisible
        {
            set
            {
                try
                {
                    Invoke(new SetVisibilityDelegate(_SetVisibility), 
                        new object[] { barDirList, value });
                }
                catch
                {
                    _SetVisibility(barDirList, value);
                }
            }
        }

        /// <summary>
        /// Toggles the whole barView bar rather than a single item, so everything else placed on
        /// that bar shows or hides with the grid list.
        /// </summary>
        public bool GridNameListVisible
        {
            set
            {
                try
                {
                    Invoke(new SetBarVisibilityDelegate(_SetBarVisibility), 
                        new object[] { barView, value});
                }
                catch
                {
                    _SetBarVisibility(barView, value);
                }
            }
        }

        /// <summary>
        /// Shows or hides the whole barSelectState bar.
        /// </summary>
        public bool ActionsVisible
        {
            
            set
            {
                try
                {
                    Invoke(new SetBarVisibilityDelegate(_SetBarVisibility), 
                        new object[] { barSelectState, value });
                }
                catch
                {
                    _SetBarVisibility(barSelectState, value);
                }
            }
        }

        /// <summary>
        /// Shows or hides only the element-selection combo item.
        /// </summary>
        public bool ElementToAddVisible
        {
            set
            {
                try
                {
                    Invoke(new SetVisibilityDelegate(_SetVisibility), 
                        new object[] { barEditItemElementSelection, value });
                }
                catch
                {
                    _SetVisibility(barEditItemElementSelection, value);
                }
            }
        }

        /// <summary>
        /// Shared worker for the bar-level visibility setters; it hides the bar itself, with all
        /// its links.
        /// </summary>
        private void _SetBarVisibility(Bar bar, bool value)
        {
            bar.Visible = value;
        }

        /// <summary>
        /// Toggles the whole barViewOptions bar.
        /// </summary>
        public bool ViewOptionsVisible
        {
            set
            {
                try
                {
                    Invoke(new SetBarVisibilityDelegate(_SetBarVisibility), 
                        new object[] { barViewOptions, value });
                }
                catch
                {
                    _SetBarVisibility(barViewOptions, value);
                }
            }
        }


        /// <summary>
        /// Toggles the whole barActions bar.
        /// </summary>
        public bool ActionsCollectionVisible
        {
            set 
            {
                try
                {
                    Invoke(new SetBarVisibilityDelegate(_SetBarVisibility), new object[] { barActions, value });
                }
                catch
                {
                    _SetBarVisibility(barActions, value);
                }
            }
        }

        /// <summary>
        /// Toggles the whole barXtraActions bar.
        /// </summary>
        public bool CopyActionsCollectionVisible
        {
            set
            {
                try
                {
                    Invoke(new SetBarVisibilityDelegate(_SetBarVisibility), new object[] { barXtraActions, value });
                }
                catch
                {
                    _SetBarVisibility(barXtraActions, value);
                }
            }
        }

        /// <summary>
        /// Shared worker for every selection setter; assigning EditValue is what makes the matching
        /// EditValueChanged handler run.
        /// </summary>
        private void _SetSelectedItem(BarEditItem item, object value)
        {
            item.EditValue = value;
        }

        /// <summary>
        /// The getter reads EditValue directly without Invoke and throws when no grid has been
        /// selected, since EditValue is then null.
        /// </summary>
        public string SelectedGrid
        {
            get
            {
                return barGridList.EditValue.ToString();
            }
            set
            {
                // The flag keeps this programmatic selection from raising SelectedGrid_Changed.
                inbatchMode = true;
                try
                {
                    Invoke(new SetSelectedItemDelegate(_SetSelectedItem), 
                        new object[] {barGridList, value});
                }
                catch
                {
                    _SetSelectedItem(barGridList, value);
                }

                inbatchMode = false;
            }
        }

        public string SelectedDirection
        {
            // Same null rule as SelectedGrid: ToString on a null EditValue throws.
            get
            {
                return barDirList.EditValue.ToString();
            }
            set
            {
                // Suppresses SelectedDirection_Changed for this programmatic selection.
                inbatchMode = true;
                try
                {
                    Invoke(new SetSelectedItemDelegate(_SetSelectedItem), new object[] {barDirList, value});
                }
                catch
                {
                    _SetSelectedItem(barDirList, value);
                }

                inbatchMode = false;
            }
        }

        public string SelectedLevel
        {
            get
            {
                return barLevelList.EditValue.ToString();
            }
            set
            {
                // Suppresses SelectedLevel_Changed for this programmatic selection.
                inbatchMode = true;
                
                try
                {
                    Invoke(new SetSelectedItemDelegate(_SetSelectedItem), new object[] { barLevelList, value });
                }
                catch
                {
                    _SetSelectedItem(barLevelList, value);
                }

                inbatchMode = false; 
            }
        }

        /// <summary>
        /// The setter leaves inbatchMode untouched, so unlike the other selection setters its
        /// change is not filtered out in barEditItemCopyLevel_EditValueChanged.
        /// </summary>
        public string CopyDestinationCoordinates
        {
            get
            {
                return barEditItemCopyLevel.EditValue.ToString();
            }
            set
            {
                try
                {
                    Invoke(new SetSelectedItemDelegate(_SetSelectedItem), 
                        new object[] { barEditItemCopyLevel, value });
                }
                catch
                {
                    _SetSelectedItem(barEditItemCopyLevel, value);
                }
            }
        }

        /// <summary>
        /// Returns the text of the current barMVPmode entry, whose items AddAction creates.
        /// </summary>
        public string SelectedAction
        {
            get
            {
                return barMVPmode.EditValue.ToString();
            }
            set
            {
                // Suppresses SelectedAction_Changed while the mode is set from code.
                inbatchMode = true;
                try
                {
                    Invoke(new SetSelectedItemDelegate(_SetSelectedItem), 
                        new object[] { barMVPmode, value });
                }
                catch
                {
                    _SetSelectedItem(barMVPmode, value);
                }

                inbatchMode = false;
            }
        }

        public ELEMENT_TYPE SelectedElementToAdd
        {
            get
            {
                return GetSelElem();
            }
            // SetSelElem already does the Invoke and direct-call fallback, so this setter only
            // wraps it in the batch flag.
            set
            {
                inbatchMode = true;
                SetSelElem(value);
                inbatchMode = false;
            }
        }

        /// <summary>
        /// The information text is shown as the caption of barInformation.
        /// </summary>
        private void _SetInfoText(string value)
        {
            barInformation.Caption = value;
        }

        public string InfoText
        {
            set
            {
                try
                {
                    Invoke(new SetInfoTextDelegate(_SetInfoText), new object[] { value });
                }
                catch
                {
                    _SetInfoText(value);
                }
            }
        }


        /// <summary>
        /// Showing uses Visible visibility with left docking; hiding uses Hidden visibility and
        /// floating docking. The panel container's Visible flag follows the same value.
        /// </summary>
        private void _SetSectionListViewVisible(bool value)
        {
            if (value)
            {
                dockPanelSel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            }
            else
            {
                dockPanelSel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }

            dockPanel1_Container.Visible = value;

            if (value)
            {
                dockPanelSel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            }
            else
            {
                dockPanelSel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            }
        }

        public bool SectionListViewVisible
        {
            set
            {
                try
                {
                    Invoke(new SetSectionListViewVisibleDelegate(_SetSectionListViewVisible), new object[] { value });
                }
                catch
                {
                    // Here the direct fallback is itself wrapped, so if it also throws the
                    // exception is discarded and the panel keeps its previous state.
                    try
                    {
                        _SetSectionListViewVisible(value);
                    }
                    catch { }
                }
            }
        }

        #endregion

        #region IMainVco Events

        /// <summary>
        /// Event redirects double click on selected element in WorkPlane
        /// to other event basing on combo box value
        /// </summary>
        private void myMVP_DoubleClick(object sender, EventArgs e)
        {
            // The casts unbox EditValue, so it must hold a boxed int. Example: a value of 3 skips
            // the first two branches and raises ShowLoads_Requested; any value outside 1 to 6
            // raises nothing.
            if ((int)barEditItemDblClkAction.EditValue == 1)
            {
                if (ShowSnap_Requested != null)
                {
                    ShowSnap_Requested(this, new EventArgs());
                }
            }
            else if ((int)barEditItemDblClkAction.EditValue == 2)
            {
                if (ShowProperties_Requested != null)
                {
                    ShowProperties_Requested(this, new EventArgs());
                }
            }
            else if ((int)barEditItemDblClkAction.EditValue == 3)
            {
                if (ShowLoads_Requested != null)
                {
                    ShowLoads_Requested(this, new EventArgs());
                }
            }
            else if ((int)barEditItemDblClkAction.EditValue == 4)
            {
                if (DetailedResults_Requested != null)
                {
                    DetailedResults_Requested(this, new EventArgs());
                }
            }
            else if ((int)barEditItemDblClkAction.EditValue == 5)
            {
                // A value of 5 asks for instant results.
                if (InstantResults_Requested != null)
                {
                    InstantResults_Requested(this, new EventArgs());
                }
            }
            else if ((int)barEditItemDblClkAction.EditValue == 6)
            {
                // A value of 6 asks for the full checks results.
                if (FullChecksResults_Requested != null)
                {
                    FullChecksResults_Requested(this, new EventArgs());
                }
            }
        }

        

        #endregion

        /// <summary>
        /// Hides or shows only the level combo item, not its bar.
        /// </summary>
        public bool LevelsVisible
        {
            set
            {
                try
                {
                    Invoke(new SetVisibilityDelegate(_SetVisibility),
                        new object[] { barLevelList, value });
                }
                catch
                {
                    _SetVisibility(barLevelList, value);
                }
            }
        }

        /// <summary>
        /// Raised at the end of BVForm_Load, after the section list panel has been docked.
        /// </summary>
        public event EventHandler Loaded;

        
        /// <summary>
        /// Raised through the private ShowHideElements helper with the element type and the
        /// requested state.
        /// </summary>
        public event ShowHideElementsChangedHandler ShowHideElements_Requested;

        /// <summary>
        /// event handler is active when user changes grids from combo box.
        /// </summary>
        public event EventHandler SelectedGrid_Changed;

        /// <summary>
        /// event handler is active when user changes selected store, storey
        /// for new copy.
        /// </summary>
        public event EventHandler CopyDestinationCoordinate_Changed;


        /// <summary>
        /// event handler is active when user changes direction from combo box.
        /// </summary>
        public event EventHandler SelectedDirection_Changed;


        /// <summary>
        /// event handler is active when user changes level current from combo box.
        /// </summary>
        public event EventHandler SelectedLevel_Changed;


        /// <summary>
        /// event handler is active when user changes action (pan, rotate, zoom, other) from combo box.
        /// </summary>
        public event EventHandler SelectedAction_Changed;


        /// <summary>
        /// event handler is active when user changes added slab/wall selection from the combo box.
        /// </summary>
        public event EventHandler SelectedElementToAdd_Changed;


        /// <summary>
        /// event handler is active when user checks mirror from form.
        /// </summary>
        public event IsMirrorChangedHandler IsMirrorChange_Requested;


        /// <summary>
        /// event handler is active when user chooses menu "Copy up" / "Copy down".
        /// </summary>
        public event EventHandler CopyUp_Requested;


        /// <summary>
        /// event handler is active when user chooses menu "Copy to" / "Copy from".
        /// </summary>
        public event EventHandler CopyTo_Requested;

        /// <summary>
        /// event handler is active when user presses button to show detailed results.
        /// </summary>
        public event EventHandler DetailedResults_Requested; 

        /// <summary>
        /// event handler is active when user presses button to show instant results.
        /// </summary>
        public event EventHandler InstantResults_Requested;

        /// <summary>
        /// event handler is active when user presses button to show full results.
        /// </summary>
        public event EventHandler FullChecksResults_Requested;

        /// <summary>
        /// event handler is active when user loades cad file.
        /// </summary>
        public event DWG_Handler DWG_Requested;

        /// <summary>
        /// event handler is active when user presses button to delete all DWG items.
        /// </summary>
        public event EventHandler ClearDWG_Requested;

        /// <summary>
        /// event handler is active when user changes show grids checked.
        /// </summary>
        public event ShowHideChangedHandler ShowHideGridsChange_Requested;

        /// <summary>
        /// event handler is active when user changes show grid lines checked.
        /// </summary>
        public event ShowHideChangedHandler ShowHideGridLinesChange_Requested;

        /// <summary>
        /// event handler is active when user changes show local axis checked.
        /// </summary>
        public event ShowHideChangedHandler ShowHideLocalAxisChange_Requested;


        /// <summary>
        /// event handler is active when user presses button to show properties.
        /// </summary>
        public event EventHandler ShowProperties_Requested;

        /// <summary>
        /// event handler is active when user presses button to show snap.
        /// </summary>
        public event EventHandler ShowSnap_Requested;

        /// <summary>
        /// event handler is active when user presses button to show loads.
        /// </summary>
        public event EventHandler ShowLoads_Requested;

        /// <summary>
        /// event handler is active when user presses button to show envelop.
        /// </summary>
        public event EventHandler ShowEnvelop_Requested;


        /// <summary>
        /// event handler is active when user presses the refresh button to redraw the model.
        /// </summary>
        public event EventHandler Redraw_Requested;


        /// <summary>
        /// event handler is active when user switches model between Normal view and Loads view.
        /// </summary>
        public event EventHandler ShowLoaded_Requested;


        /// <summary>
        /// Each property reads its check box on every call and does not use Invoke.
        /// </summary>
        public bool ShowGridLines
        {
            get
            {
                return checkEdit_show_grid_lines.Checked;
            }
        }

        public bool ShowGrids
        {
            get
            {
                return checkEdit_show_grids.Checked;
            }
        }

        public bool ShowSecLabs
        {
            get
            {
                return checkEdit_show_sec_labs.Checked;
            }
        }

        public bool ShowLocalAxis
        {
            get
            {
                return checkEdit_show_local_axis.Checked;
            }
        }




        /// <summary>
        /// Raises age before disabling and agf before enabling, then switches the controls on the
        /// UI thread through Invoke. The events fire before the controls actually change state.
        /// </summary>
        public void SetEnabledActions(bool enable)
        {
            if (!enable)
            {
                if (age != null)
                {
                    age(this, new EventArgs());
                }
            }
            else
            {
                if (agf != null)
                {
                    agf(this, new EventArgs());
                }
            }

            // This call uses Invoke with no direct-call fallback.
            Invoke(new EnableEnvironmentDelegate(EnableEnvironmentHandle), new object[] { enable });

        }

        /// <summary>
        /// Covers every dock panel in dockManager1 and every bar in barManager1, so nothing on the
        /// form's panels or toolbars stays clickable while disabled.
        /// </summary>
        void EnableEnvironmentHandle(bool enable)
        {
            foreach (DockPanel dp in dockManager1.Panels)
            {
                dp.Enabled = enable;
            }

            foreach (Bar bar in barManager1.Bars)
            {
                EnableBar(bar, enable);
            }
        }

        /// <summary>
        /// Items are switched through their links, so an item linked into several bars is set once
        /// per link, always to the same value.
        /// </summary>
        void EnableBar(Bar bar, bool enable)
        {
            foreach (BarItemLink item in bar.ItemLinks)
            {
                item.Item.Enabled = enable;
            }
        }

        private void _ClearActions()
        {
            repositoryItemImageComboBoxMode.Items.Clear();
        }

        /// <summary>
        /// Empties the action combo's items; AddAction then refills it one entry at a time.
        /// </summary>
        public void ClearActions()
        {
            try
            {
                Invoke(new ClearActionsDelegate(_ClearActions));
            }
            catch
            {
                _ClearActions();
            }
        }

        /// <summary>
        /// Each entry pairs the caption with an image index chosen by typeToImage.
        /// </summary>
        private void _AddAction(string str, ACTION_TYPE type)
        {
            repositoryItemImageComboBoxMode.Items.Add(new DevExpress.XtraEditors.Controls.
                ImageComboBoxItem(str, typeToImage(type)));
        }


        public void AddAction(string str, ACTION_TYPE type)
        {
            // The flag suppresses SelectedAction_Changed while the item is added.
            inbatchMode = true;
            try
            {
                Invoke(new AddActionDelegate(_AddAction), new object[] { str, type });
            }
            catch
            {
                _AddAction(str, type);
            }
            inbatchMode = false;
        }

        /// <summary>
        /// Maps an action type to an image index. Some types share an index: ROTATE and VIEW both
        /// give 6, CREATESTAIR and CREATERAMP both give 10. Any type not listed gives -1.
        /// </summary>
        private int typeToImage(ACTION_TYPE type)
        {
            switch (type)
            {
                case ACTION_TYPE.ROTATE: return 6;
                case ACTION_TYPE.ACTION_SELECT: return 5;
                case ACTION_TYPE.CUT: return 1;
                case ACTION_TYPE.DIVIDE: return 2;
                case ACTION_TYPE.PAN: return 3;
                case ACTION_TYPE.ZOOM: return 4;
                case ACTION_TYPE.VIEW: return 6;
                case ACTION_TYPE.MAXIMIZE: return 0;
                case ACTION_TYPE.ZOOMINOUT: return 9;

                case ACTION_TYPE.CREATEGRID: return 11;
                case ACTION_TYPE.CREATEDIR: return 12;
                case ACTION_TYPE.CREATESTAIR: return 10;
                case ACTION_TYPE.CREATERAMP: return 10;

                default: return -1;
            }
        }



        private void barEditItemCopyLevel_EditValueChanged(object sender, EventArgs e)
        {
            // Ignored only while inbatchMode is set by another setter, since
            // CopyDestinationCoordinates itself never sets the flag.
            if (inbatchMode) { return; }

            if (CopyDestinationCoordinate_Changed != null)
            {
                CopyDestinationCoordinate_Changed(this, new EventArgs());
            }
        }

        private void BVForm_Enter(object sender, EventArgs e)
        {
        }
        private void BVForm_Click(object sender, EventArgs e)
        {
        }
    }
}
