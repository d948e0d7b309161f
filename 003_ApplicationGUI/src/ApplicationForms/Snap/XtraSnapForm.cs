/*
 * Shows a 3D viewport next to snap data for one element, and passes the user's edits back as
 * events without acting on them itself. Callers push values in through properties: globalSnap and
 * localSnap become text in the bottom property grid, while userSnap, userSnapGlobal and
 * CoordSystem fill numeric editors. Editing those editors, or pressing the two Apply buttons,
 * raises events, and a listener answers by reading the same properties back. The m_Silent flag
 * keeps the editors quiet while code fills them, so listeners hear only user edits made after the
 * first fill. Closing the form disposes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

namespace ApplicationGUI.ApplicationForms.Snap
{
    /// <summary>
    /// Close and ShowDialog are implemented explicitly, so calls to them through those interfaces
    /// go to the base Form methods.
    /// </summary>
    public class XtraSnapForm : DevExpress.XtraEditors.XtraForm, ISnapForm, PassiveView.Snap.ISnapVco, PassiveView.IModelVco, IApplicationForm, PassiveView.Workplane.IModelWorkplaneContainer
    {
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// The designer container owns barAndDockingController1, barManager1 and imageCollection2
        /// because they were constructed with it, so disposing it releases them; base.Dispose then
        /// handles the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Layout stays suspended and every ISupportInitialize component stays in BeginInit until
        /// the closing block, so a new control must be added to both halves. Most text, sizes and
        /// positions come from the form's resources, keyed by control name, so renaming a control
        /// also means renaming its keys. Only dockPanel3, the property grid at the bottom, starts
        /// visible. dockPanel1, dockPanel2 and dockPanel4, which hold the coordinate and snap
        /// editors, start hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraSnapForm));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonApplyGlob = new DevExpress.XtraEditors.SimpleButton();
            this.calcEditZ = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditX = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditY = new DevExpress.XtraEditors.CalcEdit();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl_UserSys = new DevExpress.XtraEditors.GroupControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_userC_rotX = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_userC_eZ = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit_userC_eX = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_userC_eY = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_userC_oZ = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit_userC_oX = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_userC_oY = new DevExpress.XtraEditors.CalcEdit();
            this.calcEdit_uZ = new DevExpress.XtraEditors.CalcEdit();
            this.simpleButtonApplyU = new DevExpress.XtraEditors.SimpleButton();
            this.calcEdit_uX = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_uY = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.dockPanel4 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel4_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.dockPanel3 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel3_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.propertyGridControlProps = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemTextEditLx = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditLy = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.editorRowGlob = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowLocal = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.myMVP = new MVP_Ogl.MViewProf();
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar2 = new DevExpress.XtraBars.Bar();
            this.barStaticItem1 = new DevExpress.XtraBars.BarStaticItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barButtonItemUnits = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barInfo1 = new DevExpress.XtraBars.BarStaticItem();
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            this.dockPanel2.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY.Properties)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_UserSys)).BeginInit();
            this.groupControl_UserSys.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_userC_rotX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_userC_eZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_userC_eX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_userC_eY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_userC_oZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_userC_oX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_userC_oY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_uZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_uX.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_uY.Properties)).BeginInit();
            this.dockPanel4.SuspendLayout();
            this.dockPanel3.SuspendLayout();
            this.dockPanel3_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlProps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.Form = this;
            this.dockManager1.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
                this.dockPanel2,
                this.dockPanel4,
                this.dockPanel1});
            this.dockManager1.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
                this.dockPanel3});
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
                "DevExpress.XtraBars.BarDockControl",
                "System.Windows.Forms.StatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.LookAndFeel.SkinName = "iMaginary";
            this.barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // dockPanel2
            // 
            this.dockPanel2.AccessibleDescription = null;
            this.dockPanel2.AccessibleName = null;
            resources.ApplyResources(this.dockPanel2, "dockPanel2");
            this.dockPanel2.BackgroundImage = null;
            this.dockPanel2.Controls.Add(this.dockPanel2_Container);
            this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel2.FloatVertical = true;
            this.dockPanel2.Font = null;
            this.dockPanel2.ID = new System.Guid("59e2bddb-6177-41d5-a85a-2885c84f868f");
            this.dockPanel2.Name = "dockPanel2";
            this.dockPanel2.Options.ShowCloseButton = false;
            this.dockPanel2.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.dockPanel2.SavedIndex = 0;
            this.dockPanel2.SavedParent = this.dockPanel1;
            this.dockPanel2.SavedTabbed = true;
            this.dockPanel2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.AccessibleDescription = null;
            this.dockPanel2_Container.AccessibleName = null;
            resources.ApplyResources(this.dockPanel2_Container, "dockPanel2_Container");
            this.dockPanel2_Container.BackgroundImage = null;
            this.dockPanel2_Container.Controls.Add(this.groupControl1);
            this.dockPanel2_Container.Font = null;
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            // 
            // groupControl1
            // 
            this.groupControl1.AccessibleDescription = null;
            this.groupControl1.AccessibleName = null;
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.BackgroundImage = null;
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.simpleButtonApplyGlob);
            this.groupControl1.Controls.Add(this.calcEditZ);
            this.groupControl1.Controls.Add(this.calcEditX);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.calcEditY);
            this.groupControl1.Name = "groupControl1";
            // 
            // labelControl3
            // 
            ApplyLabelResources(resources, this.labelControl3, "labelControl3");
            // 
            // simpleButtonApplyGlob
            // 
            this.simpleButtonApplyGlob.AccessibleDescription = null;
            this.simpleButtonApplyGlob.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonApplyGlob, "simpleButtonApplyGlob");
            this.simpleButtonApplyGlob.BackgroundImage = null;
            this.simpleButtonApplyGlob.Name = "simpleButtonApplyGlob";
            this.simpleButtonApplyGlob.Click += new System.EventHandler(this.simpleButtonApply_Click);
            // 
            // calcEditZ
            // 
            ApplyCalcEditResources(resources, this.calcEditZ, "calcEditZ", new System.EventHandler(this.calcEditZ_EditValueChanged));
            // 
            // calcEditX
            // 
            ApplyCalcEditResources(resources, this.calcEditX, "calcEditX", new System.EventHandler(this.calcEditX_EditValueChanged));
            // 
            // labelControl2
            // 
            ApplyLabelResources(resources, this.labelControl2, "labelControl2");
            // 
            // labelControl1
            // 
            ApplyLabelResources(resources, this.labelControl1, "labelControl1");
            // 
            // calcEditY
            // 
            ApplyCalcEditResources(resources, this.calcEditY, "calcEditY", new System.EventHandler(this.calcEditY_EditValueChanged));
            // 
            // dockPanel1
            // 
            this.dockPanel1.AccessibleDescription = null;
            this.dockPanel1.AccessibleName = null;
            resources.ApplyResources(this.dockPanel1, "dockPanel1");
            this.dockPanel1.BackgroundImage = null;
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.Font = null;
            this.dockPanel1.ID = new System.Guid("b3ce98c2-b963-470b-a709-d9ee3f212f79");
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.dockPanel1.SavedIndex = 0;
            this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.AccessibleDescription = null;
            this.dockPanel1_Container.AccessibleName = null;
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.BackgroundImage = null;
            this.dockPanel1_Container.Controls.Add(this.labelControl11);
            this.dockPanel1_Container.Controls.Add(this.groupControl_UserSys);
            this.dockPanel1_Container.Controls.Add(this.calcEdit_uZ);
            this.dockPanel1_Container.Controls.Add(this.simpleButtonApplyU);
            this.dockPanel1_Container.Controls.Add(this.calcEdit_uX);
            this.dockPanel1_Container.Controls.Add(this.labelControl12);
            this.dockPanel1_Container.Controls.Add(this.calcEdit_uY);
            this.dockPanel1_Container.Controls.Add(this.labelControl13);
            this.dockPanel1_Container.Font = null;
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // labelControl11
            // 
            ApplyLabelResources(resources, this.labelControl11, "labelControl11");
            // 
            // groupControl_UserSys
            // 
            this.groupControl_UserSys.AccessibleDescription = null;
            this.groupControl_UserSys.AccessibleName = null;
            resources.ApplyResources(this.groupControl_UserSys, "groupControl_UserSys");
            this.groupControl_UserSys.BackgroundImage = null;
            this.groupControl_UserSys.Controls.Add(this.labelControl10);
            this.groupControl_UserSys.Controls.Add(this.calcEdit_userC_rotX);
            this.groupControl_UserSys.Controls.Add(this.labelControl7);
            this.groupControl_UserSys.Controls.Add(this.calcEdit_userC_eZ);
            this.groupControl_UserSys.Controls.Add(this.calcEdit_userC_eX);
            this.groupControl_UserSys.Controls.Add(this.labelControl8);
            this.groupControl_UserSys.Controls.Add(this.labelControl9);
            this.groupControl_UserSys.Controls.Add(this.calcEdit_userC_eY);
            this.groupControl_UserSys.Controls.Add(this.labelControl4);
            this.groupControl_UserSys.Controls.Add(this.calcEdit_userC_oZ);
            this.groupControl_UserSys.Controls.Add(this.calcEdit_userC_oX);
            this.groupControl_UserSys.Controls.Add(this.labelControl5);
            this.groupControl_UserSys.Controls.Add(this.labelControl6);
            this.groupControl_UserSys.Controls.Add(this.calcEdit_userC_oY);
            this.groupControl_UserSys.Name = "groupControl_UserSys";
            // 
            // labelControl10
            // 
            ApplyLabelResources(resources, this.labelControl10, "labelControl10");
            // 
            // calcEdit_userC_rotX
            // 
            ApplyCalcEditResources(resources, this.calcEdit_userC_rotX, "calcEdit_userC_rotX", new System.EventHandler(this.calcEdit_userC_rotX_EditValueChanged));
            // 
            // labelControl7
            // 
            ApplyLabelResources(resources, this.labelControl7, "labelControl7");
            // 
            // calcEdit_userC_eZ
            // 
            ApplyCalcEditResources(resources, this.calcEdit_userC_eZ, "calcEdit_userC_eZ", new System.EventHandler(this.calcEdit_userC_eZ_EditValueChanged));
            // 
            // calcEdit_userC_eX
            // 
            ApplyCalcEditResources(resources, this.calcEdit_userC_eX, "calcEdit_userC_eX", new System.EventHandler(this.calcEdit_userC_eX_EditValueChanged));
            // 
            // labelControl8
            // 
            ApplyLabelResources(resources, this.labelControl8, "labelControl8");
            // 
            // labelControl9
            // 
            ApplyLabelResources(resources, this.labelControl9, "labelControl9");
            // 
            // calcEdit_userC_eY
            // 
            ApplyCalcEditResources(resources, this.calcEdit_userC_eY, "calcEdit_userC_eY", new System.EventHandler(this.calcEdit_userC_eY_EditValueChanged));
            // 
            // labelControl4
            // 
            ApplyLabelResources(resources, this.labelControl4, "labelControl4");
            // 
            // calcEdit_userC_oZ
            // 
            ApplyCalcEditResources(resources, this.calcEdit_userC_oZ, "calcEdit_userC_oZ", new System.EventHandler(this.calcEdit_userC_oZ_EditValueChanged));
            // 
            // calcEdit_userC_oX
            // 
            ApplyCalcEditResources(resources, this.calcEdit_userC_oX, "calcEdit_userC_oX", new System.EventHandler(this.calcEdit_userC_oX_EditValueChanged));
            // 
            // labelControl5
            // 
            ApplyLabelResources(resources, this.labelControl5, "labelControl5");
            // 
            // labelControl6
            // 
            ApplyLabelResources(resources, this.labelControl6, "labelControl6");
            // 
            // calcEdit_userC_oY
            // 
            ApplyCalcEditResources(resources, this.calcEdit_userC_oY, "calcEdit_userC_oY", new System.EventHandler(this.calcEdit_userC_oY_EditValueChanged));
            // 
            // calcEdit_uZ
            // 
            ApplyCalcEditResources(resources, this.calcEdit_uZ, "calcEdit_uZ", new System.EventHandler(this.calcEdit_uZ_EditValueChanged));
            // 
            // simpleButtonApplyU
            // 
            this.simpleButtonApplyU.AccessibleDescription = null;
            this.simpleButtonApplyU.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonApplyU, "simpleButtonApplyU");
            this.simpleButtonApplyU.BackgroundImage = null;
            this.simpleButtonApplyU.Name = "simpleButtonApplyU";
            this.simpleButtonApplyU.Click += new System.EventHandler(this.simpleButtonApplyU_Click);
            // 
            // calcEdit_uX
            // 
            ApplyCalcEditResources(resources, this.calcEdit_uX, "calcEdit_uX", new System.EventHandler(this.calcEdit_uX_EditValueChanged));
            // 
            // labelControl12
            // 
            ApplyLabelResources(resources, this.labelControl12, "labelControl12");
            // 
            // calcEdit_uY
            // 
            ApplyCalcEditResources(resources, this.calcEdit_uY, "calcEdit_uY", new System.EventHandler(this.calcEdit_uY_EditValueChanged));
            // 
            // labelControl13
            // 
            ApplyLabelResources(resources, this.labelControl13, "labelControl13");
            // 
            // dockPanel4
            // 
            this.dockPanel4.AccessibleDescription = null;
            this.dockPanel4.AccessibleName = null;
            resources.ApplyResources(this.dockPanel4, "dockPanel4");
            this.dockPanel4.BackgroundImage = null;
            this.dockPanel4.Controls.Add(this.dockPanel4_Container);
            this.dockPanel4.Dock = DevExpress.XtraBars.Docking.DockingStyle.Float;
            this.dockPanel4.FloatLocation = new System.Drawing.Point(4, 0);
            this.dockPanel4.Font = null;
            this.dockPanel4.ID = new System.Guid("eabf006c-45fc-4fa2-b59e-4b51ae71b365");
            this.dockPanel4.Name = "dockPanel4";
            this.dockPanel4.SavedIndex = 1;
            this.dockPanel4.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            // 
            // dockPanel4_Container
            // 
            this.dockPanel4_Container.AccessibleDescription = null;
            this.dockPanel4_Container.AccessibleName = null;
            resources.ApplyResources(this.dockPanel4_Container, "dockPanel4_Container");
            this.dockPanel4_Container.BackgroundImage = null;
            this.dockPanel4_Container.Font = null;
            this.dockPanel4_Container.Name = "dockPanel4_Container";
            // 
            // dockPanel3
            // 
            this.dockPanel3.AccessibleDescription = null;
            this.dockPanel3.AccessibleName = null;
            resources.ApplyResources(this.dockPanel3, "dockPanel3");
            this.dockPanel3.BackgroundImage = null;
            this.dockPanel3.Controls.Add(this.dockPanel3_Container);
            this.dockPanel3.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel3.Font = null;
            this.dockPanel3.ID = new System.Guid("9ff5c67b-8fd3-4a44-ad01-41013b6f769c");
            this.dockPanel3.Name = "dockPanel3";
            this.dockPanel3.Options.ShowCloseButton = false;
            // 
            // dockPanel3_Container
            // 
            this.dockPanel3_Container.AccessibleDescription = null;
            this.dockPanel3_Container.AccessibleName = null;
            resources.ApplyResources(this.dockPanel3_Container, "dockPanel3_Container");
            this.dockPanel3_Container.BackgroundImage = null;
            this.dockPanel3_Container.Controls.Add(this.propertyGridControlProps);
            this.dockPanel3_Container.Font = null;
            this.dockPanel3_Container.Name = "dockPanel3_Container";
            // 
            // propertyGridControlProps
            // 
            this.propertyGridControlProps.AccessibleDescription = null;
            this.propertyGridControlProps.AccessibleName = null;
            resources.ApplyResources(this.propertyGridControlProps, "propertyGridControlProps");
            this.propertyGridControlProps.BackgroundImage = null;
            this.propertyGridControlProps.Font = null;
            this.propertyGridControlProps.ImageList = null;
            this.propertyGridControlProps.Name = "propertyGridControlProps";
            this.propertyGridControlProps.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.repositoryItemTextEditLx,
                this.repositoryItemTextEditLy});
            this.propertyGridControlProps.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
                this.editorRowGlob,
                this.editorRowLocal});
            // 
            // repositoryItemTextEditLx
            // 
            this.repositoryItemTextEditLx.AccessibleDescription = null;
            this.repositoryItemTextEditLx.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEditLx, "repositoryItemTextEditLx");
            ApplyMaskResources(resources, this.repositoryItemTextEditLx.Mask, "repositoryItemTextEditLx.Mask.");
            this.repositoryItemTextEditLx.Name = "repositoryItemTextEditLx";
            // 
            // repositoryItemTextEditLy
            // 
            this.repositoryItemTextEditLy.AccessibleDescription = null;
            this.repositoryItemTextEditLy.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEditLy, "repositoryItemTextEditLy");
            ApplyMaskResources(resources, this.repositoryItemTextEditLy.Mask, "repositoryItemTextEditLy.Mask.");
            this.repositoryItemTextEditLy.Name = "repositoryItemTextEditLy";
            // 
            // editorRowGlob
            // 
            resources.ApplyResources(this.editorRowGlob, "editorRowGlob");
            this.editorRowGlob.Properties.Caption = resources.GetString("editorRowGlob.Properties.Caption");
            this.editorRowGlob.Properties.FieldName = resources.GetString("editorRowGlob.Properties.FieldName");
            this.editorRowGlob.Properties.ImageIndex = ((int)(resources.GetObject("editorRowGlob.Properties.ImageIndex")));
            this.editorRowGlob.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowGlob.Properties.ReadOnly")));
            this.editorRowGlob.Properties.RowEdit = this.repositoryItemTextEditLx;
            this.editorRowGlob.Properties.Value = null;
            this.editorRowGlob.Tag = null;
            // 
            // editorRowLocal
            // 
            resources.ApplyResources(this.editorRowLocal, "editorRowLocal");
            this.editorRowLocal.Properties.Caption = resources.GetString("editorRowLocal.Properties.Caption");
            this.editorRowLocal.Properties.FieldName = resources.GetString("editorRowLocal.Properties.FieldName");
            this.editorRowLocal.Properties.ImageIndex = ((int)(resources.GetObject("editorRowLocal.Properties.ImageIndex")));
            this.editorRowLocal.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowLocal.Properties.ReadOnly")));
            this.editorRowLocal.Properties.RowEdit = this.repositoryItemTextEditLy;
            this.editorRowLocal.Properties.Value = null;
            this.editorRowLocal.Tag = null;
            // 
            // myMVP
            // 
            this.myMVP.AccessibleDescription = null;
            this.myMVP.AccessibleName = null;
            this.myMVP.Action = devDept.Eyeshot.Viewport.actionType.None;
            this.myMVP.AllowedRotAxis = ((devDept.Eyeshot.Geometry.Vector3D)(resources.GetObject("myMVP.AllowedRotAxis")));
            resources.ApplyResources(this.myMVP, "myMVP");
            this.myMVP.BackFaceCulling = false;
            this.myMVP.BackgroundBottomColor = System.Drawing.Color.FromArgb(255, 255, 255);
            this.myMVP.BackgroundImage = null;
            this.myMVP.BackgroundTopColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.myMVP.CameraToModelDistance = 1.5F;
            this.myMVP.Cursor = System.Windows.Forms.Cursors.No;
            this.myMVP.DenyMouseActivity = false;
            this.myMVP.EdgeAntialiasing = false;
            this.myMVP.EdgeColor = System.Drawing.Color.Black;
            this.myMVP.EdgeColorMode = devDept.Eyeshot.Viewport.edgeColorType.EntityColor;
            this.myMVP.EdgeThickness = 2F;
            this.myMVP.FieldOfViewAngle = 40F;
            this.myMVP.FillLightAmbient = new float[] { 0.05F, 0.05F, 0.05F, 1F };
            this.myMVP.FillLightDiffuse = new float[] { 0.25F, 0.25F, 0.25F, 1F };
            this.myMVP.FillLightOn = true;
            this.myMVP.FillLightPosition = new devDept.Eyeshot.Point3D(2, -2, -0.5);
            this.myMVP.Font = null;
            this.myMVP.FrameNumber = 0;
            this.myMVP.GeometryData = null;
            this.myMVP.KeyLightAmbient = new float[] { 0.05F, 0.05F, 0.05F, 1F };
            this.myMVP.KeyLightDiffuse = new float[] { 0.8F, 0.8F, 0.8F, 1F };
            this.myMVP.KeyLightOn = true;
            this.myMVP.KeyLightPosition = new devDept.Eyeshot.Point3D(-0.5, -1.5, 1);
            this.myMVP.KeyLightSpecular = new float[] { 0.8F, 0.8F, 0.8F, 1F };
            this.myMVP.MatShininess = 32F;
            this.myMVP.MinimumSize = new System.Drawing.Size(1, 1);
            this.myMVP.ModelVisitor = null;
            this.myMVP.MouseWheelZoomMode = devDept.Eyeshot.Viewport.mouseWheelZoomType.MouseCursor;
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
            this.myMVP.ShadingMode = devDept.Eyeshot.Viewport.shadingType.Rendered;
            this.myMVP.ShadowColor = System.Drawing.Color.Black;
            this.myMVP.ShadowOpacity = 0.2;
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
            this.myMVP.Enter += new System.EventHandler(this.myMVP_Enter);
            this.myMVP.Click += new System.EventHandler(this.myMVP_Click);
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
                this.bar2,
                this.bar3});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.barButtonItem1,
                this.barButtonItemUnits,
                this.barStaticItem1,
                this.barButtonItem2});
            this.barManager1.MaxItemId = 6;
            this.barManager1.StatusBar = this.bar2;
            // 
            // bar2
            // 
            this.bar2.BarName = "Custom 2";
            this.bar2.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar2.DockCol = 0;
            this.bar2.DockRow = 0;
            this.bar2.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barStaticItem1)});
            this.bar2.OptionsBar.AllowQuickCustomization = false;
            this.bar2.OptionsBar.DrawDragBorder = false;
            this.bar2.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.bar2, "bar2");
            // 
            // barStaticItem1
            // 
            this.barStaticItem1.AccessibleDescription = null;
            this.barStaticItem1.AccessibleName = null;
            resources.ApplyResources(this.barStaticItem1, "barStaticItem1");
            this.barStaticItem1.Id = 4;
            this.barStaticItem1.Name = "barStaticItem1";
            this.barStaticItem1.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // bar3
            // 
            this.bar3.BarName = "Custom 3";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemUnits),
                new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.bar3, "bar3");
            // 
            // barButtonItemUnits
            // 
            this.barButtonItemUnits.AccessibleDescription = null;
            this.barButtonItemUnits.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemUnits, "barButtonItemUnits");
            this.barButtonItemUnits.Id = 3;
            this.barButtonItemUnits.ImageIndex = 10;
            this.barButtonItemUnits.Name = "barButtonItemUnits";
            this.barButtonItemUnits.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemUnits_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.AccessibleDescription = null;
            this.barButtonItem2.AccessibleName = null;
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 5;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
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
            // barButtonItem1
            // 
            this.barButtonItem1.AccessibleDescription = null;
            this.barButtonItem1.AccessibleName = null;
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barInfo1
            // 
            this.barInfo1.AccessibleDescription = null;
            this.barInfo1.AccessibleName = null;
            resources.ApplyResources(this.barInfo1, "barInfo1");
            this.barInfo1.Id = 12;
            this.barInfo1.Name = "barInfo1";
            this.barInfo1.TextAlignment = System.Drawing.StringAlignment.Near;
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
            // XtraSnapForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.myMVP);
            this.Controls.Add(this.dockPanel3);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = null;
            this.Name = "XtraSnapForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.XtraSnapForm_Load);
            this.Shown += new System.EventHandler(this.XtraSnapForm_Shown);
            this.Activated += new System.EventHandler(this.XtraSnapForm_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraSnapForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            this.dockPanel2.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY.Properties)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            this.dockPanel1_Container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_UserSys)).EndInit();
            this.groupControl_UserSys.ResumeLayout(false);
            this.groupControl_UserSys.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_userC_rotX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_userC_eZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_userC_eX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_userC_eY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_userC_oZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_userC_oX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_userC_oY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_uZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_uX.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_uY.Properties)).EndInit();
            this.dockPanel4.ResumeLayout(false);
            this.dockPanel3.ResumeLayout(false);
            this.dockPanel3_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlProps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Clears the accessibility text, then lets the resources set the label's properties under
        /// keys prefixed with name; the same string becomes the control's Name, so resource keys
        /// and runtime names match.
        /// </summary>
        private static void ApplyLabelResources(System.ComponentModel.ComponentResourceManager resources, DevExpress.XtraEditors.LabelControl label, string name)
        {
            label.AccessibleDescription = null;
            label.AccessibleName = null;
            resources.ApplyResources(label, name);
            label.Name = name;
        }

        /// <summary>
        /// Configures one numeric editor from resources keyed by name. For example, "calcEditX"
        /// reads "calcEditX.Properties.AutoHeight" and the "calcEditX.Properties.Mask." keys. The
        /// handler is attached last, after EditValue is cleared, so clearing it raises nothing;
        /// later changes reach the handler, which m_Silent still gates.
        /// </summary>
        private static void ApplyCalcEditResources(System.ComponentModel.ComponentResourceManager resources, DevExpress.XtraEditors.CalcEdit calcEdit, string name, System.EventHandler editValueChanged)
        {
            resources.ApplyResources(calcEdit, name);
            calcEdit.BackgroundImage = null;
            calcEdit.EditValue = null;
            calcEdit.Name = name;
            calcEdit.Properties.AccessibleDescription = null;
            calcEdit.Properties.AccessibleName = null;
            // A missing key returns null, and unboxing null to bool throws, so every editor needs
            // this entry in the resources.
            calcEdit.Properties.AutoHeight = ((bool)(resources.GetObject(name + ".Properties.AutoHeight")));
            calcEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            ApplyMaskResources(resources, calcEdit.Properties.Mask, name + ".Properties.Mask.");
            calcEdit.EditValueChanged += editValueChanged;
        }

        /// <summary>
        /// Reads nine mask settings from keys built as prefix plus property name, e.g.
        /// "repositoryItemTextEditLx.Mask.EditMask". No dot is inserted here, so the prefix must
        /// end with one. Each value-type entry must exist, because unboxing a missing entry throws.
        /// </summary>
        private static void ApplyMaskResources(System.ComponentModel.ComponentResourceManager resources, DevExpress.XtraEditors.Mask.MaskProperties mask, string prefix)
        {
            mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject(prefix + "AutoComplete")));
            mask.BeepOnError = ((bool)(resources.GetObject(prefix + "BeepOnError")));
            mask.EditMask = resources.GetString(prefix + "EditMask");
            mask.IgnoreMaskBlank = ((bool)(resources.GetObject(prefix + "IgnoreMaskBlank")));
            mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject(prefix + "MaskType")));
            mask.PlaceHolder = ((char)(resources.GetObject(prefix + "PlaceHolder")));
            mask.SaveLiteral = ((bool)(resources.GetObject(prefix + "SaveLiteral")));
            mask.ShowPlaceHolders = ((bool)(resources.GetObject(prefix + "ShowPlaceHolders")));
            mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject(prefix + "UseMaskAsDisplayFormat")));
        }

        #endregion

        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        /// <summary>
        /// This viewport is also what WorkPlane returns, so the control on screen and the workplane
        /// given to callers are the same object.
        /// </summary>
        private MVP_Ogl.MViewProf myMVP;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraEditors.CalcEdit calcEditX;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEditZ;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEditY;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel2;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        private DevExpress.XtraBars.Bar bar2;
        private DevExpress.XtraBars.BarStaticItem barInfo1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApplyGlob;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnits;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.GroupControl groupControl_UserSys;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CalcEdit calcEdit_userC_rotX;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit_userC_eZ;
        private DevExpress.XtraEditors.CalcEdit calcEdit_userC_eX;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.CalcEdit calcEdit_userC_eY;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_userC_oZ;
        private DevExpress.XtraEditors.CalcEdit calcEdit_userC_oX;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_userC_oY;
        private DevExpress.XtraEditors.CalcEdit calcEdit_uZ;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApplyU;
        private DevExpress.XtraEditors.CalcEdit calcEdit_uX;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.CalcEdit calcEdit_uY;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel3;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel3_Container;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlProps;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditLx;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditLy;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowGlob;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowLocal;
        private DevExpress.XtraBars.BarStaticItem barStaticItem1;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel4;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel4_Container;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;

        /// <summary>
        /// ParentLookAndFeel is cleared only after InitializeComponent, once the designer's
        /// look-and-feel settings are already applied.
        /// </summary>
        public XtraSnapForm()
        {
            InitializeComponent();
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        private void XtraSnapForm_Load(object sender, EventArgs e)
        {

        }

        #region Members of ISnapForm

        /// <summary>
        /// Returns the viewport itself, so workplane operations made through this property act
        /// directly on the control shown in the form.
        /// </summary>
        public PassiveView.Workplane.IModelWorkplane WorkPlane
        {
            get { return this.myMVP; }
        }

        #endregion

        #region Members of PassiveView.ISnapView

        /// <summary>
        /// Write-only: the vector appears only as its ToString text in the global row of the
        /// property grid, so no numeric value is kept to read back.
        /// </summary>
        public BuildingMath.Vector globalSnap
        {
            set
            {
                string stringVector = value.ToString();
                editorRowGlob.Properties.Value = stringVector;
            }
        }

        /// <summary>
        /// Works like globalSnap but for the local row, which ContainsLocalData can hide; the text
        /// is still stored while the row is hidden.
        /// </summary>
        public BuildingMath.Vector localSnap
        {
            set
            {
                string stringVector = value.ToString();
                editorRowLocal.Properties.Value = stringVector;
            }
        }

        public string ElementName
        {
            set
            {
                this.Text = value;
            }
        }

        #endregion

        /// <summary>
        /// Gates every user-change event. It starts true, so edits raise nothing until one of the
        /// setters userSnap, userSnapGlobal or CoordSystem has run and cleared it. Each of those
        /// setters sets it true while writing the editors and false afterwards. If a decimal
        /// conversion in a setter throws, the flag stays true and the events stay muted.
        /// </summary>
        private bool m_Silent = true;

        /// <summary>
        /// Raised only by the global Apply button. Typing in the global X, Y and Z editors raises
        /// userData_Changed instead.
        /// </summary>
        public event EventHandler Asked_userSnapGlobal_Change;

        /// <summary>
        /// The null check skips the call when no listener is attached; invoking a null delegate
        /// would throw.
        /// </summary>
        private void ReflectGlobalChanges()
        {
            if (m_Silent)
                return;
            if (this.Asked_userSnapGlobal_Change != null)
            {
                this.Asked_userSnapGlobal_Change(this, new EventArgs());
            }
        }

        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            ReflectGlobalChanges();
        }

        private void barButtonItemUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicOperations.CCS_UNITS.ShowUnitsDlg();
        }

        /// <summary>
        /// Raised only by the user Apply button; the listener reads userSnap to get the three
        /// values.
        /// </summary>
        public event EventHandler Asked_userSnap_Change;

        private void ReflectLocalChanges()
        {
            if (m_Silent)
                return;
            if (this.Asked_userSnap_Change != null)
            {
                this.Asked_userSnap_Change(this, new EventArgs());
            }
        }

        private void simpleButtonApplyU_Click(object sender, EventArgs e)
        {
            ReflectLocalChanges();
        }

        private void calcEdit_userC_rotX_EditValueChanged(object sender, EventArgs e)
        {
            ApplyCoordinateSystem();
        }

        private void calcEdit_userC_eZ_EditValueChanged(object sender, EventArgs e)
        {
            ApplyCoordinateSystem();
        }

        private void calcEdit_userC_eY_EditValueChanged(object sender, EventArgs e)
        {
            ApplyCoordinateSystem();
        }

        private void calcEdit_userC_eX_EditValueChanged(object sender, EventArgs e)
        {
            ApplyCoordinateSystem();
        }

        private void calcEdit_userC_oZ_EditValueChanged(object sender, EventArgs e)
        {
            ApplyCoordinateSystem();
        }

        private void calcEdit_userC_oY_EditValueChanged(object sender, EventArgs e)
        {
            ApplyCoordinateSystem();
        }

        private void calcEdit_userC_oX_EditValueChanged(object sender, EventArgs e)
        {
            ApplyCoordinateSystem();
        }

        public event EventHandler Asked_CoordSystem_Change;

        /// <summary>
        /// The coordinate system has no Apply step: any change in the seven editors of
        /// groupControl_UserSys raises Asked_CoordSystem_Change at once, unless m_Silent is set.
        /// </summary>
        private void ApplyCoordinateSystem()
        {
            if (m_Silent)
                return;
            if (this.Asked_CoordSystem_Change != null)
            {
                this.Asked_CoordSystem_Change(this, new EventArgs());
            }
        }

        /// <summary>
        /// These three editors sit outside groupControl_UserSys, so AllowsUserSnap does not disable
        /// them. The getter converts each decimal Value to double.
        /// </summary>
        public BuildingMath.Vector userSnap
        {
            get
            {
                double x = (double)calcEdit_uX.Value;
                double y = (double)calcEdit_uY.Value;
                double z = (double)calcEdit_uZ.Value;

                return new BuildingMath.Vector(x, y, z);
            }
            set
            {
                // Writing three editors runs three EditValueChanged handlers; muting keeps one
                // programmatic write from raising userData_Changed three times.
                m_Silent = true;

                // The explicit double-to-decimal cast throws OverflowException for NaN, infinity
                // or values beyond decimal's range.
                calcEdit_uX.Value = (Decimal)(double)value.X;
                calcEdit_uY.Value = (Decimal)(double)value.Y;
                calcEdit_uZ.Value = (Decimal)(double)value.Z;

                m_Silent = false;
            }
        }

        /// <summary>
        /// Shows or hides the local snap row in the property grid; hiding it does not clear its
        /// value.
        /// </summary>
        public bool ContainsLocalData
        {
            set
            {
                this.editorRowLocal.Visible = value;
            }
        }

        public BasicOperations.Coordinate_System CoordSystem
        {
            get
            {
                double origenX = (double)calcEdit_userC_oX.Value;
                double origenY = (double)calcEdit_userC_oY.Value;
                double origenZ = (double)calcEdit_userC_oZ.Value;

                double direccionX = (double)calcEdit_userC_eX.Value;
                double direccionY = (double)calcEdit_userC_eY.Value;
                double direccionZ = (double)calcEdit_userC_eZ.Value;

                double rotacionX = (double)calcEdit_userC_rotX.Value;

                // The seven editor values are passed in order: the three origin editors, then the
                // three e editors as they stand, then the X rotation.
                BasicOperations.Coordinate_System cs = new BasicOperations.Coordinate_System(
                    origenX,
                    origenY,
                    origenZ,
                    direccionX,
                    direccionY,
                    direccionZ,
                    rotacionX);

                return cs;
            }
            set
            {
                // Each of the seven writes below triggers ApplyCoordinateSystem; muting prevents
                // seven Asked_CoordSystem_Change events for one assignment. The flag ends false
                // whatever it was before.
                m_Silent = true;

                BasicOperations.Coordinate_System cs = value;

                calcEdit_userC_oX.Value = (Decimal)(double)cs.Origin.X;
                calcEdit_userC_oY.Value = (Decimal)(double)cs.Origin.Y;
                calcEdit_userC_oZ.Value = (Decimal)(double)cs.Origin.Z;

                // The e editors show Origin plus Direction, the point at the tip of the direction
                // drawn from the origin. For example, origin (1, 2, 3) with direction (0, 0, 1)
                // shows 1, 2, 4.
                BuildingMath.Math.Vector3D dir = cs.Direction + cs.Origin;
                calcEdit_userC_eX.Value = (Decimal)(double)dir.X;
                calcEdit_userC_eY.Value = (Decimal)(double)dir.Y;
                calcEdit_userC_eZ.Value = (Decimal)(double)dir.Z;

                calcEdit_userC_rotX.Value = (Decimal)(double)cs.RotationX;

                m_Silent = false;
            }
        }

        /// <summary>
        /// Enables or disables the whole coordinate-system group. The user snap editors and their
        /// Apply button sit outside it and stay enabled.
        /// </summary>
        public bool AllowsUserSnap
        {
            set
            {
                groupControl_UserSys.Enabled = value;
            }
        }

        /// <summary>
        /// Same pattern as userSnap, but for the X, Y and Z editors in the global panel. That panel
        /// is hidden when the form first opens.
        /// </summary>
        public BuildingMath.Vector userSnapGlobal
        {
            get
            {
                double x = (double)calcEditX.Value;
                double y = (double)calcEditY.Value;
                double z = (double)calcEditZ.Value;

                return new BuildingMath.Vector(x, y, z);
            }
            set
            {
                m_Silent = true;

                calcEditX.Value = (Decimal)(double)value.X;
                calcEditY.Value = (Decimal)(double)value.Y;
                calcEditZ.Value = (Decimal)(double)value.Z;

                m_Silent = false;
            }
        }

        private void calcEdit_uX_EditValueChanged(object sender, EventArgs e)
        {
            updateUserValues();
        }

        private void calcEdit_uY_EditValueChanged(object sender, EventArgs e)
        {
            updateUserValues();
        }

        private void calcEdit_uZ_EditValueChanged(object sender, EventArgs e)
        {
            updateUserValues();
        }

        private void calcEditX_EditValueChanged(object sender, EventArgs e)
        {
            updateUserValues();
        }

        private void calcEditY_EditValueChanged(object sender, EventArgs e)
        {
            updateUserValues();
        }

        private void calcEditZ_EditValueChanged(object sender, EventArgs e)
        {
            updateUserValues();

        }

        /// <summary>
        /// Avisa que los datos de usuario fueron modificados.
        /// </summary>
        public event EventHandler userData_Changed;

        /// <summary>
        /// One handler serves the three user editors and the three global editors. A
        /// userData_Changed listener therefore cannot tell which vector changed, and must read
        /// userSnap and userSnapGlobal as needed.
        /// </summary>
        private void updateUserValues()
        {
            if (m_Silent)
                return;
            if (this.userData_Changed != null)
            {
                this.userData_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// Indica que el formulario se encuentra listo.
        /// </summary>
        public event EventHandler Loaded;

        /// <summary>
        /// Loaded is raised on Shown rather than Load, so listeners run only once the form is on
        /// screen.
        /// </summary>
        private void XtraSnapForm_Shown(object sender, EventArgs e)
        {
            if (this.Loaded != null)
            {
                this.Loaded(this, new EventArgs());
            }
        }

        /// <summary>
        /// Disposing on FormClosed means a closed form cannot be shown again, so callers need a new
        /// instance. This also holds after a modal ShowDialog, where Form does not dispose on its
        /// own.
        /// </summary>
        private void XtraSnapForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }
        #region ISnapVco Members

        /// <summary>
        /// Goes through Form.Close, which raises FormClosed and so ends in Dispose.
        /// </summary>
        void PassiveView.Snap.ISnapVco.Close()
        {
            base.Close();
        }

        #endregion

        #region Members of IApplicationForm

        /// <summary>
        /// Returns the modal result of Form.ShowDialog; the form is disposed once it closes.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog()
        {
            return base.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Re_Activated is raised both on activation and on a viewport click, so one click that
        /// also activates the window can reach listeners twice.
        /// </summary>
        private void XtraSnapForm_Activated(object sender, EventArgs e)
        {
            if (this.Re_Activated != null)
            {
                this.Re_Activated(this, new EventArgs());
            }
        }

        /// <summary>
        /// This toolbar button only raises Refresh_Asked; reloading the shown data is left to the
        /// listeners.
        /// </summary>
        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.Refresh_Asked != null)
            {
                this.Refresh_Asked(this, new EventArgs());
            }
        }
        public event EventHandler Refresh_Asked;
        public event EventHandler Re_Activated;

        private void myMVP_Click(object sender, EventArgs e)
        {
            if (this.Re_Activated != null)
            {
                this.Re_Activated(this, new EventArgs());
            }
        }

        private void myMVP_Enter(object sender, EventArgs e)
        {

        }
    }
}
