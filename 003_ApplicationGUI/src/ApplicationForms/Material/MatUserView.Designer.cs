using System.Runtime.CompilerServices;

namespace ApplicationGUI.ApplicationForms.Material
{
	partial class MatUserView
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
			if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatUserView));
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditro = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditaT = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditN = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditE = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditaT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditE.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlName
            // 
            this.labelControlName.AccessibleDescription = null;
            this.labelControlName.AccessibleName = null;
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControlName.Appearance.Options.UseBackColor = true;
            this.labelControlName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.labelControlName.Name = "labelControlName";
            // 
            // groupControl1
            // 
            this.groupControl1.AccessibleDescription = null;
            this.groupControl1.AccessibleName = null;
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.BackgroundImage = null;
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.calcEditro);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.calcEditaT);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.calcEditN);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.calcEditE);
            this.groupControl1.Name = "groupControl1";
            // 
            // labelControl3
            // 
            this.labelControl3.AccessibleDescription = null;
            this.labelControl3.AccessibleName = null;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // calcEditro
            // 
            resources.ApplyResources(this.calcEditro, "calcEditro");
            this.calcEditro.BackgroundImage = null;
            this.calcEditro.EditValue = null;
            this.calcEditro.Name = "calcEditro";
            this.calcEditro.Properties.AccessibleDescription = null;
            this.calcEditro.Properties.AccessibleName = null;
            this.calcEditro.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditro.Properties.AutoHeight")));
            this.calcEditro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditro.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditro.Properties.Mask.AutoComplete")));
            this.calcEditro.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditro.Properties.Mask.BeepOnError")));
            this.calcEditro.Properties.Mask.EditMask = resources.GetString("calcEditro.Properties.Mask.EditMask");
            this.calcEditro.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditro.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditro.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditro.Properties.Mask.MaskType")));
            this.calcEditro.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditro.Properties.Mask.PlaceHolder")));
            this.calcEditro.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditro.Properties.Mask.SaveLiteral")));
            this.calcEditro.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditro.Properties.Mask.ShowPlaceHolders")));
            this.calcEditro.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditro.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditro.EditValueChanged += new System.EventHandler(this.calcEditro_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.AccessibleDescription = null;
            this.labelControl2.AccessibleName = null;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // calcEditaT
            // 
            resources.ApplyResources(this.calcEditaT, "calcEditaT");
            this.calcEditaT.BackgroundImage = null;
            this.calcEditaT.EditValue = null;
            this.calcEditaT.Name = "calcEditaT";
            this.calcEditaT.Properties.AccessibleDescription = null;
            this.calcEditaT.Properties.AccessibleName = null;
            this.calcEditaT.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditaT.Properties.AutoHeight")));
            this.calcEditaT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditaT.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditaT.Properties.Mask.AutoComplete")));
            this.calcEditaT.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditaT.Properties.Mask.BeepOnError")));
            this.calcEditaT.Properties.Mask.EditMask = resources.GetString("calcEditaT.Properties.Mask.EditMask");
            this.calcEditaT.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditaT.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditaT.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditaT.Properties.Mask.MaskType")));
            this.calcEditaT.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditaT.Properties.Mask.PlaceHolder")));
            this.calcEditaT.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditaT.Properties.Mask.SaveLiteral")));
            this.calcEditaT.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditaT.Properties.Mask.ShowPlaceHolders")));
            this.calcEditaT.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditaT.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditaT.EditValueChanged += new System.EventHandler(this.calcEditaT_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AccessibleDescription = null;
            this.labelControl1.AccessibleName = null;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // calcEditN
            // 
            resources.ApplyResources(this.calcEditN, "calcEditN");
            this.calcEditN.BackgroundImage = null;
            this.calcEditN.EditValue = null;
            this.calcEditN.Name = "calcEditN";
            this.calcEditN.Properties.AccessibleDescription = null;
            this.calcEditN.Properties.AccessibleName = null;
            this.calcEditN.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditN.Properties.AutoHeight")));
            this.calcEditN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditN.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditN.Properties.Mask.AutoComplete")));
            this.calcEditN.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditN.Properties.Mask.BeepOnError")));
            this.calcEditN.Properties.Mask.EditMask = resources.GetString("calcEditN.Properties.Mask.EditMask");
            this.calcEditN.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditN.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditN.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditN.Properties.Mask.MaskType")));
            this.calcEditN.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditN.Properties.Mask.PlaceHolder")));
            this.calcEditN.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditN.Properties.Mask.SaveLiteral")));
            this.calcEditN.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditN.Properties.Mask.ShowPlaceHolders")));
            this.calcEditN.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditN.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditN.EditValueChanged += new System.EventHandler(this.calcEditN_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.AccessibleDescription = null;
            this.labelControl8.AccessibleName = null;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // calcEditE
            // 
            resources.ApplyResources(this.calcEditE, "calcEditE");
            this.calcEditE.BackgroundImage = null;
            this.calcEditE.EditValue = null;
            this.calcEditE.Name = "calcEditE";
            this.calcEditE.Properties.AccessibleDescription = null;
            this.calcEditE.Properties.AccessibleName = null;
            this.calcEditE.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditE.Properties.AutoHeight")));
            this.calcEditE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditE.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditE.Properties.Mask.AutoComplete")));
            this.calcEditE.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditE.Properties.Mask.BeepOnError")));
            this.calcEditE.Properties.Mask.EditMask = resources.GetString("calcEditE.Properties.Mask.EditMask");
            this.calcEditE.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditE.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditE.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditE.Properties.Mask.MaskType")));
            this.calcEditE.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditE.Properties.Mask.PlaceHolder")));
            this.calcEditE.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditE.Properties.Mask.SaveLiteral")));
            this.calcEditE.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditE.Properties.Mask.ShowPlaceHolders")));
            this.calcEditE.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditE.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditE.EditValueChanged += new System.EventHandler(this.calcEditE_EditValueChanged);
            // 
            // MatUserView
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.groupControl1);
            this.Font = null;
            this.Name = "MatUserView";
            this.Load += new System.EventHandler(this.MatUserView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditaT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditE.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion
		private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEditaT;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEditN;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CalcEdit calcEditE;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.CalcEdit calcEditro;
	}
}
