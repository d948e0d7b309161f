using BasicOperations;
using PassiveView;
using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section.ConcreteBeams
{
    partial class XtraUserControl_Ortho
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControl_Ortho));
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditW = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditH = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditCover = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditW.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditH.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditCover.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl2
            // 
            this.labelControl2.AccessibleDescription = null;
            this.labelControl2.AccessibleName = null;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // calcEditW
            // 
            resources.ApplyResources(this.calcEditW, "calcEditW");
            this.calcEditW.BackgroundImage = null;
            this.calcEditW.EditValue = null;
            this.calcEditW.Name = "calcEditW";
            this.calcEditW.Properties.AccessibleDescription = null;
            this.calcEditW.Properties.AccessibleName = null;
            this.calcEditW.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditW.Properties.AutoHeight")));
            this.calcEditW.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditW.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditW.Properties.Mask.AutoComplete")));
            this.calcEditW.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditW.Properties.Mask.BeepOnError")));
            this.calcEditW.Properties.Mask.EditMask = resources.GetString("calcEditW.Properties.Mask.EditMask");
            this.calcEditW.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditW.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditW.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditW.Properties.Mask.MaskType")));
            this.calcEditW.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditW.Properties.Mask.PlaceHolder")));
            this.calcEditW.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditW.Properties.Mask.SaveLiteral")));
            this.calcEditW.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditW.Properties.Mask.ShowPlaceHolders")));
            this.calcEditW.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditW.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditW.EditValueChanged += new System.EventHandler(calcEditW_EditValueChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.AccessibleDescription = null;
            this.labelControl7.AccessibleName = null;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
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
            this.calcEditH.EditValueChanged += new System.EventHandler(calcEditH_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AccessibleDescription = null;
            this.labelControl1.AccessibleName = null;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // calcEditCover
            // 
            resources.ApplyResources(this.calcEditCover, "calcEditCover");
            this.calcEditCover.BackgroundImage = null;
            this.calcEditCover.EditValue = null;
            this.calcEditCover.Name = "calcEditCover";
            this.calcEditCover.Properties.AccessibleDescription = null;
            this.calcEditCover.Properties.AccessibleName = null;
            this.calcEditCover.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditCover.Properties.AutoHeight")));
            this.calcEditCover.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditCover.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditCover.Properties.Mask.AutoComplete")));
            this.calcEditCover.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditCover.Properties.Mask.BeepOnError")));
            this.calcEditCover.Properties.Mask.EditMask = resources.GetString("calcEditCover.Properties.Mask.EditMask");
            this.calcEditCover.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditCover.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditCover.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditCover.Properties.Mask.MaskType")));
            this.calcEditCover.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditCover.Properties.Mask.PlaceHolder")));
            this.calcEditCover.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditCover.Properties.Mask.SaveLiteral")));
            this.calcEditCover.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditCover.Properties.Mask.ShowPlaceHolders")));
            this.calcEditCover.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditCover.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditCover.EditValueChanged += new System.EventHandler(calcEditCover_EditValueChanged);
            // 
            // XtraUserControl_Ortho
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.calcEditCover);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEditW);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEditH);
            this.Font = null;
            this.Name = "XtraUserControl_Ortho";
            ((System.ComponentModel.ISupportInitialize)(this.calcEditW.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditH.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditCover.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEditW;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEditH;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEditCover;
    }
}
