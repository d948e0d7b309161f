namespace ApplicationGUI
{
    public partial class BVForm : DevExpress.XtraEditors.XtraForm, PassiveView.Workplane.IMainVco, PassiveView.Workplane.IModelWorkplaneContainer, PassiveView.IModelVco
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private MVP_Ogl.MViewProf myMVP;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar barView;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarListItem barListItem1;
        private DevExpress.XtraBars.BarListItem barListItem2;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
        private DevExpress.XtraBars.BarEditItem barGridList;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxGrids;
        private DevExpress.XtraBars.BarEditItem barDirList;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxDirs;
        private DevExpress.XtraBars.BarEditItem barLevelList;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxLevel;
        private DevExpress.XtraBars.BarEditItem barEditItem2;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowGridLines;
        private DevExpress.XtraBars.BarCheckItem barCheckMirror;
        private DevExpress.XtraBars.BarStaticItem barInformation;
        private DevExpress.XtraBars.BarEditItem barMVPmode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
        private DevExpress.XtraBars.BarEditItem barEditItem1;
        private DevExpress.XtraBars.BarEditItem barEditItem3;
        private DevExpress.Utils.ImageCollection imageCollectionMVP_MODE;
        private DevExpress.XtraBars.Bar barActions;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSnap;
        private DevExpress.XtraBars.BarLargeButtonItem barLargeButtonModifySelected;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyUp;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem4;
        private DevExpress.XtraBars.Bar barSelectState;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBoxMode;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraBars.Bar barViewOptions;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRefresh;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraBars.BarEditItem barEditItemLinearOptions;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
        private DevExpress.XtraBars.BarEditItem barEditItemLinearSel;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup2;
        private DevExpress.XtraBars.BarEditItem barEditItemSurfaceSel;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup3;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
        private DevExpress.XtraBars.BarEditItem barEditItem4;
        private DevExpress.XtraBars.BarSubItem barSubItemVisibility;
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
        private DevExpress.XtraBars.BarButtonItem barButtonItemLoads;
        private DevExpress.XtraBars.BarSubItem barSubItemShowEnvelop;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelSel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.BarEditItem barEditItemElementSelection;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBoxElements;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDxf;
        private DevExpress.XtraBars.BarButtonItem barButtonItemClearDxf;
        private DevExpress.XtraBars.Bar barDxf;
        private DevExpress.XtraBars.Bar barXtraActions;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEditCopyUp;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEditCopy;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
        private DevExpress.XtraBars.BarButtonItem barButtonItemCopyTo;
        private DevExpress.XtraBars.BarEditItem barEditItemCopyLevel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowLocalAxis;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowTemporarySupports;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHideAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemShowAll;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowCB;
        private DevExpress.XtraBars.BarButtonItem barButtonItemHide_All;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarEditItem barEditItem5;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroupViewType;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDxf_grid;
        private DevExpress.XtraBars.BarButtonItem barButtonItemExportAutodesk;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowTerrain;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowStrips;
        private DevExpress.XtraBars.BarCheckItem barCheckItem1;
        private DevExpress.XtraBars.BarStaticItem barStaticItem_Projection;
        private DevExpress.XtraBars.BarButtonItem barButtonItemPan;
        private DevExpress.XtraBars.BarButtonItem barButtonItemZF;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowBase;
        private DevExpress.XtraBars.BarCheckItem barCheckItemShowConcreteColumns;
        private DevExpress.XtraBars.BarCheckItem barCheckItem_show_Sec_labs;
        private DevExpress.XtraBars.BarEditItem barEditItem6;
        private DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit repositoryItemPopupContainerEdit1;
        private DevExpress.XtraEditors.PopupContainerControl popupContainerControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_terrain;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_grid_lines;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_grids;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_base;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_supports;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_strips;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_bracings;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_shear_walls;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_slabs;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_concrete_columns;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_steel_columns;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_beams;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private System.Windows.Forms.LinkLabel linkLabel_Hide_All;
        private System.Windows.Forms.LinkLabel linkLabel_Show_All;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_sec_labs;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Show_temp_supps;
        private DevExpress.XtraEditors.CheckEdit checkEdit_show_local_axis;

        private bool inbatchMode;
        private SectionListingView m_SectionView;

        private System.EventHandler eventHandler1;
        private PassiveView.Workplane.ShowHideElementsChangedHandler showHideElementsChangedHandler;
        private System.EventHandler eventHandler2;
        private System.EventHandler eventHandler3;
        private System.EventHandler eventHandler4;
        private System.EventHandler eventHandler5;
        private System.EventHandler eventHandler6;
        private System.EventHandler eventHandler7;
        private PassiveView.Workplane.IsMirrorChangedHandler isMirrorChangedHandler;
        private System.EventHandler eventHandler8;
        private System.EventHandler eventHandler9;
        private System.EventHandler eventHandler10;
        private System.EventHandler eventHandler11;
        private System.EventHandler eventHandler12;
        private PassiveView.Workplane.DWG_Handler dwgHandler;
        private System.EventHandler eventHandler13;
        private PassiveView.Workplane.ShowHideChangedHandler showHideChangedHandler1;
        private PassiveView.Workplane.ShowHideChangedHandler showHideChangedHandler2;
        private PassiveView.Workplane.ShowHideChangedHandler showHideChangedHandler3;
        private System.EventHandler eventHandler14;
        private System.EventHandler eventHandler15;
        private System.EventHandler eventHandler16;
        private System.EventHandler eventHandler17;
        private System.EventHandler eventHandler18;
        private System.EventHandler eventHandler19;
        private System.EventHandler eventHandler20;
        private System.EventHandler eventHandler21;
        private System.EventHandler eventHandler22;
        private System.EventHandler eventHandler23;
        private PassiveView.Workplane.ShowHideChangedHandler showHideChangedHandler4;
        private PassiveView.Workplane.DWG_Save_Handler dwgSaveHandler;
        private PassiveView.Workplane.ShowHideChangedHandler showHideChangedHandler5;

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

    }
}
