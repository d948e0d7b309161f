/*
 * Edits loading cases and their loads in one master-detail grid. The master view lists each case's
 * name and type, and four detail levels list concentrated forces, concentrated moments,
 * distributed loads and temperatures, each linked to its case through a relation of a typed data
 * set. The form does not change the data itself. Toolbar clicks, Delete and Down keys and cell
 * edits each read a name from the first column of the relevant row and raise the matching request
 * event. The shared helper field carries a row's value from before an edit, from each Changing
 * handler to its Changed handler, so those two must fire in that order. Property setters supply
 * the data set, the combo lists and the permission flags, and the flags both enable toolbar
 * buttons and guard the add, remove and edit paths.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Data;    

using PassiveView;
using PassiveView.ApplicationManagement.Structural;
using PassiveView.StructuralForms;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;

using BasicOperations;

namespace ApplicationGUI.ApplicationForms.Structural.LoadingCases
{
    /// <summary>
    /// Implements several view interfaces on one form. The explicit members for Close, Activated
    /// and ShowDialog only forward to the Form base, while the ILoadsForm setters and events carry
    /// all data traffic with listeners.
    /// </summary>
    public class XtraFormLoads : XtraForm, ILoadsForm, ILoadsVco, IStructuralVco, IModelVco, IApplicationForm
    {
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Typed data set shown by gridControlX. The dataSet setter replaces it and rebinds the
        /// grid, and gridView1_KeyDown reads its tblLC row count.
        /// </summary>
        private LCDataSet lCDataSet;
        private DevExpress.XtraGrid.Columns.GridColumn colDx;
        private DevExpress.XtraGrid.Columns.GridColumn colid;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddLC;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddL_C;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRemoveL_C;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddConcentrated;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddDistributed;
        private DevExpress.XtraGrid.Columns.GridColumn colname1;
        private DevExpress.XtraGrid.Columns.GridColumn colx1;
        private DevExpress.XtraGrid.Columns.GridColumn colx2;
        private DevExpress.XtraGrid.Columns.GridColumn colf1;
        private DevExpress.XtraGrid.Columns.GridColumn colf2;
        private DevExpress.XtraGrid.Columns.GridColumn colname2;
        private DevExpress.XtraGrid.Columns.GridColumn colxpos;
        private DevExpress.XtraGrid.Columns.GridColumn colforce;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddMoment;
        private DevExpress.XtraGrid.GridControl gridControlX;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_1;
        private DevExpress.XtraGrid.Columns.GridColumn colname3;
        private DevExpress.XtraGrid.Columns.GridColumn colxpos1;
        private DevExpress.XtraGrid.Columns.GridColumn colforce1;
        private DevExpress.XtraGrid.Columns.GridColumn coldirection;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxDir;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_2;
        private DevExpress.XtraGrid.Columns.GridColumn colname5;
        private DevExpress.XtraGrid.Columns.GridColumn colxpos2;
        private DevExpress.XtraGrid.Columns.GridColumn colmoment;
        private DevExpress.XtraGrid.Columns.GridColumn coldirection2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn coltype;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_3;
        private DevExpress.XtraGrid.Columns.GridColumn colname6;
        private DevExpress.XtraGrid.Columns.GridColumn colx12;
        private DevExpress.XtraGrid.Columns.GridColumn colx22;
        private DevExpress.XtraGrid.Columns.GridColumn colf11;
        private DevExpress.XtraGrid.Columns.GridColumn colf21;
        private DevExpress.XtraGrid.Columns.GridColumn coldirection1;
        private DevExpress.XtraGrid.Columns.GridColumn colname4;
        private DevExpress.XtraGrid.Columns.GridColumn colx11;
        private DevExpress.XtraGrid.Columns.GridColumn colx21;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView_4;
        private DevExpress.XtraGrid.Columns.GridColumn colname7;
        private DevExpress.XtraGrid.Columns.GridColumn coltemperature;
        private DevExpress.XtraBars.BarButtonItem barButtonItemAddTemp;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxDirsM;
        private DevExpress.XtraGrid.Columns.GridColumn colConcDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colname8;
        private DevExpress.XtraGrid.Columns.GridColumn colxpos3;
        private DevExpress.XtraGrid.Columns.GridColumn colforce2;
        private DevExpress.XtraGrid.Columns.GridColumn colLCId;
        private DevExpress.XtraGrid.Columns.GridColumn coldirection3;
        private DevExpress.XtraGrid.Columns.GridColumn colname9;
        private DevExpress.XtraGrid.Columns.GridColumn colxpos4;
        private DevExpress.XtraGrid.Columns.GridColumn colforce3;
        private DevExpress.XtraGrid.Columns.GridColumn coldirection4;
        private DevExpress.XtraGrid.Columns.GridColumn coldescription;
        private DevExpress.XtraGrid.Columns.GridColumn colname10;
        private DevExpress.XtraGrid.Columns.GridColumn colx13;
        private DevExpress.XtraGrid.Columns.GridColumn colx23;
        private DevExpress.XtraGrid.Columns.GridColumn colf12;
        private DevExpress.XtraGrid.Columns.GridColumn colf22;
        private DevExpress.XtraGrid.Columns.GridColumn coldirection5;
        private DevExpress.XtraGrid.Columns.GridColumn coldescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colname11;
        private DevExpress.XtraGrid.Columns.GridColumn colxpos5;
        private DevExpress.XtraGrid.Columns.GridColumn colmoment1;
        private DevExpress.XtraGrid.Columns.GridColumn coldirection6;
        private DevExpress.XtraGrid.Columns.GridColumn coldescription2;

        /// <summary>
        /// While true, a type change in the master combo box raises no request. It is only read in
        /// the shown code.
        /// </summary>
        bool silent;
        /// <summary>
        /// Set through CanAddDistributed, which also enables the matching toolbar button. AddDistr
        /// checks it again because the method must honour the flag on its own.
        /// </summary>
        bool m_canAddDistributed = false;
        bool m_canAddConcentratedForce = false;
        bool m_canAddConcentratedMoment = false;
        bool m_canAddTemperature = false;
        /// <summary>
        /// One flag covers every remove path: the toolbar button and the Delete key in all five
        /// views.
        /// </summary>
        bool m_canRemove = false;
        /// <summary>
        /// When false, every ShowingEditor handler cancels editing, so no cell in any view can be
        /// changed.
        /// </summary>
        bool m_canChange = false;

        /// <summary>
        /// Disposing the components container also releases the bar manager and the image
        /// collection, because both were created with it as their container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the grid with gridView1 as the main view and four level nodes. Each node ties a
        /// detail view to one relation name of the data set: forces to gridView_1, moments to
        /// gridView_2, distributed loads to gridView_3 and temperatures to gridView_4. It also
        /// wires every grid, combo box and toolbar handler used below. Captions, sizes and combo
        /// masks come from the form's resource file rather than from code.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormLoads));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode4 = new DevExpress.XtraGrid.GridLevelNode();
            this.gridView_1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colname9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colxpos4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colforce3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldirection4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxDir = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.coldescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControlX = new DevExpress.XtraGrid.GridControl();
            this.lCDataSet = new LCDataSet();
            this.gridView_2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colname11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colxpos5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmoment1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldirection6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBoxDirsM = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.coldescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView_3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colname10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colx13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colx23 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colf12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colf22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldirection5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView_4 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colname7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltemperature = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coltype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.colname5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colxpos2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colmoment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldirection2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colxpos3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colforce2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLCId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldirection3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colx12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colx22 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colf11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colf21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldirection1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colxpos1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colforce1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldirection = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colxpos = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colforce = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colx1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colx2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colf1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colf2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colid = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemAddL_C = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRemoveL_C = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddConcentrated = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddMoment = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddDistributed = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemAddTemp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItemAddLC = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.colname4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colx11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colx21 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConcDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDir)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lCDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDirsM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.SuspendLayout();
            // 
            // gridView_1
            // 
            resources.ApplyResources(this.gridView_1, "gridView_1");
            this.gridView_1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colname9,
            this.colxpos4,
            this.colforce3,
            this.coldirection4,
            this.coldescription});
            this.gridView_1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView_1.GridControl = this.gridControlX;
            this.gridView_1.LevelIndent = 0;
            this.gridView_1.Name = "gridView_1";
            this.gridView_1.OptionsView.ShowGroupPanel = false;
            this.gridView_1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_1_FocusedRowChanged);
            this.gridView_1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView3_KeyDown);
            this.gridView_1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewConForce_CellValueChanging);
            this.gridView_1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewConForce_CellValueChanged);
            this.gridView_1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_1_ShowingEditor);
            // 
            // colname9
            // 
            resources.ApplyResources(this.colname9, "colname9");
            this.colname9.FieldName = "name";
            this.colname9.Name = "colname9";
            // 
            // colxpos4
            // 
            resources.ApplyResources(this.colxpos4, "colxpos4");
            this.colxpos4.FieldName = "xpos";
            this.colxpos4.Name = "colxpos4";
            // 
            // colforce3
            // 
            resources.ApplyResources(this.colforce3, "colforce3");
            this.colforce3.FieldName = "force";
            this.colforce3.Name = "colforce3";
            // 
            // coldirection4
            // 
            resources.ApplyResources(this.coldirection4, "coldirection4");
            this.coldirection4.ColumnEdit = this.repositoryItemComboBoxDir;
            this.coldirection4.FieldName = "direction";
            this.coldirection4.Name = "coldirection4";
            // 
            // repositoryItemComboBoxDir
            // 
            this.repositoryItemComboBoxDir.AccessibleDescription = null;
            this.repositoryItemComboBoxDir.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxDir, "repositoryItemComboBoxDir");
            this.repositoryItemComboBoxDir.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxDir.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxDir.Mask.AutoComplete")));
            this.repositoryItemComboBoxDir.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxDir.Mask.BeepOnError")));
            this.repositoryItemComboBoxDir.Mask.EditMask = resources.GetString("repositoryItemComboBoxDir.Mask.EditMask");
            this.repositoryItemComboBoxDir.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxDir.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxDir.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxDir.Mask.MaskType")));
            this.repositoryItemComboBoxDir.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxDir.Mask.PlaceHolder")));
            this.repositoryItemComboBoxDir.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxDir.Mask.SaveLiteral")));
            this.repositoryItemComboBoxDir.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxDir.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxDir.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxDir.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxDir.Name = "repositoryItemComboBoxDir";
            this.repositoryItemComboBoxDir.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // coldescription
            // 
            resources.ApplyResources(this.coldescription, "coldescription");
            this.coldescription.FieldName = "description";
            this.coldescription.Name = "coldescription";
            // 
            // gridControlX
            // 
            this.gridControlX.AccessibleDescription = null;
            this.gridControlX.AccessibleName = null;
            resources.ApplyResources(this.gridControlX, "gridControlX");
            this.gridControlX.BackgroundImage = null;
            this.gridControlX.DataSource = this.lCDataSet;
            this.gridControlX.EmbeddedNavigator.AccessibleDescription = null;
            this.gridControlX.EmbeddedNavigator.AccessibleName = null;
            this.gridControlX.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlX.EmbeddedNavigator.Anchor")));
            this.gridControlX.EmbeddedNavigator.BackgroundImage = null;
            this.gridControlX.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlX.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlX.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlX.EmbeddedNavigator.ImeMode")));
            this.gridControlX.EmbeddedNavigator.Name = "";
            this.gridControlX.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlX.EmbeddedNavigator.TextLocation")));
            this.gridControlX.EmbeddedNavigator.ToolTip = resources.GetString("gridControlX.EmbeddedNavigator.ToolTip");
            this.gridControlX.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlX.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlX.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlX.EmbeddedNavigator.ToolTipTitle");
            this.gridControlX.Font = null;
            gridLevelNode1.LevelTemplate = this.gridView_1;
            gridLevelNode1.RelationName = "FK_tblLC_tblConcentratedForce";
            gridLevelNode2.LevelTemplate = this.gridView_2;
            gridLevelNode2.RelationName = "FK_tblLC_tblConcentratedMoment";
            gridLevelNode3.LevelTemplate = this.gridView_3;
            gridLevelNode3.RelationName = "FK_tblLC_tblDistributed";
            gridLevelNode4.LevelTemplate = this.gridView_4;
            gridLevelNode4.RelationName = "FK_tblLC_tblTemperature";
            this.gridControlX.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2,
            gridLevelNode3,
            gridLevelNode4});
            this.gridControlX.MainView = this.gridView1;
            this.gridControlX.Name = "gridControlX";
            this.gridControlX.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemComboBox1,
            this.repositoryItemComboBoxDir,
            this.repositoryItemComboBoxDirsM});
            this.gridControlX.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView_2,
            this.gridView_3,
            this.gridView_4,
            this.gridView1,
            this.gridView_1});
            // 
            // lCDataSet
            // 
            this.lCDataSet.CaseSensitive = true;
            this.lCDataSet.DataSetName = "LCDataSet";
            this.lCDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView_2
            // 
            resources.ApplyResources(this.gridView_2, "gridView_2");
            this.gridView_2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colname11,
            this.colxpos5,
            this.colmoment1,
            this.coldirection6,
            this.coldescription2});
            this.gridView_2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView_2.GridControl = this.gridControlX;
            this.gridView_2.LevelIndent = 1;
            this.gridView_2.Name = "gridView_2";
            this.gridView_2.OptionsView.ShowGroupPanel = false;
            this.gridView_2.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_2_FocusedRowChanged);
            this.gridView_2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView4_KeyDown);
            this.gridView_2.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewConMom_CellValueChanging);
            this.gridView_2.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewConMom_CellValueChanged);
            this.gridView_2.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_2_ShowingEditor);
            // 
            // colname11
            // 
            resources.ApplyResources(this.colname11, "colname11");
            this.colname11.FieldName = "name";
            this.colname11.Name = "colname11";
            // 
            // colxpos5
            // 
            resources.ApplyResources(this.colxpos5, "colxpos5");
            this.colxpos5.FieldName = "xpos";
            this.colxpos5.Name = "colxpos5";
            // 
            // colmoment1
            // 
            resources.ApplyResources(this.colmoment1, "colmoment1");
            this.colmoment1.FieldName = "moment";
            this.colmoment1.Name = "colmoment1";
            // 
            // coldirection6
            // 
            resources.ApplyResources(this.coldirection6, "coldirection6");
            this.coldirection6.ColumnEdit = this.repositoryItemComboBoxDirsM;
            this.coldirection6.FieldName = "direction";
            this.coldirection6.Name = "coldirection6";
            // 
            // repositoryItemComboBoxDirsM
            // 
            this.repositoryItemComboBoxDirsM.AccessibleDescription = null;
            this.repositoryItemComboBoxDirsM.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxDirsM, "repositoryItemComboBoxDirsM");
            this.repositoryItemComboBoxDirsM.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxDirsM.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxDirsM.Mask.AutoComplete")));
            this.repositoryItemComboBoxDirsM.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxDirsM.Mask.BeepOnError")));
            this.repositoryItemComboBoxDirsM.Mask.EditMask = resources.GetString("repositoryItemComboBoxDirsM.Mask.EditMask");
            this.repositoryItemComboBoxDirsM.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxDirsM.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxDirsM.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxDirsM.Mask.MaskType")));
            this.repositoryItemComboBoxDirsM.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxDirsM.Mask.PlaceHolder")));
            this.repositoryItemComboBoxDirsM.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxDirsM.Mask.SaveLiteral")));
            this.repositoryItemComboBoxDirsM.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxDirsM.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxDirsM.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxDirsM.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxDirsM.Name = "repositoryItemComboBoxDirsM";
            // 
            // coldescription2
            // 
            resources.ApplyResources(this.coldescription2, "coldescription2");
            this.coldescription2.FieldName = "description";
            this.coldescription2.Name = "coldescription2";
            // 
            // gridView_3
            // 
            resources.ApplyResources(this.gridView_3, "gridView_3");
            this.gridView_3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colname10,
            this.colx13,
            this.colx23,
            this.colf12,
            this.colf22,
            this.coldirection5,
            this.coldescription1});
            this.gridView_3.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView_3.GridControl = this.gridControlX;
            this.gridView_3.LevelIndent = 1;
            this.gridView_3.Name = "gridView_3";
            this.gridView_3.OptionsView.ShowGroupPanel = false;
            this.gridView_3.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_3_FocusedRowChanged);
            this.gridView_3.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDist_CellValueChanging);
            this.gridView_3.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDist_CellValueChanged);
            this.gridView_3.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_3_ShowingEditor);
            // 
            // colname10
            // 
            resources.ApplyResources(this.colname10, "colname10");
            this.colname10.FieldName = "name";
            this.colname10.Name = "colname10";
            // 
            // colx13
            // 
            resources.ApplyResources(this.colx13, "colx13");
            this.colx13.FieldName = "x1";
            this.colx13.Name = "colx13";
            // 
            // colx23
            // 
            resources.ApplyResources(this.colx23, "colx23");
            this.colx23.FieldName = "x2";
            this.colx23.Name = "colx23";
            // 
            // colf12
            // 
            resources.ApplyResources(this.colf12, "colf12");
            this.colf12.FieldName = "f1";
            this.colf12.Name = "colf12";
            // 
            // colf22
            // 
            resources.ApplyResources(this.colf22, "colf22");
            this.colf22.FieldName = "f2";
            this.colf22.Name = "colf22";
            // 
            // coldirection5
            // 
            resources.ApplyResources(this.coldirection5, "coldirection5");
            this.coldirection5.ColumnEdit = this.repositoryItemComboBoxDir;
            this.coldirection5.FieldName = "direction";
            this.coldirection5.Name = "coldirection5";
            // 
            // coldescription1
            // 
            resources.ApplyResources(this.coldescription1, "coldescription1");
            this.coldescription1.FieldName = "description";
            this.coldescription1.Name = "coldescription1";
            // 
            // gridView_4
            // 
            resources.ApplyResources(this.gridView_4, "gridView_4");
            this.gridView_4.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colname7,
            this.coltemperature});
            this.gridView_4.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView_4.GridControl = this.gridControlX;
            this.gridView_4.LevelIndent = 1;
            this.gridView_4.Name = "gridView_4";
            this.gridView_4.OptionsView.ShowGroupPanel = false;
            this.gridView_4.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView_4_FocusedRowChanged);
            this.gridView_4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView_4_KeyDown);
            this.gridView_4.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_Temp_CellValueChanging);
            this.gridView_4.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView_Temp_CellValueChanged);
            this.gridView_4.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView_4_ShowingEditor);
            // 
            // colname7
            // 
            resources.ApplyResources(this.colname7, "colname7");
            this.colname7.FieldName = "name";
            this.colname7.Name = "colname7";
            // 
            // coltemperature
            // 
            resources.ApplyResources(this.coltemperature, "coltemperature");
            this.coltemperature.FieldName = "temperature";
            this.coltemperature.Name = "coltemperature";
            // 
            // gridView1
            // 
            this.gridView1.Appearance.ColumnFilterButton.BackColor = System.Drawing.Color.FromArgb(210, 188, 184);
            this.gridView1.Appearance.ColumnFilterButton.BorderColor = System.Drawing.Color.FromArgb(210, 188, 184);
            this.gridView1.Appearance.ColumnFilterButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButton.Options.UseForeColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.BackColor = System.Drawing.Color.FromArgb(224, 214, 211);
            this.gridView1.Appearance.ColumnFilterButtonActive.BorderColor = System.Drawing.Color.FromArgb(224, 214, 211);
            this.gridView1.Appearance.ColumnFilterButtonActive.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBackColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseBorderColor = true;
            this.gridView1.Appearance.ColumnFilterButtonActive.Options.UseForeColor = true;
            this.gridView1.Appearance.Empty.BackColor = System.Drawing.Color.FromArgb(249, 250, 240);
            this.gridView1.Appearance.Empty.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.Empty.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.BackColor = System.Drawing.Color.FromArgb(225, 232, 220);
            this.gridView1.Appearance.EvenRow.BorderColor = System.Drawing.Color.FromArgb(225, 232, 220);
            this.gridView1.Appearance.EvenRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.EvenRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterCloseButton.BackColor = System.Drawing.Color.FromArgb(210, 188, 184);
            this.gridView1.Appearance.FilterCloseButton.BorderColor = System.Drawing.Color.FromArgb(210, 188, 184);
            this.gridView1.Appearance.FilterCloseButton.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.FilterCloseButton.Options.UseForeColor = true;
            this.gridView1.Appearance.FilterPanel.BackColor = System.Drawing.Color.FromArgb(249, 250, 240);
            this.gridView1.Appearance.FilterPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.FilterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FilterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FilterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedCell.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.FocusedCell.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedCell.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedCell.Options.UseForeColor = true;
            this.gridView1.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(210, 188, 184);
            this.gridView1.Appearance.FocusedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.FocusedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.FooterPanel.BackColor = System.Drawing.Color.FromArgb(210, 188, 184);
            this.gridView1.Appearance.FooterPanel.BorderColor = System.Drawing.Color.FromArgb(210, 188, 184);
            this.gridView1.Appearance.FooterPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.FooterPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.FooterPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupButton.BackColor = System.Drawing.Color.FromArgb(210, 188, 184);
            this.gridView1.Appearance.GroupButton.BorderColor = System.Drawing.Color.FromArgb(210, 188, 184);
            this.gridView1.Appearance.GroupButton.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupButton.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.BackColor = System.Drawing.Color.FromArgb(224, 214, 211);
            this.gridView1.Appearance.GroupFooter.BorderColor = System.Drawing.Color.FromArgb(224, 214, 211);
            this.gridView1.Appearance.GroupFooter.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupFooter.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupFooter.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupPanel.BackColor = System.Drawing.Color.FromArgb(249, 250, 240);
            this.gridView1.Appearance.GroupPanel.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.GroupPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.GroupRow.BackColor = System.Drawing.Color.FromArgb(224, 214, 211);
            this.gridView1.Appearance.GroupRow.BorderColor = System.Drawing.Color.FromArgb(224, 214, 211);
            this.gridView1.Appearance.GroupRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.GroupRow.Options.UseBackColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.GroupRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HeaderPanel.BackColor = System.Drawing.Color.FromArgb(224, 214, 211);
            this.gridView1.Appearance.HeaderPanel.BorderColor = System.Drawing.Color.FromArgb(224, 214, 211);
            this.gridView1.Appearance.HeaderPanel.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.HeaderPanel.Options.UseBackColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseBorderColor = true;
            this.gridView1.Appearance.HeaderPanel.Options.UseForeColor = true;
            this.gridView1.Appearance.HideSelectionRow.BackColor = System.Drawing.Color.FromArgb(240, 223, 220);
            this.gridView1.Appearance.HideSelectionRow.BorderColor = System.Drawing.Color.FromArgb(216, 195, 191);
            this.gridView1.Appearance.HideSelectionRow.ForeColor = System.Drawing.Color.FromArgb(124, 100, 111);
            this.gridView1.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridView1.Appearance.HorzLine.BackColor = System.Drawing.Color.FromArgb(210, 188, 184);
            this.gridView1.Appearance.HorzLine.BorderColor = System.Drawing.Color.FromArgb(124, 100, 111);
            this.gridView1.Appearance.HorzLine.Options.UseBackColor = true;
            this.gridView1.Appearance.HorzLine.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.BackColor = System.Drawing.Color.FromArgb(249, 250, 240);
            this.gridView1.Appearance.OddRow.BorderColor = System.Drawing.Color.FromArgb(249, 250, 240);
            this.gridView1.Appearance.OddRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.OddRow.Options.UseBackColor = true;
            this.gridView1.Appearance.OddRow.Options.UseBorderColor = true;
            this.gridView1.Appearance.OddRow.Options.UseForeColor = true;
            this.gridView1.Appearance.Preview.BackColor = System.Drawing.Color.FromArgb(252, 253, 247);
            this.gridView1.Appearance.Preview.BorderColor = System.Drawing.Color.FromArgb(252, 253, 247);
            this.gridView1.Appearance.Preview.Font = new System.Drawing.Font("Verdana", 7.5F);
            this.gridView1.Appearance.Preview.ForeColor = System.Drawing.Color.FromArgb(124, 100, 111);
            this.gridView1.Appearance.Preview.Options.UseBackColor = true;
            this.gridView1.Appearance.Preview.Options.UseBorderColor = true;
            this.gridView1.Appearance.Preview.Options.UseFont = true;
            this.gridView1.Appearance.Preview.Options.UseForeColor = true;
            this.gridView1.Appearance.Row.BackColor = System.Drawing.Color.FromArgb(249, 250, 240);
            this.gridView1.Appearance.Row.BorderColor = System.Drawing.Color.FromArgb(249, 250, 240);
            this.gridView1.Appearance.Row.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.Row.Options.UseBackColor = true;
            this.gridView1.Appearance.Row.Options.UseBorderColor = true;
            this.gridView1.Appearance.Row.Options.UseForeColor = true;
            this.gridView1.Appearance.RowSeparator.BackColor = System.Drawing.Color.FromArgb(249, 250, 240);
            this.gridView1.Appearance.RowSeparator.BackColor2 = System.Drawing.Color.White;
            this.gridView1.Appearance.RowSeparator.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.BackColor = System.Drawing.Color.FromArgb(227, 208, 205);
            this.gridView1.Appearance.SelectedRow.ForeColor = System.Drawing.Color.Black;
            this.gridView1.Appearance.SelectedRow.Options.UseBackColor = true;
            this.gridView1.Appearance.SelectedRow.Options.UseForeColor = true;
            this.gridView1.Appearance.TopNewRow.BackColor = System.Drawing.Color.White;
            this.gridView1.Appearance.TopNewRow.Options.UseBackColor = true;
            this.gridView1.Appearance.VertLine.BackColor = System.Drawing.Color.FromArgb(210, 188, 184);
            this.gridView1.Appearance.VertLine.Options.UseBackColor = true;
            resources.ApplyResources(this.gridView1, "gridView1");
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colname,
            this.coltype});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.GridControl = this.gridControlX;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;
            this.gridView1.OptionsView.EnableAppearanceEvenRow = true;
            this.gridView1.OptionsView.EnableAppearanceOddRow = true;
            this.gridView1.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridView1_FocusedRowChanged);
            this.gridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridView1_KeyDown);
            this.gridView1.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanging);
            this.gridView1.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            this.gridView1.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gridView1_ShowingEditor);
            // 
            // colname
            // 
            resources.ApplyResources(this.colname, "colname");
            this.colname.FieldName = "name";
            this.colname.Name = "colname";
            // 
            // coltype
            // 
            resources.ApplyResources(this.coltype, "coltype");
            this.coltype.ColumnEdit = this.repositoryItemComboBox1;
            this.coltype.FieldName = "type";
            this.coltype.Name = "coltype";
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AccessibleDescription = null;
            this.repositoryItemComboBox1.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBox1.Mask.AutoComplete")));
            this.repositoryItemComboBox1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBox1.Mask.BeepOnError")));
            this.repositoryItemComboBox1.Mask.EditMask = resources.GetString("repositoryItemComboBox1.Mask.EditMask");
            this.repositoryItemComboBox1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBox1.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBox1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBox1.Mask.MaskType")));
            this.repositoryItemComboBox1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBox1.Mask.PlaceHolder")));
            this.repositoryItemComboBox1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBox1.Mask.SaveLiteral")));
            this.repositoryItemComboBox1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBox1.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBox1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBox1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            this.repositoryItemComboBox1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.repositoryItemComboBox1.SelectedIndexChanged += new System.EventHandler(this.repositoryItemComboBox1_SelectedIndexChanged);
            this.repositoryItemComboBox1.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.repositoryItemComboBox1_EditValueChanging);
            // 
            // colname5
            // 
            resources.ApplyResources(this.colname5, "colname5");
            this.colname5.FieldName = "name";
            this.colname5.Name = "colname5";
            // 
            // colxpos2
            // 
            resources.ApplyResources(this.colxpos2, "colxpos2");
            this.colxpos2.FieldName = "xpos";
            this.colxpos2.Name = "colxpos2";
            // 
            // colmoment
            // 
            resources.ApplyResources(this.colmoment, "colmoment");
            this.colmoment.FieldName = "moment";
            this.colmoment.Name = "colmoment";
            // 
            // coldirection2
            // 
            resources.ApplyResources(this.coldirection2, "coldirection2");
            this.coldirection2.ColumnEdit = this.repositoryItemComboBoxDirsM;
            this.coldirection2.FieldName = "direction";
            this.coldirection2.Name = "coldirection2";
            // 
            // colname8
            // 
            resources.ApplyResources(this.colname8, "colname8");
            this.colname8.FieldName = "name";
            this.colname8.Name = "colname8";
            // 
            // colxpos3
            // 
            resources.ApplyResources(this.colxpos3, "colxpos3");
            this.colxpos3.FieldName = "xpos";
            this.colxpos3.Name = "colxpos3";
            // 
            // colforce2
            // 
            resources.ApplyResources(this.colforce2, "colforce2");
            this.colforce2.FieldName = "force";
            this.colforce2.Name = "colforce2";
            // 
            // colLCId
            // 
            resources.ApplyResources(this.colLCId, "colLCId");
            this.colLCId.FieldName = "LCId";
            this.colLCId.Name = "colLCId";
            // 
            // coldirection3
            // 
            resources.ApplyResources(this.coldirection3, "coldirection3");
            this.coldirection3.FieldName = "direction";
            this.coldirection3.Name = "coldirection3";
            // 
            // colname6
            // 
            resources.ApplyResources(this.colname6, "colname6");
            this.colname6.FieldName = "name";
            this.colname6.Name = "colname6";
            // 
            // colx12
            // 
            resources.ApplyResources(this.colx12, "colx12");
            this.colx12.FieldName = "x1";
            this.colx12.Name = "colx12";
            // 
            // colx22
            // 
            resources.ApplyResources(this.colx22, "colx22");
            this.colx22.FieldName = "x2";
            this.colx22.Name = "colx22";
            // 
            // colf11
            // 
            resources.ApplyResources(this.colf11, "colf11");
            this.colf11.FieldName = "f1";
            this.colf11.Name = "colf11";
            // 
            // colf21
            // 
            resources.ApplyResources(this.colf21, "colf21");
            this.colf21.FieldName = "f2";
            this.colf21.Name = "colf21";
            // 
            // coldirection1
            // 
            resources.ApplyResources(this.coldirection1, "coldirection1");
            this.coldirection1.ColumnEdit = this.repositoryItemComboBoxDir;
            this.coldirection1.FieldName = "direction";
            this.coldirection1.Name = "coldirection1";
            // 
            // colname3
            // 
            resources.ApplyResources(this.colname3, "colname3");
            this.colname3.FieldName = "name";
            this.colname3.Name = "colname3";
            // 
            // colxpos1
            // 
            resources.ApplyResources(this.colxpos1, "colxpos1");
            this.colxpos1.FieldName = "xpos";
            this.colxpos1.Name = "colxpos1";
            // 
            // colforce1
            // 
            resources.ApplyResources(this.colforce1, "colforce1");
            this.colforce1.FieldName = "force";
            this.colforce1.Name = "colforce1";
            // 
            // coldirection
            // 
            resources.ApplyResources(this.coldirection, "coldirection");
            this.coldirection.ColumnEdit = this.repositoryItemComboBoxDir;
            this.coldirection.FieldName = "direction";
            this.coldirection.Name = "coldirection";
            // 
            // colname2
            // 
            resources.ApplyResources(this.colname2, "colname2");
            this.colname2.FieldName = "name";
            this.colname2.Name = "colname2";
            // 
            // colxpos
            // 
            resources.ApplyResources(this.colxpos, "colxpos");
            this.colxpos.FieldName = "xpos";
            this.colxpos.Name = "colxpos";
            // 
            // colforce
            // 
            resources.ApplyResources(this.colforce, "colforce");
            this.colforce.FieldName = "force";
            this.colforce.Name = "colforce";
            // 
            // colname1
            // 
            resources.ApplyResources(this.colname1, "colname1");
            this.colname1.FieldName = "name";
            this.colname1.Name = "colname1";
            // 
            // colx1
            // 
            resources.ApplyResources(this.colx1, "colx1");
            this.colx1.FieldName = "x1";
            this.colx1.Name = "colx1";
            // 
            // colx2
            // 
            resources.ApplyResources(this.colx2, "colx2");
            this.colx2.FieldName = "x2";
            this.colx2.Name = "colx2";
            // 
            // colf1
            // 
            resources.ApplyResources(this.colf1, "colf1");
            this.colf1.FieldName = "f1";
            this.colf1.Name = "colf1";
            // 
            // colf2
            // 
            resources.ApplyResources(this.colf2, "colf2");
            this.colf2.FieldName = "f2";
            this.colf2.Name = "colf2";
            // 
            // colDx
            // 
            resources.ApplyResources(this.colDx, "colDx");
            this.colDx.DisplayFormat.FormatString = "0.000";
            this.colDx.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDx.FieldName = "Dx";
            this.colDx.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDx.Name = "colDx";
            // 
            // colid
            // 
            resources.ApplyResources(this.colid, "colid");
            this.colid.FieldName = "id";
            this.colid.Name = "colid";
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar2,
            this.bar3});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barSubItem1,
            this.barButtonItem1,
            this.barButtonItemAddLC,
            this.barSubItem2,
            this.barButtonItemAddL_C,
            this.barButtonItemRemoveL_C,
            this.barSubItem3,
            this.barButtonItemAddConcentrated,
            this.barButtonItemAddDistributed,
            this.barButtonItemU,
            this.barButtonItemAddMoment,
            this.barButtonItemAddTemp});
            this.barManager1.MainMenu = this.bar2;
            this.barManager1.MaxItemId = 15;
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddL_C),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRemoveL_C, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddConcentrated, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddMoment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddDistributed),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddTemp),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemU, true)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemAddL_C
            // 
            this.barButtonItemAddL_C.AccessibleDescription = null;
            this.barButtonItemAddL_C.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemAddL_C, "barButtonItemAddL_C");
            this.barButtonItemAddL_C.Id = 6;
            this.barButtonItemAddL_C.ImageIndex = 4;
            this.barButtonItemAddL_C.Name = "barButtonItemAddL_C";
            this.barButtonItemAddL_C.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddL_C_ItemClick);
            // 
            // barButtonItemRemoveL_C
            // 
            this.barButtonItemRemoveL_C.AccessibleDescription = null;
            this.barButtonItemRemoveL_C.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemRemoveL_C, "barButtonItemRemoveL_C");
            this.barButtonItemRemoveL_C.Id = 7;
            this.barButtonItemRemoveL_C.ImageIndex = 2;
            this.barButtonItemRemoveL_C.Name = "barButtonItemRemoveL_C";
            this.barButtonItemRemoveL_C.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRemoveL_C_ItemClick);
            // 
            // barButtonItemAddConcentrated
            // 
            this.barButtonItemAddConcentrated.AccessibleDescription = null;
            this.barButtonItemAddConcentrated.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemAddConcentrated, "barButtonItemAddConcentrated");
            this.barButtonItemAddConcentrated.Id = 9;
            this.barButtonItemAddConcentrated.ImageIndex = 9;
            this.barButtonItemAddConcentrated.Name = "barButtonItemAddConcentrated";
            this.barButtonItemAddConcentrated.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddConcentrated_ItemClick);
            // 
            // barButtonItemAddMoment
            // 
            this.barButtonItemAddMoment.AccessibleDescription = null;
            this.barButtonItemAddMoment.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemAddMoment, "barButtonItemAddMoment");
            this.barButtonItemAddMoment.Id = 13;
            this.barButtonItemAddMoment.ImageIndex = 11;
            this.barButtonItemAddMoment.Name = "barButtonItemAddMoment";
            this.barButtonItemAddMoment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddMoment_ItemClick);
            // 
            // barButtonItemAddDistributed
            // 
            this.barButtonItemAddDistributed.AccessibleDescription = null;
            this.barButtonItemAddDistributed.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemAddDistributed, "barButtonItemAddDistributed");
            this.barButtonItemAddDistributed.Id = 10;
            this.barButtonItemAddDistributed.ImageIndex = 12;
            this.barButtonItemAddDistributed.Name = "barButtonItemAddDistributed";
            this.barButtonItemAddDistributed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddDistributed_ItemClick);
            // 
            // barButtonItemAddTemp
            // 
            this.barButtonItemAddTemp.AccessibleDescription = null;
            this.barButtonItemAddTemp.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemAddTemp, "barButtonItemAddTemp");
            this.barButtonItemAddTemp.Id = 14;
            this.barButtonItemAddTemp.ImageIndex = 13;
            this.barButtonItemAddTemp.Name = "barButtonItemAddTemp";
            this.barButtonItemAddTemp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemAddTemp_ItemClick);
            // 
            // barButtonItemU
            // 
            this.barButtonItemU.AccessibleDescription = null;
            this.barButtonItemU.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
            this.barButtonItemU.Id = 12;
            this.barButtonItemU.ImageIndex = 10;
            this.barButtonItemU.Name = "barButtonItemU";
            this.barButtonItemU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemU_ItemClick);
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 3";
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.MultiLine = true;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // barSubItem2
            // 
            this.barSubItem2.AccessibleDescription = null;
            this.barSubItem2.AccessibleName = null;
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 5;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddL_C),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRemoveL_C, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barSubItem3
            // 
            this.barSubItem3.AccessibleDescription = null;
            this.barSubItem3.AccessibleName = null;
            resources.ApplyResources(this.barSubItem3, "barSubItem3");
            this.barSubItem3.Id = 8;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddConcentrated),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddMoment),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddDistributed),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddTemp)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 4";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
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
            // barSubItem1
            // 
            this.barSubItem1.AccessibleDescription = null;
            this.barSubItem1.AccessibleName = null;
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 0;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemAddLC)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItemAddLC
            // 
            this.barButtonItemAddLC.AccessibleDescription = null;
            this.barButtonItemAddLC.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemAddLC, "barButtonItemAddLC");
            this.barButtonItemAddLC.Id = 3;
            this.barButtonItemAddLC.Name = "barButtonItemAddLC";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.AccessibleDescription = null;
            this.barButtonItem1.AccessibleName = null;
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // bar4
            // 
            this.bar4.BarName = "ToolbarRequests";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 1;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar4, "bar4");
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.AccessibleDescription = null;
            this.barButtonItem2.AccessibleName = null;
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = -1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // colname4
            // 
            resources.ApplyResources(this.colname4, "colname4");
            this.colname4.FieldName = "name";
            this.colname4.Name = "colname4";
            // 
            // colx11
            // 
            resources.ApplyResources(this.colx11, "colx11");
            this.colx11.FieldName = "x1";
            this.colx11.Name = "colx11";
            // 
            // colx21
            // 
            resources.ApplyResources(this.colx21, "colx21");
            this.colx21.FieldName = "x2";
            this.colx21.Name = "colx21";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.Name = "gridColumn1";
            // 
            // colConcDescription
            // 
            resources.ApplyResources(this.colConcDescription, "colConcDescription");
            this.colConcDescription.Name = "colConcDescription";
            // 
            // XtraFormLoads
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.gridControlX);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = null;
            this.Name = "XtraFormLoads";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraFormLoads_Load);
            this.Shown += new System.EventHandler(this.XtraFormLoads_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormLoads_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridView_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDir)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lCDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDirsM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView_4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Holds a value from before an edit. The CellValueChanging handlers store the edited row's
        /// first-column name here, and repositoryItemComboBox1_EditValueChanging stores the old
        /// type. The Changed handlers then send it as the old value. The field is shared by all
        /// views, so it only stays valid between one Changing event and its own Changed event.
        /// </summary>
        string helper = "";
        public XtraFormLoads()
        {
            InitializeComponent();
            LookAndFeel.ParentLookAndFeel = null; // if not this line, form is not updating skin.
        }


        private void XtraFormLoads_Load(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Asks for the selected loading case to be removed. This happens only if removal is
        /// allowed, the master view has focus and a row is selected. Only the first selected row is
        /// used, and its first column is sent as the case name.
        /// </summary>
        void RemoveLC()
        {
            if (!m_canRemove) return;

            GridView gridView = (GridView)gridControlX.FocusedView;

            // The views are compared by Name. When a detail view has focus, nothing is requested,
            // so a Delete key there cannot remove a whole case.
            if (gridView.Name != gridView1.Name) return;

            if (gridView.SelectedRowsCount == 0) return;

            DataRow row = gridView.GetDataRow(gridView.GetSelectedRows()[0]);

            string name = (string)row[0];

            if (RemoveLoadingCase_Request != null)
                RemoveLoadingCase_Request(this, new SelectionByNameEventArgs(name));

        }

        /// <summary>
        /// Runs before a master cell value is committed. For the name column only (index 0), it
        /// saves the current name so the Changed handler can report the rename as old name to new
        /// name.
        /// </summary>
        private void gridView1_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.AbsoluteIndex == 0)
            {
                int rowIndex = e.RowHandle;
                DataRow row = ((GridView)sender).GetDataRow(rowIndex);
                helper = (string)row[0];
            }
        }
        /// <summary>
        /// Raises the rename request with the name saved in helper and the value just entered. For
        /// example, editing "LC1" to "Dead" sends ("LC1", "Dead"). Edits to any other column raise
        /// nothing here, because type changes go through the combo box handlers.
        /// </summary>
        private void gridView1_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.AbsoluteIndex == 0)
                if (RenameLoadingCase_Request != null)
                    RenameLoadingCase_Request(this, new ElementNameChangeEventArgs(helper, (string)e.Value));
        }

        /// <summary>
        /// Saves the combo box value from before the change, so that SelectedIndexChanged can send
        /// the old type next to the new one.
        /// </summary>
        private void repositoryItemComboBox1_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            helper = (string)(sender as ComboBoxEdit).EditValue;
        }
        /// <summary>
        /// Sends the case name from the first selected master row, the old type saved in helper and
        /// the new text in the combo box. It then reloads the grid and re-expands only that row,
        /// because a type change can alter which loads the case holds.
        /// </summary>
        private void repositoryItemComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Lets code refill or reset the combo box without sending type-change requests.
            if (silent) return;

            int rowIndex = gridView1.GetSelectedRows()[0];

            DataRow row = gridView1.GetDataRow(rowIndex);

            if (ChangeLoadingCaseType_Request != null)
                ChangeLoadingCaseType_Request(this, new LoadTypeChangeEventArgs((string)row[0], helper, ((ComboBoxEdit)sender).Text));

            gridControlX.RefreshDataSource();
            gridView1.CollapseAllDetails();
            gridView1.ExpandMasterRow(gridView1.GetSelectedRows()[0]);
        }

        /// <summary>
        /// Only raises the request. The listener is expected to add the row to the bound data set.
        /// </summary>
        private void barButtonItemAddL_C_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (AddLoadingCase_Request != null)
                AddLoadingCase_Request(this, new EventArgs());
        }

        /// <summary>
        /// Sends the click to the remove routine that matches the focused view. If the focused view
        /// matches none of the five names, nothing happens. Each routine checks the focused view
        /// again and checks m_canRemove.
        /// </summary>
        private void barButtonItemRemoveL_C_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (gridControlX.FocusedView.Name == gridView1.Name)
                RemoveLC();
            else if (gridControlX.FocusedView.Name == gridView_3.Name)
                RemoveDistr();
            else if (gridControlX.FocusedView.Name == gridView_1.Name)
                RemoveConcForce();
            else if (gridControlX.FocusedView.Name == gridView_2.Name)
                RemoveConcMoment();
            else if (gridControlX.FocusedView.Name == gridView_4.Name)
                RemoveTemperature();
        }

        private void barButtonItemAddConcentrated_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddConcForce();
        }
        /// <summary>
        /// Asks to add a concentrated force to the case selected in the master view. The request
        /// works from the master selection even when a detail view has focus. Nothing happens if
        /// the flag is off or no case is selected.
        /// </summary>
        void AddConcForce()
        {
            if (!m_canAddConcentratedForce) return;

            GridView gridView = gridView1;

            if (gridView.SelectedRowsCount == 0) return;

            DataRow row = gridView.GetDataRow(gridView.GetSelectedRows()[0]);

            string name = (string)row[0];

            if (AddConcentratedForce_Request != null)
                AddConcentratedForce_Request(this, new SelectionByNameEventArgs(name));

            // Collapses every detail and expands the selected case, so only its load lists are
            // open and the new item can be seen. The selection is read again after the request has
            // been handled.
            gridView.CollapseAllDetails();
            gridView.ExpandMasterRow(gridView.GetSelectedRows()[0]);
        }

        private void barButtonItemAddMoment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddConcMoment();
        }
        /// <summary>
        /// Same steps as AddConcForce, but it checks the moment flag and raises the moment request.
        /// </summary>
        void AddConcMoment()
        {
            if (!m_canAddConcentratedMoment) return;

            GridView gridView = gridView1;

            if (gridView.SelectedRowsCount == 0) return;

            DataRow row = gridView.GetDataRow(gridView.GetSelectedRows()[0]);

            string name = (string)row[0];

            if (AddConcentratedMoment_Request != null)
                AddConcentratedMoment_Request(this, new SelectionByNameEventArgs(name));

            gridView.CollapseAllDetails();
            gridView.ExpandMasterRow(gridView.GetSelectedRows()[0]);
        }

        private void barButtonItemAddDistributed_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddDistr();
        }
        /// <summary>
        /// Same steps as AddConcForce, but it checks the distributed flag and raises the
        /// distributed request.
        /// </summary>
        void AddDistr()
        {
            if (!m_canAddDistributed) return;

            GridView gridView = gridView1;

            if (gridView.SelectedRowsCount == 0) return;

            DataRow row = gridView.GetDataRow(gridView.GetSelectedRows()[0]);

            string name = (string)row[0];

            if (AddDistributed_Request != null)
                AddDistributed_Request(this, new SelectionByNameEventArgs(name));

            gridView.CollapseAllDetails();
            gridView.ExpandMasterRow(gridView.GetSelectedRows()[0]);
        }
        /// <summary>
        /// Delete key handler that would remove a distributed load. In InitializeComponent,
        /// gridView_3 gets no KeyDown handler, so the toolbar button is the only path shown that
        /// reaches RemoveDistr.
        /// </summary>
        private void gridView2_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                RemoveDistr();

            }
        }

        /// <summary>
        /// Asks to remove the selected distributed load by the name in its first column. It acts
        /// only when removal is allowed, gridView_3 has focus and a row is selected there.
        /// </summary>
        void RemoveDistr()
        {
            if (!m_canRemove) return;

            // FocusedView is the detail view the user is in, so the name sent belongs to a load
            // rather than to a case.
            GridView gridView = (GridView)gridControlX.FocusedView;

            if (gridView.Name != gridView_3.Name) return;

            if (gridView.SelectedRowsCount == 0) return;

            DataRow row = gridView.GetDataRow(gridView.GetSelectedRows()[0]);

            string name = (string)row[0];

            if (RemoveDistributed_Request != null)
                RemoveDistributed_Request(this, new SelectionByNameEventArgs(name));

        }

        /// <summary>
        /// Attached to gridView_1, the concentrated force view, so Delete there removes a force.
        /// </summary>
        private void gridView3_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                RemoveConcForce();
            }

        }
        /// <summary>
        /// Asks to remove the selected concentrated force by name. The same flag, focus and
        /// selection checks apply as for the other remove routines.
        /// </summary>
        void RemoveConcForce()
        {
            if (!m_canRemove) return;

            GridView gridView = (GridView)gridControlX.FocusedView;

            if (gridView.Name != gridView_1.Name) return;

            if (gridView.SelectedRowsCount == 0) return;

            DataRow row = gridView.GetDataRow(gridView.GetSelectedRows()[0]);

            string name = (string)row[0];

            if (RemoveConcentratedForce_Request != null)
                RemoveConcentratedForce_Request(this, new SelectionByNameEventArgs(name));
        }

        /// <summary>
        /// Attached to gridView_2, the concentrated moment view.
        /// </summary>
        private void gridView4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                RemoveConcMoment();

            }
        }
        /// <summary>
        /// Asks to remove the selected concentrated moment by name. The same flag, focus and
        /// selection checks apply.
        /// </summary>
        void RemoveConcMoment()
        {
            if (!m_canRemove) return;

            GridView gridView = (GridView)gridControlX.FocusedView;

            if (gridView.Name != gridView_2.Name) return;

            if (gridView.SelectedRowsCount == 0) return;

            DataRow row = gridView.GetDataRow(gridView.GetSelectedRows()[0]);

            string name = (string)row[0];

            if (RemoveConcentratedMoment_Request != null)
                RemoveConcentratedMoment_Request(this, new SelectionByNameEventArgs(name));
        }

        /// <summary>
        /// KeyDown handler of the master view. Pressing Down on the last row, or in an empty table,
        /// asks for a new loading case, and Delete removes the selected case.
        /// </summary>
        private void gridView1_KeyDown(object sender, KeyEventArgs e)
        {
            GridView gridView = (GridView)gridControlX.FocusedView;
            // The handler returns when the focused view is not the master. This keeps these keys
            // inside the master view.
            if (gridView.Name != gridView1.Name) return;
            if (e.KeyData == Keys.Down)
            {
                // Compares the focused row handle with the last index of tblLC. For example, with
                // 3 cases, pressing Down on handle 2 matches 3 - 1 and requests a fourth case,
                // while handle 1 just moves down. With 0 rows the second test requests the first
                // case.
                if (gridView.FocusedRowHandle == lCDataSet.tblLC.Rows.Count - 1 ||
                        lCDataSet.tblLC.Rows.Count == 0)
                {
                    if (AddLoadingCase_Request != null)
                        AddLoadingCase_Request(this, new EventArgs());
                }
            }
            if (e.KeyData == Keys.Delete)
            {
                RemoveLC();
            }
        }
        /// <summary>
        /// Saves the name of the distributed load being edited, for any column, because both
        /// renames and attribute changes are sent by that name.
        /// </summary>
        private void gridViewDist_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            int rowIndex = e.RowHandle;
            DataRow row = ((GridView)sender).GetDataRow(rowIndex);
            helper = (string)row[0];
        }
        /// <summary>
        /// Column 0 is the name and raises a rename. Any other column sends its absolute index and
        /// new value. For example, in gridView_3 (name, x1, x2, f1, f2, direction, description),
        /// editing f1 sends index 3.
        /// </summary>
        private void gridViewDist_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.AbsoluteIndex == 0)
            {
                if (RenameDistributed_Request != null)
                    RenameDistributed_Request(this, new ElementNameChangeEventArgs(helper, (string)e.Value));
            }
            else
            {
                if (ChangeDistributed_Request != null)
                    ChangeDistributed_Request(this, new ChangeLoadAttributeEventArgs(helper, e.Column.AbsoluteIndex, e.Value));
            }
        }
        /// <summary>
        /// Saves the force's name before the edit, for the Changed handler.
        /// </summary>
        private void gridViewConForce_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            int rowIndex = e.RowHandle;
            DataRow row = ((GridView)sender).GetDataRow(rowIndex);
            helper = (string)row[0];
        }
        /// <summary>
        /// Index 0 means a rename. Otherwise, with columns name, xpos, force, direction and
        /// description, editing force sends index 2 with the new value.
        /// </summary>
        private void gridViewConForce_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.AbsoluteIndex == 0)
            {
                if (RenameConcentratedForce_Request != null)
                    RenameConcentratedForce_Request(this, new ElementNameChangeEventArgs(helper, (string)e.Value));
            }
            else
            {
                if (ChangeConcentratedForce_Request != null)
                    ChangeConcentratedForce_Request(this, new ChangeLoadAttributeEventArgs(helper, e.Column.AbsoluteIndex, e.Value));
            }
        }

        /// <summary>
        /// Works the same way as the force handler. In gridView_2 the columns are name, xpos,
        /// moment, direction and description, so editing moment sends index 2.
        /// </summary>
        private void gridViewConMom_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.AbsoluteIndex == 0)
            {
                if (RenameConcentratedMoment_Request != null)
                    RenameConcentratedMoment_Request(this, new ElementNameChangeEventArgs(helper, (string)e.Value));
            }
            else
            {
                if (ChangeConcentratedMoment_Request != null)
                    ChangeConcentratedMoment_Request(this, new ChangeLoadAttributeEventArgs(helper, e.Column.AbsoluteIndex, e.Value));
            }
        }

        /// <summary>
        /// Saves the moment's name before the edit, for gridViewConMom_CellValueChanged.
        /// </summary>
        private void gridViewConMom_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            int rowIndex = e.RowHandle;
            DataRow row = ((GridView)sender).GetDataRow(rowIndex);
            helper = (string)row[0];
        }

        /// <summary>
        /// Opens the units dialog from the shared operations library. The form's grids are not
        /// refreshed here.
        /// </summary>
        private void barButtonItemU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicOperations.CCS_UNITS.ShowUnitsDlg();
        }

        #region ILoadsForm Members

        /// <summary>
        /// Replaces the bound data set and points the grid at it in one assignment. Other code
        /// reading lCDataSet then sees the same object the grid shows.
        /// </summary>
        public LCDataSet dataSet
        {
            set { gridControlX.DataSource = lCDataSet = value; }
        }
        /// <summary>
        /// Clears and refills the direction choices shared by the force and distributed direction
        /// columns. The cast requires a List&lt;string&gt; at runtime, and any other IEnumerable
        /// throws InvalidCastException.
        /// </summary>
        public IEnumerable<string> Dirs_list
        {
            set
            {
                repositoryItemComboBoxDir.Items.Clear();
                repositoryItemComboBoxDir.Items.AddRange((System.Collections.Generic.List<string>)value);
            }
        }
        /// <summary>
        /// Appends moment direction choices without clearing earlier items, so each call adds to
        /// the list. The value must be a List&lt;string&gt;.
        /// </summary>
        public IEnumerable<string> DirsM_list
        {
            set
            {
                repositoryItemComboBoxDirsM.Items.AddRange((System.Collections.Generic.List<string>)value);
            }
        }
        /// <summary>
        /// Appends the loading case type choices without clearing them first. The value must be a
        /// List&lt;string&gt;.
        /// </summary>
        public IEnumerable<string> Types_list
        {
            set
            {
                repositoryItemComboBox1.Items.AddRange((System.Collections.Generic.List<string>)value);
            }
        }

        private void barButtonItemAddTemp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddTemperature();
        }
        /// <summary>
        /// Same steps as AddConcForce, but it checks the temperature flag and raises the
        /// temperature request.
        /// </summary>
        void AddTemperature()
        {
            if (!m_canAddTemperature) return;

            GridView gridView = gridView1;

            if (gridView.SelectedRowsCount == 0) return;

            DataRow row = gridView.GetDataRow(gridView.GetSelectedRows()[0]);

            string name = (string)row[0];

            if (AddTemperature_Request != null)
                AddTemperature_Request(this, new SelectionByNameEventArgs(name));

            gridView.CollapseAllDetails();
            gridView.ExpandMasterRow(gridView.GetSelectedRows()[0]);
        }
        /// <summary>
        /// Attached to gridView_4, the temperature view.
        /// </summary>
        private void gridView_4_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyData == Keys.Delete)
            {
                RemoveTemperature();

            }
        }

        /// <summary>
        /// Asks to remove the selected temperature load by name. It acts only with removal allowed,
        /// gridView_4 focused and a row selected.
        /// </summary>
        void RemoveTemperature()
        {
            if (!m_canRemove) return;

            GridView gridView = (GridView)gridControlX.FocusedView;

            if (gridView.Name != gridView_4.Name) return;

            if (gridView.SelectedRowsCount == 0) return;

            DataRow row = gridView.GetDataRow(gridView.GetSelectedRows()[0]);

            string name = (string)row[0];

            if (RemoveTemperature_Request != null)
                RemoveTemperature_Request(this, new SelectionByNameEventArgs(name));
        }

        /// <summary>
        /// Index 0 renames the load. The only other column in gridView_4 is temperature, at index
        /// 1, so an edit there sends 1 and the new value.
        /// </summary>
        private void gridView_Temp_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (e.Column.AbsoluteIndex == 0)
            {
                if (RenameTemperature_Request != null)
                    RenameTemperature_Request(this, new ElementNameChangeEventArgs(helper, (string)e.Value));
            }
            else
            {
                if (ChangeTemperature_Request != null)
                    ChangeTemperature_Request(this, new ChangeLoadAttributeEventArgs(helper, e.Column.AbsoluteIndex, e.Value));
            }
        }

        /// <summary>
        /// Saves the temperature load's name before the edit.
        /// </summary>
        private void gridView_Temp_CellValueChanging(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            int rowIndex = e.RowHandle;
            DataRow row = ((GridView)sender).GetDataRow(rowIndex);
            helper = (string)row[0];
        }

        /// <summary>
        /// The property is write-only. It keeps the toolbar button and the guard flag in step in
        /// one assignment.
        /// </summary>
        public bool CanAddDistributed
        {
            set
            {
                barButtonItemAddDistributed.Enabled = m_canAddDistributed = value;
            }
        }

        public bool CanAddConcentratedForce
        {
            set
            {
                barButtonItemAddConcentrated.Enabled = m_canAddConcentratedForce = value;
            }
        }

        public bool CanAddConcentratedMoment
        {
            set
            {
                barButtonItemAddMoment.Enabled = m_canAddConcentratedMoment = value;
            }
        }

        public bool CanAddTemperature
        {
            set
            {
                barButtonItemAddTemp.Enabled = m_canAddTemperature = value;
            }
        }

        /// <summary>
        /// Enables the single remove button. It also sets the flag that the keyboard Delete paths
        /// check.
        /// </summary>
        public bool CanRemove
        {
            set
            {
                barButtonItemRemoveL_C.Enabled =
                    m_canRemove = value;
            }
        }


        /// <summary>
        /// Reports the newly focused case. A null row, such as when the focus leaves all data rows,
        /// sends no request.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            int rowIndex = e.FocusedRowHandle;
            DataRow row = ((GridView)sender).GetDataRow(rowIndex);
            if (row == null)
                return;

            if (SelectedCaseChange_Request != null)
                SelectedCaseChange_Request(this, new SelectionByNameEventArgs((string)row[0]));
        }
        /// <summary>
        /// Only stores the flag. The ShowingEditor handlers read it when the next cell editor is
        /// about to open.
        /// </summary>
        public bool CanChange
        {
            set { m_canChange = value; }
        }
        #endregion

        /// <summary>
        /// Cancelling in ShowingEditor stops the cell editor from opening, so no CellValueChanging
        /// or CellValueChanged event follows.
        /// </summary>
        private void gridView_1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !m_canChange;
        }

        private void gridView_2_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !m_canChange;
        }

        private void gridView_3_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !m_canChange;
        }

        private void gridView_4_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !m_canChange;
        }

        private void gridView1_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !m_canChange;
        }



        /// <summary>
        /// Focus moves inside a detail view, but the reported case is taken from the master view.
        /// </summary>
        private void gridView_1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            updateSelCase();
        }
        /// <summary>
        /// Reads the master view's focused row, which is the parent of any expanded detail, and
        /// reports that case's name. It sends nothing when that row is null.
        /// </summary>
        void updateSelCase()
        {
            int rowIndex = gridView1.FocusedRowHandle;
            DataRow row = gridView1.GetDataRow(rowIndex);
            if (row != null)
                if (SelectedCaseChange_Request != null)
                    SelectedCaseChange_Request(this, new SelectionByNameEventArgs((string)row[0]));
        }

        private void gridView_2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            updateSelCase();
        }

        private void gridView_3_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            updateSelCase();
        }

        private void gridView_4_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            updateSelCase();
        }


        #region ILoadsForm Members

        public event SelectedCaseChangeHandler SelectedCaseChange_Request;
        public event EventHandler AddLoadingCase_Request;
        public event RemoveElementHandler RemoveLoadingCase_Request;
        public event RenameElementHandler RenameLoadingCase_Request;
        public event ChangeLoadingCaseTypeHandler ChangeLoadingCaseType_Request;
        public event LoadingCaseNameContainmentHandler AddConcentratedForce_Request;
        public event LoadingCaseNameContainmentHandler AddConcentratedMoment_Request;
        public event LoadingCaseNameContainmentHandler AddDistributed_Request;
        public event LoadingCaseNameContainmentHandler AddTemperature_Request;
        public event LoadingCaseNameContainmentHandler RemoveConcentratedForce_Request;
        public event LoadingCaseNameContainmentHandler RemoveConcentratedMoment_Request;
        public event LoadingCaseNameContainmentHandler RemoveDistributed_Request;
        public event LoadingCaseNameContainmentHandler RemoveTemperature_Request;
        public event RenameLoadHandler RenameDistributed_Request;
        public event RenameLoadHandler RenameConcentratedForce_Request;
        public event RenameLoadHandler RenameConcentratedMoment_Request;
        public event RenameLoadHandler RenameTemperature_Request;
        public event ChangeLoadAtrributeHandler ChangeDistributed_Request;
        public event ChangeLoadAtrributeHandler ChangeConcentratedForce_Request;
        public event ChangeLoadAtrributeHandler ChangeConcentratedMoment_Request;
        public event ChangeLoadAtrributeHandler ChangeTemperature_Request;
        /// <summary>
        /// Explicit interface member that forwards to Form.Close, which in turn raises FormClosed.
        /// </summary>
        void IStructuralVco.Close()
        {
            base.Close();
        }
        #endregion

        /// <summary>
        /// Raised from the Shown event rather than Load. Subscribers run once the form is first
        /// displayed, and not while it is still being set up.
        /// </summary>
        public event EventHandler Loaded;
        /// <summary>
        /// Forwards subscriptions to the Form's own Activated event, so no separate list of
        /// handlers is kept here.
        /// </summary>
        event EventHandler IStructuralVco.Activated
        {
            add { base.Activated += value; }
            remove { base.Activated -= value; }
        }

        /// <summary>
        /// Shows the form modally and returns the DialogResult set when it closes.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog()
        {
            return base.ShowDialog();
        }

        private void XtraFormLoads_Shown(object sender, EventArgs e)
        {
            if (Loaded != null)
                Loaded(this, new EventArgs());
        }

        /// <summary>
        /// Disposes the form as soon as it is closed. Any later use of its controls or grids after
        /// closing works on a disposed object.
        /// </summary>
        private void XtraFormLoads_FormClosed(object sender, FormClosedEventArgs e)
        {
            base.Dispose();
        }
    }
}
