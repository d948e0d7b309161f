/*
 * A view form with no logic of its own. It shows a grid of target items (name, selected, level,
 * type), a radio group for the bracing type, and editors for distance and height. User actions are
 * raised as request or change events for a subscriber to handle, and that subscriber pushes values
 * back through the public properties. The shared flag m_silent is set while the form changes its
 * own controls, so the handlers that check it do not report those changes back as user requests.
 * TargetList and EnableEnvironment marshal onto the UI thread with Invoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using PassiveView;
using PassiveView.Utilities;
using static PassiveView.Utilities.DataSetConnectorUtility;

using BasicEnums;
using BasicOperations;

using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;

namespace ApplicationGUI.Utils
{
    /// <summary>
    /// XtraFormBracingApplicationUtility
    /// </summary>
    public class XtraFormBracingApplicationUtility : DevExpress.XtraEditors.XtraForm, IBracingApplicationUtilityForm, PassiveView.Utilities.IBracingApplicationUtilityVco, PassiveView.IModelVco, IApplicationForm
    {
        #region CLASS MEMBERS
        /// <summary>
        /// Set to true around programmatic control changes and around raised requests. The radio
        /// group, distance, cell-changing and focused-row handlers return early while it is true.
        /// Every setter here resets it to false when it finishes rather than restoring the old
        /// value.
        /// </summary>
        private bool m_silent;
        #endregion
        #region CONTROLS

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditType;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnits;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.GridControl gridControlNames;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKolos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBeamName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelect;

        /// <summary>
        /// Signature used with Invoke so that SetTarget_Handler runs on the thread that owns the
        /// grid.
        /// </summary>
        private delegate void SetDataSourceDelegate(tblTargetItemDataTable ds);

        private BarButtonItem barButtonItemSelAll;
        private BarButtonItem barButtonItemNone;
        private GridColumn colname;
        private GridColumn colselected;
        private GridColumn colname1;
        private GridColumn colselected1;
        private GridColumn collevel;
        private GridColumn coltype;
        private System.Windows.Forms.BindingSource tblTargetItemDataTableBindingSource;
        private LabelControl labelControlD;
        private CalcEdit calcEditD;
        private RadioGroup radioGroup1;
        private LabelControl labelControl1;
        private CalcEdit calcEditH;
        private BarButtonItem barButtonItemSelVisible;
        private GroupControl groupControl2;
        


        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The bar manager, image collection and binding source were created with this
            // container, so disposing it releases all three.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormBracingApplicationUtility));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.calcEditD = new DevExpress.XtraEditors.CalcEdit();
            this.labelControlD = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditH = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.repositoryItemTextEditType = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar5 = new DevExpress.XtraBars.Bar();
            this.barButtonItemUnits = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemNone = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSelVisible = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.gridControlNames = new DevExpress.XtraGrid.GridControl();
            this.tblTargetItemDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewKolos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colselected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.collevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditBeamName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colselected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditD.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKolos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AccessibleDescription = null;
            this.groupControl1.AccessibleName = null;
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.BackgroundImage = null;
            this.groupControl1.Controls.Add(this.groupControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.calcEditH);
            this.groupControl1.Controls.Add(this.simpleButtonApply);
            this.groupControl1.Name = "groupControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.AccessibleDescription = null;
            this.groupControl2.AccessibleName = null;
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.BackgroundImage = null;
            this.groupControl2.Controls.Add(this.radioGroup1);
            this.groupControl2.Controls.Add(this.calcEditD);
            this.groupControl2.Controls.Add(this.labelControlD);
            this.groupControl2.Name = "groupControl2";
            // 
            // radioGroup1
            // 
            resources.ApplyResources(this.radioGroup1, "radioGroup1");
            this.radioGroup1.BackgroundImage = null;
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.AccessibleDescription = null;
            this.radioGroup1.Properties.AccessibleName = null;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "V"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "V με άνοιγμα"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "X")});
            this.radioGroup1.SelectedIndexChanged += new System.EventHandler(this.radioGroup1_SelectedIndexChanged);
            // 
            // calcEditD
            // 
            resources.ApplyResources(this.calcEditD, "calcEditD");
            this.calcEditD.BackgroundImage = null;
            this.calcEditD.EditValue = null;
            this.calcEditD.Name = "calcEditD";
            this.calcEditD.Properties.AccessibleDescription = null;
            this.calcEditD.Properties.AccessibleName = null;
            this.calcEditD.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditD.Properties.AutoHeight")));
            this.calcEditD.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditD.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditD.Properties.Mask.AutoComplete")));
            this.calcEditD.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditD.Properties.Mask.BeepOnError")));
            this.calcEditD.Properties.Mask.EditMask = resources.GetString("calcEditD.Properties.Mask.EditMask");
            this.calcEditD.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditD.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditD.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditD.Properties.Mask.MaskType")));
            this.calcEditD.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditD.Properties.Mask.PlaceHolder")));
            this.calcEditD.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditD.Properties.Mask.SaveLiteral")));
            this.calcEditD.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditD.Properties.Mask.ShowPlaceHolders")));
            this.calcEditD.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditD.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditD.EditValueChanged += new System.EventHandler(this.calcEditD_EditValueChanged);
            // 
            // labelControlD
            // 
            this.labelControlD.AccessibleDescription = null;
            this.labelControlD.AccessibleName = null;
            resources.ApplyResources(this.labelControlD, "labelControlD");
            this.labelControlD.Name = "labelControlD";
            // 
            // labelControl1
            // 
            this.labelControl1.AccessibleDescription = null;
            this.labelControl1.AccessibleName = null;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // calcEditH
            // 
            resources.ApplyResources(this.calcEditH, "calcEditH");
            this.calcEditH.BackgroundImage = null;
            this.calcEditH.EditValue = null;
            this.calcEditH.Name = "calcEditH";
            this.calcEditH.Properties.AccessibleDescription = null;
            this.calcEditH.Properties.AccessibleName = null;
            this.calcEditH.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditH.Properties.AutoHeight")));
            this.calcEditH.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditH.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditH.Properties.Mask.AutoComplete")));
            this.calcEditH.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditH.Properties.Mask.BeepOnError")));
            this.calcEditH.Properties.Mask.EditMask = resources.GetString("calcEditH.Properties.Mask.EditMask");
            this.calcEditH.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditH.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditH.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditH.Properties.Mask.MaskType")));
            this.calcEditH.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditH.Properties.Mask.PlaceHolder")));
            this.calcEditH.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditH.Properties.Mask.SaveLiteral")));
            this.calcEditH.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditH.Properties.Mask.ShowPlaceHolders")));
            this.calcEditH.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditH.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditH.EditValueChanged += new System.EventHandler(this.calcEditH_EditValueChanged);
            // 
            // simpleButtonApply
            // 
            this.simpleButtonApply.AccessibleDescription = null;
            this.simpleButtonApply.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.BackgroundImage = null;
            this.simpleButtonApply.Image = global::ApplicationGUI.Properties.Resources.dblast;
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonGo_Click);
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
            this.barButtonItemSelVisible});
            this.barManager1.MaxItemId = 5;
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
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSelVisible, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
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
            // barButtonItemSelVisible
            // 
            this.barButtonItemSelVisible.AccessibleDescription = null;
            this.barButtonItemSelVisible.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemSelVisible, "barButtonItemSelVisible");
            this.barButtonItemSelVisible.Id = 4;
            this.barButtonItemSelVisible.ImageIndex = 11;
            this.barButtonItemSelVisible.Name = "barButtonItemSelVisible";
            this.barButtonItemSelVisible.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSelVisible_ItemClick);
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
            this.gridControlNames.MainView = this.gridViewKolos;
            this.gridControlNames.Name = "gridControlNames";
            this.gridControlNames.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditBeamName,
            this.repositoryItemCheckEditSelect});
            this.gridControlNames.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewKolos});
            // 
            // tblTargetItemDataTableBindingSource
            // 
            this.tblTargetItemDataTableBindingSource.DataSource = typeof(PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable);
            // 
            // gridViewKolos
            // 
            this.gridViewKolos.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(128)))));
            this.gridViewKolos.Appearance.SelectedRow.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.gridViewKolos.Appearance.SelectedRow.Options.UseBackColor = true;
            resources.ApplyResources(this.gridViewKolos, "gridViewKolos");
            this.gridViewKolos.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colname1,
            this.colselected1,
            this.collevel,
            this.coltype});
            this.gridViewKolos.GridControl = this.gridControlNames;
            this.gridViewKolos.Name = "gridViewKolos";
            this.gridViewKolos.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewKolos_FocusedRowChanged);
            this.gridViewKolos.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewKolos_SelectionChanged);
            this.gridViewKolos.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewKolos_CellValueChanging);
            this.gridViewKolos.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewKolos_CellValueChanged);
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
            this.colselected1.ColumnEdit = this.repositoryItemCheckEditSelect;
            this.colselected1.FieldName = "selected";
            this.colselected1.Name = "colselected1";
            // 
            // repositoryItemCheckEditSelect
            // 
            this.repositoryItemCheckEditSelect.AccessibleDescription = null;
            this.repositoryItemCheckEditSelect.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemCheckEditSelect, "repositoryItemCheckEditSelect");
            this.repositoryItemCheckEditSelect.Name = "repositoryItemCheckEditSelect";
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
            // XtraFormBracingApplicationUtility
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
            this.Name = "XtraFormBracingApplicationUtility";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraFormBracingApplicationUtility_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormBracingApplicationUtility_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditD.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKolos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        #region Public Constructors
        public XtraFormBracingApplicationUtility()
        {
            InitializeComponent();
            // Detaches the form from any parent look-and-feel, so its own skin settings apply.
            LookAndFeel.ParentLookAndFeel = null;

            // Loads strings for the current UI culture. The three descriptions must stay in item
            // order, because BracingType maps item index 0..2 to values 1..3.
            Resourcer rm = new Resourcer(RESOURCE_TYPE.UI, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);

            this.radioGroup1.Properties.Items[0].Description = rm.GetResourceString("UI_BRACE_V");
            this.radioGroup1.Properties.Items[1].Description = rm.GetResourceString("UI_BRACE_VX");
            this.radioGroup1.Properties.Items[2].Description = rm.GetResourceString("UI_BRACE_X");
        }
        #endregion

        #region Event Handlers

        #region Button Events
        /// <summary>
        /// m_silent is raised while AddBracing_Requested runs. If a subscriber calls a property
        /// setter such as Distance, that setter clears the flag, so later control changes in the
        /// same handler are reported again.
        /// </summary>
        void simpleButtonGo_Click(object sender, System.EventArgs e)
        {
            m_silent = true;
            if (AddBracing_Requested != null)
            {
                AddBracing_Requested(this, new System.EventArgs());
            }
            m_silent = false;
        }
        #endregion
        #region FormLoad
        /// <summary>
        /// Loaded is raised before the columns are best-fitted, so data a subscriber loads in
        /// response is already bound and counts toward the column widths.
        /// </summary>
        void XtraFormBracingApplicationUtility_Load(object sender, System.EventArgs e)
        {
            if (Loaded != null)
                Loaded(this, new System.EventArgs());

            foreach (DevExpress.XtraGrid.Columns.GridColumn col in this.gridViewKolos.Columns)
            {
                col.BestFit();                
            }
        }
        #endregion


        #region Set Units Events

        void barButtonItemUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CCS_UNITS.ShowUnitsDlg();
        }
        #endregion


        #endregion

        #region Set Data




        /// <summary>
        /// Runs on the UI thread through Invoke. Rebinding replaces the design-time binding source
        /// and moves focus, and m_silent keeps FocusedRowChanged from reporting that move as a user
        /// selection.
        /// </summary>
        private void SetTarget_Handler(PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable ds)
        {
            m_silent = true;

            this.gridControlNames.DataSource = ds;
            m_silent = false;
        }

        public tblTargetItemDataTable TargetList
        {
            get 
            {
                // The test reads the view's DataSource but the value returned is the grid
                // control's. The as-cast yields null for any source that is not a
                // tblTargetItemDataTable.
                if (this.gridViewKolos.DataSource != null)
                    return this.gridControlNames.DataSource as tblTargetItemDataTable;
                else
                    return null; 
            }
            set
            {
                try
                {
                    // Invoke blocks until the handler has run on the UI thread. Any exception is
                    // discarded, for example when the window handle does not exist yet, and in
                    // that case the new table is not bound.
                    this.Invoke(new SetDataSourceDelegate(this.SetTarget_Handler), new object[] { value });
                }
                catch (Exception)
                { }
            }
        }
        #endregion
        #region Selection Of Members

        void barButtonItemSelAll_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectAll(true);
        }

        void barButtonItemNone_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            SelectAll(false);
        }

        /// <summary>
        /// p becomes the requested check state for every item. The subscriber updates the table,
        /// and RefreshDataSource then redraws the checkboxes, since the grid is not told of those
        /// changes otherwise.
        /// </summary>
        private void SelectAll(bool p)
        {
            if (CheckAllChange_Requested != null)
            {
                CheckAllChange_Requested(this, new SelectionOrNotEventArgs(p));
            }
            gridControlNames.RefreshDataSource();
        }

        #region tblTargetItemDataTable Events

        void gridViewKolos_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }

        void gridViewKolos_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {

        }
        /// <summary>
        /// Handles edits while they are being made, before they are committed, so e.Value already
        /// holds the new checkbox state.
        /// </summary>
        void gridViewKolos_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (m_silent) return;
            // Column handle 1 is colselected1, the second column added to the view (name,
            // selected, level, type), so only checkbox edits pass this test.
            if (e.Column.ColumnHandle != 1) return;

            int rowhandle = e.RowHandle;
            System.Data.DataRow row = ((GridView)sender).GetDataRow(rowhandle);

            // Column 0 of the row is read as the item's name, the same key FocusedRowChanged
            // sends. The string and bool casts throw if either value is DBNull.
            string s = (string)row[0];
            bool b = (bool)e.Value;
            // Silenced while the subscriber reacts, so table changes it makes in response do not
            // come back as further check requests.
            m_silent = true;
            if (this.CheckElementChange_Requested != null)
                this.CheckElementChange_Requested(this, new SelectionOfElementEventArgs(s, b));

            m_silent = false;
        }

        void gridViewKolos_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (m_silent) return;
            // With no data row at the new handle, rw is null and nothing is reported.
            System.Data.DataRow rw = this.gridViewKolos.GetDataRow(e.FocusedRowHandle);
            if (rw == null) return;
               // Reports the newly focused row's name so the subscriber can treat it as the
               // current item.
               if(this.SelectedItemChange_Requested != null)
                    this.SelectedItemChange_Requested(this, new SelectionByNameEventArgs((string)rw[0]));
        }
        #endregion
        #region Implement IListedMemberVco

        public event System.EventHandler Loaded;

        public event PassiveView.SelectedItemChangedHandler SelectedItemChange_Requested;

        public event PassiveView.Utilities.CheckAllChangedHandler CheckAllChange_Requested;

        public event PassiveView.Utilities.CheckElementChangedHandler CheckElementChange_Requested;

        public event System.EventHandler AddBracing_Requested;


        #endregion
        #endregion
        #region Implement IBracingUtilityVco
        public double Distance
        {
            // CalcEdit holds a decimal. Converting a double such as NaN or one beyond decimal's
            // range throws OverflowException in the setter.
            get { return (double)this.calcEditD.Value; }
            set
            {
                m_silent = true;
                this.calcEditD.Value = (decimal)value;
                m_silent = false;                
            }
        }

        public BRACING_TYPE BracingType
        {
            // Radio index 0, 1, 2 gives type 1, 2, 3, matching the item values. For example,
            // selecting "X" (index 2) returns 3. With no selection the index is -1, which gives 0.
            // The setter applies the inverse, so value 3 selects index 2.
            get { return (BRACING_TYPE)(this.radioGroup1.SelectedIndex + 1); }
            set
            {
                m_silent = true;
                this.radioGroup1.SelectedIndex = (int)value - 1;
                m_silent = false;
            }
        }

        /// <summary>
        /// Disables only the distance editor. Its value is still readable through Distance.
        /// </summary>
        public bool EnableDistance { set { this.calcEditD.Enabled = value; } }

        public event EventHandler Distance_Changed;

        public event EventHandler BracingType_Changed;

        #endregion

        #region EVENT HANDLERS

        private void radioGroup1_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_silent) return;
            if (BracingType_Changed != null) BracingType_Changed(this, new System.EventArgs());
        }

        private void calcEditD_EditValueChanged(object sender, System.EventArgs e)
        {
            if (m_silent) return;
            if (Distance_Changed != null) Distance_Changed(this, new System.EventArgs());
        }

        /// <summary>
        /// This handler does not check m_silent, so the Height setter also raises Height_Changed.
        /// </summary>
        private void calcEditH_EditValueChanged(object sender, System.EventArgs e)
        {
            if (Height_Changed != null) Height_Changed(this, new System.EventArgs());
        }

        public double Height
        {
            get { return (double)this.calcEditH.Value; }
            set
            {
                m_silent = true;
                this.calcEditH.Value = (decimal)value;
                m_silent = false;
            }
        }
        public event EventHandler Height_Changed;
        #endregion

        private delegate void EnableEnvironmentDelegate(bool enable);
        /// <summary>
        /// Invoke runs the change on the UI thread and waits for it. Disabling the form disables
        /// all of its child controls, including the grid and buttons.
        /// </summary>
        public bool EnableEnvironment
        {
            set 
            { 
                Invoke(new EnableEnvironmentDelegate(this.EnableEnvironmentHandle), new object[]{value}); 
            }
        }

        private void EnableEnvironmentHandle(bool enable)
        {
            Enabled = enable;
            return;
        }




        #region ISelectOnlyThoseFilterVco Members

        public event PassiveView.Utilities.SelectOnlyThoseFilterHandler SelectOnlyThose_Requested;

        /// <summary>
        /// Multi-select is switched on only so that SelectAll can mark every row the view holds; it
        /// is switched off again on both return paths. An empty view raises nothing.
        /// </summary>
        private void barButtonItemSelVisible_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.gridViewKolos.OptionsSelection.MultiSelect = true;
            this.gridViewKolos.SelectAll();
            if (gridViewKolos.SelectedRowsCount <= 0)
            {
                this.gridViewKolos.OptionsSelection.MultiSelect = false;
                return;
            }
            IList<string> names = new List<string>();
            for (int i = 0; i < gridViewKolos.SelectedRowsCount; i++)
            {
                // Rows without a data row, such as group rows, are skipped. GetSelectedRows is
                // rebuilt on each call, and names are kept unique, so each name appears once in
                // the list sent to SelectOnlyThose_Requested.
                if (gridViewKolos.GetDataRow(gridViewKolos.GetSelectedRows()[i]) == null) continue;
                string str = gridViewKolos.GetDataRow(gridViewKolos.GetSelectedRows()[i])[0].ToString();
                if (names.Contains(str) == false)
                    names.Add(str);
            }
            this.gridViewKolos.OptionsSelection.MultiSelect = false;

            if (this.SelectOnlyThose_Requested != null)
                this.SelectOnlyThose_Requested(this, new SpecificSelectionFilterEventArgs(names));
        }

        #endregion

        /// <summary>
        /// Disposing on close frees the form even after ShowDialog, which does not dispose. A
        /// closed instance cannot be shown again.
        /// </summary>
        private void XtraFormBracingApplicationUtility_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        #region IApplicationForm Members

        /// <summary>
        /// Explicit interface member that forwards to the base modal ShowDialog and returns the
        /// result the form closed with.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog()
        {
            return base.ShowDialog();
        }

        #endregion
    }
}
