using DevExpress.XtraEditors;
using System.Windows.Forms;
using System.ComponentModel;
namespace ApplicationGUI.ApplicationForms.Section.ConcreteBeams {
    partial class XtraUserControl_Tau : XtraUserControl {
        private IContainer components;
        private LabelControl labelControl5;
        private CalcEdit calcEdit_b1;
        private LabelControl labelControl1;
        private CalcEdit calcEdit_bw;
        private LabelControl labelControl3;
        private CalcEdit calcEdit_bm;
        private LabelControl labelControl2;
        private CalcEdit calcEdit_hf;
        private LabelControl labelControl7;
        private CalcEdit calcEdit_h;
        private LabelControl labelControl10;
        private CalcEdit calcEditCover;
        private PictureEdit pictureEdit_Pyr;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControl_Tau));
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_b1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_bw = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_bm = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_hf = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_h = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditCover = new DevExpress.XtraEditors.CalcEdit();
            this.pictureEdit_Pyr = new DevExpress.XtraEditors.PictureEdit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_b1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_bw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_bm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_hf.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_h.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditCover.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Pyr.Properties)).BeginInit();
            this.SuspendLayout();
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            resources.ApplyResources(this.calcEdit_b1, "calcEdit_b1");
            this.calcEdit_b1.Name = "calcEdit_b1";
            this.calcEdit_b1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_b1.EditValueChanged += new System.EventHandler(this.calcEdit_b1_EditValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // calcEdit_bw
            // 
            resources.ApplyResources(this.calcEdit_bw, "calcEdit_bw");
            this.calcEdit_bw.Name = "calcEdit_bw";
            this.calcEdit_bw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_bw.EditValueChanged += new System.EventHandler(this.calcEdit_bw_EditValueChanged);
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // calcEdit_bm
            // 
            resources.ApplyResources(this.calcEdit_bm, "calcEdit_bm");
            this.calcEdit_bm.Name = "calcEdit_bm";
            this.calcEdit_bm.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_bm.EditValueChanged += new System.EventHandler(this.calcEdit_bm_EditValueChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // calcEdit_hf
            // 
            resources.ApplyResources(this.calcEdit_hf, "calcEdit_hf");
            this.calcEdit_hf.Name = "calcEdit_hf";
            this.calcEdit_hf.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_hf.EditValueChanged += new System.EventHandler(this.calcEdit_hf_EditValueChanged);
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // calcEdit_h
            // 
            resources.ApplyResources(this.calcEdit_h, "calcEdit_h");
            this.calcEdit_h.Name = "calcEdit_h";
            this.calcEdit_h.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_h.EditValueChanged += new System.EventHandler(this.calcEdit_h_EditValueChanged);
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // calcEditCover
            // 
            resources.ApplyResources(this.calcEditCover, "calcEditCover");
            this.calcEditCover.Name = "calcEditCover";
            this.calcEditCover.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditCover.EditValueChanged += new System.EventHandler(this.calcEditCover_EditValueChanged);
            // 
            // pictureEdit_Pyr
            // 
            resources.ApplyResources(this.pictureEdit_Pyr, "pictureEdit_Pyr");
            this.pictureEdit_Pyr.EditValue = global::ApplicationGUI.Properties.Resources.strip_geometry;
            this.pictureEdit_Pyr.Name = "pictureEdit_Pyr";
            this.pictureEdit_Pyr.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            // 
            // XtraUserControl_Tau
            // 
            resources.ApplyResources(this, "$this");
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.pictureEdit_Pyr);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.calcEditCover);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.calcEdit_b1);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.calcEdit_bw);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit_bm);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_hf);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEdit_h);
            this.Name = "XtraUserControl_Tau";
            this.Enter += new System.EventHandler(this.XtraUserControl_Tau_Enter);
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_b1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_bw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_bm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_hf.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_h.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditCover.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit_Pyr.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
