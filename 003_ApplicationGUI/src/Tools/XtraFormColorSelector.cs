/*
 * Shows a dialog with one color editor for composite beams and reports what the user does as
 * events, leaving all handling to whoever subscribes. Setting ColorCompositeBeams from code turns
 * on m_silent while the editor is updated, so ColorCompositeBeams_Changed is raised only for edits
 * the user makes. Loading the form raises Loaded, the apply button raises
 * RestoreDefaults_Requested, and closing raises Canceled unless OK was chosen. m_cancel starts
 * true, and only the OK click sets it to false.
 */
using System;
using PassiveView.Tools;
using DevExpress.XtraEditors;
using System.Drawing;

namespace ApplicationGUI.Tools
{
    public class XtraFormColorSelector : XtraForm, IColorSelectionToolForm
    {
        public XtraFormColorSelector()
        {
            InitializeComponent();
            // this is important for skinned application. Allows the main form skin to be applied on this form.
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        public Color ColorCompositeBeams
        {
            // Reads the editor itself, so the value is whatever the control currently shows.
            get { return colorEdit_CompositeBeam.Color; }
            set 
            { 
                // The editor's EditValueChanged handler runs during the assignment below, and this
                // flag makes it return early; without it, a value pushed in from code would come
                // back as a user change.
                m_silent = true; 
                colorEdit_CompositeBeam.Color = value;
                m_silent = false;
            }
        }

        #region Input Events

        #region Public Events

        public event EventHandler Loaded;

        #endregion
        /// <summary>
        /// Wired to the form's Load event, so subscribers can set the color before the dialog is
        /// first shown.
        /// </summary>
        private void XtraFormColorSelector_Load(object sender, EventArgs e)
        {
            if (Loaded != null)
                Loaded(this, new EventArgs());
        }

        #endregion

        #region ApplyChanges Events

        private bool m_silent = false;

        /// <summary>
        /// The apply button raises RestoreDefaults_Requested rather than a change event; what gets
        /// restored is up to the subscriber.
        /// </summary>
        private void simpleButtonApply_Click(object sender, EventArgs e)
        {
            if (RestoreDefaults_Requested != null)
                RestoreDefaults_Requested(this, new EventArgs());
        }

        #region Public Events

        public event EventHandler RestoreDefaults_Requested;

        #endregion

        #endregion

        #region Input Events

        #region Public Events

        public event EventHandler ColorCompositeBeams_Changed;

        #endregion
        private void colorEdit_CompositeBeam_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (ColorCompositeBeams_Changed != null)
                ColorCompositeBeams_Changed(this, new EventArgs());
        }

        #endregion

        #region Form Close & Ok & Cancel Events

        /// <summary>
        /// Starts true, so any close that doesn't go through OK, such as the title-bar close box,
        /// counts as a cancel.
        /// </summary>
        private bool m_cancel = true;
        #region Public Events

        public event EventHandler Canceled;

        #endregion

        private void simpleButton_ok_Click(object sender, EventArgs e)
        {
            m_cancel = false;
        }

        /// <summary>
        /// The OK button's DialogResult may close the form before its click handler runs (Mono
        /// closes a modal form as soon as DialogResult is set), so OK is also read from it.
        /// </summary>
        private void XtraFormColorSelector_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            // Both signals must say "not OK" before Canceled is raised: the flag left set and a
            // DialogResult other than OK.
            if (m_cancel && DialogResult != System.Windows.Forms.DialogResult.OK && Canceled != null)
                Canceled(this, new EventArgs());
        }

        #endregion

        #region IApplicationForm Members

        /// <summary>
        /// Explicit interface implementation that returns the result of the form's own modal
        /// ShowDialog.
        /// </summary>
        System.Windows.Forms.DialogResult IApplicationForm.ShowDialog()
        {
            return this.ShowDialog();
        }

        #endregion

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormColorSelector));
            this.colorEdit_CompositeBeam = new DevExpress.XtraEditors.ColorEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonApply = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton_ok = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit_CompositeBeam.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // colorEdit_CompositeBeam
            // 
            resources.ApplyResources(this.colorEdit_CompositeBeam, "colorEdit_CompositeBeam");
            this.colorEdit_CompositeBeam.BackgroundImage = null;
            this.colorEdit_CompositeBeam.Name = "colorEdit_CompositeBeam";
            this.colorEdit_CompositeBeam.Properties.AccessibleDescription = null;
            this.colorEdit_CompositeBeam.Properties.AccessibleName = null;
            this.colorEdit_CompositeBeam.Properties.AutoHeight = ((bool)(resources.GetObject("colorEdit_CompositeBeam.Properties.AutoHeight")));
            this.colorEdit_CompositeBeam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colorEdit_CompositeBeam.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("colorEdit_CompositeBeam.Properties.Mask.AutoComplete")));
            this.colorEdit_CompositeBeam.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("colorEdit_CompositeBeam.Properties.Mask.BeepOnError")));
            this.colorEdit_CompositeBeam.Properties.Mask.EditMask = resources.GetString("colorEdit_CompositeBeam.Properties.Mask.EditMask");
            this.colorEdit_CompositeBeam.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("colorEdit_CompositeBeam.Properties.Mask.IgnoreMaskBlank")));
            this.colorEdit_CompositeBeam.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("colorEdit_CompositeBeam.Properties.Mask.MaskType")));
            this.colorEdit_CompositeBeam.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("colorEdit_CompositeBeam.Properties.Mask.PlaceHolder")));
            this.colorEdit_CompositeBeam.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("colorEdit_CompositeBeam.Properties.Mask.SaveLiteral")));
            this.colorEdit_CompositeBeam.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("colorEdit_CompositeBeam.Properties.Mask.ShowPlaceHolders")));
            this.colorEdit_CompositeBeam.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("colorEdit_CompositeBeam.Properties.Mask.UseMaskAsDisplayFormat")));
            this.colorEdit_CompositeBeam.EditValueChanged += new System.EventHandler(this.colorEdit_CompositeBeam_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AccessibleDescription = null;
            this.labelControl1.AccessibleName = null;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // simpleButtonApply
            // 
            this.simpleButtonApply.AccessibleDescription = null;
            this.simpleButtonApply.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonApply, "simpleButtonApply");
            this.simpleButtonApply.BackgroundImage = null;
            this.simpleButtonApply.Image = global::ApplicationGUI.Properties.Resources.dblast;
            this.simpleButtonApply.Name = "simpleButtonApply";
            this.simpleButtonApply.Click += new System.EventHandler(this.simpleButtonApply_Click);
            // 
            // simpleButton_ok
            // 
            this.simpleButton_ok.AccessibleDescription = null;
            this.simpleButton_ok.AccessibleName = null;
            resources.ApplyResources(this.simpleButton_ok, "simpleButton_ok");
            this.simpleButton_ok.BackgroundImage = null;
            this.simpleButton_ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButton_ok.Name = "simpleButton_ok";
            this.simpleButton_ok.Click += new System.EventHandler(this.simpleButton_ok_Click);
            // 
            // XtraFormColorSelector
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.simpleButton_ok);
            this.Controls.Add(this.simpleButtonApply);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.colorEdit_CompositeBeam);
            this.Icon = null;
            this.Name = "XtraFormColorSelector";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraFormColorSelector_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormColorSelector_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.colorEdit_CompositeBeam.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.ColorEdit colorEdit_CompositeBeam;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonApply;
        private DevExpress.XtraEditors.SimpleButton simpleButton_ok;
    }
}
