/*
 * A DevExpress form for editing a bracing element's name, material, section and axial rotation
 * angle, exposed to a presenter as properties and change events. Property setters write to the
 * editors with m_silent raised, so only user edits raise Section_Changed, Material_Changed or
 * Angle_Changed. ElementName_Changed is raised by the name editor's ellipsis button instead. The
 * presenter fills the combo boxes through Section_list and Material_list. Loaded fires when the
 * form is first shown, and closing the form disposes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections;

using PassiveView;
using PassiveView.StructuralForms;
using System.ComponentModel;

namespace ApplicationGUI.ApplicationForms.Structural.Bracing
{
    /// <summary>
    /// Implements the view interfaces explicitly where the Form members clash (Close, Activated,
    /// ShowDialog), forwarding each to the Form member.
    /// </summary>
    public class XtraBracingForm : DevExpress.XtraEditors.XtraForm, IBracingForm, IBracingVco, IStructuralVco, IModelVco, IApplicationForm
    {
        #region Designer
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMaterial;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSect;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEditAxialRotation;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.LabelControl labelControl1SD;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_name;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraBracingForm));
            this.comboBoxEditMaterial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditSect = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditAxialRotation = new DevExpress.XtraEditors.CalcEdit();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.labelControl1SD = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit_name = new DevExpress.XtraEditors.ButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAxialRotation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxEditMaterial
            // 
            resources.ApplyResources(this.comboBoxEditMaterial, "comboBoxEditMaterial");
            this.comboBoxEditMaterial.BackgroundImage = null;
            this.comboBoxEditMaterial.Name = "comboBoxEditMaterial";
            this.comboBoxEditMaterial.Properties.AccessibleDescription = null;
            this.comboBoxEditMaterial.Properties.AccessibleName = null;
            this.comboBoxEditMaterial.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.AutoHeight")));
            this.comboBoxEditMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMaterial.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.AutoComplete")));
            this.comboBoxEditMaterial.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.BeepOnError")));
            this.comboBoxEditMaterial.Properties.Mask.EditMask = resources.GetString("comboBoxEditMaterial.Properties.Mask.EditMask");
            this.comboBoxEditMaterial.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditMaterial.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.MaskType")));
            this.comboBoxEditMaterial.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.PlaceHolder")));
            this.comboBoxEditMaterial.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.SaveLiteral")));
            this.comboBoxEditMaterial.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditMaterial.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditMaterial.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditMaterial.EditValueChanged += new System.EventHandler(this.comboBoxEditMaterial_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.AccessibleDescription = null;
            this.labelControl10.AccessibleName = null;
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // comboBoxEditSect
            // 
            resources.ApplyResources(this.comboBoxEditSect, "comboBoxEditSect");
            this.comboBoxEditSect.BackgroundImage = null;
            this.comboBoxEditSect.Name = "comboBoxEditSect";
            this.comboBoxEditSect.Properties.AccessibleDescription = null;
            this.comboBoxEditSect.Properties.AccessibleName = null;
            this.comboBoxEditSect.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditSect.Properties.AutoHeight")));
            this.comboBoxEditSect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSect.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditSect.Properties.Mask.AutoComplete")));
            this.comboBoxEditSect.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.BeepOnError")));
            this.comboBoxEditSect.Properties.Mask.EditMask = resources.GetString("comboBoxEditSect.Properties.Mask.EditMask");
            this.comboBoxEditSect.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditSect.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditSect.Properties.Mask.MaskType")));
            this.comboBoxEditSect.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditSect.Properties.Mask.PlaceHolder")));
            this.comboBoxEditSect.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.SaveLiteral")));
            this.comboBoxEditSect.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditSect.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditSect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditSect.EditValueChanged += new System.EventHandler(this.comboBoxEditSect_EditValueChanged);
            // 
            // labelControl9
            // 
            this.labelControl9.AccessibleDescription = null;
            this.labelControl9.AccessibleName = null;
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl8
            // 
            this.labelControl8.AccessibleDescription = null;
            this.labelControl8.AccessibleName = null;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl7
            // 
            this.labelControl7.AccessibleDescription = null;
            this.labelControl7.AccessibleName = null;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // calcEditAxialRotation
            // 
            resources.ApplyResources(this.calcEditAxialRotation, "calcEditAxialRotation");
            this.calcEditAxialRotation.BackgroundImage = null;
            this.calcEditAxialRotation.EditValue = null;
            this.calcEditAxialRotation.Name = "calcEditAxialRotation";
            this.calcEditAxialRotation.Properties.AccessibleDescription = null;
            this.calcEditAxialRotation.Properties.AccessibleName = null;
            this.calcEditAxialRotation.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.AutoHeight")));
            this.calcEditAxialRotation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditAxialRotation.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditAxialRotation.Properties.Mask.AutoComplete")));
            this.calcEditAxialRotation.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.BeepOnError")));
            this.calcEditAxialRotation.Properties.Mask.EditMask = resources.GetString("calcEditAxialRotation.Properties.Mask.EditMask");
            this.calcEditAxialRotation.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditAxialRotation.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditAxialRotation.Properties.Mask.MaskType")));
            this.calcEditAxialRotation.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditAxialRotation.Properties.Mask.PlaceHolder")));
            this.calcEditAxialRotation.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.SaveLiteral")));
            this.calcEditAxialRotation.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.ShowPlaceHolders")));
            this.calcEditAxialRotation.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditAxialRotation.EditValueChanged += new System.EventHandler(this.calcEditAxialRotation_EditValueChanged);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            resources.ApplyResources(this.imageCollection2, "imageCollection2");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemU});
            this.barManager1.MaxItemId = 1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemU)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemU
            // 
            this.barButtonItemU.AccessibleDescription = null;
            this.barButtonItemU.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
            this.barButtonItemU.Id = 0;
            this.barButtonItemU.ImageIndex = 10;
            this.barButtonItemU.Name = "barButtonItemU";
            this.barButtonItemU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemU_ItemClick);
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
            // labelControl1SD
            // 
            this.labelControl1SD.AccessibleDescription = null;
            this.labelControl1SD.AccessibleName = null;
            resources.ApplyResources(this.labelControl1SD, "labelControl1SD");
            this.labelControl1SD.Name = "labelControl1SD";
            // 
            // buttonEdit_name
            // 
            resources.ApplyResources(this.buttonEdit_name, "buttonEdit_name");
            this.buttonEdit_name.BackgroundImage = null;
            this.buttonEdit_name.EditValue = null;
            this.buttonEdit_name.Name = "buttonEdit_name";
            this.buttonEdit_name.Properties.AccessibleDescription = null;
            this.buttonEdit_name.Properties.AccessibleName = null;
            this.buttonEdit_name.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEdit_name.Properties.AutoHeight")));
            this.buttonEdit_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.buttonEdit_name.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEdit_name.Properties.Mask.AutoComplete")));
            this.buttonEdit_name.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.BeepOnError")));
            this.buttonEdit_name.Properties.Mask.EditMask = resources.GetString("buttonEdit_name.Properties.Mask.EditMask");
            this.buttonEdit_name.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.IgnoreMaskBlank")));
            this.buttonEdit_name.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEdit_name.Properties.Mask.MaskType")));
            this.buttonEdit_name.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEdit_name.Properties.Mask.PlaceHolder")));
            this.buttonEdit_name.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.SaveLiteral")));
            this.buttonEdit_name.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.ShowPlaceHolders")));
            this.buttonEdit_name.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.UseMaskAsDisplayFormat")));
            this.buttonEdit_name.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_name_ButtonClick);
            // 
            // XtraBracingForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.buttonEdit_name);
            this.Controls.Add(this.labelControl1SD);
            this.Controls.Add(this.comboBoxEditMaterial);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.comboBoxEditSect);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEditAxialRotation);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = null;
            this.Name = "XtraBracingForm";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraBracingForm_Load);
            this.Shown += new System.EventHandler(this.XtraBracingForm_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraBracingForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAxialRotation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Fields
        /// <summary>
        /// Holds the last sequence given to Section_list; the combo box items are filled from it.
        /// </summary>
        private List<string> m_SectList;
        private List<string> m_MatList;
        /// <summary>
        /// True only while a property setter writes to an editor, so the EditValueChanged handlers
        /// return early and programmatic updates are not reported back as user changes.
        /// </summary>
        private bool m_silent;
        #endregion

        #region Constructor
        public XtraBracingForm()
        {
            InitializeComponent();
            // Clearing ParentLookAndFeel makes the form use its own LookAndFeel settings rather
            // than inherit them.
            this.LookAndFeel.ParentLookAndFeel = null;
        }
        #endregion

        #region Properties
        public IEnumerable<string> Section_list
        {
            set
            {
                // Callers must pass a List<string>; any other IEnumerable makes this cast throw
                // InvalidCastException.
                m_SectList = (List<string>)value;
                // Clearing first makes each assignment replace the items rather than append to
                // them, so re-sending a list leaves no duplicates.
                comboBoxEditSect.Properties.Items.Clear();
                comboBoxEditSect.Properties.Items.AddRange(m_SectList);
            }
        }

        public IEnumerable<string> Material_list
        {
            set
            {
                m_MatList = (List<string>)value;
                comboBoxEditMaterial.Properties.Items.Clear();
                comboBoxEditMaterial.Properties.Items.AddRange(m_MatList);
            }
        }

        /// <summary>
        /// Reads and writes the editor text; typing into it raises no event, only the ellipsis
        /// button click does.
        /// </summary>
        public string ElementName
        {
            get
            {
                return buttonEdit_name.Text;
            }
            set
            {
                m_silent = true;
                buttonEdit_name.Text = value;
                m_silent = false;
            }
        }

        public string Material
        {
            get
            {
                return comboBoxEditMaterial.Text;
            }
            set
            {
                m_silent = true;
                comboBoxEditMaterial.Text = value;
                m_silent = false;
            }
        }

        public string Section
        {
            get
            {
                return comboBoxEditSect.Text;
            }
            set
            {
                m_silent = true;
                comboBoxEditSect.Text = value;
                m_silent = false;
            }
        }

        public double Angle
        {
            get
            {
                // CalcEdit stores a decimal, converted to double here. On the way in, NaN or
                // infinity makes the decimal cast throw OverflowException.
                return (double)calcEditAxialRotation.Value;
            }
            set
            {
                m_silent = true;
                calcEditAxialRotation.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Write-only; it just shows text in the label and raises no event.
        /// </summary>
        public string SectionDescription
        {
            set
            {
                labelControl1SD.Text = value;
            }
        }
        #endregion

        #region Events
        public event EventHandler ElementName_Changed;
        public event EventHandler Material_Changed;
        public event EventHandler Section_Changed;
        public event EventHandler Angle_Changed;
        public event EventHandler Loaded;
        #endregion

        #region Methods
        /// <summary>
        /// Does nothing; Loaded is raised from Shown instead, so subscribers run once the form is
        /// on screen.
        /// </summary>
        private void XtraBracingForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same pattern as the material and angle handlers: suppressed while m_silent is set,
        /// otherwise forwarded to the subscribed presenter.
        /// </summary>
        private void comboBoxEditSect_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            if (this.Section_Changed != null)
            {
                this.Section_Changed(this, new EventArgs());
            }
        }

        private void comboBoxEditMaterial_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            if (this.Material_Changed != null)
            {
                this.Material_Changed(this, new EventArgs());
            }
        }

        private void calcEditAxialRotation_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
            {
                return;
            }
            if (this.Angle_Changed != null)
            {
                this.Angle_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// Opens the units dialog through a static helper; nothing on this form is re-read
        /// afterwards.
        /// </summary>
        private void barButtonItemU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicOperations.CCS_UNITS.ShowUnitsDlg();
        }

        /// <summary>
        /// Shown occurs once, at first display, so Loaded is raised once per form instance.
        /// </summary>
        private void XtraBracingForm_Shown(object sender, EventArgs e)
        {
            if (this.Loaded != null)
            {
                this.Loaded(this, new EventArgs());
            }
        }

        private void XtraBracingForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Forms shown with ShowDialog are not disposed on close, so this releases the
            // controls; the instance cannot be shown again afterwards.
            this.Dispose();
        }

        /// <summary>
        /// The name is reported as changed when the ellipsis button is clicked, typically after
        /// picking a new name, not on each keystroke.
        /// </summary>
        private void buttonEdit_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (m_silent)
            {
                return;
            }

            if (this.ElementName_Changed != null)
            {
                this.ElementName_Changed(this, new EventArgs());
            }
        }
        #endregion

        #region IStructuralVco Members

        /// <summary>
        /// Form.Close leads to FormClosed, which disposes the form.
        /// </summary>
        void PassiveView.IStructuralVco.Close()
        {
            this.Close();
        }

        /// <summary>
        /// Forwards the subscription to Form.Activated, so handlers are attached to the real form
        /// event.
        /// </summary>
        event EventHandler PassiveView.IStructuralVco.Activated
        {
            add
            {
                this.Activated += value;
            }
            remove
            {
                this.Activated -= value;
            }
        }

        #endregion

        #region IApplicationForm Members
        /// <summary>
        /// Shows the form modally and returns the user's result; because closing disposes the form,
        /// each instance can be shown this way once.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog()
        {
            return this.ShowDialog();
        }
        #endregion
    }
}
