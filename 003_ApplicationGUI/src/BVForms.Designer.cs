using System;
using System.Windows.Forms;
using System.Drawing;

using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.Utils;
using DevExpress.XtraBars;


using devDept.Eyeshot;
using devDept.Eyeshot.Labels;

using MVP_Ogl;
namespace ApplicationGUI
{
    public partial class BVForm
        :DevExpress.XtraEditors.XtraForm, //we derive from devexpress.XtraForm wnote that this is derived from Form\
        PassiveView.Workplane.IMainVco,
        PassiveView.Workplane.IModelWorkplaneContainer ,
        PassiveView.IModelVco
{
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BVForm));


            this.myMVP = new MVP_Ogl.MViewProf();


            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.barView = new DevExpress.XtraBars.Bar();
            this.barGridList = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxGrids = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barDirList = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxDirs = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barLevelList = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxLevel = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barInformation = new DevExpress.XtraBars.BarStaticItem();
            this.barStaticItem_Projection = new DevExpress.XtraBars.BarStaticItem();
            this.barActions = new DevExpress.XtraBars.Bar();
            this.barButtonItemSnap = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemLoads = new DevExpress.XtraBars.BarButtonItem();
            this.barLargeButtonModifySelected = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barSubItemShowEnvelop = new DevExpress.XtraBars.BarSubItem();
            this.barEditItemDblClkAction = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup5 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barSelectState = new DevExpress.XtraBars.Bar();
            this.barMVPmode = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemImageComboBoxMode = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.imageCollectionMVP_MODE = new DevExpress.Utils.ImageCollection(this.components);
            this.barEditItemElementSelection = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemComboBoxElements = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.barViewOptions = new DevExpress.XtraBars.Bar();
            this.barCheckMirror = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItemVisibility = new DevExpress.XtraBars.BarSubItem();
            this.barCheckItemShowGridLines = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowGrids = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowTerrain = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowBeams = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowColumns = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowConcreteColumns = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowSlabs = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowShearWalls = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowBracings = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowStrips = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowSupports = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowBase = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItemShowAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemHide_All = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItemShowLocalAxis = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItemShowTemporarySupports = new DevExpress.XtraBars.BarCheckItem();
            this.barCheckItem_show_Sec_labs = new DevExpress.XtraBars.BarCheckItem();
            this.barEditItem5 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroupViewType = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barButtonItemPan = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemZF = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItem6 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemPopupContainerEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.popupContainerControl1 = new DevExpress.XtraEditors.PopupContainerControl();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.checkEdit_show_grid_lines = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_show_terrain = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_show_grids = new DevExpress.XtraEditors.CheckEdit();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.linkLabel_Hide_All = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Show_All = new System.Windows.Forms.LinkLabel();
            this.checkEdit_show_beams = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_show_base = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_show_steel_columns = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_show_supports = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_show_concrete_columns = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_show_strips = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_show_slabs = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_show_bracings = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_show_shear_walls = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_show_sec_labs = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Show_temp_supps = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_show_local_axis = new DevExpress.XtraEditors.CheckEdit();
            this.barDxf = new DevExpress.XtraBars.Bar();
            this.barButtonItemDxf = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDxf_grid = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemClearDxf = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemExportAutodesk = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barXtraActions = new DevExpress.XtraBars.Bar();
            this.barButtonItemCopyUp = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemCopyTo = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemCopyLevel = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemLinearSel = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup2 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barEditItemSurfaceSel = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup3 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barEditItemPointSel = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup4 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemPopupContainerEditCopyUp = new DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit();
            this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemButtonEditCopy = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.barButtonItemHideAll = new DevExpress.XtraBars.BarButtonItem();
            this.barListItem1 = new DevExpress.XtraBars.BarListItem();
            this.barListItem2 = new DevExpress.XtraBars.BarListItem();
            this.barEditItem2 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem1 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem3 = new DevExpress.XtraBars.BarEditItem();
            this.barEditItemLinearOptions = new DevExpress.XtraBars.BarEditItem();
            this.barEditItem4 = new DevExpress.XtraBars.BarEditItem();
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanelSel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.barCheckItemShowCB = new DevExpress.XtraBars.BarCheckItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();

            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxGrids)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDirs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLevel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMVP_MODE)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxElements)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupViewType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).BeginInit();
            this.popupContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_grid_lines.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_terrain.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_grids.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_beams.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_base.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_steel_columns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_supports.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_concrete_columns.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_strips.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_slabs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_bracings.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_shear_walls.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_sec_labs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Show_temp_supps.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_local_axis.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditCopyUp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            this.dockPanelSel.SuspendLayout();
            this.SuspendLayout();
            // 
            // myMVP
            // 
            this.myMVP.AccessibleDescription = null;
            this.myMVP.AccessibleName = null;
            this.myMVP.Action = devDept.Eyeshot.Viewport.actionType.None;
            this.myMVP.AllowedRotAxis = ((devDept.Eyeshot.Geometry.Vector3D)(resources.GetObject("myMVP.AllowedRotAxis")));
            resources.ApplyResources(this.myMVP, "myMVP");
            this.myMVP.BackFaceCulling = false;
            this.myMVP.BackgroundBottomColor = System.Drawing.Color.White;
            this.myMVP.BackgroundImage = null;
            this.myMVP.BackgroundTopColor = System.Drawing.Color.WhiteSmoke;
            this.myMVP.CameraToModelDistance = 1.5F;
            this.myMVP.Cursor = System.Windows.Forms.Cursors.Cross;
            this.myMVP.DenyMouseActivity = false;
            this.myMVP.EdgeAntialiasing = false;
            this.myMVP.EdgeColor = System.Drawing.Color.Red;
            this.myMVP.EdgeColorMode = devDept.Eyeshot.Viewport.edgeColorType.Automatic;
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
            this.myMVP.Font = null;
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
            this.myMVP.MouseWheelZoomMode = devDept.Eyeshot.Viewport.mouseWheelZoomType.CursorPosition;
            this.myMVP.MVP_DrawNames = true;
            this.myMVP.MVP_IdTable = null;
            this.myMVP.MVP_Mode = PassiveView.Workplane.MVP_MODE.MODE_NONE;
            this.myMVP.Name = "myMVP";
            this.myMVP.OriginLabelDistance = 24;
            this.myMVP.OriginSymbolSize = 0.02F;
            this.myMVP.PickBoxSize = 6;
            this.myMVP.PointSize = 4F;
            this.myMVP.PrintDocumentName = "Eyeshot Viewport";
            this.myMVP.ProjectionMode = devDept.Eyeshot.Viewport.projectionType.Parallel;
            this.myMVP.ReverseMouseWheelZoom = false;
            this.myMVP.SelectHiddenEntities = false;
            this.myMVP.SelectionColor = System.Drawing.Color.Yellow;
            this.myMVP.ShadingMode = devDept.Eyeshot.Viewport.shadingType.WiredHiddenSilh;
            this.myMVP.ShadowColor = System.Drawing.Color.Black;
            this.myMVP.ShadowOpacity = 0.2D;
            this.myMVP.ShouldDrawGrid = false;
            this.myMVP.ShowExtents = false;
            this.myMVP.ShowFps = false;
            this.myMVP.ShowLabels = true;
            this.myMVP.ShowLegend = true;
            this.myMVP.ShowLights = false;
            this.myMVP.ShowNormals = false;
            this.myMVP.ShowOrigin = true;
            this.myMVP.ShowProgressBar = true;
            this.myMVP.ShowUcsIcon = true;
            this.myMVP.ShowVertices = false;
            this.myMVP.SortEntities = false;
            this.myMVP.TextEntityFont = new System.Drawing.Font("Arial", 10F);
            this.myMVP.UnitsMode = devDept.Eyeshot.ViewportProfessional.unitsType.Millimeters;
            this.myMVP.ZoomFitMargin = 20;
            this.myMVP.ZprMouseButton = System.Windows.Forms.MouseButtons.Middle;
            this.myMVP.DoubleClick += new System.EventHandler(this.myMVP_DoubleClick);

            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barView,
            this.bar3,
            this.barActions,
            this.barSelectState,
            this.barViewOptions,
            this.barDxf,
            this.barXtraActions});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection1;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barGridList,
            this.barDirList,
            this.barLevelList,
            this.barCheckItemShowGridLines,
            this.barCheckMirror,
            this.barInformation,
            this.barMVPmode,
            this.barButtonItemSnap,
            this.barLargeButtonModifySelected,
            this.barButtonItemCopyUp,
            this.barButtonItem4,
            this.barButtonItemRefresh,
            this.barEditItemLinearSel,
            this.barEditItemSurfaceSel,
            this.barSubItemVisibility,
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
            this.barButtonItemLoads,
            this.barSubItemShowEnvelop,
            this.barButtonItem2,
            this.barEditItemElementSelection,
            this.barButtonItemDxf,
            this.barButtonItemClearDxf,
            this.barEditItemCopyLevel,
            this.barButtonItemCopyTo,
            this.barCheckItemShowLocalAxis,
            this.barCheckItemShowTemporarySupports,
            this.barButtonItemShowAll,
            this.barButtonItemHide_All,
            this.barEditItem5,
            this.barButtonItemDxf_grid,
            this.barButtonItemExportAutodesk,
            this.barCheckItemShowTerrain,
            this.barCheckItemShowStrips,
            this.barStaticItem_Projection,
            this.barButtonItemPan,
            this.barButtonItemZF,
            this.barCheckItemShowBase,
            this.barCheckItemShowConcreteColumns,
            this.barCheckItem_show_Sec_labs,
            this.barEditItem6});
            this.barManager1.MaxItemId = 86;
            this.barManager1.MdiMenuMergeStyle = DevExpress.XtraBars.BarMdiMenuMergeStyle.OnlyWhenChildMaximized;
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
            // barView
            // 
            this.barView.BarName = "ToolBarProjectionSelection";
            this.barView.DockCol = 0;
            this.barView.DockRow = 1;
            this.barView.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barView.FloatLocation = new System.Drawing.Point(261, 737);
            this.barView.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.barGridList, "", false, true, true, 148, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.barDirList, "", false, true, true, 175, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.barLevelList, "", false, true, true, 98, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barView.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.barView, "barView");
            // 
            // barGridList
            // 
            this.barGridList.AccessibleDescription = null;
            this.barGridList.AccessibleName = null;
            resources.ApplyResources(this.barGridList, "barGridList");
            this.barGridList.Edit = this.repositoryItemComboBoxGrids;
            this.barGridList.Id = 6;
            this.barGridList.Name = "barGridList";
            this.barGridList.EditValueChanged += new System.EventHandler(this.barGridList_EditValueChanged);
            // 
            // repositoryItemComboBoxGrids
            // 
            this.repositoryItemComboBoxGrids.AccessibleDescription = null;
            this.repositoryItemComboBoxGrids.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxGrids, "repositoryItemComboBoxGrids");
            this.repositoryItemComboBoxGrids.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxGrids.HideSelection = false;
            this.repositoryItemComboBoxGrids.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxGrids.Mask.AutoComplete")));
            this.repositoryItemComboBoxGrids.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxGrids.Mask.BeepOnError")));
            this.repositoryItemComboBoxGrids.Mask.EditMask = resources.GetString("repositoryItemComboBoxGrids.Mask.EditMask");
            this.repositoryItemComboBoxGrids.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxGrids.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxGrids.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxGrids.Mask.MaskType")));
            this.repositoryItemComboBoxGrids.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxGrids.Mask.PlaceHolder")));
            this.repositoryItemComboBoxGrids.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxGrids.Mask.SaveLiteral")));
            this.repositoryItemComboBoxGrids.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxGrids.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxGrids.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxGrids.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxGrids.Name = "repositoryItemComboBoxGrids";
            this.repositoryItemComboBoxGrids.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barDirList
            // 
            this.barDirList.AccessibleDescription = null;
            this.barDirList.AccessibleName = null;
            resources.ApplyResources(this.barDirList, "barDirList");
            this.barDirList.Edit = this.repositoryItemComboBoxDirs;
            this.barDirList.Id = 7;
            this.barDirList.ImageIndex = 0;
            this.barDirList.Name = "barDirList";
            this.barDirList.EditValueChanged += new System.EventHandler(this.barDirList_EditValueChanged);
            // 
            // repositoryItemComboBoxDirs
            // 
            this.repositoryItemComboBoxDirs.AccessibleDescription = null;
            this.repositoryItemComboBoxDirs.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxDirs, "repositoryItemComboBoxDirs");
            this.repositoryItemComboBoxDirs.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxDirs.HideSelection = false;
            this.repositoryItemComboBoxDirs.LookAndFeel.SkinName = "Money Twins";
            this.repositoryItemComboBoxDirs.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxDirs.Mask.AutoComplete")));
            this.repositoryItemComboBoxDirs.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxDirs.Mask.BeepOnError")));
            this.repositoryItemComboBoxDirs.Mask.EditMask = resources.GetString("repositoryItemComboBoxDirs.Mask.EditMask");
            this.repositoryItemComboBoxDirs.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxDirs.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxDirs.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxDirs.Mask.MaskType")));
            this.repositoryItemComboBoxDirs.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxDirs.Mask.PlaceHolder")));
            this.repositoryItemComboBoxDirs.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxDirs.Mask.SaveLiteral")));
            this.repositoryItemComboBoxDirs.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxDirs.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxDirs.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxDirs.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxDirs.Name = "repositoryItemComboBoxDirs";
            this.repositoryItemComboBoxDirs.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barLevelList
            // 
            this.barLevelList.AccessibleDescription = null;
            this.barLevelList.AccessibleName = null;
            resources.ApplyResources(this.barLevelList, "barLevelList");
            this.barLevelList.Edit = this.repositoryItemComboBoxLevel;
            this.barLevelList.Id = 8;
            this.barLevelList.ImageIndex = 1;
            this.barLevelList.Name = "barLevelList";
            this.barLevelList.EditValueChanged += new System.EventHandler(this.barLevelList_EditValueChanged);

            // 
            // repositoryItemComboBoxLevel
            // 
            this.repositoryItemComboBoxLevel.AccessibleDescription = null;
            this.repositoryItemComboBoxLevel.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBoxLevel, "repositoryItemComboBoxLevel");
            this.repositoryItemComboBoxLevel.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBoxLevel.HideSelection = false;
            this.repositoryItemComboBoxLevel.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxLevel.Mask.AutoComplete")));
            this.repositoryItemComboBoxLevel.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxLevel.Mask.BeepOnError")));
            this.repositoryItemComboBoxLevel.Mask.EditMask = resources.GetString("repositoryItemComboBoxLevel.Mask.EditMask");
            this.repositoryItemComboBoxLevel.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxLevel.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxLevel.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxLevel.Mask.MaskType")));
            this.repositoryItemComboBoxLevel.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxLevel.Mask.PlaceHolder")));
            this.repositoryItemComboBoxLevel.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxLevel.Mask.SaveLiteral")));
            this.repositoryItemComboBoxLevel.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxLevel.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxLevel.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxLevel.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxLevel.Name = "repositoryItemComboBoxLevel";
            this.repositoryItemComboBoxLevel.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // bar3
            // 
            this.bar3.BarName = "Information";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barInformation),
            new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem_Projection)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // barInformation
            // 
            this.barInformation.AccessibleDescription = null;
            this.barInformation.AccessibleName = null;
            resources.ApplyResources(this.barInformation, "barInformation");
            this.barInformation.Id = 12;
            this.barInformation.Name = "barInformation";
            this.barInformation.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barStaticItem_Projection
            // 
            this.barStaticItem_Projection.AccessibleDescription = null;
            this.barStaticItem_Projection.AccessibleName = null;
            resources.ApplyResources(this.barStaticItem_Projection, "barStaticItem_Projection");
            this.barStaticItem_Projection.Id = 77;
            this.barStaticItem_Projection.Name = "barStaticItem_Projection";
            this.barStaticItem_Projection.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // barActions
            // 
            this.barActions.BarName = "ToolBarAct";
            this.barActions.DockCol = 0;
            this.barActions.DockRow = 1;
            this.barActions.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barActions.FloatLocation = new System.Drawing.Point(184, 211);
            this.barActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemSnap, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemLoads, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barLargeButtonModifySelected, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItemShowEnvelop, true)});
            this.barActions.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.barActions, "barActions");
            // 
            // barButtonItemSnap
            // 
            this.barButtonItemSnap.AccessibleDescription = null;
            this.barButtonItemSnap.AccessibleName = null;
            this.barButtonItemSnap.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            resources.ApplyResources(this.barButtonItemSnap, "barButtonItemSnap");
            this.barButtonItemSnap.Id = 19;
            this.barButtonItemSnap.ImageIndex = 16;
            this.barButtonItemSnap.Name = "barButtonItemSnap";
            this.barButtonItemSnap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSnap_ItemClick);
            // 
            // barButtonItemLoads
            // 
            this.barButtonItemLoads.AccessibleDescription = null;
            this.barButtonItemLoads.AccessibleName = null;
            this.barButtonItemLoads.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            resources.ApplyResources(this.barButtonItemLoads, "barButtonItemLoads");
            this.barButtonItemLoads.Id = 46;
            this.barButtonItemLoads.ImageIndex = 15;
            this.barButtonItemLoads.Name = "barButtonItemLoads";
            this.barButtonItemLoads.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemLoads_ItemClick);
            // 
            // barLargeButtonModifySelected
            // 
            this.barLargeButtonModifySelected.AccessibleDescription = null;
            this.barLargeButtonModifySelected.AccessibleName = null;
            this.barLargeButtonModifySelected.Border = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            resources.ApplyResources(this.barLargeButtonModifySelected, "barLargeButtonModifySelected");
            this.barLargeButtonModifySelected.Id = 20;
            this.barLargeButtonModifySelected.ImageIndex = 13;
            this.barLargeButtonModifySelected.Name = "barLargeButtonModifySelected";
            this.barLargeButtonModifySelected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barLargeButtonModifySelected_ItemClick);
            // 
            // barSubItemShowEnvelop
            // 
            this.barSubItemShowEnvelop.AccessibleDescription = null;
            this.barSubItemShowEnvelop.AccessibleName = null;
            resources.ApplyResources(this.barSubItemShowEnvelop, "barSubItemShowEnvelop");
            this.barSubItemShowEnvelop.Id = 48;
            this.barSubItemShowEnvelop.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemDblClkAction, "", true, true, true, 239)});
            this.barSubItemShowEnvelop.Name = "barSubItemShowEnvelop";
            // 
            // barEditItemDblClkAction
            // 
            this.barEditItemDblClkAction.AccessibleDescription = null;
            this.barEditItemDblClkAction.AccessibleName = null;
            this.barEditItemDblClkAction.AutoFillWidth = true;
            resources.ApplyResources(this.barEditItemDblClkAction, "barEditItemDblClkAction");
            this.barEditItemDblClkAction.Edit = this.repositoryItemRadioGroup5;
            this.barEditItemDblClkAction.EditHeight = 100;
            this.barEditItemDblClkAction.EditValue = 2;
            this.barEditItemDblClkAction.Id = 45;
            this.barEditItemDblClkAction.Name = "barEditItemDblClkAction";
            // 
            // repositoryItemRadioGroup5
            // 
            this.repositoryItemRadioGroup5.AccessibleDescription = null;
            this.repositoryItemRadioGroup5.AccessibleName = null;
            this.repositoryItemRadioGroup5.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Σημείο Αγκύρωσης"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Ιδιότητες"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Ορισμός Φορτίσεων"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(4, "Προβολή αναλυτικών αποτελεσμάτων"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Προβολή αποτελεσμάτων ανάλυσης"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Προβολή ελέγχων")});
            this.repositoryItemRadioGroup5.Name = "repositoryItemRadioGroup5";
            // 
            // barSelectState
            // 
            this.barSelectState.BarName = "ToolbarAction";
            this.barSelectState.DockCol = 0;
            this.barSelectState.DockRow = 0;
            this.barSelectState.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barSelectState.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.barMVPmode, "", false, true, true, 318, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemElementSelection, "", false, true, true, 216)});
            this.barSelectState.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.barSelectState, "barSelectState");
            // 
            // barMVPmode
            // 
            this.barMVPmode.AccessibleDescription = null;
            this.barMVPmode.AccessibleName = null;
            resources.ApplyResources(this.barMVPmode, "barMVPmode");
            this.barMVPmode.Edit = this.repositoryItemImageComboBoxMode;
            this.barMVPmode.Id = 17;
            this.barMVPmode.Name = "barMVPmode";
            this.barMVPmode.EditValueChanged += new System.EventHandler(this.barMVPmode_EditValueChanged);
            // 
            // repositoryItemImageComboBoxMode
            // 
            this.repositoryItemImageComboBoxMode.AccessibleDescription = null;
            this.repositoryItemImageComboBoxMode.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemImageComboBoxMode, "repositoryItemImageComboBoxMode");
            this.repositoryItemImageComboBoxMode.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemImageComboBoxMode.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemImageComboBoxMode.Mask.AutoComplete")));
            this.repositoryItemImageComboBoxMode.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemImageComboBoxMode.Mask.BeepOnError")));
            this.repositoryItemImageComboBoxMode.Mask.EditMask = resources.GetString("repositoryItemImageComboBoxMode.Mask.EditMask");
            this.repositoryItemImageComboBoxMode.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemImageComboBoxMode.Mask.IgnoreMaskBlank")));
            this.repositoryItemImageComboBoxMode.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemImageComboBoxMode.Mask.MaskType")));
            this.repositoryItemImageComboBoxMode.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemImageComboBoxMode.Mask.PlaceHolder")));
            this.repositoryItemImageComboBoxMode.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemImageComboBoxMode.Mask.SaveLiteral")));
            this.repositoryItemImageComboBoxMode.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemImageComboBoxMode.Mask.ShowPlaceHolders")));
            this.repositoryItemImageComboBoxMode.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemImageComboBoxMode.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemImageComboBoxMode.Name = "repositoryItemImageComboBoxMode";
            this.repositoryItemImageComboBoxMode.SmallImages = this.imageCollectionMVP_MODE;
            // 
            // imageCollectionMVP_MODE
            // 
            this.imageCollectionMVP_MODE.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollectionMVP_MODE.ImageStream")));
            // 
            // barEditItemElementSelection
            // 
            this.barEditItemElementSelection.AccessibleDescription = null;
            this.barEditItemElementSelection.AccessibleName = null;
            resources.ApplyResources(this.barEditItemElementSelection, "barEditItemElementSelection");
            this.barEditItemElementSelection.Edit = this.repositoryItemComboBoxElements;
            this.barEditItemElementSelection.Id = 51;
            this.barEditItemElementSelection.Name = "barEditItemElementSelection";
            this.barEditItemElementSelection.EditValueChanged += new System.EventHandler(this.barEditItemElementSelection_EditValueChanged);
            // 
            // repositoryItemComboBoxElements
            // 
            this.repositoryItemComboBoxElements.AccessibleDescription = null;
            this.repositoryItemComboBoxElements.AccessibleName = null;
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
            this.repositoryItemComboBoxElements.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBoxElements.Mask.AutoComplete")));
            this.repositoryItemComboBoxElements.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBoxElements.Mask.BeepOnError")));
            this.repositoryItemComboBoxElements.Mask.EditMask = resources.GetString("repositoryItemComboBoxElements.Mask.EditMask");
            this.repositoryItemComboBoxElements.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBoxElements.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBoxElements.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBoxElements.Mask.MaskType")));
            this.repositoryItemComboBoxElements.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBoxElements.Mask.PlaceHolder")));
            this.repositoryItemComboBoxElements.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBoxElements.Mask.SaveLiteral")));
            this.repositoryItemComboBoxElements.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBoxElements.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBoxElements.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBoxElements.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBoxElements.Name = "repositoryItemComboBoxElements";
            this.repositoryItemComboBoxElements.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // barViewOptions
            // 
            this.barViewOptions.BarName = "ToolbarViewOptions";
            this.barViewOptions.DockCol = 0;
            this.barViewOptions.DockRow = 2;
            this.barViewOptions.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barViewOptions.FloatLocation = new System.Drawing.Point(88, 626);
            this.barViewOptions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckMirror),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRefresh),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barSubItemVisibility, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem5, "", false, true, true, 328),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemPan),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemZF),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle | DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItem6, "", false, true, true, 133, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barViewOptions.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.barViewOptions, "barViewOptions");
            // 
            // barCheckMirror
            // 
            this.barCheckMirror.AccessibleDescription = null;
            this.barCheckMirror.AccessibleName = null;
            resources.ApplyResources(this.barCheckMirror, "barCheckMirror");
            this.barCheckMirror.Id = 11;
            this.barCheckMirror.ImageIndex = 3;
            this.barCheckMirror.Name = "barCheckMirror";
            this.barCheckMirror.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.barCheckMirror_CheckedChanged);
            // 
            // barButtonItemRefresh
            // 
            this.barButtonItemRefresh.AccessibleDescription = null;
            this.barButtonItemRefresh.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemRefresh, "barButtonItemRefresh");
            this.barButtonItemRefresh.Id = 28;
            this.barButtonItemRefresh.ImageIndex = 4;
            this.barButtonItemRefresh.Name = "barButtonItemRefresh";
            this.barButtonItemRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRefresh_ItemClick);
            // 
            // barSubItemVisibility
            // 
            this.barSubItemVisibility.AccessibleDescription = null;
            this.barSubItemVisibility.AccessibleName = null;
            resources.ApplyResources(this.barSubItemVisibility, "barSubItemVisibility");
            this.barSubItemVisibility.Id = 35;
            this.barSubItemVisibility.ImageIndex = 5;
            this.barSubItemVisibility.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barCheckItemShowGridLines, DevExpress.XtraBars.BarItemPaintStyle.CaptionInMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowGrids),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowTerrain),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowBeams, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowConcreteColumns),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowSlabs),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowShearWalls),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowBracings),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowStrips),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowSupports),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowBase),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemShowAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemHide_All),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowLocalAxis, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItemShowTemporarySupports),
            new DevExpress.XtraBars.LinkPersistInfo(this.barCheckItem_show_Sec_labs)});
            this.barSubItemVisibility.Name = "barSubItemVisibility";
            this.barSubItemVisibility.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barCheckItemShowGridLines
            // 
            this.barCheckItemShowGridLines.AccessibleDescription = null;
            this.barCheckItemShowGridLines.AccessibleName = null;
            resources.ApplyResources(this.barCheckItemShowGridLines, "barCheckItemShowGridLines");
            this.barCheckItemShowGridLines.Checked = true;
            this.barCheckItemShowGridLines.Id = 10;
            this.barCheckItemShowGridLines.ImageIndex = 2;
            this.barCheckItemShowGridLines.Name = "barCheckItemShowGridLines";
            // 
            // barCheckItemShowGrids
            // 
            this.barCheckItemShowGrids.AccessibleDescription = null;
            this.barCheckItemShowGrids.AccessibleName = null;
            resources.ApplyResources(this.barCheckItemShowGrids, "barCheckItemShowGrids");
            this.barCheckItemShowGrids.Checked = true;
            this.barCheckItemShowGrids.Id = 41;
            this.barCheckItemShowGrids.Name = "barCheckItemShowGrids";
            // 
            // barCheckItemShowTerrain
            // 
            this.barCheckItemShowTerrain.AccessibleDescription = null;
            this.barCheckItemShowTerrain.AccessibleName = null;
            resources.ApplyResources(this.barCheckItemShowTerrain, "barCheckItemShowTerrain");
            this.barCheckItemShowTerrain.Checked = true;
            this.barCheckItemShowTerrain.Id = 75;
            this.barCheckItemShowTerrain.Name = "barCheckItemShowTerrain";
            this.barCheckItemShowTerrain.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barCheckItemShowBeams
            // 
            this.barCheckItemShowBeams.AccessibleDescription = null;
            this.barCheckItemShowBeams.AccessibleName = null;
            resources.ApplyResources(this.barCheckItemShowBeams, "barCheckItemShowBeams");
            this.barCheckItemShowBeams.Checked = true;
            this.barCheckItemShowBeams.Id = 36;
            this.barCheckItemShowBeams.Name = "barCheckItemShowBeams";
            // 
            // barCheckItemShowColumns
            // 
            this.barCheckItemShowColumns.AccessibleDescription = null;
            this.barCheckItemShowColumns.AccessibleName = null;
            resources.ApplyResources(this.barCheckItemShowColumns, "barCheckItemShowColumns");
            this.barCheckItemShowColumns.Checked = true;
            this.barCheckItemShowColumns.Id = 37;
            this.barCheckItemShowColumns.Name = "barCheckItemShowColumns";
            // 
            // barCheckItemShowConcreteColumns
            // 
            this.barCheckItemShowConcreteColumns.AccessibleDescription = null;
            this.barCheckItemShowConcreteColumns.AccessibleName = null;
            resources.ApplyResources(this.barCheckItemShowConcreteColumns, "barCheckItemShowConcreteColumns");
            this.barCheckItemShowConcreteColumns.Checked = true;
            this.barCheckItemShowConcreteColumns.Id = 81;
            this.barCheckItemShowConcreteColumns.Name = "barCheckItemShowConcreteColumns";
            // 
            // barCheckItemShowSlabs
            // 
            this.barCheckItemShowSlabs.AccessibleDescription = null;
            this.barCheckItemShowSlabs.AccessibleName = null;
            resources.ApplyResources(this.barCheckItemShowSlabs, "barCheckItemShowSlabs");
            this.barCheckItemShowSlabs.Checked = true;
            this.barCheckItemShowSlabs.Id = 38;
            this.barCheckItemShowSlabs.Name = "barCheckItemShowSlabs";
            // 
            // barCheckItemShowShearWalls
            // 
            this.barCheckItemShowShearWalls.AccessibleDescription = null;
            this.barCheckItemShowShearWalls.AccessibleName = null;
            resources.ApplyResources(this.barCheckItemShowShearWalls, "barCheckItemShowShearWalls");
            this.barCheckItemShowShearWalls.Checked = true;
            this.barCheckItemShowShearWalls.Id = 40;
            this.barCheckItemShowShearWalls.Name = "barCheckItemShowShearWalls";
            // 
            // barCheckItemShowBracings
            // 
            this.barCheckItemShowBracings.AccessibleDescription = null;
            this.barCheckItemShowBracings.AccessibleName = null;
            resources.ApplyResources(this.barCheckItemShowBracings, "barCheckItemShowBracings");
            this.barCheckItemShowBracings.Checked = true;
            this.barCheckItemShowBracings.Id = 43;
            this.barCheckItemShowBracings.Name = "barCheckItemShowBracings";
            // 
            // barCheckItemShowStrips
            // 
            this.barCheckItemShowStrips.AccessibleDescription = null;
            this.barCheckItemShowStrips.AccessibleName = null;
            resources.ApplyResources(this.barCheckItemShowStrips, "barCheckItemShowStrips");
            this.barCheckItemShowStrips.Checked = true;
            this.barCheckItemShowStrips.Id = 76;
            this.barCheckItemShowStrips.Name = "barCheckItemShowStrips";
            // 
            // barCheckItemShowSupports
            // 
            this.barCheckItemShowSupports.AccessibleDescription = null;
            this.barCheckItemShowSupports.AccessibleName = null;
            resources.ApplyResources(this.barCheckItemShowSupports, "barCheckItemShowSupports");
            this.barCheckItemShowSupports.Checked = true;
            this.barCheckItemShowSupports.Id = 44;
            this.barCheckItemShowSupports.Name = "barCheckItemShowSupports";
            // 
            // barCheckItemShowBase
            // 
            this.barCheckItemShowBase.AccessibleDescription = null;
            this.barCheckItemShowBase.AccessibleName = null;
            resources.ApplyResources(this.barCheckItemShowBase, "barCheckItemShowBase");
            this.barCheckItemShowBase.Checked = true;
            this.barCheckItemShowBase.Id = 80;
            this.barCheckItemShowBase.Name = "barCheckItemShowBase";
            // 
            // barButtonItemShowAll
            // 
            this.barButtonItemShowAll.AccessibleDescription = null;
            this.barButtonItemShowAll.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemShowAll, "barButtonItemShowAll");
            this.barButtonItemShowAll.Id = 66;
            this.barButtonItemShowAll.ImageIndex = 6;
            this.barButtonItemShowAll.Name = "barButtonItemShowAll";
            // 
            // barButtonItemHide_All
            // 
            this.barButtonItemHide_All.AccessibleDescription = null;
            this.barButtonItemHide_All.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemHide_All, "barButtonItemHide_All");
            this.barButtonItemHide_All.Id = 67;
            this.barButtonItemHide_All.ImageIndex = 7;
            this.barButtonItemHide_All.Name = "barButtonItemHide_All";
            // 
            // barCheckItemShowLocalAxis
            // 
            this.barCheckItemShowLocalAxis.AccessibleDescription = null;
            this.barCheckItemShowLocalAxis.AccessibleName = null;
            resources.ApplyResources(this.barCheckItemShowLocalAxis, "barCheckItemShowLocalAxis");
            this.barCheckItemShowLocalAxis.Id = 63;
            this.barCheckItemShowLocalAxis.Name = "barCheckItemShowLocalAxis";
            // 
            // barCheckItemShowTemporarySupports
            // 
            this.barCheckItemShowTemporarySupports.AccessibleDescription = null;
            this.barCheckItemShowTemporarySupports.AccessibleName = null;
            resources.ApplyResources(this.barCheckItemShowTemporarySupports, "barCheckItemShowTemporarySupports");
            this.barCheckItemShowTemporarySupports.Checked = true;
            this.barCheckItemShowTemporarySupports.Id = 64;
            this.barCheckItemShowTemporarySupports.Name = "barCheckItemShowTemporarySupports";
            // 
            // barCheckItem_show_Sec_labs
            // 
            this.barCheckItem_show_Sec_labs.AccessibleDescription = null;
            this.barCheckItem_show_Sec_labs.AccessibleName = null;
            resources.ApplyResources(this.barCheckItem_show_Sec_labs, "barCheckItem_show_Sec_labs");
            this.barCheckItem_show_Sec_labs.Id = 83;
            this.barCheckItem_show_Sec_labs.Name = "barCheckItem_show_Sec_labs";
            // 
            // barEditItem5
            // 
            this.barEditItem5.AccessibleDescription = null;
            this.barEditItem5.AccessibleName = null;
            this.barEditItem5.AutoHideEdit = false;
            resources.ApplyResources(this.barEditItem5, "barEditItem5");
            this.barEditItem5.Edit = this.repositoryItemRadioGroupViewType;
            this.barEditItem5.EditValue = 0;
            this.barEditItem5.Id = 70;
            this.barEditItem5.Name = "barEditItem5";
            this.barEditItem5.EditValueChanged += new System.EventHandler(this.barEditItem5_EditValueChanged);
            // 
            // repositoryItemRadioGroupViewType
            // 
            this.repositoryItemRadioGroupViewType.AccessibleDescription = null;
            this.repositoryItemRadioGroupViewType.AccessibleName = null;
            this.repositoryItemRadioGroupViewType.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Κανονική προβολή"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Προβολή φορτίων χρήστη")});
            this.repositoryItemRadioGroupViewType.Name = "repositoryItemRadioGroupViewType";
            this.repositoryItemRadioGroupViewType.EditValueChanged += new System.EventHandler(this.repositoryItemRadioGroupViewType_EditValueChanged);
            // 
            // barButtonItemPan
            // 
            this.barButtonItemPan.AccessibleDescription = null;
            this.barButtonItemPan.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemPan, "barButtonItemPan");
            this.barButtonItemPan.Id = 78;
            this.barButtonItemPan.ImageIndex = 19;
            this.barButtonItemPan.Name = "barButtonItemPan";
            this.barButtonItemPan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemPan_ItemClick);
            // 
            // barButtonItemZF
            // 
            this.barButtonItemZF.AccessibleDescription = null;
            this.barButtonItemZF.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemZF, "barButtonItemZF");
            this.barButtonItemZF.Id = 79;
            this.barButtonItemZF.ImageIndex = 20;
            this.barButtonItemZF.Name = "barButtonItemZF";
            this.barButtonItemZF.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick);
            // 
            // barEditItem6
            // 
            this.barEditItem6.AccessibleDescription = null;
            this.barEditItem6.AccessibleName = null;
            resources.ApplyResources(this.barEditItem6, "barEditItem6");
            this.barEditItem6.Edit = this.repositoryItemPopupContainerEdit1;
            this.barEditItem6.EditValue = "Display Options";
            this.barEditItem6.Id = 85;
            this.barEditItem6.ImageIndex = 5;
            this.barEditItem6.Name = "barEditItem6";
            // 
            // repositoryItemPopupContainerEdit1
            // 
            this.repositoryItemPopupContainerEdit1.AccessibleDescription = null;
            this.repositoryItemPopupContainerEdit1.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemPopupContainerEdit1, "repositoryItemPopupContainerEdit1");
            this.repositoryItemPopupContainerEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.AutoComplete")));
            this.repositoryItemPopupContainerEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.BeepOnError")));
            this.repositoryItemPopupContainerEdit1.Mask.EditMask = resources.GetString("repositoryItemPopupContainerEdit1.Mask.EditMask");
            this.repositoryItemPopupContainerEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemPopupContainerEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.MaskType")));
            this.repositoryItemPopupContainerEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.PlaceHolder")));
            this.repositoryItemPopupContainerEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.SaveLiteral")));
            this.repositoryItemPopupContainerEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemPopupContainerEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemPopupContainerEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemPopupContainerEdit1.Name = "repositoryItemPopupContainerEdit1";
            this.repositoryItemPopupContainerEdit1.PopupControl = this.popupContainerControl1;
            // 
            // popupContainerControl1
            // 
            this.popupContainerControl1.AccessibleDescription = null;
            this.popupContainerControl1.AccessibleName = null;
            resources.ApplyResources(this.popupContainerControl1, "popupContainerControl1");
            this.popupContainerControl1.BackgroundImage = null;
            this.popupContainerControl1.Controls.Add(this.splitContainerControl1);
            this.popupContainerControl1.Name = "popupContainerControl1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.AccessibleDescription = null;
            this.splitContainerControl1.AccessibleName = null;
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.BackgroundImage = null;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEdit_show_grid_lines);
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEdit_show_terrain);
            this.splitContainerControl1.Panel1.Controls.Add(this.checkEdit_show_grids);
            this.splitContainerControl1.Panel1.Text = resources.GetString("splitContainerControl1.Panel1.Text");
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = resources.GetString("splitContainerControl1.Panel2.Text");
            this.splitContainerControl1.SplitterPosition = 89;
            // 
            // checkEdit_show_grid_lines
            // 
            resources.ApplyResources(this.checkEdit_show_grid_lines, "checkEdit_show_grid_lines");
            this.checkEdit_show_grid_lines.BackgroundImage = null;
            this.checkEdit_show_grid_lines.Name = "checkEdit_show_grid_lines";
            this.checkEdit_show_grid_lines.Properties.AccessibleDescription = null;
            this.checkEdit_show_grid_lines.Properties.AccessibleName = null;
            this.checkEdit_show_grid_lines.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_grid_lines.Properties.AutoHeight")));
            this.checkEdit_show_grid_lines.Properties.Caption = resources.GetString("checkEdit_show_grid_lines.Properties.Caption");
            this.checkEdit_show_grid_lines.CheckedChanged += new System.EventHandler(this.checkEdit_show_grid_lines_CheckedChanged);
            // 
            // checkEdit_show_terrain
            // 
            resources.ApplyResources(this.checkEdit_show_terrain, "checkEdit_show_terrain");
            this.checkEdit_show_terrain.BackgroundImage = null;
            this.checkEdit_show_terrain.Name = "checkEdit_show_terrain";
            this.checkEdit_show_terrain.Properties.AccessibleDescription = null;
            this.checkEdit_show_terrain.Properties.AccessibleName = null;
            this.checkEdit_show_terrain.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_terrain.Properties.AutoHeight")));
            this.checkEdit_show_terrain.Properties.Caption = resources.GetString("checkEdit_show_terrain.Properties.Caption");
            this.checkEdit_show_terrain.CheckedChanged += new System.EventHandler(this.checkEdit_show_terrain_CheckedChanged);
            // 
            // checkEdit_show_grids
            // 
            resources.ApplyResources(this.checkEdit_show_grids, "checkEdit_show_grids");
            this.checkEdit_show_grids.BackgroundImage = null;
            this.checkEdit_show_grids.Name = "checkEdit_show_grids";
            this.checkEdit_show_grids.Properties.AccessibleDescription = null;
            this.checkEdit_show_grids.Properties.AccessibleName = null;
            this.checkEdit_show_grids.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_grids.Properties.AutoHeight")));
            this.checkEdit_show_grids.Properties.Caption = resources.GetString("checkEdit_show_grids.Properties.Caption");
            this.checkEdit_show_grids.CheckedChanged += new System.EventHandler(this.checkEdit_show_grids_CheckedChanged);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.AccessibleDescription = null;
            this.splitContainerControl2.AccessibleName = null;
            resources.ApplyResources(this.splitContainerControl2, "splitContainerControl2");
            this.splitContainerControl2.BackgroundImage = null;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel1.Controls.Add(this.linkLabel_Hide_All);
            this.splitContainerControl2.Panel1.Controls.Add(this.linkLabel_Show_All);
            this.splitContainerControl2.Panel1.Controls.Add(this.checkEdit_show_beams);
            this.splitContainerControl2.Panel1.Controls.Add(this.checkEdit_show_base);
            this.splitContainerControl2.Panel1.Controls.Add(this.checkEdit_show_steel_columns);
            this.splitContainerControl2.Panel1.Controls.Add(this.checkEdit_show_supports);
            this.splitContainerControl2.Panel1.Controls.Add(this.checkEdit_show_concrete_columns);
            this.splitContainerControl2.Panel1.Controls.Add(this.checkEdit_show_strips);
            this.splitContainerControl2.Panel1.Controls.Add(this.checkEdit_show_slabs);
            this.splitContainerControl2.Panel1.Controls.Add(this.checkEdit_show_bracings);
            this.splitContainerControl2.Panel1.Controls.Add(this.checkEdit_show_shear_walls);
            this.splitContainerControl2.Panel1.Text = resources.GetString("splitContainerControl2.Panel1.Text");
            this.splitContainerControl2.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.splitContainerControl2.Panel2.Controls.Add(this.checkEdit_show_sec_labs);
            this.splitContainerControl2.Panel2.Controls.Add(this.checkEdit_Show_temp_supps);
            this.splitContainerControl2.Panel2.Controls.Add(this.checkEdit_show_local_axis);
            this.splitContainerControl2.Panel2.Text = resources.GetString("splitContainerControl2.Panel2.Text");
            this.splitContainerControl2.SplitterPosition = 231;
            // 
            // linkLabel_Hide_All
            // 
            this.linkLabel_Hide_All.AccessibleDescription = null;
            this.linkLabel_Hide_All.AccessibleName = null;
            resources.ApplyResources(this.linkLabel_Hide_All, "linkLabel_Hide_All");
            this.linkLabel_Hide_All.Font = null;
            this.linkLabel_Hide_All.Name = "linkLabel_Hide_All";
            this.linkLabel_Hide_All.TabStop = true;
            this.linkLabel_Hide_All.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Hide_All_LinkClicked);
            // 
            // linkLabel_Show_All
            // 
            this.linkLabel_Show_All.AccessibleDescription = null;
            this.linkLabel_Show_All.AccessibleName = null;
            resources.ApplyResources(this.linkLabel_Show_All, "linkLabel_Show_All");
            this.linkLabel_Show_All.Font = null;
            this.linkLabel_Show_All.Name = "linkLabel_Show_All";
            this.linkLabel_Show_All.TabStop = true;
            this.linkLabel_Show_All.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Show_All_LinkClicked);
            // 
            // checkEdit_show_beams
            // 
            resources.ApplyResources(this.checkEdit_show_beams, "checkEdit_show_beams");
            this.checkEdit_show_beams.BackgroundImage = null;
            this.checkEdit_show_beams.Name = "checkEdit_show_beams";
            this.checkEdit_show_beams.Properties.AccessibleDescription = null;
            this.checkEdit_show_beams.Properties.AccessibleName = null;
            this.checkEdit_show_beams.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_beams.Properties.AutoHeight")));
            this.checkEdit_show_beams.Properties.Caption = resources.GetString("checkEdit_show_beams.Properties.Caption");
            this.checkEdit_show_beams.CheckedChanged += new System.EventHandler(this.checkEdit_show_beams_CheckedChanged);
            // 
            // checkEdit_show_base
            // 
            resources.ApplyResources(this.checkEdit_show_base, "checkEdit_show_base");
            this.checkEdit_show_base.BackgroundImage = null;
            this.checkEdit_show_base.Name = "checkEdit_show_base";
            this.checkEdit_show_base.Properties.AccessibleDescription = null;
            this.checkEdit_show_base.Properties.AccessibleName = null;
            this.checkEdit_show_base.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_base.Properties.AutoHeight")));
            this.checkEdit_show_base.Properties.Caption = resources.GetString("checkEdit_show_base.Properties.Caption");
            this.checkEdit_show_base.CheckedChanged += new System.EventHandler(this.checkEdit_show_base_CheckedChanged);
            // 
            // checkEdit_show_steel_columns
            // 
            resources.ApplyResources(this.checkEdit_show_steel_columns, "checkEdit_show_steel_columns");
            this.checkEdit_show_steel_columns.BackgroundImage = null;
            this.checkEdit_show_steel_columns.Name = "checkEdit_show_steel_columns";
            this.checkEdit_show_steel_columns.Properties.AccessibleDescription = null;
            this.checkEdit_show_steel_columns.Properties.AccessibleName = null;
            this.checkEdit_show_steel_columns.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_steel_columns.Properties.AutoHeight")));
            this.checkEdit_show_steel_columns.Properties.Caption = resources.GetString("checkEdit_show_steel_columns.Properties.Caption");
            this.checkEdit_show_steel_columns.CheckedChanged += new System.EventHandler(this.checkEdit_show_steel_columns_CheckedChanged);
            // 
            // checkEdit_show_supports
            // 
            resources.ApplyResources(this.checkEdit_show_supports, "checkEdit_show_supports");
            this.checkEdit_show_supports.BackgroundImage = null;
            this.checkEdit_show_supports.Name = "checkEdit_show_supports";
            this.checkEdit_show_supports.Properties.AccessibleDescription = null;
            this.checkEdit_show_supports.Properties.AccessibleName = null;
            this.checkEdit_show_supports.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_supports.Properties.AutoHeight")));
            this.checkEdit_show_supports.Properties.Caption = resources.GetString("checkEdit_show_supports.Properties.Caption");
            this.checkEdit_show_supports.CheckedChanged += new System.EventHandler(this.checkEdit_show_supports_CheckedChanged);
            // 
            // checkEdit_show_concrete_columns
            // 
            resources.ApplyResources(this.checkEdit_show_concrete_columns, "checkEdit_show_concrete_columns");
            this.checkEdit_show_concrete_columns.BackgroundImage = null;
            this.checkEdit_show_concrete_columns.Name = "checkEdit_show_concrete_columns";
            this.checkEdit_show_concrete_columns.Properties.AccessibleDescription = null;
            this.checkEdit_show_concrete_columns.Properties.AccessibleName = null;
            this.checkEdit_show_concrete_columns.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_concrete_columns.Properties.AutoHeight")));
            this.checkEdit_show_concrete_columns.Properties.Caption = resources.GetString("checkEdit_show_concrete_columns.Properties.Caption");
            this.checkEdit_show_concrete_columns.CheckedChanged += new System.EventHandler(this.checkEdit_show_concrete_columns_CheckedChanged);
            // 
            // checkEdit_show_strips
            // 
            resources.ApplyResources(this.checkEdit_show_strips, "checkEdit_show_strips");
            this.checkEdit_show_strips.BackgroundImage = null;
            this.checkEdit_show_strips.Name = "checkEdit_show_strips";
            this.checkEdit_show_strips.Properties.AccessibleDescription = null;
            this.checkEdit_show_strips.Properties.AccessibleName = null;
            this.checkEdit_show_strips.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_strips.Properties.AutoHeight")));
            this.checkEdit_show_strips.Properties.Caption = resources.GetString("checkEdit_show_strips.Properties.Caption");
            this.checkEdit_show_strips.CheckedChanged += new System.EventHandler(this.checkEdit_show_strips_CheckedChanged);
            // 
            // checkEdit_show_slabs
            // 
            resources.ApplyResources(this.checkEdit_show_slabs, "checkEdit_show_slabs");
            this.checkEdit_show_slabs.BackgroundImage = null;
            this.checkEdit_show_slabs.Name = "checkEdit_show_slabs";
            this.checkEdit_show_slabs.Properties.AccessibleDescription = null;
            this.checkEdit_show_slabs.Properties.AccessibleName = null;
            this.checkEdit_show_slabs.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_slabs.Properties.AutoHeight")));
            this.checkEdit_show_slabs.Properties.Caption = resources.GetString("checkEdit_show_slabs.Properties.Caption");
            this.checkEdit_show_slabs.CheckedChanged += new System.EventHandler(this.checkEdit_show_slabs_CheckedChanged);
            // 
            // checkEdit_show_bracings
            // 
            resources.ApplyResources(this.checkEdit_show_bracings, "checkEdit_show_bracings");
            this.checkEdit_show_bracings.BackgroundImage = null;
            this.checkEdit_show_bracings.Name = "checkEdit_show_bracings";
            this.checkEdit_show_bracings.Properties.AccessibleDescription = null;
            this.checkEdit_show_bracings.Properties.AccessibleName = null;
            this.checkEdit_show_bracings.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_bracings.Properties.AutoHeight")));
            this.checkEdit_show_bracings.Properties.Caption = resources.GetString("checkEdit_show_bracings.Properties.Caption");
            this.checkEdit_show_bracings.CheckedChanged += new System.EventHandler(this.checkEdit_show_bracings_CheckedChanged);
            // 
            // checkEdit_show_shear_walls
            // 
            resources.ApplyResources(this.checkEdit_show_shear_walls, "checkEdit_show_shear_walls");
            this.checkEdit_show_shear_walls.BackgroundImage = null;
            this.checkEdit_show_shear_walls.Name = "checkEdit_show_shear_walls";
            this.checkEdit_show_shear_walls.Properties.AccessibleDescription = null;
            this.checkEdit_show_shear_walls.Properties.AccessibleName = null;
            this.checkEdit_show_shear_walls.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_shear_walls.Properties.AutoHeight")));
            this.checkEdit_show_shear_walls.Properties.Caption = resources.GetString("checkEdit_show_shear_walls.Properties.Caption");
            this.checkEdit_show_shear_walls.CheckedChanged += new System.EventHandler(this.checkEdit_show_shear_walls_CheckedChanged);
            // 
            // checkEdit_show_sec_labs
            // 
            resources.ApplyResources(this.checkEdit_show_sec_labs, "checkEdit_show_sec_labs");
            this.checkEdit_show_sec_labs.BackgroundImage = null;
            this.checkEdit_show_sec_labs.Name = "checkEdit_show_sec_labs";
            this.checkEdit_show_sec_labs.Properties.AccessibleDescription = null;
            this.checkEdit_show_sec_labs.Properties.AccessibleName = null;
            this.checkEdit_show_sec_labs.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_sec_labs.Properties.AutoHeight")));
            this.checkEdit_show_sec_labs.Properties.Caption = resources.GetString("checkEdit_show_sec_labs.Properties.Caption");
            this.checkEdit_show_sec_labs.CheckedChanged += new System.EventHandler(this.checkEdit_show_sec_labs_CheckedChanged);
            // 
            // checkEdit_Show_temp_supps
            // 
            resources.ApplyResources(this.checkEdit_Show_temp_supps, "checkEdit_Show_temp_supps");
            this.checkEdit_Show_temp_supps.BackgroundImage = null;
            this.checkEdit_Show_temp_supps.Name = "checkEdit_Show_temp_supps";
            this.checkEdit_Show_temp_supps.Properties.AccessibleDescription = null;
            this.checkEdit_Show_temp_supps.Properties.AccessibleName = null;
            this.checkEdit_Show_temp_supps.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Show_temp_supps.Properties.AutoHeight")));
            this.checkEdit_Show_temp_supps.Properties.Caption = resources.GetString("checkEdit_Show_temp_supps.Properties.Caption");
            this.checkEdit_Show_temp_supps.CheckedChanged += new System.EventHandler(this.checkEdit_Show_temp_supps_CheckedChanged);
            // 
            // checkEdit_show_local_axis
            // 
            resources.ApplyResources(this.checkEdit_show_local_axis, "checkEdit_show_local_axis");
            this.checkEdit_show_local_axis.BackgroundImage = null;
            this.checkEdit_show_local_axis.Name = "checkEdit_show_local_axis";
            this.checkEdit_show_local_axis.Properties.AccessibleDescription = null;
            this.checkEdit_show_local_axis.Properties.AccessibleName = null;
            this.checkEdit_show_local_axis.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_show_local_axis.Properties.AutoHeight")));
            this.checkEdit_show_local_axis.Properties.Caption = resources.GetString("checkEdit_show_local_axis.Properties.Caption");
            this.checkEdit_show_local_axis.CheckedChanged += new System.EventHandler(this.checkEdit_show_local_axis_CheckedChanged);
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
            // barButtonItemDxf
            // 
            this.barButtonItemDxf.AccessibleDescription = null;
            this.barButtonItemDxf.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemDxf, "barButtonItemDxf");
            this.barButtonItemDxf.Id = 53;
            this.barButtonItemDxf.ImageIndex = 9;
            this.barButtonItemDxf.Name = "barButtonItemDxf";
            this.barButtonItemDxf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDxf_ItemClick);
            // 
            // barButtonItemDxf_grid
            // 
            this.barButtonItemDxf_grid.AccessibleDescription = null;
            this.barButtonItemDxf_grid.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemDxf_grid, "barButtonItemDxf_grid");
            this.barButtonItemDxf_grid.Id = 71;
            this.barButtonItemDxf_grid.ImageIndex = 10;
            this.barButtonItemDxf_grid.Name = "barButtonItemDxf_grid";
            this.barButtonItemDxf_grid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDxf_grid_ItemClick);
            // 
            // barButtonItemClearDxf
            // 
            this.barButtonItemClearDxf.AccessibleDescription = null;
            this.barButtonItemClearDxf.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemClearDxf, "barButtonItemClearDxf");
            this.barButtonItemClearDxf.Id = 54;
            this.barButtonItemClearDxf.ImageIndex = 8;
            this.barButtonItemClearDxf.Name = "barButtonItemClearDxf";
            this.barButtonItemClearDxf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemClearDxf_ItemClick);
            // 
            // barButtonItemExportAutodesk
            // 
            this.barButtonItemExportAutodesk.AccessibleDescription = null;
            this.barButtonItemExportAutodesk.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemExportAutodesk, "barButtonItemExportAutodesk");
            this.barButtonItemExportAutodesk.Id = 72;
            this.barButtonItemExportAutodesk.ImageIndex = 17;
            this.barButtonItemExportAutodesk.Name = "barButtonItemExportAutodesk";
            this.barButtonItemExportAutodesk.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemExportAutodesk_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.AccessibleDescription = null;
            this.barButtonItem2.AccessibleName = null;
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 50;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemShowEnvelop_ItemClick_1);
            // 
            // barXtraActions
            // 
            this.barXtraActions.BarName = "Special Choices";
            this.barXtraActions.DockCol = 1;
            this.barXtraActions.DockRow = 1;
            this.barXtraActions.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barXtraActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCopyUp, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.barButtonItemCopyTo, "", true, true, true, 0, null, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.Width, this.barEditItemCopyLevel, "", false, true, true, 202)});
            this.barXtraActions.Offset = 392;
            this.barXtraActions.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.barXtraActions, "barXtraActions");
            // 
            // barButtonItemCopyUp
            // 
            this.barButtonItemCopyUp.AccessibleDescription = null;
            this.barButtonItemCopyUp.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemCopyUp, "barButtonItemCopyUp");
            this.barButtonItemCopyUp.Id = 21;
            this.barButtonItemCopyUp.ImageIndex = 12;
            this.barButtonItemCopyUp.Name = "barButtonItemCopyUp";
            this.barButtonItemCopyUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopyUp_ItemClick);
            // 
            // barButtonItemCopyTo
            // 
            this.barButtonItemCopyTo.AccessibleDescription = null;
            this.barButtonItemCopyTo.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemCopyTo, "barButtonItemCopyTo");
            this.barButtonItemCopyTo.Id = 62;
            this.barButtonItemCopyTo.ImageIndex = 11;
            this.barButtonItemCopyTo.Name = "barButtonItemCopyTo";
            this.barButtonItemCopyTo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemCopyTo_ItemClick);
            // 
            // barEditItemCopyLevel
            // 
            this.barEditItemCopyLevel.AccessibleDescription = null;
            this.barEditItemCopyLevel.AccessibleName = null;
            resources.ApplyResources(this.barEditItemCopyLevel, "barEditItemCopyLevel");
            this.barEditItemCopyLevel.Edit = this.repositoryItemTextEdit8;
            this.barEditItemCopyLevel.EditValue = "";
            this.barEditItemCopyLevel.Id = 61;
            this.barEditItemCopyLevel.Name = "barEditItemCopyLevel";
            this.barEditItemCopyLevel.EditValueChanged += new System.EventHandler(this.barEditItemCopyLevel_EditValueChanged);
            // 
            // repositoryItemTextEdit8
            // 
            this.repositoryItemTextEdit8.AccessibleDescription = null;
            this.repositoryItemTextEdit8.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEdit8, "repositoryItemTextEdit8");
            this.repositoryItemTextEdit8.EditFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.repositoryItemTextEdit8.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit8.Mask.AutoComplete")));
            this.repositoryItemTextEdit8.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit8.Mask.BeepOnError")));
            this.repositoryItemTextEdit8.Mask.EditMask = resources.GetString("repositoryItemTextEdit8.Mask.EditMask");
            this.repositoryItemTextEdit8.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit8.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit8.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit8.Mask.MaskType")));
            this.repositoryItemTextEdit8.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit8.Mask.PlaceHolder")));
            this.repositoryItemTextEdit8.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit8.Mask.SaveLiteral")));
            this.repositoryItemTextEdit8.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit8.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit8.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit8.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.LookAndFeel.SkinName = "iMaginary";
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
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
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // barButtonItem4
            // 
            this.barButtonItem4.AccessibleDescription = null;
            this.barButtonItem4.AccessibleName = null;
            resources.ApplyResources(this.barButtonItem4, "barButtonItem4");
            this.barButtonItem4.Id = 23;
            this.barButtonItem4.Name = "barButtonItem4";
            // 
            // barEditItemLinearSel
            // 
            this.barEditItemLinearSel.AccessibleDescription = null;
            this.barEditItemLinearSel.AccessibleName = null;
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
            this.repositoryItemRadioGroup2.AccessibleDescription = null;
            this.repositoryItemRadioGroup2.AccessibleName = null;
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
            this.barEditItemSurfaceSel.AccessibleDescription = null;
            this.barEditItemSurfaceSel.AccessibleName = null;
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
            this.repositoryItemRadioGroup3.AccessibleDescription = null;
            this.repositoryItemRadioGroup3.AccessibleName = null;
            this.repositoryItemRadioGroup3.Columns = 1;
            this.repositoryItemRadioGroup3.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(5, "Deck"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(6, "Composite Slab")});
            this.repositoryItemRadioGroup3.Name = "repositoryItemRadioGroup3";
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.AccessibleDescription = null;
            this.barButtonItem1.AccessibleName = null;
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 39;
            this.barButtonItem1.Name = "barButtonItem1";

            // 
            // barEditItemPointSel
            // 
            this.barEditItemPointSel.AccessibleDescription = null;
            this.barEditItemPointSel.AccessibleName = null;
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
            this.repositoryItemRadioGroup4.AccessibleDescription = null;
            this.repositoryItemRadioGroup4.AccessibleName = null;
            this.repositoryItemRadioGroup4.Columns = 1;
            this.repositoryItemRadioGroup4.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(7, "Column"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(8, "Support")});
            this.repositoryItemRadioGroup4.Name = "repositoryItemRadioGroup4";
            this.repositoryItemRadioGroup4.Tag = "";
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AccessibleDescription = null;
            this.repositoryItemTextEdit1.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
            this.repositoryItemTextEdit1.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit1.Mask.AutoComplete")));
            this.repositoryItemTextEdit1.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.BeepOnError")));
            this.repositoryItemTextEdit1.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
            this.repositoryItemTextEdit1.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
            this.repositoryItemTextEdit1.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit1.Mask.PlaceHolder")));
            this.repositoryItemTextEdit1.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.SaveLiteral")));
            this.repositoryItemTextEdit1.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemTextEdit2
            // 
            this.repositoryItemTextEdit2.AccessibleDescription = null;
            this.repositoryItemTextEdit2.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
            this.repositoryItemTextEdit2.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit2.Mask.AutoComplete")));
            this.repositoryItemTextEdit2.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.BeepOnError")));
            this.repositoryItemTextEdit2.Mask.EditMask = resources.GetString("repositoryItemTextEdit2.Mask.EditMask");
            this.repositoryItemTextEdit2.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit2.Mask.MaskType")));
            this.repositoryItemTextEdit2.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit2.Mask.PlaceHolder")));
            this.repositoryItemTextEdit2.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.SaveLiteral")));
            this.repositoryItemTextEdit2.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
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
            // 
            // repositoryItemTextEdit3
            // 
            this.repositoryItemTextEdit3.AccessibleDescription = null;
            this.repositoryItemTextEdit3.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEdit3, "repositoryItemTextEdit3");
            this.repositoryItemTextEdit3.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit3.Mask.AutoComplete")));
            this.repositoryItemTextEdit3.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit3.Mask.BeepOnError")));
            this.repositoryItemTextEdit3.Mask.EditMask = resources.GetString("repositoryItemTextEdit3.Mask.EditMask");
            this.repositoryItemTextEdit3.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit3.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit3.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit3.Mask.MaskType")));
            this.repositoryItemTextEdit3.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit3.Mask.PlaceHolder")));
            this.repositoryItemTextEdit3.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit3.Mask.SaveLiteral")));
            this.repositoryItemTextEdit3.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit3.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit3.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
            // 
            // repositoryItemTextEdit4
            // 
            this.repositoryItemTextEdit4.AccessibleDescription = null;
            this.repositoryItemTextEdit4.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEdit4, "repositoryItemTextEdit4");
            this.repositoryItemTextEdit4.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit4.Mask.AutoComplete")));
            this.repositoryItemTextEdit4.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit4.Mask.BeepOnError")));
            this.repositoryItemTextEdit4.Mask.EditMask = resources.GetString("repositoryItemTextEdit4.Mask.EditMask");
            this.repositoryItemTextEdit4.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit4.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit4.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit4.Mask.MaskType")));
            this.repositoryItemTextEdit4.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit4.Mask.PlaceHolder")));
            this.repositoryItemTextEdit4.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit4.Mask.SaveLiteral")));
            this.repositoryItemTextEdit4.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit4.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit4.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AccessibleDescription = null;
            this.repositoryItemComboBox2.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemComboBox2, "repositoryItemComboBox2");
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemComboBox2.Mask.AutoComplete")));
            this.repositoryItemComboBox2.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemComboBox2.Mask.BeepOnError")));
            this.repositoryItemComboBox2.Mask.EditMask = resources.GetString("repositoryItemComboBox2.Mask.EditMask");
            this.repositoryItemComboBox2.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemComboBox2.Mask.IgnoreMaskBlank")));
            this.repositoryItemComboBox2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemComboBox2.Mask.MaskType")));
            this.repositoryItemComboBox2.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemComboBox2.Mask.PlaceHolder")));
            this.repositoryItemComboBox2.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemComboBox2.Mask.SaveLiteral")));
            this.repositoryItemComboBox2.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemComboBox2.Mask.ShowPlaceHolders")));
            this.repositoryItemComboBox2.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemComboBox2.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.AccessibleDescription = null;
            this.repositoryItemRadioGroup1.AccessibleName = null;
            this.repositoryItemRadioGroup1.Columns = 1;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Beam"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Shear Wall"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(3, "Bracing")});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // repositoryItemTextEdit5
            // 
            this.repositoryItemTextEdit5.AccessibleDescription = null;
            this.repositoryItemTextEdit5.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEdit5, "repositoryItemTextEdit5");
            this.repositoryItemTextEdit5.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit5.Mask.AutoComplete")));
            this.repositoryItemTextEdit5.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit5.Mask.BeepOnError")));
            this.repositoryItemTextEdit5.Mask.EditMask = resources.GetString("repositoryItemTextEdit5.Mask.EditMask");
            this.repositoryItemTextEdit5.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit5.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit5.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit5.Mask.MaskType")));
            this.repositoryItemTextEdit5.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit5.Mask.PlaceHolder")));
            this.repositoryItemTextEdit5.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit5.Mask.SaveLiteral")));
            this.repositoryItemTextEdit5.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit5.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit5.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit5.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
            // 
            // repositoryItemTextEdit6
            // 
            this.repositoryItemTextEdit6.AccessibleDescription = null;
            this.repositoryItemTextEdit6.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEdit6, "repositoryItemTextEdit6");
            this.repositoryItemTextEdit6.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit6.Mask.AutoComplete")));
            this.repositoryItemTextEdit6.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit6.Mask.BeepOnError")));
            this.repositoryItemTextEdit6.Mask.EditMask = resources.GetString("repositoryItemTextEdit6.Mask.EditMask");
            this.repositoryItemTextEdit6.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit6.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit6.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit6.Mask.MaskType")));
            this.repositoryItemTextEdit6.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit6.Mask.PlaceHolder")));
            this.repositoryItemTextEdit6.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit6.Mask.SaveLiteral")));
            this.repositoryItemTextEdit6.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit6.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit6.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit6.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
            // 
            // repositoryItemPopupContainerEditCopyUp
            // 
            this.repositoryItemPopupContainerEditCopyUp.AccessibleDescription = null;
            this.repositoryItemPopupContainerEditCopyUp.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemPopupContainerEditCopyUp, "repositoryItemPopupContainerEditCopyUp");
            this.repositoryItemPopupContainerEditCopyUp.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemPopupContainerEditCopyUp.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemPopupContainerEditCopyUp.Mask.AutoComplete")));
            this.repositoryItemPopupContainerEditCopyUp.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemPopupContainerEditCopyUp.Mask.BeepOnError")));
            this.repositoryItemPopupContainerEditCopyUp.Mask.EditMask = resources.GetString("repositoryItemPopupContainerEditCopyUp.Mask.EditMask");
            this.repositoryItemPopupContainerEditCopyUp.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemPopupContainerEditCopyUp.Mask.IgnoreMaskBlank")));
            this.repositoryItemPopupContainerEditCopyUp.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemPopupContainerEditCopyUp.Mask.MaskType")));
            this.repositoryItemPopupContainerEditCopyUp.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemPopupContainerEditCopyUp.Mask.PlaceHolder")));
            this.repositoryItemPopupContainerEditCopyUp.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemPopupContainerEditCopyUp.Mask.SaveLiteral")));
            this.repositoryItemPopupContainerEditCopyUp.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemPopupContainerEditCopyUp.Mask.ShowPlaceHolders")));
            this.repositoryItemPopupContainerEditCopyUp.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemPopupContainerEditCopyUp.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemPopupContainerEditCopyUp.Name = "repositoryItemPopupContainerEditCopyUp";
            // 
            // repositoryItemTextEdit7
            // 
            this.repositoryItemTextEdit7.AccessibleDescription = null;
            this.repositoryItemTextEdit7.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEdit7, "repositoryItemTextEdit7");
            this.repositoryItemTextEdit7.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEdit7.Mask.AutoComplete")));
            this.repositoryItemTextEdit7.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEdit7.Mask.BeepOnError")));
            this.repositoryItemTextEdit7.Mask.EditMask = resources.GetString("repositoryItemTextEdit7.Mask.EditMask");
            this.repositoryItemTextEdit7.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEdit7.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEdit7.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit7.Mask.MaskType")));
            this.repositoryItemTextEdit7.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEdit7.Mask.PlaceHolder")));
            this.repositoryItemTextEdit7.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEdit7.Mask.SaveLiteral")));
            this.repositoryItemTextEdit7.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEdit7.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEdit7.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit7.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
            // 
            // repositoryItemButtonEditCopy
            // 
            this.repositoryItemButtonEditCopy.AccessibleDescription = null;
            this.repositoryItemButtonEditCopy.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemButtonEditCopy, "repositoryItemButtonEditCopy");
            this.repositoryItemButtonEditCopy.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus, "Copy")});
            this.repositoryItemButtonEditCopy.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemButtonEditCopy.Mask.AutoComplete")));
            this.repositoryItemButtonEditCopy.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemButtonEditCopy.Mask.BeepOnError")));
            this.repositoryItemButtonEditCopy.Mask.EditMask = resources.GetString("repositoryItemButtonEditCopy.Mask.EditMask");
            this.repositoryItemButtonEditCopy.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemButtonEditCopy.Mask.IgnoreMaskBlank")));
            this.repositoryItemButtonEditCopy.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemButtonEditCopy.Mask.MaskType")));
            this.repositoryItemButtonEditCopy.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemButtonEditCopy.Mask.PlaceHolder")));
            this.repositoryItemButtonEditCopy.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemButtonEditCopy.Mask.SaveLiteral")));
            this.repositoryItemButtonEditCopy.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemButtonEditCopy.Mask.ShowPlaceHolders")));
            this.repositoryItemButtonEditCopy.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemButtonEditCopy.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemButtonEditCopy.Name = "repositoryItemButtonEditCopy";
            // 
            // barButtonItemHideAll
            // 
            this.barButtonItemHideAll.AccessibleDescription = null;
            this.barButtonItemHideAll.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemHideAll, "barButtonItemHideAll");
            this.barButtonItemHideAll.Id = 65;
            this.barButtonItemHideAll.ImageIndex = 7;
            this.barButtonItemHideAll.Name = "barButtonItemHideAll";
            // 
            // barListItem1
            // 
            this.barListItem1.AccessibleDescription = null;
            this.barListItem1.AccessibleName = null;
            resources.ApplyResources(this.barListItem1, "barListItem1");
            this.barListItem1.Id = 2;
            this.barListItem1.Name = "barListItem1";
            // 
            // barListItem2
            // 
            this.barListItem2.AccessibleDescription = null;
            this.barListItem2.AccessibleName = null;
            resources.ApplyResources(this.barListItem2, "barListItem2");
            this.barListItem2.Id = 2;
            this.barListItem2.Name = "barListItem2";
            // 
            // barEditItem2
            // 
            this.barEditItem2.AccessibleDescription = null;
            this.barEditItem2.AccessibleName = null;
            resources.ApplyResources(this.barEditItem2, "barEditItem2");
            this.barEditItem2.Edit = this.repositoryItemComboBoxGrids;
            this.barEditItem2.Id = 6;
            this.barEditItem2.Name = "barEditItem2";
            // 
            // barEditItem1
            // 
            this.barEditItem1.AccessibleDescription = null;
            this.barEditItem1.AccessibleName = null;
            resources.ApplyResources(this.barEditItem1, "barEditItem1");
            this.barEditItem1.Edit = this.repositoryItemComboBoxLevel;
            this.barEditItem1.Id = 8;
            this.barEditItem1.Name = "barEditItem1";
            
            // 
            // barEditItem3
            // 
            this.barEditItem3.AccessibleDescription = null;
            this.barEditItem3.AccessibleName = null;
            resources.ApplyResources(this.barEditItem3, "barEditItem3");
            this.barEditItem3.Edit = this.repositoryItemComboBoxLevel;
            this.barEditItem3.Id = 8;
            this.barEditItem3.Name = "barEditItem3";
            // 
            // barEditItemLinearOptions
            // 
            this.barEditItemLinearOptions.AccessibleDescription = null;
            this.barEditItemLinearOptions.AccessibleName = null;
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
            this.barEditItem4.AccessibleDescription = null;
            this.barEditItem4.AccessibleName = null;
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
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelSel});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // dockPanelSel
            // 
            this.dockPanelSel.AccessibleDescription = null;
            this.dockPanelSel.AccessibleName = null;
            resources.ApplyResources(this.dockPanelSel, "dockPanelSel");
            this.dockPanelSel.BackgroundImage = null;
            this.dockPanelSel.Controls.Add(this.dockPanel1_Container);
            this.dockPanelSel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockPanelSel.FloatLocation = new System.Drawing.Point(97, 138);
            this.dockPanelSel.Font = null;
            this.dockPanelSel.ID = new System.Guid("6d2a88cc-4212-461c-8906-bae6e09cba91");
            this.dockPanelSel.Name = "dockPanelSel";
            this.dockPanelSel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelSel.SavedIndex = 0;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.AccessibleDescription = null;
            this.dockPanel1_Container.AccessibleName = null;
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.BackgroundImage = null;
            this.dockPanel1_Container.Font = null;
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // barCheckItemShowCB
            // 
            this.barCheckItemShowCB.AccessibleDescription = null;
            this.barCheckItemShowCB.AccessibleName = null;
            resources.ApplyResources(this.barCheckItemShowCB, "barCheckItemShowCB");
            this.barCheckItemShowCB.Checked = true;
            this.barCheckItemShowCB.Id = 49;
            this.barCheckItemShowCB.Name = "barCheckItemShowCB";
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.AccessibleDescription = null;
            this.barButtonItem3.AccessibleName = null;
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 67;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barCheckItem1
            // 
            this.barCheckItem1.AccessibleDescription = null;
            this.barCheckItem1.AccessibleName = null;
            resources.ApplyResources(this.barCheckItem1, "barCheckItem1");
            this.barCheckItem1.Checked = true;
            this.barCheckItem1.Id = 43;
            this.barCheckItem1.Name = "barCheckItem1";

            // 
            // BVForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.popupContainerControl1);
            this.Controls.Add(this.myMVP);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = null;
            this.LookAndFeel.SkinName = "iMaginary";
            this.Name = "BVForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.BVForm_Load);
            this.Activated += new System.EventHandler(this.BVForm_Activated);
            this.Enter += new System.EventHandler(this.BVForm_Enter);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BVForm_FormClosed);
            this.Leave += new System.EventHandler(this.BVForm_Leave);
            this.Click += new System.EventHandler(this.BVForm_Click);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BVForm_FormClosing);
            this.ResizeEnd += new System.EventHandler(this.BVForm_ResizeEnd);
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxGrids)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxDirs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxLevel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBoxMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollectionMVP_MODE)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBoxElements)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroupViewType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupContainerControl1)).EndInit();
            this.popupContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_grid_lines.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_terrain.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_grids.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_beams.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_base.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_steel_columns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_supports.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_concrete_columns.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_strips.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_slabs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_bracings.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_shear_walls.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_sec_labs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Show_temp_supps.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_show_local_axis.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemPopupContainerEditCopyUp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEditCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            this.dockPanelSel.ResumeLayout(false);
            this.ResumeLayout(false);

    }
 


}
}
