/*
 * A DevExpress dialog that lists target items (name, selected flag, level, type) in a grid and
 * turns user actions into events for a listener instead of changing the data itself. The toolbar
 * buttons raise check-all, check-none and keep-only-visible requests. Editing a row's check box
 * raises a per-element request, and moving the focused row raises a selected-item request. The
 * two-choice radio group raises Type_Changed. Data arrives through TargetList, and the shared
 * m_silent flag mutes events while the form changes its own state.
 */
namespace ApplicationGUI.Utils
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Repository;
    using PassiveView;
    using PassiveView.Utilities;
    using static PassiveView.Utilities.DataSetConnectorUtility;
    using BasicOperations;


    /// <summary>
    /// Grid-based selection dialog behind IStdMD_SelectionForm; handlers subscribed to its events
    /// are expected to update the bound table.
    /// </summary>
    public class XtraFormStdMD_Selection : DevExpress.XtraEditors.XtraForm,
                                                           IStdMD_SelectionForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// True while the StdElementType setter moves the radio group or while
        /// CheckElementChange_Requested runs. While it is set, the row-focus, check-edit and radio
        /// handlers return early, so those changes raise no further events.
        /// </summary>
        private bool m_silent = false;

        public event EventHandler Loaded;
        public event SelectedItemChangedHandler SelectedItemChange_Requested;
        public event CheckAllChangedHandler CheckAllChange_Requested;
        public event CheckElementChangedHandler CheckElementChange_Requested;
        public event SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;

        /// <summary>
        /// The components container owns the bar manager, image collection and binding source
        /// created with it, so disposing it frees them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer

        // NOTE: The following procedure is required by the Windows Form Designer.
        // It can be modified using the Windows Form Designer. 
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormStdMD_Selection));
            this.repositoryItemTextEditBeamName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroupPrSec = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButtonOk = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemTextEditType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.barButtonItemUnits = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNone = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelectVisible = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemComboBoxElementType = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.gridControlNames = new DevExpress.XtraGrid.GridControl();
            this.tblTargetItemDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colselected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.collevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colselected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barEditItemElementType = new DevExpress.XtraBars.BarEditItem();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPrSec.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxElementType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // repositoryItemTextEditBeamName
            // 
            this.repositoryItemTextEditBeamName.AccessibleDescription = null;
            this.repositoryItemTextEditBeamName.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEditBeamName, "repositoryItemTextEditBeamName");
            this.repositoryItemTextEditBeamName.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEditBeamName.Mask.AutoComplete")));
            this.repositoryItemTextEditBeamName.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEditBeamName.Mask.BeepOnError")));
            this.repositoryItemTextEditBeamName.Mask.EditMask = resources.GetString("repositoryItemTextEditBeamName.Mask.EditMask");
            this.repositoryItemTextEditBeamName.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEditBeamName.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEditBeamName.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditBeamName.Mask.MaskType")));
            this.repositoryItemTextEditBeamName.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEditBeamName.Mask.PlaceHolder")));
            this.repositoryItemTextEditBeamName.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEditBeamName.Mask.SaveLiteral")));
            this.repositoryItemTextEditBeamName.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEditBeamName.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEditBeamName.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditBeamName.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditBeamName.Name = "repositoryItemTextEditBeamName";
            // 
            // repositoryItemCheckEditSelect
            // 
            this.repositoryItemCheckEditSelect.AccessibleDescription = null;
            this.repositoryItemCheckEditSelect.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemCheckEditSelect, "repositoryItemCheckEditSelect");
            this.repositoryItemCheckEditSelect.Name = "repositoryItemCheckEditSelect";
            // 
            // groupControl1
            // 
            this.groupControl1.AccessibleDescription = null;
            this.groupControl1.AccessibleName = null;
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.BackgroundImage = null;
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.simpleButtonOk);
            this.groupControl1.Name = "groupControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.AccessibleDescription = null;
            this.groupControl2.AccessibleName = null;
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.BackgroundImage = null;
            this.groupControl2.Controls.Add(this.radioGroupPrSec);
            this.groupControl2.Name = "groupControl2";
            // 
            // radioGroupPrSec
            // 
            resources.ApplyResources(this.radioGroupPrSec, "radioGroupPrSec");
            this.radioGroupPrSec.BackgroundImage = null;
            this.radioGroupPrSec.Name = "radioGroupPrSec";
            this.radioGroupPrSec.Properties.AccessibleDescription = null;
            this.radioGroupPrSec.Properties.AccessibleName = null;
            this.radioGroupPrSec.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Επιλύσιμα"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Μη επιλύσιμα")});
            this.radioGroupPrSec.EditValueChanged += new System.EventHandler(this.radioGroupPrSec_EditValueChanged);
            // 
            // simpleButtonOk
            // 
            this.simpleButtonOk.AccessibleDescription = null;
            this.simpleButtonOk.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonOk, "simpleButtonOk");
            this.simpleButtonOk.BackgroundImage = null;
            this.simpleButtonOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOk.Name = "simpleButtonOk";
            // 
            // repositoryItemTextEditType
            // 
            this.repositoryItemTextEditType.AccessibleDescription = null;
            this.repositoryItemTextEditType.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEditType, "repositoryItemTextEditType");
            this.repositoryItemTextEditType.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEditType.Mask.AutoComplete")));
            this.repositoryItemTextEditType.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEditType.Mask.BeepOnError")));
            this.repositoryItemTextEditType.Mask.EditMask = resources.GetString("repositoryItemTextEditType.Mask.EditMask");
            this.repositoryItemTextEditType.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEditType.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEditType.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditType.Mask.MaskType")));
            this.repositoryItemTextEditType.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEditType.Mask.PlaceHolder")));
            this.repositoryItemTextEditType.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEditType.Mask.SaveLiteral")));
            this.repositoryItemTextEditType.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEditType.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEditType.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditType.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditType.Name = "repositoryItemTextEditType";
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar5});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemU,
            this.barButtonItemUnits,
            this.barButtonItemSelAll,
            this.barButtonItemNone,
            this.barButtonItemSelectVisible});
            this.barManager1.MaxItemId = 6;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBoxElementType});
            // 
            // bar5
            // 
            this.bar5.BarName = "Custom 5";
            this.bar5.DockCol = 0;
            this.bar5.DockRow = 0;
            this.bar5.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnits),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSelAll, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemNone, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSelectVisible, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.bar5.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.bar5, "bar5");
            // 
            // barButtonItemUnits
            // 
            this.barButtonItemUnits.AccessibleDescription = null;
            this.barButtonItemUnits.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemUnits, "barButtonItemUnits");
            this.barButtonItemUnits.Id = 1;
            this.barButtonItemUnits.ImageIndex = 10;
            this.barButtonItemUnits.Name = "barButtonItemUnits";
            this.barButtonItemUnits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnits_ItemClick);
            // 
            // barButtonItemSelAll
            // 
            this.barButtonItemSelAll.AccessibleDescription = null;
            this.barButtonItemSelAll.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemSelAll, "barButtonItemSelAll");
            this.barButtonItemSelAll.Id = 2;
            this.barButtonItemSelAll.ImageIndex = 11;
            this.barButtonItemSelAll.Name = "barButtonItemSelAll";
            this.barButtonItemSelAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelAll_ItemClick);
            // 
            // barButtonItemNone
            // 
            this.barButtonItemNone.AccessibleDescription = null;
            this.barButtonItemNone.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemNone, "barButtonItemNone");
            this.barButtonItemNone.Id = 3;
            this.barButtonItemNone.ImageIndex = 12;
            this.barButtonItemNone.Name = "barButtonItemNone";
            this.barButtonItemNone.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemNone_ItemClick);
            // 
            // barButtonItemSelectVisible
            // 
            this.barButtonItemSelectVisible.AccessibleDescription = null;
            this.barButtonItemSelectVisible.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemSelectVisible, "barButtonItemSelectVisible");
            this.barButtonItemSelectVisible.Id = 5;
            this.barButtonItemSelectVisible.ImageIndex = 11;
            this.barButtonItemSelectVisible.Name = "barButtonItemSelectVisible";
            this.barButtonItemSelectVisible.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelectVisible_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.AccessibleDescription = null;
            this.barDockControlTop.AccessibleName = null;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Font = null;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.AccessibleDescription = null;
            this.barDockControlBottom.AccessibleName = null;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Font = null;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.AccessibleDescription = null;
            this.barDockControlLeft.AccessibleName = null;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Font = null;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.AccessibleDescription = null;
            this.barDockControlRight.AccessibleName = null;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Font = null;
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            resources.ApplyResources(this.imageCollection2, "imageCollection2");
            // 
            // barButtonItemU
            // 
            this.barButtonItemU.AccessibleDescription = null;
            this.barButtonItemU.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
            this.barButtonItemU.Id = 0;
            this.barButtonItemU.ImageIndex = 10;
            this.barButtonItemU.Name = "barButtonItemU";
            // 
            // repositoryItemComboBoxElementType
            // 
            this.repositoryItemComboBoxElementType.AccessibleDescription = null;
            this.repositoryItemComboBoxElementType.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxElementType, "repositoryItemComboBoxElementType");
            this.repositoryItemComboBoxElementType.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxElementType.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxElementType.Mask.AutoComplete")));
            this.repositoryItemComboBoxElementType.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxElementType.Mask.BeepOnError")));
            this.repositoryItemComboBoxElementType.Mask.EditMask = resources.GetString("repositoryItemComboBoxElementType.Mask.EditMask");
            this.repositoryItemComboBoxElementType.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxElementType.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxElementType.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxElementType.Mask.MaskType")));
            this.repositoryItemComboBoxElementType.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxElementType.Mask.PlaceHolder")));
            this.repositoryItemComboBoxElementType.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxElementType.Mask.SaveLiteral")));
            this.repositoryItemComboBoxElementType.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxElementType.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxElementType.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxElementType.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxElementType.Name = "repositoryItemComboBoxElementType";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.AccessibleDescription = null;
            this.barButtonItem1.AccessibleName = null;
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ImageIndex = 10;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // gridControlNames
            // 
            this.gridControlNames.AccessibleDescription = null;
            this.gridControlNames.AccessibleName = null;
            resources.ApplyResources(this.gridControlNames, "gridControlNames");
            this.gridControlNames.BackgroundImage = null;
            this.gridControlNames.DataSource = this.tblTargetItemDataTableBindingSource;
            // 
            // gridControlNames.EmbeddedNavigator
            // 
            this.gridControlNames.EmbeddedNavigator.AccessibleDescription = null;
            this.gridControlNames.EmbeddedNavigator.AccessibleName = null;
            this.gridControlNames.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlNames.EmbeddedNavigator.Anchor")));
            this.gridControlNames.EmbeddedNavigator.BackgroundImage = null;
            this.gridControlNames.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlNames.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlNames.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlNames.EmbeddedNavigator.ImeMode")));
            this.gridControlNames.EmbeddedNavigator.Name = "";
            this.gridControlNames.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlNames.EmbeddedNavigator.TextLocation")));
            this.gridControlNames.EmbeddedNavigator.ToolTip = resources.GetString("gridControlNames.EmbeddedNavigator.ToolTip");
            this.gridControlNames.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlNames.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlNames.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlNames.EmbeddedNavigator.ToolTipTitle");
            this.gridControlNames.Font = null;
            this.gridControlNames.MainView = this.gridView1;
            this.gridControlNames.Name = "gridControlNames";
            this.gridControlNames.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // tblTargetItemDataTableBindingSource
            // 
            this.tblTargetItemDataTableBindingSource.DataSource = typeof(PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable);
            // 
            // gridView1
            // 
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colname1,
            this.colselected1,
            this.collevel,
            this.coltype});
            this.gridView1.GridControl = this.gridControlNames;
            this.gridView1.Name = "gridView1";
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewKolos_FocusedRowChanged);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewKolos_CellValueChanging);
            // 
            // colname1
            // 
            resources.ApplyResources(this.colname1, "colname1");
            this.colname1.FieldName = "name";
            this.colname1.Name = "colname1";
            this.colname1.OptionsColumn.ReadOnly = true;
            // 
            // colselected1
            // 
            resources.ApplyResources(this.colselected1, "colselected1");
            this.colselected1.FieldName = "selected";
            this.colselected1.Name = "colselected1";
            // 
            // collevel
            // 
            resources.ApplyResources(this.collevel, "collevel");
            this.collevel.FieldName = "level";
            this.collevel.Name = "collevel";
            this.collevel.OptionsColumn.ReadOnly = true;
            // 
            // coltype
            // 
            resources.ApplyResources(this.coltype, "coltype");
            this.coltype.FieldName = "type";
            this.coltype.Name = "coltype";
            this.coltype.OptionsColumn.ReadOnly = true;
            // 
            // colname
            // 
            resources.ApplyResources(this.colname, "colname");
            this.colname.ColumnEdit = this.repositoryItemTextEditBeamName;
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            this.colname.OptionsColumn.ReadOnly = true;
            // 
            // colselected
            // 
            resources.ApplyResources(this.colselected, "colselected");
            this.colselected.ColumnEdit = this.repositoryItemCheckEditSelect;
            this.colselected.FieldName = "selected";
            this.colselected.Name = "colselected";
            // 
            // gridColumnName
            // 
            resources.ApplyResources(this.gridColumnName, "gridColumnName");
            this.gridColumnName.ColumnEdit = this.repositoryItemTextEditBeamName;
            this.gridColumnName.Name = "gridColumnName";
            this.gridColumnName.OptionsColumn.ReadOnly = true;
            // 
            // gridColumnCheck
            // 
            resources.ApplyResources(this.gridColumnCheck, "gridColumnCheck");
            this.gridColumnCheck.ColumnEdit = this.repositoryItemCheckEditSelect;
            this.gridColumnCheck.Name = "gridColumnCheck";
            // 
            // barEditItemElementType
            // 
            this.barEditItemElementType.AccessibleDescription = null;
            this.barEditItemElementType.AccessibleName = null;
            resources.ApplyResources(this.barEditItemElementType, "barEditItemElementType");
            this.barEditItemElementType.Edit = this.repositoryItemComboBoxElementType;
            this.barEditItemElementType.Id = 4;
            this.barEditItemElementType.Name = "barEditItemElementType";
            // 
            // XtraFormStdMD_Selection
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.gridControlNames);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = null;
            this.Name = "XtraFormStdMD_Selection";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraFormStdMD_Selection_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormStdMD_Selection_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroupPrSec.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxElementType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditType;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnits;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.GridControl gridControlNames;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCheck;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNone;
        private System.Windows.Forms.BindingSource tblTargetItemDataTableBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colselected;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxElementType;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelectVisible;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOk;
        private DevExpress.XtraEditors.RadioGroup radioGroupPrSec;
        private GridView gridView1;
        private GridColumn colname1;
        private GridColumn colselected1;
        private DevExpress.XtraGrid.Columns.GridColumn collevel;
        private DevExpress.XtraGrid.Columns.GridColumn coltype;
        private DevExpress.XtraBars.BarEditItem barEditItemElementType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBeamName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelect;
        private DevExpress.XtraEditors.GroupControl groupControl2;

        /// <summary>
        /// InitializeComponent must run first, because the radio items indexed below are created
        /// there. Their descriptions are then replaced with strings for the current UI culture.
        /// </summary>
        public XtraFormStdMD_Selection()
        {
            InitializeComponent();
            this.LookAndFeel.ParentLookAndFeel = null;
            Resourcer l_resourcer = new Resourcer(RESOURCE_TYPE.UI, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);

            radioGroupPrSec.Properties.Items[0].Description = l_resourcer.GetResourceString("UI_STD_MD_SOLVABLE");
            radioGroupPrSec.Properties.Items[1].Description = l_resourcer.GetResourceString("UI_STD_MD_NONSOLVABLE");
        }

        private void XtraFormStdMD_Selection_Load(object sender, EventArgs e)
        {
            // Lets the element-type combo be picked from its list only, never typed into.
            this.repositoryItemComboBoxElementType.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;

            // Best-fit runs after Loaded, so column widths follow whatever data a Loaded handler
            // binds.
            if (Loaded != null)
                Loaded(this, new EventArgs());
            
            foreach (GridColumn l_Column in gridView1.Columns)
            {
                l_Column.BestFit();
            }
        }
        private void barButtonItemUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CCS_UNITS.ShowUnitsDlg();
        }

        /// <summary>
        /// The getter returns null when the view has no source or when the grid's source is not a
        /// tblTargetItemDataTable. The setter binds the table straight to the grid, replacing the
        /// designer's binding source.
        /// </summary>
        public tblTargetItemDataTable TargetList
        {
            get
            {
                if (gridView1.DataSource != null)
                    return gridControlNames.DataSource as tblTargetItemDataTable;
                return null;
            }
            set
            {
                gridControlNames.DataSource = value;
            }
        }

        private void barButtonItemSelAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectAll(true);
        }

        private void barButtonItemNone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectAll(false);
        }
        /// <summary>
        /// Changes no rows itself; the CheckAllChange_Requested handler updates the table, and
        /// RefreshDataSource then repaints the new check values.
        /// </summary>
        private void SelectAll(bool p)
        {
            if (CheckAllChange_Requested != null)
            {
                CheckAllChange_Requested(this, new SelectionOrNotEventArgs(p));
            }
            this.gridControlNames.RefreshDataSource();
        }
        /// <summary>
        /// Handles only user edits of the check column and reports the row's name with the new
        /// value.
        /// </summary>
        private void gridViewKolos_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            if (m_silent)
            {
                return;
            }

            // Column handle 1 is the "selected" column; edits elsewhere are ignored.
            if (e.Column.ColumnHandle != 1)
            {
                return;
            }
            int rowHandle = e.RowHandle;
            GridView view = (GridView)sender;
            DataRow dataRow = view.GetDataRow(rowHandle);
            // The name is read from the first field of the row; e.Value is the value being
            // committed, not the old one.
            String beamName = (String)dataRow[0];
            bool l_checked = (bool)e.Value;
            // Held for the duration of the event so focus or radio changes made by the handler do
            // not raise events back.
            m_silent = true;
            if (CheckElementChange_Requested != null)
                this.CheckElementChange_Requested(this, new SelectionOfElementEventArgs(beamName, l_checked));
            m_silent = false;
        }
        private void gridViewKolos_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            // Group or invalid rows have negative handles; the row is fetched first but only
            // indexed when the handle is 0 or more.
            DataRow l_dataRow = gridView1.GetDataRow(e.FocusedRowHandle);
            if (SelectedItemChange_Requested != null && e.FocusedRowHandle >= 0)
                SelectedItemChange_Requested(this, new SelectionByNameEventArgs((string)l_dataRow[0]));
        }
        /// <summary>
        /// Selects every row the view currently shows, which respects any active filter. It gathers
        /// their distinct names and asks the listener to keep only those. For example, visible rows
        /// A, B, A give the list {A, B}.
        /// </summary>
        private void barButtonItemSelectVisible_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Multi-select is switched on just long enough for SelectAll to mark every row; it is
            // turned off again on both exit paths.
            gridView1.OptionsSelection.MultiSelect = true;
            gridView1.SelectAll();
            // With no visible rows it returns without raising SelectOnlyThose_Requested.
            if (gridView1.SelectedRowsCount <= 0)
            {
                gridView1.OptionsSelection.MultiSelect = false;
                return;
            }
            IList<string> l_names = new List<string>();
            for (int i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                // Skips selected handles that have no data row.
                if (gridView1.GetDataRow(gridView1.GetSelectedRows()[i]) == null) continue;
                string l_name = gridView1.GetDataRow(gridView1.GetSelectedRows()[i])[0].ToString();
                if (!l_names.Contains(l_name))
                {
                    l_names.Add(l_name);
                }
            }
            gridView1.OptionsSelection.MultiSelect = false;
            if (SelectOnlyThose_Requested != null)
            {
                SelectOnlyThose_Requested(this, new SpecificSelectionFilterEventArgs(l_names));
            }

        }

        private void XtraFormStdMD_Selection_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Closing disposes the instance, so a closed form cannot be shown again.
            this.Dispose();
        }

        /// <summary>
        /// Index 0 maps to RUNABLE; any other index, including -1 when nothing is chosen, maps to
        /// NONRUNABLE. The setter mutes m_silent so setting the value in code does not raise
        /// Type_Changed.
        /// </summary>
        public STDMD_ELEMENT_TYPE StdElementType
        {
            get
            {
                if (radioGroupPrSec.SelectedIndex == 0)
                {
                    return STDMD_ELEMENT_TYPE.RUNABLE;
                }
                else
                {
                    return STDMD_ELEMENT_TYPE.NONRUNABLE;
                }
            }
            set
            {
                m_silent = true;
                if (value == STDMD_ELEMENT_TYPE.RUNABLE)
                {
                    radioGroupPrSec.SelectedIndex = 0;
                }
                else
                {
                    radioGroupPrSec.SelectedIndex = 1;
                }
                m_silent = false;
            }
        }

        /// <summary>
        /// Raised only when the user changes the radio choice, never from the StdElementType
        /// setter.
        /// </summary>
        public event EventHandler Type_Changed;

        /// <summary>
        /// Write-only; enables or disables the select-all, select-visible and select-none buttons
        /// together.
        /// </summary>
        public bool EnableChecking
        {
            set
            {
                barButtonItemSelAll.Enabled = value;
                barButtonItemSelectVisible.Enabled = value;
                barButtonItemNone.Enabled = value;
            }
        }

        /// <summary>
        /// Write-only; shows or hides column 1, the check column, and with it the user's ability to
        /// edit selections.
        /// </summary>
        public bool EnableShowSelChanges
        {
            set
            {
                gridView1.Columns[1].Visible = value;
            }
        }

        /// <summary>
        /// Returns early while m_silent is set, so only user changes reach Type_Changed.
        /// </summary>
        private void radioGroupPrSec_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Type_Changed != null)
                Type_Changed(this, new EventArgs());
        }

        #region IApplicationForm Members

        /// <summary>
        /// Explicit interface member that forwards to Form.ShowDialog. The OK button's DialogResult
        /// closes the dialog with OK.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog()
        {
            return this.ShowDialog();
        }

        #endregion
    }
}
