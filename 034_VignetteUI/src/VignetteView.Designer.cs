namespace Vignette_UI
{
    public partial class VignetteView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(VignetteView));
            this.myMVP = new MVP_Ogl.MViewProf();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barInformation = new DevExpress.XtraBars.BarStaticItem();
            this.barSelectState = new DevExpress.XtraBars.Bar();
            this.barMVPmode = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBoxMode = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionMVP_MODE = new DevExpress.Utils.ImageCollection(this.components);
            this.barViewOptions = new DevExpress.XtraBars.Bar();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemPan = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZF = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem6 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.checkEdit_show_grid_lines = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_show_grids = new DevExpress.XtraEditors.CheckEdit();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barCheckItemShowGridLines = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemCopyUp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemLinearSel = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barEditItemSurfaceSel = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup3 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barCheckItemShowBeams = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowColumns = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowSlabs = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemShowShearWalls = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowGrids = new DevExpress.XtraBars.BarCheckItem();
            this.barEditItemPointSel = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup4 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barCheckItemShowBracings = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowSupports = new DevExpress.XtraBars.BarCheckItem();
            this.barEditItemDblClkAction = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup5 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barSubItemShowEnvelop = new DevExpress.XtraBars.BarSubItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDxf = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClearDxf = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemCopyLevel = new DevExpress.XtraBars.BarEditItem();
            this.barButtonItemCopyTo = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemShowLocalAxis = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowTemporarySupports = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemShowAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHide_All = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDxf_grid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportAutodesk = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemShowTerrain = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowStrips = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowBase = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowConcreteColumns = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_show_Sec_labs = new DevExpress.XtraBars.BarCheckItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBoxGrids = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBoxDirs = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBoxLevel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBoxElements = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemPopupContainerEditCopyUp = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEditCopy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemRadioGroupViewType = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barButtonItemHideAll = new DevExpress.XtraBars.BarButtonItem();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barListItem2 = new DevExpress.XtraBars.BarListItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItemLinearOptions = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem4 = new DevExpress.XtraBars.BarEditItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.barCheckItemShowCB = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
            this.barActions = new DevExpress.XtraBars.Bar();
            this.barDxf = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMVP_MODE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_grid_lines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_grids.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxGrids)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDirs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditCopyUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupViewType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // myMVP
            // 
            this.myMVP.Action = devDept.Eyeshot.Viewport.actionType.None;
            this.myMVP.AllowedRotAxis = ((devDept.Eyeshot.Geometry.Vector3D)(resources.GetObject("myMVP.AllowedRotAxis")));
            this.myMVP.BackFaceCulling = false;
            this.myMVP.BackgroundBottomColor = System.Drawing.Color.Black;
            this.myMVP.BackgroundTopColor = System.Drawing.Color.Black;
            this.myMVP.CameraToModelDistance = 1.5F;
            this.myMVP.Cursor = System.Windows.Forms.Cursors.Cross;
            this.myMVP.DenyMouseActivity = true;
            resources.ApplyResources(this.myMVP, "myMVP");
            this.myMVP.EdgeAntialiasing = false;
            this.myMVP.EdgeColor = System.Drawing.Color.Red;
            this.myMVP.EdgeColorMode = devDept.Eyeshot.Viewport.edgeColorType.Black;
            this.myMVP.EdgeThickness = 1F;
            this.myMVP.FieldOfViewAngle = 40F;
            this.myMVP.FillLightAmbient = new float[] {
        0.05F,
        0.05F,
        0.05F,
        1F};
            this.myMVP.FillLightDiffuse = new float[] {
        0.25F,
        0.25F,
        0.25F,
        1F};
            this.myMVP.FillLightOn = true;
            this.myMVP.FillLightPosition = new devDept.Eyeshot.Point3D(2, -2, -0.5);
            this.myMVP.ForeColor = System.Drawing.Color.Gold;
            this.myMVP.FrameNumber = 0;
            this.myMVP.GeometryData = null;
            this.myMVP.KeyLightAmbient = new float[] {
        0.05F,
        0.05F,
        0.05F,
        1F};
            this.myMVP.KeyLightDiffuse = new float[] {
        0.8F,
        0.8F,
        0.8F,
        1F};
            this.myMVP.KeyLightOn = true;
            this.myMVP.KeyLightPosition = new devDept.Eyeshot.Point3D(-0.5, -1.5, 1);
            this.myMVP.KeyLightSpecular = new float[] {
        0.8F,
        0.8F,
        0.8F,
        1F};
            this.myMVP.MatShininess = 32F;
            this.myMVP.MinimumSize = new System.Drawing.Size(30, 30);
            this.myMVP.ModelVisitor = null;
            this.myMVP.MouseWheelZoomMode = devDept.Eyeshot.Viewport.mouseWheelZoomType.AlongCameraAxis;
            this.myMVP.MVP_DrawNames = true;
            this.myMVP.MVP_IdTable = null;
            this.myMVP.MVP_Mode = PassiveView.Workplane.MVP_MODE.MODE_NONE;
            this.myMVP.Name = "myMVP";
            this.myMVP.OriginLabelDistance = 24;
            this.myMVP.OriginSymbolSize = 0.02F;
            this.myMVP.PickBoxSize = 6;
            this.myMVP.PointSize = 4F;
            this.myMVP.PrintDocumentName = "Eyeshot Viewport";
            this.myMVP.ProjectionMode = devDept.Eyeshot.Viewport.projectionType.Perspective;
            this.myMVP.ReverseMouseWheelZoom = false;
            this.myMVP.SelectHiddenEntities = false;
            this.myMVP.SelectionColor = System.Drawing.Color.Yellow;
            this.myMVP.ShadingMode = devDept.Eyeshot.Viewport.shadingType.Phong;
            this.myMVP.ShadowColor = System.Drawing.Color.Silver;
            this.myMVP.ShadowOpacity = 0.2;
            this.myMVP.ShouldDrawGrid = false;
            this.myMVP.ShowExtents = false;
            this.myMVP.ShowFps = false;
            this.myMVP.ShowLabels = true;
            this.myMVP.ShowLegend = true;
            this.myMVP.ShowLights = false;
            this.myMVP.ShowNormals = false;
            this.myMVP.ShowOrigin = false;
            this.myMVP.ShowProgressBar = true;
            this.myMVP.ShowUcsIcon = true;
            this.myMVP.ShowVertices = false;
            this.myMVP.SortEntities = false;
            this.myMVP.TextEntityFont = new System.Drawing.Font("Arial", 10F);
            this.myMVP.UnitsMode = devDept.Eyeshot.ViewportProfessional.unitsType.millimeters;
            this.myMVP.ZoomFitMargin = 20;
            this.myMVP.ZprMouseButton = System.Windows.Forms.MouseButtons.Middle;
            this.myMVP.DoubleClick += new System.EventHandler(this.myMVP_DoubleClick);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3,
            this.barSelectState,
            this.barViewOptions,
            this.bar1});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barCheckItemShowGridLines,
            this.barInformation,
            this.barMVPmode,
            this.barButtonItemCopyUp,
            this.barButtonItem4,
            this.barButtonItemRefresh,
            this.barEditItemLinearSel,
            this.barEditItemSurfaceSel,
            this.barCheckItemShowBeams,
            this.barCheckItemShowColumns,
            this.barCheckItemShowSlabs,
            this.barButtonItem1,
            this.barCheckItemShowShearWalls,
            this.barCheckItemShowGrids,
            this.barEditItemPointSel,
            this.barCheckItemShowBracings,
            this.barCheckItemShowSupports,
            this.barEditItemDblClkAction,
            this.barSubItemShowEnvelop,
            this.barButtonItem2,
            this.barButtonItemDxf,
            this.barButtonItemClearDxf,
            this.barEditItemCopyLevel,
            this.barButtonItemCopyTo,
            this.barCheckItemShowLocalAxis,
            this.barCheckItemShowTemporarySupports,
            this.barButtonItemShowAll,
            this.barButtonItemHide_All,
            this.barButtonItemDxf_grid,
            this.barButtonItemExportAutodesk,
            this.barCheckItemShowTerrain,
            this.barCheckItemShowStrips,
            this.barButtonItemPan,
            this.barButtonItemZF,
            this.barCheckItemShowBase,
            this.barCheckItemShowConcreteColumns,
            this.barCheckItem_show_Sec_labs,
            this.barEditItem6,
            this.barSubItem1,
            this.barButtonItem5,
            this.barButtonItem6});
            this.barManager1.MainMenu = this.bar1;
            this.barManager1.MaxItemId = 95;
            this.barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.Always;
            this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemComboBoxGrids,
            this.repositoryItemComboBoxDirs,
            this.repositoryItemComboBoxLevel,
            this.repositoryItemTextEdit2,
            this.repositoryItemComboBox1,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemComboBox2,
            this.repositoryItemImageComboBoxMode,
            this.repositoryItemRadioGroup1,
            this.repositoryItemTextEdit5,
            this.repositoryItemRadioGroup2,
            this.repositoryItemTextEdit6,
            this.repositoryItemRadioGroup3,
            this.repositoryItemRadioGroup4,
            this.repositoryItemRadioGroup5,
            this.repositoryItemComboBoxElements,
            this.repositoryItemPopupContainerEditCopyUp,
            this.repositoryItemTextEdit7,
            this.repositoryItemButtonEditCopy,
            this.repositoryItemTextEdit8,
            this.repositoryItemRadioGroupViewType,
            this.repositoryItemPopupContainerEdit1});
            this.barManager1.StatusBar = this.bar3;
            // 
            // bar3
            // 
            this.bar3.BarName = "Information";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barInformation)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // barInformation
            // 
            resources.ApplyResources(this.barInformation, "barInformation");
            this.barInformation.Id = 12;
            this.barInformation.Name = "barInformation";
            this.barInformation.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barSelectState
            // 
            this.barSelectState.BarName = "ToolbarAction";
            this.barSelectState.DockCol = 0;
            this.barSelectState.DockRow = 1;
            this.barSelectState.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barSelectState.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.barMVPmode, "", false, true, true, 318, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barSelectState.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.barSelectState, "barSelectState");
            // 
            // barMVPmode
            // 
            resources.ApplyResources(this.barMVPmode, "barMVPmode");
            this.barMVPmode.Edit = this.repositoryItemImageComboBoxMode;
            this.barMVPmode.Id = 17;
            this.barMVPmode.Name = "barMVPmode";
            this.barMVPmode.EditValueChanged += new System.EventHandler(this.barMVPmode_EditValueChanged);
            // 
            // repositoryItemImageComboBoxMode
            // 
            resources.ApplyResources(this.repositoryItemImageComboBoxMode, "repositoryItemImageComboBoxMode");
            this.repositoryItemImageComboBoxMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxMode.Name = "repositoryItemImageComboBoxMode";
            this.repositoryItemImageComboBoxMode.SmallImages = this.imageCollectionMVP_MODE;
            // 
            // imageCollectionMVP_MODE
            // 
            this.imageCollectionMVP_MODE.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionMVP_MODE.ImageStream")));
            // 
            // barViewOptions
            // 
            this.barViewOptions.BarName = "ToolbarViewOptions";
            this.barViewOptions.DockCol = 0;
            this.barViewOptions.DockRow = 1;
            this.barViewOptions.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barViewOptions.FloatLocation = new System.Drawing.Point(88, 626);
            this.barViewOptions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPan),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZF),
            new DevExpress.XtraBars.LinkPersistInfo(((DevExpress.XtraBars.BarLinkUserDefines)((DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width))), this.barEditItem6, "", false, true, true, 133, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barViewOptions.Offset = 1;
            this.barViewOptions.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.barViewOptions, "barViewOptions");
            // 
            // barButtonItemRefresh
            // 
            resources.ApplyResources(this.barButtonItemRefresh, "barButtonItemRefresh");
            this.barButtonItemRefresh.Id = 28;
            this.barButtonItemRefresh.ImageIndex = 4;
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            // 
            // barButtonItemPan
            // 
            resources.ApplyResources(this.barButtonItemPan, "barButtonItemPan");
            this.barButtonItemPan.Id = 78;
            this.barButtonItemPan.ImageIndex = 19;
            this.barButtonItemPan.Name = "barButtonItemPan";
            this.barButtonItemPan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPan_ItemClick);
            // 
            // barButtonItemZF
            // 
            resources.ApplyResources(this.barButtonItemZF, "barButtonItemZF");
            this.barButtonItemZF.Id = 79;
            this.barButtonItemZF.ImageIndex = 20;
            this.barButtonItemZF.Name = "barButtonItemZF";
            this.barButtonItemZF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barEditItem6
            // 
            this.barEditItem6.Edit = this.repositoryItemPopupContainerEdit1;
            this.barEditItem6.EditValue = "Display Options";
            this.barEditItem6.Id = 85;
            this.barEditItem6.ImageIndex = 5;
            this.barEditItem6.Name = "barEditItem6";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            resources.ApplyResources(this.repositoryItemPopupContainerEdit1, "repositoryItemPopupContainerEdit1");
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.repositoryItemPopupContainerEdit1.PopupControl = this.popupContainerControl1;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.Controls.Add(this.checkEdit_show_grid_lines);
            this.popupContainerControl1.Controls.Add(this.checkEdit_show_grids);
            resources.ApplyResources(this.popupContainerControl1, "popupContainerControl1");
            this.popupContainerControl1.Name = "popupContainerControl1";
            // 
            // checkEdit_show_grid_lines
            // 
            resources.ApplyResources(this.checkEdit_show_grid_lines, "checkEdit_show_grid_lines");
            this.checkEdit_show_grid_lines.Name = "checkEdit_show_grid_lines";
            this.checkEdit_show_grid_lines.Properties.Caption = resources.GetString("checkEdit_show_grid_lines.Properties.Caption");
            this.checkEdit_show_grid_lines.CheckedChanged += new System.EventHandler(this.checkEdit_show_grid_lines_CheckedChanged);
            // 
            // checkEdit_show_grids
            // 
            resources.ApplyResources(this.checkEdit_show_grids, "checkEdit_show_grids");
            this.checkEdit_show_grids.Name = "checkEdit_show_grids";
            this.checkEdit_show_grids.Properties.Caption = resources.GetString("checkEdit_show_grids.Properties.Caption");
            this.checkEdit_show_grids.CheckedChanged += new System.EventHandler(this.checkEdit_show_grids_CheckedChanged);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 5";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.bar1.OptionsBar.MultiLine = true;
            this.bar1.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 87;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // barButtonItem5
            // 
            resources.ApplyResources(this.barButtonItem5, "barButtonItem5");
            this.barButtonItem5.Id = 88;
            this.barButtonItem5.ImageIndex = 21;
            this.barButtonItem5.Name = "barButtonItem5";
            // 
            // barButtonItem6
            // 
            resources.ApplyResources(this.barButtonItem6, "barButtonItem6");
            this.barButtonItem6.Id = 89;
            this.barButtonItem6.ImageIndex = 22;
            this.barButtonItem6.Name = "barButtonItem6";
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.LookAndFeel.SkinName = "iMaginary";
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // barCheckItemShowGridLines
            // 
            resources.ApplyResources(this.barCheckItemShowGridLines, "barCheckItemShowGridLines");
            this.barCheckItemShowGridLines.Checked = true;
            this.barCheckItemShowGridLines.Id = 10;
            this.barCheckItemShowGridLines.ImageIndex = 2;
            this.barCheckItemShowGridLines.Name = "barCheckItemShowGridLines";
            // 
            // barButtonItemCopyUp
            // 
            resources.ApplyResources(this.barButtonItemCopyUp, "barButtonItemCopyUp");
            this.barButtonItemCopyUp.Id = 21;
            this.barButtonItemCopyUp.ImageIndex = 12;
            this.barButtonItemCopyUp.Name = "barButtonItemCopyUp";
            // 
            // barButtonItem4
            // 
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Id = 23;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barEditItemLinearSel
            // 
            resources.ApplyResources(this.barEditItemLinearSel, "barEditItemLinearSel");
            this.barEditItemLinearSel.Edit = this.repositoryItemRadioGroup2;
            this.barEditItemLinearSel.EditHeight = 100;
            this.barEditItemLinearSel.EditValue = 2;
            this.barEditItemLinearSel.Id = 32;
            this.barEditItemLinearSel.Name = "barEditItemLinearSel";
            this.barEditItemLinearSel.Width = 100;
            // 
            // repositoryItemRadioGroup2
            // 
            this.repositoryItemRadioGroup2.Columns = 1;
            this.repositoryItemRadioGroup2.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Primary Beam"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Secondary Beam"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Shear Wall"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Bracing"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(10, "Composite Primary Beam"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(11, "Composite Secondary Beam")});
            this.repositoryItemRadioGroup2.Name = "repositoryItemRadioGroup2";
            // 
            // barEditItemSurfaceSel
            // 
            resources.ApplyResources(this.barEditItemSurfaceSel, "barEditItemSurfaceSel");
            this.barEditItemSurfaceSel.Edit = this.repositoryItemRadioGroup3;
            this.barEditItemSurfaceSel.EditHeight = 36;
            this.barEditItemSurfaceSel.EditValue = 5;
            this.barEditItemSurfaceSel.Id = 34;
            this.barEditItemSurfaceSel.Name = "barEditItemSurfaceSel";
            this.barEditItemSurfaceSel.Width = 100;
            // 
            // repositoryItemRadioGroup3
            // 
            this.repositoryItemRadioGroup3.Columns = 1;
            this.repositoryItemRadioGroup3.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Deck"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Composite Slab")});
            this.repositoryItemRadioGroup3.Name = "repositoryItemRadioGroup3";
            // 
            // barCheckItemShowBeams
            // 
            resources.ApplyResources(this.barCheckItemShowBeams, "barCheckItemShowBeams");
            this.barCheckItemShowBeams.Checked = true;
            this.barCheckItemShowBeams.Id = 36;
            this.barCheckItemShowBeams.Name = "barCheckItemShowBeams";
            // 
            // barCheckItemShowColumns
            // 
            resources.ApplyResources(this.barCheckItemShowColumns, "barCheckItemShowColumns");
            this.barCheckItemShowColumns.Checked = true;
            this.barCheckItemShowColumns.Id = 37;
            this.barCheckItemShowColumns.Name = "barCheckItemShowColumns";
            // 
            // barCheckItemShowSlabs
            // 
            resources.ApplyResources(this.barCheckItemShowSlabs, "barCheckItemShowSlabs");
            this.barCheckItemShowSlabs.Checked = true;
            this.barCheckItemShowSlabs.Id = 38;
            this.barCheckItemShowSlabs.Name = "barCheckItemShowSlabs";
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 39;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barCheckItemShowShearWalls
            // 
            resources.ApplyResources(this.barCheckItemShowShearWalls, "barCheckItemShowShearWalls");
            this.barCheckItemShowShearWalls.Checked = true;
            this.barCheckItemShowShearWalls.Id = 40;
            this.barCheckItemShowShearWalls.Name = "barCheckItemShowShearWalls";
            // 
            // barCheckItemShowGrids
            // 
            resources.ApplyResources(this.barCheckItemShowGrids, "barCheckItemShowGrids");
            this.barCheckItemShowGrids.Checked = true;
            this.barCheckItemShowGrids.Id = 41;
            this.barCheckItemShowGrids.Name = "barCheckItemShowGrids";
            // 
            // barEditItemPointSel
            // 
            resources.ApplyResources(this.barEditItemPointSel, "barEditItemPointSel");
            this.barEditItemPointSel.Edit = this.repositoryItemRadioGroup4;
            this.barEditItemPointSel.EditHeight = 36;
            this.barEditItemPointSel.EditValue = 6;
            this.barEditItemPointSel.Id = 42;
            this.barEditItemPointSel.Name = "barEditItemPointSel";
            this.barEditItemPointSel.Width = 100;
            // 
            // repositoryItemRadioGroup4
            // 
            this.repositoryItemRadioGroup4.Columns = 1;
            this.repositoryItemRadioGroup4.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Column"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Support")});
            this.repositoryItemRadioGroup4.Name = "repositoryItemRadioGroup4";
            this.repositoryItemRadioGroup4.Tag = "";
            // 
            // barCheckItemShowBracings
            // 
            resources.ApplyResources(this.barCheckItemShowBracings, "barCheckItemShowBracings");
            this.barCheckItemShowBracings.Checked = true;
            this.barCheckItemShowBracings.Id = 43;
            this.barCheckItemShowBracings.Name = "barCheckItemShowBracings";
            // 
            // barCheckItemShowSupports
            // 
            resources.ApplyResources(this.barCheckItemShowSupports, "barCheckItemShowSupports");
            this.barCheckItemShowSupports.Checked = true;
            this.barCheckItemShowSupports.Id = 44;
            this.barCheckItemShowSupports.Name = "barCheckItemShowSupports";
            // 
            // barEditItemDblClkAction
            // 
            this.barEditItemDblClkAction.AutoFillWidth = true;
            this.barEditItemDblClkAction.Edit = this.repositoryItemRadioGroup5;
            this.barEditItemDblClkAction.EditHeight = 100;
            this.barEditItemDblClkAction.EditValue = 2;
            this.barEditItemDblClkAction.Id = 45;
            this.barEditItemDblClkAction.Name = "barEditItemDblClkAction";
            // 
            // repositoryItemRadioGroup5
            // 
            this.repositoryItemRadioGroup5.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Σημείο Αγκύρωσης"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Ιδιότητες"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Ορισμός Φορτίσεων"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Προβολή αναλυτικών αποτελεσμάτων"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Προβολή αποτελεσμάτων ανάλυσης"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Προβολή ελέγχων")});
            this.repositoryItemRadioGroup5.Name = "repositoryItemRadioGroup5";
            // 
            // barSubItemShowEnvelop
            // 
            resources.ApplyResources(this.barSubItemShowEnvelop, "barSubItemShowEnvelop");
            this.barSubItemShowEnvelop.Id = 48;
            this.barSubItemShowEnvelop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemDblClkAction, "", true, true, true, 239)});
            this.barSubItemShowEnvelop.Name = "barSubItemShowEnvelop";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 50;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItemDxf
            // 
            this.barButtonItemDxf.Id = 90;
            this.barButtonItemDxf.Name = "barButtonItemDxf";
            // 
            // barButtonItemClearDxf
            // 
            this.barButtonItemClearDxf.Id = 91;
            this.barButtonItemClearDxf.Name = "barButtonItemClearDxf";
            // 
            // barEditItemCopyLevel
            // 
            this.barEditItemCopyLevel.Edit = null;
            this.barEditItemCopyLevel.Id = 92;
            this.barEditItemCopyLevel.Name = "barEditItemCopyLevel";
            // 
            // barButtonItemCopyTo
            // 
            resources.ApplyResources(this.barButtonItemCopyTo, "barButtonItemCopyTo");
            this.barButtonItemCopyTo.Id = 62;
            this.barButtonItemCopyTo.ImageIndex = 11;
            this.barButtonItemCopyTo.Name = "barButtonItemCopyTo";
            // 
            // barCheckItemShowLocalAxis
            // 
            resources.ApplyResources(this.barCheckItemShowLocalAxis, "barCheckItemShowLocalAxis");
            this.barCheckItemShowLocalAxis.Id = 63;
            this.barCheckItemShowLocalAxis.Name = "barCheckItemShowLocalAxis";
            // 
            // barCheckItemShowTemporarySupports
            // 
            resources.ApplyResources(this.barCheckItemShowTemporarySupports, "barCheckItemShowTemporarySupports");
            this.barCheckItemShowTemporarySupports.Checked = true;
            this.barCheckItemShowTemporarySupports.Id = 64;
            this.barCheckItemShowTemporarySupports.Name = "barCheckItemShowTemporarySupports";
            // 
            // barButtonItemShowAll
            // 
            resources.ApplyResources(this.barButtonItemShowAll, "barButtonItemShowAll");
            this.barButtonItemShowAll.Id = 66;
            this.barButtonItemShowAll.ImageIndex = 6;
            this.barButtonItemShowAll.Name = "barButtonItemShowAll";
            // 
            // barButtonItemHide_All
            // 
            resources.ApplyResources(this.barButtonItemHide_All, "barButtonItemHide_All");
            this.barButtonItemHide_All.Id = 67;
            this.barButtonItemHide_All.ImageIndex = 7;
            this.barButtonItemHide_All.Name = "barButtonItemHide_All";
            // 
            // barButtonItemDxf_grid
            // 
            this.barButtonItemDxf_grid.Id = 93;
            this.barButtonItemDxf_grid.Name = "barButtonItemDxf_grid";
            // 
            // barButtonItemExportAutodesk
            // 
            this.barButtonItemExportAutodesk.Id = 94;
            this.barButtonItemExportAutodesk.Name = "barButtonItemExportAutodesk";
            // 
            // barCheckItemShowTerrain
            // 
            resources.ApplyResources(this.barCheckItemShowTerrain, "barCheckItemShowTerrain");
            this.barCheckItemShowTerrain.Checked = true;
            this.barCheckItemShowTerrain.Id = 75;
            this.barCheckItemShowTerrain.Name = "barCheckItemShowTerrain";
            this.barCheckItemShowTerrain.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barCheckItemShowStrips
            // 
            resources.ApplyResources(this.barCheckItemShowStrips, "barCheckItemShowStrips");
            this.barCheckItemShowStrips.Checked = true;
            this.barCheckItemShowStrips.Id = 76;
            this.barCheckItemShowStrips.Name = "barCheckItemShowStrips";
            // 
            // barCheckItemShowBase
            // 
            resources.ApplyResources(this.barCheckItemShowBase, "barCheckItemShowBase");
            this.barCheckItemShowBase.Checked = true;
            this.barCheckItemShowBase.Id = 80;
            this.barCheckItemShowBase.Name = "barCheckItemShowBase";
            // 
            // barCheckItemShowConcreteColumns
            // 
            resources.ApplyResources(this.barCheckItemShowConcreteColumns, "barCheckItemShowConcreteColumns");
            this.barCheckItemShowConcreteColumns.Checked = true;
            this.barCheckItemShowConcreteColumns.Id = 81;
            this.barCheckItemShowConcreteColumns.Name = "barCheckItemShowConcreteColumns";
            // 
            // barCheckItem_show_Sec_labs
            // 
            resources.ApplyResources(this.barCheckItem_show_Sec_labs, "barCheckItem_show_Sec_labs");
            this.barCheckItem_show_Sec_labs.Id = 83;
            this.barCheckItem_show_Sec_labs.Name = "barCheckItem_show_Sec_labs";
            // 
            // repositoryItemTextEdit1
            // 
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemComboBoxGrids
            // 
            resources.ApplyResources(this.repositoryItemComboBoxGrids, "repositoryItemComboBoxGrids");
            this.repositoryItemComboBoxGrids.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxGrids.HideSelection = false;
            this.repositoryItemComboBoxGrids.Name = "repositoryItemComboBoxGrids";
            this.repositoryItemComboBoxGrids.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemComboBoxDirs
            // 
            resources.ApplyResources(this.repositoryItemComboBoxDirs, "repositoryItemComboBoxDirs");
            this.repositoryItemComboBoxDirs.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxDirs.HideSelection = false;
            this.repositoryItemComboBoxDirs.LookAndFeel.SkinName = "Money Twins";
            this.repositoryItemComboBoxDirs.Name = "repositoryItemComboBoxDirs";
            this.repositoryItemComboBoxDirs.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemComboBoxLevel
            // 
            resources.ApplyResources(this.repositoryItemComboBoxLevel, "repositoryItemComboBoxLevel");
            this.repositoryItemComboBoxLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxLevel.HideSelection = false;
            this.repositoryItemComboBoxLevel.Name = "repositoryItemComboBoxLevel";
            this.repositoryItemComboBoxLevel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemTextEdit2
            // 
            resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // repositoryItemComboBox1
            // 
            resources.ApplyResources(this.repositoryItemComboBox1, "repositoryItemComboBox1");
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemTextEdit3
            // 
            resources.ApplyResources(this.repositoryItemTextEdit3, "repositoryItemTextEdit3");
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit4
            // 
            resources.ApplyResources(this.repositoryItemTextEdit4, "repositoryItemTextEdit4");
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // repositoryItemComboBox2
            // 
            resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Columns = 1;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Beam"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Shear Wall"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Bracing")});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // repositoryItemTextEdit5
            // 
            resources.ApplyResources(this.repositoryItemTextEdit5, "repositoryItemTextEdit5");
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // repositoryItemTextEdit6
            // 
            resources.ApplyResources(this.repositoryItemTextEdit6, "repositoryItemTextEdit6");
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // repositoryItemComboBoxElements
            // 
            resources.ApplyResources(this.repositoryItemComboBoxElements, "repositoryItemComboBoxElements");
            this.repositoryItemComboBoxElements.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxElements.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBoxElements.Items"),
            resources.GetString("repositoryItemComboBoxElements.Items1"),
            resources.GetString("repositoryItemComboBoxElements.Items2"),
            resources.GetString("repositoryItemComboBoxElements.Items3"),
            resources.GetString("repositoryItemComboBoxElements.Items4"),
            resources.GetString("repositoryItemComboBoxElements.Items5"),
            resources.GetString("repositoryItemComboBoxElements.Items6"),
            resources.GetString("repositoryItemComboBoxElements.Items7"),
            resources.GetString("repositoryItemComboBoxElements.Items8"),
            resources.GetString("repositoryItemComboBoxElements.Items9"),
            resources.GetString("repositoryItemComboBoxElements.Items10"),
            resources.GetString("repositoryItemComboBoxElements.Items11"),
            resources.GetString("repositoryItemComboBoxElements.Items12"),
            resources.GetString("repositoryItemComboBoxElements.Items13")});
            this.repositoryItemComboBoxElements.Name = "repositoryItemComboBoxElements";
            this.repositoryItemComboBoxElements.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // repositoryItemPopupContainerEditCopyUp
            // 
            resources.ApplyResources(this.repositoryItemPopupContainerEditCopyUp, "repositoryItemPopupContainerEditCopyUp");
            this.repositoryItemPopupContainerEditCopyUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEditCopyUp.Name = "repositoryItemPopupContainerEditCopyUp";
            // 
            // repositoryItemTextEdit7
            // 
            resources.ApplyResources(this.repositoryItemTextEdit7, "repositoryItemTextEdit7");
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // repositoryItemButtonEditCopy
            // 
            resources.ApplyResources(this.repositoryItemButtonEditCopy, "repositoryItemButtonEditCopy");
            this.repositoryItemButtonEditCopy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Copy")});
            this.repositoryItemButtonEditCopy.Name = "repositoryItemButtonEditCopy";
            // 
            // repositoryItemTextEdit8
            // 
            resources.ApplyResources(this.repositoryItemTextEdit8, "repositoryItemTextEdit8");
            this.repositoryItemTextEdit8.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemTextEdit8.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit8.Mask.AutoComplete")));
            this.repositoryItemTextEdit8.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit8.Mask.BeepOnError")));
            this.repositoryItemTextEdit8.Mask.EditMask = resources.GetString("repositoryItemTextEdit8.Mask.EditMask");
            this.repositoryItemTextEdit8.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit8.Mask.MaskType")));
            this.repositoryItemTextEdit8.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit8.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // repositoryItemRadioGroupViewType
            // 
            this.repositoryItemRadioGroupViewType.Name = "repositoryItemRadioGroupViewType";
            // 
            // barButtonItemHideAll
            // 
            resources.ApplyResources(this.barButtonItemHideAll, "barButtonItemHideAll");
            this.barButtonItemHideAll.Id = 65;
            this.barButtonItemHideAll.ImageIndex = 7;
            this.barButtonItemHideAll.Name = "barButtonItemHideAll";
            // 
            // barListItem1
            // 
            resources.ApplyResources(this.barListItem1, "barListItem1");
            this.barListItem1.Id = 2;
            this.barListItem1.Name = "barListItem1";
            // 
            // barListItem2
            // 
            resources.ApplyResources(this.barListItem2, "barListItem2");
            this.barListItem2.Id = 2;
            this.barListItem2.Name = "barListItem2";
            // 
            // barEditItem2
            // 
            resources.ApplyResources(this.barEditItem2, "barEditItem2");
            this.barEditItem2.Edit = this.repositoryItemComboBoxGrids;
            this.barEditItem2.Id = 6;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // barEditItem1
            // 
            resources.ApplyResources(this.barEditItem1, "barEditItem1");
            this.barEditItem1.Edit = this.repositoryItemComboBoxLevel;
            this.barEditItem1.Id = 8;
            this.barEditItem1.Name = "barEditItem1";
            // 
            // barEditItem3
            // 
            resources.ApplyResources(this.barEditItem3, "barEditItem3");
            this.barEditItem3.Edit = this.repositoryItemComboBoxLevel;
            this.barEditItem3.Id = 8;
            this.barEditItem3.Name = "barEditItem3";
            // 
            // barEditItemLinearOptions
            // 
            resources.ApplyResources(this.barEditItemLinearOptions, "barEditItemLinearOptions");
            this.barEditItemLinearOptions.Edit = this.repositoryItemRadioGroup1;
            this.barEditItemLinearOptions.EditHeight = 50;
            this.barEditItemLinearOptions.EditValue = "Beam";
            this.barEditItemLinearOptions.Id = 29;
            this.barEditItemLinearOptions.Name = "barEditItemLinearOptions";
            this.barEditItemLinearOptions.Width = 100;
            // 
            // barEditItem4
            // 
            resources.ApplyResources(this.barEditItem4, "barEditItem4");
            this.barEditItem4.Edit = this.repositoryItemRadioGroup2;
            this.barEditItem4.EditHeight = 50;
            this.barEditItem4.EditValue = 1;
            this.barEditItem4.Id = 32;
            this.barEditItem4.Name = "barEditItem4";
            // 
            // dockManager1
            // 
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // barCheckItemShowCB
            // 
            resources.ApplyResources(this.barCheckItemShowCB, "barCheckItemShowCB");
            this.barCheckItemShowCB.Checked = true;
            this.barCheckItemShowCB.Id = 49;
            this.barCheckItemShowCB.Name = "barCheckItemShowCB";
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 67;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barCheckItem1
            // 
            resources.ApplyResources(this.barCheckItem1, "barCheckItem1");
            this.barCheckItem1.Checked = true;
            this.barCheckItem1.Id = 43;
            this.barCheckItem1.Name = "barCheckItem1";
            // 
            // barActions
            // 
            this.barActions.BarName = "ToolBarAct";
            this.barActions.DockCol = 0;
            this.barActions.DockRow = 1;
            this.barActions.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barActions.FloatLocation = new System.Drawing.Point(184, 211);
            this.barActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemShowEnvelop, true)});
            this.barActions.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.barActions, "barActions");
            // 
            // barDxf
            // 
            this.barDxf.BarName = "ToolbarAutodesk";
            this.barDxf.DockCol = 0;
            this.barDxf.DockRow = 2;
            this.barDxf.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barDxf.FloatLocation = new System.Drawing.Point(61, 255);
            this.barDxf.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDxf, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemDxf_grid, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemClearDxf, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemExportAutodesk, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2, true)});
            this.barDxf.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.barDxf, "barDxf");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.myMVP);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.LookAndFeel.SkinName = "iMaginary";
            this.Name = "VignetteView";
            this.Load += new System.EventHandler(this.VignetteView_Load);
            this.Activated += new System.EventHandler(this.VignetteView_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.VignetteView_FormClosed);
            this.ResizeEnd += new System.EventHandler(this.VignetteView_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMVP_MODE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_grid_lines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_grids.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxGrids)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDirs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditCopyUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupViewType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private MVP_Ogl.MViewProf myMVP;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarStaticItem barInformation;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarListItem barListItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxGrids;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxDirs;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxLevel;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowGridLines;
        private DevExpress.XtraBars.BarEditItem barMVPmode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyUp;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.Bar barSelectState;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxMode;
        private DevExpress.Utils.ImageCollection imageCollectionMVP_MODE;
        private DevExpress.XtraBars.Bar barViewOptions;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraBars.BarEditItem barEditItemLinearOptions;
        private DevExpress.XtraBars.BarEditItem barEditItemLinearSel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private DevExpress.XtraBars.BarEditItem barEditItemSurfaceSel;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraBars.BarEditItem barEditItem4;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowBeams;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowColumns;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowSlabs;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowShearWalls;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowGrids;
        private DevExpress.XtraBars.BarEditItem barEditItemPointSel;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup4;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowBracings;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowSupports;
        private DevExpress.XtraBars.BarEditItem barEditItemDblClkAction;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup5;
        private DevExpress.XtraBars.BarSubItem barSubItemShowEnvelop;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxElements;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDxf;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClearDxf;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEditCopyUp;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditCopy;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyTo;
        private DevExpress.XtraBars.BarEditItem barEditItemCopyLevel;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowLocalAxis;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowTemporarySupports;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHideAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowAll;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowCB;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHide_All;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroupViewType;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDxf_grid;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportAutodesk;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowTerrain;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowStrips;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPan;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZF;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowBase;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowConcreteColumns;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_show_Sec_labs;
        private DevExpress.XtraBars.BarEditItem barEditItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_grid_lines;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_grids;
        private DevExpress.XtraBars.Bar barActions;
        private DevExpress.XtraBars.Bar barDxf;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem5;
        private DevExpress.XtraBars.BarButtonItem barButtonItem6;
    }
}
