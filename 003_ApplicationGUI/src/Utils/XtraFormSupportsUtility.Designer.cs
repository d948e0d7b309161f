namespace ApplicationGUI.Utils
{
    partial class XtraFormSupportsUtility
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormSupportsUtility));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KRz = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl14 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KRy = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KRx = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KDz = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KDy = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KDx = new DevExpress.XtraEditors.CalcEdit();
            this.checkEdit_Rz = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Ry = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Rx = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Dz = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Dy = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Dx = new DevExpress.XtraEditors.CheckEdit();
            this.simpleButtonGo = new DevExpress.XtraEditors.SimpleButton();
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
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.gridControlNames = new DevExpress.XtraGrid.GridControl();
            this.tblTargetItemDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewKolos = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colname1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colselected1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.collevel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditBeamName = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colname = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colselected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumnCheck = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.propertyGridControlProps = new DevExpress.XtraVerticalGrid.PropertyGridControl();
            this.repositoryItemTextEditCondition = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEditLy = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            this.editorRowDx = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowDy = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowDz = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowRx = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowRy = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowRz = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowKDx = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowKDy = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowKDz = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowKRx = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowKRy = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.editorRowKRz = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Ry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKolos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlProps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCondition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            this.groupControl1.AccessibleDescription = null;
            this.groupControl1.AccessibleName = null;
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.BackgroundImage = null;
            this.groupControl1.Controls.Add(this.labelControl13);
            this.groupControl1.Controls.Add(this.calcEdit_KRz);
            this.groupControl1.Controls.Add(this.labelControl14);
            this.groupControl1.Controls.Add(this.calcEdit_KRy);
            this.groupControl1.Controls.Add(this.labelControl15);
            this.groupControl1.Controls.Add(this.calcEdit_KRx);
            this.groupControl1.Controls.Add(this.labelControl16);
            this.groupControl1.Controls.Add(this.calcEdit_KDz);
            this.groupControl1.Controls.Add(this.labelControl17);
            this.groupControl1.Controls.Add(this.calcEdit_KDy);
            this.groupControl1.Controls.Add(this.labelControl18);
            this.groupControl1.Controls.Add(this.calcEdit_KDx);
            this.groupControl1.Controls.Add(this.checkEdit_Rz);
            this.groupControl1.Controls.Add(this.checkEdit_Ry);
            this.groupControl1.Controls.Add(this.checkEdit_Rx);
            this.groupControl1.Controls.Add(this.checkEdit_Dz);
            this.groupControl1.Controls.Add(this.checkEdit_Dy);
            this.groupControl1.Controls.Add(this.checkEdit_Dx);
            this.groupControl1.Controls.Add(this.simpleButtonGo);
            this.groupControl1.Name = "groupControl1";
            // 
            // labelControl13
            // 
            this.labelControl13.AccessibleDescription = null;
            this.labelControl13.AccessibleName = null;
            resources.ApplyResources(this.labelControl13, "labelControl13");
            this.labelControl13.Name = "labelControl13";
            // 
            // calcEdit_KRz
            // 
            resources.ApplyResources(this.calcEdit_KRz, "calcEdit_KRz");
            this.calcEdit_KRz.BackgroundImage = null;
            this.calcEdit_KRz.EditValue = null;
            this.calcEdit_KRz.Name = "calcEdit_KRz";
            this.calcEdit_KRz.Properties.AccessibleDescription = null;
            this.calcEdit_KRz.Properties.AccessibleName = null;
            this.calcEdit_KRz.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_KRz.Properties.AutoHeight")));
            this.calcEdit_KRz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KRz.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_KRz.Properties.Mask.AutoComplete")));
            this.calcEdit_KRz.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_KRz.Properties.Mask.BeepOnError")));
            this.calcEdit_KRz.Properties.Mask.EditMask = resources.GetString("calcEdit_KRz.Properties.Mask.EditMask");
            this.calcEdit_KRz.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_KRz.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_KRz.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_KRz.Properties.Mask.MaskType")));
            this.calcEdit_KRz.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_KRz.Properties.Mask.PlaceHolder")));
            this.calcEdit_KRz.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_KRz.Properties.Mask.SaveLiteral")));
            this.calcEdit_KRz.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_KRz.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_KRz.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_KRz.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_KRz.EditValueChanged += new System.EventHandler(this.calcEdit_KRz_EditValueChanged);
            // 
            // labelControl14
            // 
            this.labelControl14.AccessibleDescription = null;
            this.labelControl14.AccessibleName = null;
            resources.ApplyResources(this.labelControl14, "labelControl14");
            this.labelControl14.Name = "labelControl14";
            // 
            // calcEdit_KRy
            // 
            resources.ApplyResources(this.calcEdit_KRy, "calcEdit_KRy");
            this.calcEdit_KRy.BackgroundImage = null;
            this.calcEdit_KRy.EditValue = null;
            this.calcEdit_KRy.Name = "calcEdit_KRy";
            this.calcEdit_KRy.Properties.AccessibleDescription = null;
            this.calcEdit_KRy.Properties.AccessibleName = null;
            this.calcEdit_KRy.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_KRy.Properties.AutoHeight")));
            this.calcEdit_KRy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KRy.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_KRy.Properties.Mask.AutoComplete")));
            this.calcEdit_KRy.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_KRy.Properties.Mask.BeepOnError")));
            this.calcEdit_KRy.Properties.Mask.EditMask = resources.GetString("calcEdit_KRy.Properties.Mask.EditMask");
            this.calcEdit_KRy.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_KRy.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_KRy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_KRy.Properties.Mask.MaskType")));
            this.calcEdit_KRy.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_KRy.Properties.Mask.PlaceHolder")));
            this.calcEdit_KRy.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_KRy.Properties.Mask.SaveLiteral")));
            this.calcEdit_KRy.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_KRy.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_KRy.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_KRy.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_KRy.EditValueChanged += new System.EventHandler(this.calcEdit_KRy_EditValueChanged);
            // 
            // labelControl15
            // 
            this.labelControl15.AccessibleDescription = null;
            this.labelControl15.AccessibleName = null;
            resources.ApplyResources(this.labelControl15, "labelControl15");
            this.labelControl15.Name = "labelControl15";
            // 
            // calcEdit_KRx
            // 
            resources.ApplyResources(this.calcEdit_KRx, "calcEdit_KRx");
            this.calcEdit_KRx.BackgroundImage = null;
            this.calcEdit_KRx.EditValue = null;
            this.calcEdit_KRx.Name = "calcEdit_KRx";
            this.calcEdit_KRx.Properties.AccessibleDescription = null;
            this.calcEdit_KRx.Properties.AccessibleName = null;
            this.calcEdit_KRx.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_KRx.Properties.AutoHeight")));
            this.calcEdit_KRx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KRx.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_KRx.Properties.Mask.AutoComplete")));
            this.calcEdit_KRx.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_KRx.Properties.Mask.BeepOnError")));
            this.calcEdit_KRx.Properties.Mask.EditMask = resources.GetString("calcEdit_KRx.Properties.Mask.EditMask");
            this.calcEdit_KRx.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_KRx.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_KRx.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_KRx.Properties.Mask.MaskType")));
            this.calcEdit_KRx.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_KRx.Properties.Mask.PlaceHolder")));
            this.calcEdit_KRx.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_KRx.Properties.Mask.SaveLiteral")));
            this.calcEdit_KRx.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_KRx.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_KRx.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_KRx.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_KRx.EditValueChanged += new System.EventHandler(this.calcEdit_KRx_EditValueChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.AccessibleDescription = null;
            this.labelControl16.AccessibleName = null;
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // calcEdit_KDz
            // 
            resources.ApplyResources(this.calcEdit_KDz, "calcEdit_KDz");
            this.calcEdit_KDz.BackgroundImage = null;
            this.calcEdit_KDz.EditValue = null;
            this.calcEdit_KDz.Name = "calcEdit_KDz";
            this.calcEdit_KDz.Properties.AccessibleDescription = null;
            this.calcEdit_KDz.Properties.AccessibleName = null;
            this.calcEdit_KDz.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_KDz.Properties.AutoHeight")));
            this.calcEdit_KDz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KDz.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_KDz.Properties.Mask.AutoComplete")));
            this.calcEdit_KDz.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_KDz.Properties.Mask.BeepOnError")));
            this.calcEdit_KDz.Properties.Mask.EditMask = resources.GetString("calcEdit_KDz.Properties.Mask.EditMask");
            this.calcEdit_KDz.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_KDz.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_KDz.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_KDz.Properties.Mask.MaskType")));
            this.calcEdit_KDz.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_KDz.Properties.Mask.PlaceHolder")));
            this.calcEdit_KDz.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_KDz.Properties.Mask.SaveLiteral")));
            this.calcEdit_KDz.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_KDz.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_KDz.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_KDz.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_KDz.EditValueChanged += new System.EventHandler(this.calcEdit_KDz_EditValueChanged);
            // 
            // labelControl17
            // 
            this.labelControl17.AccessibleDescription = null;
            this.labelControl17.AccessibleName = null;
            resources.ApplyResources(this.labelControl17, "labelControl17");
            this.labelControl17.Name = "labelControl17";
            // 
            // calcEdit_KDy
            // 
            resources.ApplyResources(this.calcEdit_KDy, "calcEdit_KDy");
            this.calcEdit_KDy.BackgroundImage = null;
            this.calcEdit_KDy.EditValue = null;
            this.calcEdit_KDy.Name = "calcEdit_KDy";
            this.calcEdit_KDy.Properties.AccessibleDescription = null;
            this.calcEdit_KDy.Properties.AccessibleName = null;
            this.calcEdit_KDy.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_KDy.Properties.AutoHeight")));
            this.calcEdit_KDy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KDy.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_KDy.Properties.Mask.AutoComplete")));
            this.calcEdit_KDy.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_KDy.Properties.Mask.BeepOnError")));
            this.calcEdit_KDy.Properties.Mask.EditMask = resources.GetString("calcEdit_KDy.Properties.Mask.EditMask");
            this.calcEdit_KDy.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_KDy.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_KDy.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_KDy.Properties.Mask.MaskType")));
            this.calcEdit_KDy.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_KDy.Properties.Mask.PlaceHolder")));
            this.calcEdit_KDy.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_KDy.Properties.Mask.SaveLiteral")));
            this.calcEdit_KDy.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_KDy.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_KDy.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_KDy.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_KDy.EditValueChanged += new System.EventHandler(this.calcEdit_KDy_EditValueChanged);
            // 
            // labelControl18
            // 
            this.labelControl18.AccessibleDescription = null;
            this.labelControl18.AccessibleName = null;
            resources.ApplyResources(this.labelControl18, "labelControl18");
            this.labelControl18.Name = "labelControl18";
            // 
            // calcEdit_KDx
            // 
            resources.ApplyResources(this.calcEdit_KDx, "calcEdit_KDx");
            this.calcEdit_KDx.BackgroundImage = null;
            this.calcEdit_KDx.EditValue = null;
            this.calcEdit_KDx.Name = "calcEdit_KDx";
            this.calcEdit_KDx.Properties.AccessibleDescription = null;
            this.calcEdit_KDx.Properties.AccessibleName = null;
            this.calcEdit_KDx.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_KDx.Properties.AutoHeight")));
            this.calcEdit_KDx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KDx.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_KDx.Properties.Mask.AutoComplete")));
            this.calcEdit_KDx.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_KDx.Properties.Mask.BeepOnError")));
            this.calcEdit_KDx.Properties.Mask.EditMask = resources.GetString("calcEdit_KDx.Properties.Mask.EditMask");
            this.calcEdit_KDx.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_KDx.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_KDx.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_KDx.Properties.Mask.MaskType")));
            this.calcEdit_KDx.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_KDx.Properties.Mask.PlaceHolder")));
            this.calcEdit_KDx.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_KDx.Properties.Mask.SaveLiteral")));
            this.calcEdit_KDx.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_KDx.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_KDx.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_KDx.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_KDx.EditValueChanged += new System.EventHandler(this.calcEdit_KDx_EditValueChanged);
            // 
            // checkEdit_Rz
            // 
            resources.ApplyResources(this.checkEdit_Rz, "checkEdit_Rz");
            this.checkEdit_Rz.BackgroundImage = null;
            this.checkEdit_Rz.Name = "checkEdit_Rz";
            this.checkEdit_Rz.Properties.AccessibleDescription = null;
            this.checkEdit_Rz.Properties.AccessibleName = null;
            this.checkEdit_Rz.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Rz.Properties.AutoHeight")));
            this.checkEdit_Rz.Properties.Caption = resources.GetString("checkEdit_Rz.Properties.Caption");
            this.checkEdit_Rz.CheckedChanged += new System.EventHandler(this.checkEdit_Rz_CheckedChanged);
            // 
            // checkEdit_Ry
            // 
            resources.ApplyResources(this.checkEdit_Ry, "checkEdit_Ry");
            this.checkEdit_Ry.BackgroundImage = null;
            this.checkEdit_Ry.Name = "checkEdit_Ry";
            this.checkEdit_Ry.Properties.AccessibleDescription = null;
            this.checkEdit_Ry.Properties.AccessibleName = null;
            this.checkEdit_Ry.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Ry.Properties.AutoHeight")));
            this.checkEdit_Ry.Properties.Caption = resources.GetString("checkEdit_Ry.Properties.Caption");
            this.checkEdit_Ry.CheckedChanged += new System.EventHandler(this.checkEdit_Ry_CheckedChanged);
            // 
            // checkEdit_Rx
            // 
            resources.ApplyResources(this.checkEdit_Rx, "checkEdit_Rx");
            this.checkEdit_Rx.BackgroundImage = null;
            this.checkEdit_Rx.Name = "checkEdit_Rx";
            this.checkEdit_Rx.Properties.AccessibleDescription = null;
            this.checkEdit_Rx.Properties.AccessibleName = null;
            this.checkEdit_Rx.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Rx.Properties.AutoHeight")));
            this.checkEdit_Rx.Properties.Caption = resources.GetString("checkEdit_Rx.Properties.Caption");
            this.checkEdit_Rx.CheckedChanged += new System.EventHandler(this.checkEdit_Rx_CheckedChanged);
            // 
            // checkEdit_Dz
            // 
            resources.ApplyResources(this.checkEdit_Dz, "checkEdit_Dz");
            this.checkEdit_Dz.BackgroundImage = null;
            this.checkEdit_Dz.Name = "checkEdit_Dz";
            this.checkEdit_Dz.Properties.AccessibleDescription = null;
            this.checkEdit_Dz.Properties.AccessibleName = null;
            this.checkEdit_Dz.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Dz.Properties.AutoHeight")));
            this.checkEdit_Dz.Properties.Caption = resources.GetString("checkEdit_Dz.Properties.Caption");
            this.checkEdit_Dz.CheckedChanged += new System.EventHandler(this.checkEdit_Dz_CheckedChanged);
            // 
            // checkEdit_Dy
            // 
            resources.ApplyResources(this.checkEdit_Dy, "checkEdit_Dy");
            this.checkEdit_Dy.BackgroundImage = null;
            this.checkEdit_Dy.Name = "checkEdit_Dy";
            this.checkEdit_Dy.Properties.AccessibleDescription = null;
            this.checkEdit_Dy.Properties.AccessibleName = null;
            this.checkEdit_Dy.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Dy.Properties.AutoHeight")));
            this.checkEdit_Dy.Properties.Caption = resources.GetString("checkEdit_Dy.Properties.Caption");
            this.checkEdit_Dy.CheckedChanged += new System.EventHandler(this.checkEdit_Dy_CheckedChanged);
            // 
            // checkEdit_Dx
            // 
            resources.ApplyResources(this.checkEdit_Dx, "checkEdit_Dx");
            this.checkEdit_Dx.BackgroundImage = null;
            this.checkEdit_Dx.Name = "checkEdit_Dx";
            this.checkEdit_Dx.Properties.AccessibleDescription = null;
            this.checkEdit_Dx.Properties.AccessibleName = null;
            this.checkEdit_Dx.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Dx.Properties.AutoHeight")));
            this.checkEdit_Dx.Properties.Caption = resources.GetString("checkEdit_Dx.Properties.Caption");
            this.checkEdit_Dx.CheckedChanged += new System.EventHandler(this.checkEdit_Dx_CheckedChanged);
            // 
            // simpleButtonGo
            // 
            this.simpleButtonGo.AccessibleDescription = null;
            this.simpleButtonGo.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonGo, "simpleButtonGo");
            this.simpleButtonGo.BackgroundImage = null;
            this.simpleButtonGo.Image = global::ApplicationGUI.Properties.Resources.dblast;
            this.simpleButtonGo.Name = "simpleButtonGo";
            this.simpleButtonGo.Click += new System.EventHandler(this.simpleButtonGo_Click);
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
            this.barButtonItemSelectVisible.Id = 4;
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
            this.colType});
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
            // colType
            // 
            resources.ApplyResources(this.colType, "colType");
            this.colType.FieldName = "type";
            this.colType.Name = "colType";
            this.colType.OptionsColumn.ReadOnly = true;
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
            // splitterControl1
            // 
            this.splitterControl1.AccessibleDescription = null;
            this.splitterControl1.AccessibleName = null;
            resources.ApplyResources(this.splitterControl1, "splitterControl1");
            this.splitterControl1.BackgroundImage = null;
            this.splitterControl1.Font = null;
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.TabStop = false;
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
            this.repositoryItemTextEditCondition,
            this.repositoryItemTextEditLy,
            this.repositoryItemTextEdit1});
            this.propertyGridControlProps.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.categoryRow1,
            this.editorRowDx,
            this.editorRowDy,
            this.editorRowDz,
            this.editorRowRx,
            this.editorRowRy,
            this.editorRowRz,
            this.editorRowKDx,
            this.editorRowKDy,
            this.editorRowKDz,
            this.editorRowKRx,
            this.editorRowKRy,
            this.editorRowKRz});
            // 
            // repositoryItemTextEditCondition
            // 
            this.repositoryItemTextEditCondition.AccessibleDescription = null;
            this.repositoryItemTextEditCondition.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEditCondition, "repositoryItemTextEditCondition");
            this.repositoryItemTextEditCondition.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEditCondition.Mask.AutoComplete")));
            this.repositoryItemTextEditCondition.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEditCondition.Mask.BeepOnError")));
            this.repositoryItemTextEditCondition.Mask.EditMask = resources.GetString("repositoryItemTextEditCondition.Mask.EditMask");
            this.repositoryItemTextEditCondition.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEditCondition.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEditCondition.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditCondition.Mask.MaskType")));
            this.repositoryItemTextEditCondition.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEditCondition.Mask.PlaceHolder")));
            this.repositoryItemTextEditCondition.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEditCondition.Mask.SaveLiteral")));
            this.repositoryItemTextEditCondition.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEditCondition.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEditCondition.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditCondition.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditCondition.Name = "repositoryItemTextEditCondition";
            // 
            // repositoryItemTextEditLy
            // 
            this.repositoryItemTextEditLy.AccessibleDescription = null;
            this.repositoryItemTextEditLy.AccessibleName = null;
            resources.ApplyResources(this.repositoryItemTextEditLy, "repositoryItemTextEditLy");
            this.repositoryItemTextEditLy.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("repositoryItemTextEditLy.Mask.AutoComplete")));
            this.repositoryItemTextEditLy.Mask.BeepOnError = ((bool)(resources.GetObject("repositoryItemTextEditLy.Mask.BeepOnError")));
            this.repositoryItemTextEditLy.Mask.EditMask = resources.GetString("repositoryItemTextEditLy.Mask.EditMask");
            this.repositoryItemTextEditLy.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("repositoryItemTextEditLy.Mask.IgnoreMaskBlank")));
            this.repositoryItemTextEditLy.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditLy.Mask.MaskType")));
            this.repositoryItemTextEditLy.Mask.PlaceHolder = ((char)(resources.GetObject("repositoryItemTextEditLy.Mask.PlaceHolder")));
            this.repositoryItemTextEditLy.Mask.SaveLiteral = ((bool)(resources.GetObject("repositoryItemTextEditLy.Mask.SaveLiteral")));
            this.repositoryItemTextEditLy.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("repositoryItemTextEditLy.Mask.ShowPlaceHolders")));
            this.repositoryItemTextEditLy.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditLy.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditLy.Name = "repositoryItemTextEditLy";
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
            // categoryRow1
            // 
            this.categoryRow1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.categoryRow1.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.categoryRow1, "categoryRow1");
            this.categoryRow1.Properties.Caption = resources.GetString("categoryRow1.Properties.Caption");
            this.categoryRow1.Properties.ImageIndex = ((int)(resources.GetObject("categoryRow1.Properties.ImageIndex")));
            this.categoryRow1.Properties.RowEdit = null;
            this.categoryRow1.Properties.Value = null;
            this.categoryRow1.Tag = null;
            // 
            // editorRowDx
            // 
            resources.ApplyResources(this.editorRowDx, "editorRowDx");
            this.editorRowDx.Properties.Caption = resources.GetString("editorRowDx.Properties.Caption");
            this.editorRowDx.Properties.FieldName = resources.GetString("editorRowDx.Properties.FieldName");
            this.editorRowDx.Properties.ImageIndex = ((int)(resources.GetObject("editorRowDx.Properties.ImageIndex")));
            this.editorRowDx.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowDx.Properties.ReadOnly")));
            this.editorRowDx.Properties.RowEdit = this.repositoryItemTextEditCondition;
            this.editorRowDx.Properties.Value = null;
            this.editorRowDx.Tag = null;
            // 
            // editorRowDy
            // 
            resources.ApplyResources(this.editorRowDy, "editorRowDy");
            this.editorRowDy.Properties.Caption = resources.GetString("editorRowDy.Properties.Caption");
            this.editorRowDy.Properties.FieldName = resources.GetString("editorRowDy.Properties.FieldName");
            this.editorRowDy.Properties.ImageIndex = ((int)(resources.GetObject("editorRowDy.Properties.ImageIndex")));
            this.editorRowDy.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowDy.Properties.ReadOnly")));
            this.editorRowDy.Properties.RowEdit = this.repositoryItemTextEditCondition;
            this.editorRowDy.Properties.Value = null;
            this.editorRowDy.Tag = null;
            // 
            // editorRowDz
            // 
            resources.ApplyResources(this.editorRowDz, "editorRowDz");
            this.editorRowDz.Properties.Caption = resources.GetString("editorRowDz.Properties.Caption");
            this.editorRowDz.Properties.FieldName = resources.GetString("editorRowDz.Properties.FieldName");
            this.editorRowDz.Properties.ImageIndex = ((int)(resources.GetObject("editorRowDz.Properties.ImageIndex")));
            this.editorRowDz.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowDz.Properties.ReadOnly")));
            this.editorRowDz.Properties.RowEdit = this.repositoryItemTextEditCondition;
            this.editorRowDz.Properties.Value = null;
            this.editorRowDz.Tag = null;
            // 
            // editorRowRx
            // 
            resources.ApplyResources(this.editorRowRx, "editorRowRx");
            this.editorRowRx.Properties.Caption = resources.GetString("editorRowRx.Properties.Caption");
            this.editorRowRx.Properties.FieldName = resources.GetString("editorRowRx.Properties.FieldName");
            this.editorRowRx.Properties.ImageIndex = ((int)(resources.GetObject("editorRowRx.Properties.ImageIndex")));
            this.editorRowRx.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowRx.Properties.ReadOnly")));
            this.editorRowRx.Properties.RowEdit = this.repositoryItemTextEditCondition;
            this.editorRowRx.Properties.Value = null;
            this.editorRowRx.Tag = null;
            // 
            // editorRowRy
            // 
            resources.ApplyResources(this.editorRowRy, "editorRowRy");
            this.editorRowRy.Properties.Caption = resources.GetString("editorRowRy.Properties.Caption");
            this.editorRowRy.Properties.FieldName = resources.GetString("editorRowRy.Properties.FieldName");
            this.editorRowRy.Properties.ImageIndex = ((int)(resources.GetObject("editorRowRy.Properties.ImageIndex")));
            this.editorRowRy.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowRy.Properties.ReadOnly")));
            this.editorRowRy.Properties.RowEdit = this.repositoryItemTextEditCondition;
            this.editorRowRy.Properties.Value = null;
            this.editorRowRy.Tag = null;
            // 
            // editorRowRz
            // 
            resources.ApplyResources(this.editorRowRz, "editorRowRz");
            this.editorRowRz.Properties.Caption = resources.GetString("editorRowRz.Properties.Caption");
            this.editorRowRz.Properties.FieldName = resources.GetString("editorRowRz.Properties.FieldName");
            this.editorRowRz.Properties.ImageIndex = ((int)(resources.GetObject("editorRowRz.Properties.ImageIndex")));
            this.editorRowRz.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowRz.Properties.ReadOnly")));
            this.editorRowRz.Properties.RowEdit = this.repositoryItemTextEditCondition;
            this.editorRowRz.Properties.Value = null;
            this.editorRowRz.Tag = null;
            // 
            // editorRowKDx
            // 
            resources.ApplyResources(this.editorRowKDx, "editorRowKDx");
            this.editorRowKDx.Properties.Caption = resources.GetString("editorRowKDx.Properties.Caption");
            this.editorRowKDx.Properties.FieldName = resources.GetString("editorRowKDx.Properties.FieldName");
            this.editorRowKDx.Properties.ImageIndex = ((int)(resources.GetObject("editorRowKDx.Properties.ImageIndex")));
            this.editorRowKDx.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowKDx.Properties.ReadOnly")));
            this.editorRowKDx.Properties.RowEdit = this.repositoryItemTextEditLy;
            this.editorRowKDx.Properties.Value = null;
            this.editorRowKDx.Tag = null;
            // 
            // editorRowKDy
            // 
            resources.ApplyResources(this.editorRowKDy, "editorRowKDy");
            this.editorRowKDy.Properties.Caption = resources.GetString("editorRowKDy.Properties.Caption");
            this.editorRowKDy.Properties.FieldName = resources.GetString("editorRowKDy.Properties.FieldName");
            this.editorRowKDy.Properties.ImageIndex = ((int)(resources.GetObject("editorRowKDy.Properties.ImageIndex")));
            this.editorRowKDy.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowKDy.Properties.ReadOnly")));
            this.editorRowKDy.Properties.RowEdit = this.repositoryItemTextEditLy;
            this.editorRowKDy.Properties.Value = null;
            this.editorRowKDy.Tag = null;
            // 
            // editorRowKDz
            // 
            resources.ApplyResources(this.editorRowKDz, "editorRowKDz");
            this.editorRowKDz.Properties.Caption = resources.GetString("editorRowKDz.Properties.Caption");
            this.editorRowKDz.Properties.FieldName = resources.GetString("editorRowKDz.Properties.FieldName");
            this.editorRowKDz.Properties.ImageIndex = ((int)(resources.GetObject("editorRowKDz.Properties.ImageIndex")));
            this.editorRowKDz.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowKDz.Properties.ReadOnly")));
            this.editorRowKDz.Properties.RowEdit = this.repositoryItemTextEditLy;
            this.editorRowKDz.Properties.Value = null;
            this.editorRowKDz.Tag = null;
            // 
            // editorRowKRx
            // 
            resources.ApplyResources(this.editorRowKRx, "editorRowKRx");
            this.editorRowKRx.Properties.Caption = resources.GetString("editorRowKRx.Properties.Caption");
            this.editorRowKRx.Properties.FieldName = resources.GetString("editorRowKRx.Properties.FieldName");
            this.editorRowKRx.Properties.ImageIndex = ((int)(resources.GetObject("editorRowKRx.Properties.ImageIndex")));
            this.editorRowKRx.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowKRx.Properties.ReadOnly")));
            this.editorRowKRx.Properties.RowEdit = this.repositoryItemTextEditLy;
            this.editorRowKRx.Properties.Value = null;
            this.editorRowKRx.Tag = null;
            // 
            // editorRowKRy
            // 
            resources.ApplyResources(this.editorRowKRy, "editorRowKRy");
            this.editorRowKRy.Properties.Caption = resources.GetString("editorRowKRy.Properties.Caption");
            this.editorRowKRy.Properties.FieldName = resources.GetString("editorRowKRy.Properties.FieldName");
            this.editorRowKRy.Properties.ImageIndex = ((int)(resources.GetObject("editorRowKRy.Properties.ImageIndex")));
            this.editorRowKRy.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowKRy.Properties.ReadOnly")));
            this.editorRowKRy.Properties.RowEdit = this.repositoryItemTextEditLy;
            this.editorRowKRy.Properties.Value = null;
            this.editorRowKRy.Tag = null;
            // 
            // editorRowKRz
            // 
            resources.ApplyResources(this.editorRowKRz, "editorRowKRz");
            this.editorRowKRz.Properties.Caption = resources.GetString("editorRowKRz.Properties.Caption");
            this.editorRowKRz.Properties.FieldName = resources.GetString("editorRowKRz.Properties.FieldName");
            this.editorRowKRz.Properties.ImageIndex = ((int)(resources.GetObject("editorRowKRz.Properties.ImageIndex")));
            this.editorRowKRz.Properties.ReadOnly = ((bool)(resources.GetObject("editorRowKRz.Properties.ReadOnly")));
            this.editorRowKRz.Properties.RowEdit = this.repositoryItemTextEditLy;
            this.editorRowKRz.Properties.Value = null;
            this.editorRowKRz.Tag = null;
            // 
            // XtraFormSupportsUtility
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.propertyGridControlProps);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.gridControlNames);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = null;
            this.Name = "XtraFormSupportsUtility";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraFormSupportsUtility_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormSupportsUtility_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Ry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlNames)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tblTargetItemDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewKolos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBeamName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.propertyGridControlProps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditCondition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditLy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonGo;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditType;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar5;
        private DevExpress.XtraBars.BarButtonItem barButtonItemUnits;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraGrid.GridControl gridControlNames;
        private System.Windows.Forms.BindingSource tblTargetItemDataTableBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewKolos;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnCheck;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditBeamName;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelect;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelAll;
        private DevExpress.XtraBars.BarButtonItem barButtonItemNone;
        private DevExpress.XtraVerticalGrid.PropertyGridControl propertyGridControlProps;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowDx;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowDy;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowDz;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowRx;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowRy;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowRz;
        private DevExpress.XtraVerticalGrid.Rows.CategoryRow categoryRow1;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditCondition;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colname;
        private DevExpress.XtraGrid.Columns.GridColumn colselected;
        private DevExpress.XtraGrid.Columns.GridColumn colname1;
        private DevExpress.XtraGrid.Columns.GridColumn colselected1;
        private DevExpress.XtraGrid.Columns.GridColumn collevel;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSelectVisible;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Rz;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Ry;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Rx;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dz;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dy;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dx;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditLy;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowKDx;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowKDy;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowKDz;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowKRx;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowKRy;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow editorRowKRz;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KDx;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KRz;
        private DevExpress.XtraEditors.LabelControl labelControl14;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KRy;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KRx;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KDz;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KDy;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraGrid.Columns.GridColumn colType;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    }
}
