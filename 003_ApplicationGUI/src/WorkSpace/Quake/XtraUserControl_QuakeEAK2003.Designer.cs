namespace ApplicationGUI.WorkSpace.Quake
{
    partial class XtraUserControl_QuakeEAK2003
    {
        /// <summary> 
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        /// <summary> 
        /// Erforderliche Methode für die Designerunterstützung. 
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControl_QuakeEAK2003));
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_gamma = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_a = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_theta = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_q = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditImportance = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditZone = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditStructural = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditGround = new DevExpress.XtraEditors.ComboBoxEdit();
            this.checkEditUseAccEcc = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_gamma.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_a.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_theta.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_q.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditImportance.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditZone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStructural.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditGround.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseAccEcc.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.AccessibleDescription = null;
            this.labelControl1.AccessibleName = null;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // calcEdit_gamma
            // 
            resources.ApplyResources(this.calcEdit_gamma, "calcEdit_gamma");
            this.calcEdit_gamma.BackgroundImage = null;
            this.calcEdit_gamma.EditValue = null;
            this.calcEdit_gamma.Name = "calcEdit_gamma";
            this.calcEdit_gamma.Properties.AccessibleDescription = null;
            this.calcEdit_gamma.Properties.AccessibleName = null;
            this.calcEdit_gamma.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_gamma.Properties.AutoHeight")));
            this.calcEdit_gamma.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_gamma.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_gamma.Properties.Mask.AutoComplete")));
            this.calcEdit_gamma.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_gamma.Properties.Mask.BeepOnError")));
            this.calcEdit_gamma.Properties.Mask.EditMask = resources.GetString("calcEdit_gamma.Properties.Mask.EditMask");
            this.calcEdit_gamma.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_gamma.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_gamma.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_gamma.Properties.Mask.MaskType")));
            this.calcEdit_gamma.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_gamma.Properties.Mask.PlaceHolder")));
            this.calcEdit_gamma.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_gamma.Properties.Mask.SaveLiteral")));
            this.calcEdit_gamma.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_gamma.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_gamma.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_gamma.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_gamma.EditValueChanged += new System.EventHandler(this.calcEdit_g_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.AccessibleDescription = null;
            this.labelControl3.AccessibleName = null;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // calcEdit_a
            // 
            resources.ApplyResources(this.calcEdit_a, "calcEdit_a");
            this.calcEdit_a.BackgroundImage = null;
            this.calcEdit_a.EditValue = null;
            this.calcEdit_a.Name = "calcEdit_a";
            this.calcEdit_a.Properties.AccessibleDescription = null;
            this.calcEdit_a.Properties.AccessibleName = null;
            this.calcEdit_a.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_a.Properties.AutoHeight")));
            this.calcEdit_a.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_a.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_a.Properties.Mask.AutoComplete")));
            this.calcEdit_a.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_a.Properties.Mask.BeepOnError")));
            this.calcEdit_a.Properties.Mask.EditMask = resources.GetString("calcEdit_a.Properties.Mask.EditMask");
            this.calcEdit_a.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_a.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_a.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_a.Properties.Mask.MaskType")));
            this.calcEdit_a.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_a.Properties.Mask.PlaceHolder")));
            this.calcEdit_a.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_a.Properties.Mask.SaveLiteral")));
            this.calcEdit_a.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_a.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_a.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_a.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_a.EditValueChanged += new System.EventHandler(this.calcEdit_a_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.AccessibleDescription = null;
            this.labelControl2.AccessibleName = null;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // calcEdit_theta
            // 
            resources.ApplyResources(this.calcEdit_theta, "calcEdit_theta");
            this.calcEdit_theta.BackgroundImage = null;
            this.calcEdit_theta.EditValue = null;
            this.calcEdit_theta.Name = "calcEdit_theta";
            this.calcEdit_theta.Properties.AccessibleDescription = null;
            this.calcEdit_theta.Properties.AccessibleName = null;
            this.calcEdit_theta.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_theta.Properties.AutoHeight")));
            this.calcEdit_theta.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_theta.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_theta.Properties.Mask.AutoComplete")));
            this.calcEdit_theta.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_theta.Properties.Mask.BeepOnError")));
            this.calcEdit_theta.Properties.Mask.EditMask = resources.GetString("calcEdit_theta.Properties.Mask.EditMask");
            this.calcEdit_theta.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_theta.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_theta.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_theta.Properties.Mask.MaskType")));
            this.calcEdit_theta.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_theta.Properties.Mask.PlaceHolder")));
            this.calcEdit_theta.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_theta.Properties.Mask.SaveLiteral")));
            this.calcEdit_theta.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_theta.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_theta.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_theta.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_theta.EditValueChanged += new System.EventHandler(this.calcEdit_theta_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.AccessibleDescription = null;
            this.labelControl7.AccessibleName = null;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // calcEdit_q
            // 
            resources.ApplyResources(this.calcEdit_q, "calcEdit_q");
            this.calcEdit_q.BackgroundImage = null;
            this.calcEdit_q.EditValue = null;
            this.calcEdit_q.Name = "calcEdit_q";
            this.calcEdit_q.Properties.AccessibleDescription = null;
            this.calcEdit_q.Properties.AccessibleName = null;
            this.calcEdit_q.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_q.Properties.AutoHeight")));
            this.calcEdit_q.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_q.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_q.Properties.Mask.AutoComplete")));
            this.calcEdit_q.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_q.Properties.Mask.BeepOnError")));
            this.calcEdit_q.Properties.Mask.EditMask = resources.GetString("calcEdit_q.Properties.Mask.EditMask");
            this.calcEdit_q.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_q.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_q.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_q.Properties.Mask.MaskType")));
            this.calcEdit_q.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_q.Properties.Mask.PlaceHolder")));
            this.calcEdit_q.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_q.Properties.Mask.SaveLiteral")));
            this.calcEdit_q.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_q.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_q.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_q.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_q.EditValueChanged += new System.EventHandler(this.calcEdit_q_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.AccessibleDescription = null;
            this.labelControl6.AccessibleName = null;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // comboBoxEditImportance
            // 
            resources.ApplyResources(this.comboBoxEditImportance, "comboBoxEditImportance");
            this.comboBoxEditImportance.BackgroundImage = null;
            this.comboBoxEditImportance.Name = "comboBoxEditImportance";
            this.comboBoxEditImportance.Properties.AccessibleDescription = null;
            this.comboBoxEditImportance.Properties.AccessibleName = null;
            this.comboBoxEditImportance.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditImportance.Properties.AutoHeight")));
            this.comboBoxEditImportance.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditImportance.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditImportance.Properties.Mask.AutoComplete")));
            this.comboBoxEditImportance.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditImportance.Properties.Mask.BeepOnError")));
            this.comboBoxEditImportance.Properties.Mask.EditMask = resources.GetString("comboBoxEditImportance.Properties.Mask.EditMask");
            this.comboBoxEditImportance.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditImportance.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditImportance.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditImportance.Properties.Mask.MaskType")));
            this.comboBoxEditImportance.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditImportance.Properties.Mask.PlaceHolder")));
            this.comboBoxEditImportance.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditImportance.Properties.Mask.SaveLiteral")));
            this.comboBoxEditImportance.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditImportance.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditImportance.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditImportance.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditImportance.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditImportance.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditImportance_SelectedIndexChanged);
            // 
            // labelControl16
            // 
            this.labelControl16.AccessibleDescription = null;
            this.labelControl16.AccessibleName = null;
            resources.ApplyResources(this.labelControl16, "labelControl16");
            this.labelControl16.Name = "labelControl16";
            // 
            // comboBoxEditZone
            // 
            resources.ApplyResources(this.comboBoxEditZone, "comboBoxEditZone");
            this.comboBoxEditZone.BackgroundImage = null;
            this.comboBoxEditZone.Name = "comboBoxEditZone";
            this.comboBoxEditZone.Properties.AccessibleDescription = null;
            this.comboBoxEditZone.Properties.AccessibleName = null;
            this.comboBoxEditZone.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditZone.Properties.AutoHeight")));
            this.comboBoxEditZone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditZone.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditZone.Properties.Mask.AutoComplete")));
            this.comboBoxEditZone.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditZone.Properties.Mask.BeepOnError")));
            this.comboBoxEditZone.Properties.Mask.EditMask = resources.GetString("comboBoxEditZone.Properties.Mask.EditMask");
            this.comboBoxEditZone.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditZone.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditZone.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditZone.Properties.Mask.MaskType")));
            this.comboBoxEditZone.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditZone.Properties.Mask.PlaceHolder")));
            this.comboBoxEditZone.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditZone.Properties.Mask.SaveLiteral")));
            this.comboBoxEditZone.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditZone.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditZone.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditZone.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditZone.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditZone.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditZone_SelectedIndexChanged);
            // 
            // labelControl12
            // 
            this.labelControl12.AccessibleDescription = null;
            this.labelControl12.AccessibleName = null;
            resources.ApplyResources(this.labelControl12, "labelControl12");
            this.labelControl12.Name = "labelControl12";
            // 
            // comboBoxEditStructural
            // 
            resources.ApplyResources(this.comboBoxEditStructural, "comboBoxEditStructural");
            this.comboBoxEditStructural.BackgroundImage = null;
            this.comboBoxEditStructural.Name = "comboBoxEditStructural";
            this.comboBoxEditStructural.Properties.AccessibleDescription = null;
            this.comboBoxEditStructural.Properties.AccessibleName = null;
            this.comboBoxEditStructural.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditStructural.Properties.AutoHeight")));
            this.comboBoxEditStructural.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditStructural.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditStructural.Properties.Mask.AutoComplete")));
            this.comboBoxEditStructural.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditStructural.Properties.Mask.BeepOnError")));
            this.comboBoxEditStructural.Properties.Mask.EditMask = resources.GetString("comboBoxEditStructural.Properties.Mask.EditMask");
            this.comboBoxEditStructural.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditStructural.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditStructural.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditStructural.Properties.Mask.MaskType")));
            this.comboBoxEditStructural.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditStructural.Properties.Mask.PlaceHolder")));
            this.comboBoxEditStructural.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditStructural.Properties.Mask.SaveLiteral")));
            this.comboBoxEditStructural.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditStructural.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditStructural.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditStructural.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditStructural.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditStructural.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditStruct_SelectedIndexChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.AccessibleDescription = null;
            this.labelControl4.AccessibleName = null;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // comboBoxEditGround
            // 
            resources.ApplyResources(this.comboBoxEditGround, "comboBoxEditGround");
            this.comboBoxEditGround.BackgroundImage = null;
            this.comboBoxEditGround.Name = "comboBoxEditGround";
            this.comboBoxEditGround.Properties.AccessibleDescription = null;
            this.comboBoxEditGround.Properties.AccessibleName = null;
            this.comboBoxEditGround.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditGround.Properties.AutoHeight")));
            this.comboBoxEditGround.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditGround.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditGround.Properties.Mask.AutoComplete")));
            this.comboBoxEditGround.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditGround.Properties.Mask.BeepOnError")));
            this.comboBoxEditGround.Properties.Mask.EditMask = resources.GetString("comboBoxEditGround.Properties.Mask.EditMask");
            this.comboBoxEditGround.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditGround.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditGround.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditGround.Properties.Mask.MaskType")));
            this.comboBoxEditGround.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditGround.Properties.Mask.PlaceHolder")));
            this.comboBoxEditGround.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditGround.Properties.Mask.SaveLiteral")));
            this.comboBoxEditGround.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditGround.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditGround.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditGround.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditGround.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEditGround.SelectedIndexChanged += new System.EventHandler(this.comboBoxEditGround_SelectedIndexChanged);
            // 
            // checkEditUseAccEcc
            // 
            resources.ApplyResources(this.checkEditUseAccEcc, "checkEditUseAccEcc");
            this.checkEditUseAccEcc.BackgroundImage = null;
            this.checkEditUseAccEcc.Name = "checkEditUseAccEcc";
            this.checkEditUseAccEcc.Properties.AccessibleDescription = null;
            this.checkEditUseAccEcc.Properties.AccessibleName = null;
            this.checkEditUseAccEcc.Properties.AutoHeight = ((bool)(resources.GetObject("checkEditUseAccEcc.Properties.AutoHeight")));
            this.checkEditUseAccEcc.Properties.Caption = resources.GetString("checkEditUseAccEcc.Properties.Caption");
            this.checkEditUseAccEcc.CheckedChanged += new System.EventHandler(this.checkEditUseAccEcc_CheckedChanged);
            // 
            // XtraUserControl_QuakeEAK2003
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.checkEditUseAccEcc);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.comboBoxEditGround);
            this.Controls.Add(this.labelControl12);
            this.Controls.Add(this.comboBoxEditStructural);
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.comboBoxEditImportance);
            this.Controls.Add(this.labelControl16);
            this.Controls.Add(this.comboBoxEditZone);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.calcEdit_gamma);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit_a);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_theta);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEdit_q);
            this.Font = null;
            this.Name = "XtraUserControl_QuakeEAK2003";
            this.Load += new System.EventHandler(this.XtraUserControl_QuakeEAK2003_Load);
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_gamma.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_a.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_theta.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_q.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditImportance.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditZone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditStructural.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditGround.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEditUseAccEcc.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEdit_gamma;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit_a;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_theta;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit_q;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditImportance;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditZone;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditStructural;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditGround;
        private DevExpress.XtraEditors.CheckEdit checkEditUseAccEcc;
    }
}
