/*
 * A DevExpress user control for viewing and editing one soil material, with a title label, a
 * soil-type combo box and numeric calculator editors. A caller pushes values in through the
 * property setters and learns of user edits through one change event per field, plus Loaded when
 * the control loads. Every setter sets m_silent while it writes to a control, so the change
 * handlers that the write triggers return without raising events. Only edits made by the user
 * reach subscribers. Numbers are held as decimal in the editors and converted to and from double
 * at the properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using PassiveView.ApplicationManagement.Material;

namespace ApplicationGUI.ApplicationForms.Material {
	public class MatSoilView : DevExpress.XtraEditors.XtraUserControl, IMaterialSoilVCO, PassiveView.IModelVco {
		/// <summary>
		/// True only while a setter is writing into a control; every change handler checks it to
		/// tell programmatic writes apart from user edits.
		/// </summary>
		private bool m_silent = false;
		public MatSoilView() {
			InitializeComponent();
			// Detaches this control from its parent's look-and-feel, so it uses its own
			// LookAndFeel settings.
			LookAndFeel.ParentLookAndFeel = null;
        }

		/// <summary>
		/// Wired to calcEditTestVal in InitializeComponent and raises TestVal_Changed only for user
		/// edits.
		/// </summary>
		private void calcEditE_EditValueChanged(object sender, EventArgs e) {
			if (!m_silent && TestVal_Changed != null) {
				TestVal_Changed(this, new EventArgs());
			}
		}

		/// <summary>
		/// Not gated by m_silent, so Loaded is raised once the control loads whatever setters run;
		/// subscribers can fill the view from here.
		/// </summary>
		private void MatSoilView_Load(object sender, EventArgs e) {
			if (Loaded != null) {
				Loaded(this, new EventArgs());
			}
		}
		#region IMaterialSoilVCO メンバ

		public double TestVal {
			get {
				return (double)this.calcEditTestVal.Value;
			}
			set {
				m_silent = true;
				// The explicit double-to-decimal cast throws OverflowException for NaN, infinity
				// or values beyond decimal's range, e.g. 1e30.
				this.calcEditTestVal.Value = (decimal)value;
				m_silent = false;
			}
		}

		/// <summary>
		/// Write-only; nothing reads the title back from the label.
		/// </summary>
		public string Title {
			set {
				m_silent = true;
				this.labelControlName.Text = value;
				m_silent = false;
			}
		}

		public event EventHandler TestVal_Changed;
		public event EventHandler Loaded;

		#endregion

        /// <summary>
        /// The editor's text entry is disabled, so this fires only when an item is picked from the
        /// list or set in code.
        /// </summary>
        private void comboBoxEdit_Type_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_silent) { return; }
            if (Soil_Type_Changed != null) {
                Soil_Type_Changed(this, new EventArgs());
            }
        }


        #region IMaterialSoilVCO メンバ


        /// <summary>
        /// Clears and refills the items inside the muted block, so any selection change this causes
        /// is not reported as Soil_Type_Changed.
        /// </summary>
        public List<string> Soil_TypesList {
            set {
                m_silent = true;
                this.comboBoxEdit_Type.Properties.Items.Clear();
                this.comboBoxEdit_Type.Properties.Items.AddRange(value);
                m_silent = false;
            }
        }

        public string Soil_Type {
            get {
                // Returns the displayed text rather than an index, so callers match soil types by
                // string.
                return this.comboBoxEdit_Type.Text;
            }
            set {
                this.m_silent = true;
                this.comboBoxEdit_Type.EditValue = value;
                m_silent = false;
            }
        }

        public event EventHandler Soil_Type_Changed;

        #endregion

        /// <summary>
        /// The five handlers below share one pattern: drop changes made while m_silent is set,
        /// otherwise raise the matching event with empty EventArgs.
        /// </summary>
        private void calcEdit_phi_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) { return; }
            if (phi_Changed != null) {
                phi_Changed(this, new EventArgs());
            }
        }

        private void calcEdit_c_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) { return; }
            if (c_Changed != null) {
                c_Changed(this, new EventArgs());
            }
        }

        private void calcEdit_density_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) { return; }
            if (density_Changed != null) {
                density_Changed(this, new EventArgs());
            }
        }

        private void calcEdit_esoil_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) { return; }
            if (esoil_Changed != null) {
                esoil_Changed(this, new EventArgs());
            }
        }

        private void calcEdit_maxStress_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) { return; }
            if (maxStress_Changed != null) {
                maxStress_Changed(this, new EventArgs());
            }
        }

        #region IMaterialSoilVCO メンバ

        /// <summary>
        /// Like the other numeric properties below, the getter casts the editor's decimal Value to
        /// double, and the setter writes it without raising maxStress_Changed.
        /// </summary>
        public double maxStress {
            get {
                return (double)this.calcEdit_maxStress.Value;
            }
            set {
                m_silent = true;
                this.calcEdit_maxStress.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double esoil {
            get {
                return (double)this.calcEdit_esoil.Value;
            }
            set {
                m_silent = true;
                this.calcEdit_esoil.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double density {
            get {
                return (double)this.calcEdit_density.Value;
            }
            set {
                m_silent = true;
                this.calcEdit_density.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double c {
            get {
                return (double)this.calcEdit_c.Value;
            }
            set {
                m_silent = true;
                this.calcEdit_c.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double phi {
            get {
                return (double)this.calcEdit_phi.Value;
            }
            set {
                m_silent = true;
                this.calcEdit_phi.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// These events carry no value; a subscriber reads the matching property to get the new
        /// number.
        /// </summary>
        public event EventHandler maxStress_Changed;
        public event EventHandler esoil_Changed;
        public event EventHandler density_Changed;
        public event EventHandler c_Changed;
        public event EventHandler phi_Changed;


        #endregion
        #region Code generated by Visual Editor
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        private DevExpress.XtraEditors.LabelControl labelControlName;
        private DevExpress.XtraEditors.CalcEdit calcEditTestVal;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_Type;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEdit_maxStress;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEdit_esoil;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_density;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_c;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_phi;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing) {
            // Releases designer-held components only on an explicit dispose, not from a finalizer,
            // then lets the base class dispose the child controls.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatSoilView));
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.calcEditTestVal = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEdit_Type = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_maxStress = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_esoil = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_density = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_c = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_phi = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTestVal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Type.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_maxStress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_esoil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_density.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_c.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_phi.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControlName
            // 
            this.labelControlName.AccessibleDescription = null;
            this.labelControlName.AccessibleName = null;
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Appearance.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(255)), ((System.Byte)(192)));
            this.labelControlName.Appearance.Options.UseBackColor = true;
            this.labelControlName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControlName.Name = "labelControlName";
            // 
            // calcEditTestVal
            // 
            resources.ApplyResources(this.calcEditTestVal, "calcEditTestVal");
            this.calcEditTestVal.BackgroundImage = null;
            this.calcEditTestVal.EditValue = null;
            this.calcEditTestVal.Name = "calcEditTestVal";
            this.calcEditTestVal.Properties.AccessibleDescription = null;
            this.calcEditTestVal.Properties.AccessibleName = null;
            this.calcEditTestVal.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditTestVal.Properties.AutoHeight")));
            this.calcEditTestVal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditTestVal.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditTestVal.Properties.Mask.AutoComplete")));
            this.calcEditTestVal.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditTestVal.Properties.Mask.BeepOnError")));
            this.calcEditTestVal.Properties.Mask.EditMask = resources.GetString("calcEditTestVal.Properties.Mask.EditMask");
            this.calcEditTestVal.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditTestVal.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditTestVal.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditTestVal.Properties.Mask.MaskType")));
            this.calcEditTestVal.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditTestVal.Properties.Mask.PlaceHolder")));
            this.calcEditTestVal.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditTestVal.Properties.Mask.SaveLiteral")));
            this.calcEditTestVal.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditTestVal.Properties.Mask.ShowPlaceHolders")));
            this.calcEditTestVal.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditTestVal.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditTestVal.EditValueChanged += new System.EventHandler(this.calcEditE_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.AccessibleDescription = null;
            this.labelControl8.AccessibleName = null;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // comboBoxEdit_Type
            // 
            resources.ApplyResources(this.comboBoxEdit_Type, "comboBoxEdit_Type");
            this.comboBoxEdit_Type.BackgroundImage = null;
            this.comboBoxEdit_Type.Name = "comboBoxEdit_Type";
            this.comboBoxEdit_Type.Properties.AccessibleDescription = null;
            this.comboBoxEdit_Type.Properties.AccessibleName = null;
            this.comboBoxEdit_Type.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_Type.Properties.AutoHeight")));
            this.comboBoxEdit_Type.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_Type.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEdit_Type.Properties.Mask.AutoComplete")));
            this.comboBoxEdit_Type.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEdit_Type.Properties.Mask.BeepOnError")));
            this.comboBoxEdit_Type.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_Type.Properties.Mask.EditMask");
            this.comboBoxEdit_Type.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_Type.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_Type.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEdit_Type.Properties.Mask.MaskType")));
            this.comboBoxEdit_Type.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEdit_Type.Properties.Mask.PlaceHolder")));
            this.comboBoxEdit_Type.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_Type.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_Type.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_Type.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_Type.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEdit_Type.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEdit_Type.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_Type.SelectedIndexChanged += new System.EventHandler(this.comboBoxEdit_Type_SelectedIndexChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AccessibleDescription = null;
            this.labelControl1.AccessibleName = null;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            this.labelControl2.AccessibleDescription = null;
            this.labelControl2.AccessibleName = null;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // calcEdit_maxStress
            // 
            resources.ApplyResources(this.calcEdit_maxStress, "calcEdit_maxStress");
            this.calcEdit_maxStress.BackgroundImage = null;
            this.calcEdit_maxStress.EditValue = null;
            this.calcEdit_maxStress.Name = "calcEdit_maxStress";
            this.calcEdit_maxStress.Properties.AccessibleDescription = null;
            this.calcEdit_maxStress.Properties.AccessibleName = null;
            this.calcEdit_maxStress.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_maxStress.Properties.AutoHeight")));
            this.calcEdit_maxStress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_maxStress.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_maxStress.Properties.Mask.AutoComplete")));
            this.calcEdit_maxStress.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_maxStress.Properties.Mask.BeepOnError")));
            this.calcEdit_maxStress.Properties.Mask.EditMask = resources.GetString("calcEdit_maxStress.Properties.Mask.EditMask");
            this.calcEdit_maxStress.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_maxStress.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_maxStress.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_maxStress.Properties.Mask.MaskType")));
            this.calcEdit_maxStress.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_maxStress.Properties.Mask.PlaceHolder")));
            this.calcEdit_maxStress.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_maxStress.Properties.Mask.SaveLiteral")));
            this.calcEdit_maxStress.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_maxStress.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_maxStress.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_maxStress.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_maxStress.EditValueChanged += new System.EventHandler(this.calcEdit_maxStress_EditValueChanged);
            // 
            // labelControl3
            // 
            this.labelControl3.AccessibleDescription = null;
            this.labelControl3.AccessibleName = null;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // calcEdit_esoil
            // 
            resources.ApplyResources(this.calcEdit_esoil, "calcEdit_esoil");
            this.calcEdit_esoil.BackgroundImage = null;
            this.calcEdit_esoil.EditValue = null;
            this.calcEdit_esoil.Name = "calcEdit_esoil";
            this.calcEdit_esoil.Properties.AccessibleDescription = null;
            this.calcEdit_esoil.Properties.AccessibleName = null;
            this.calcEdit_esoil.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_esoil.Properties.AutoHeight")));
            this.calcEdit_esoil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_esoil.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_esoil.Properties.Mask.AutoComplete")));
            this.calcEdit_esoil.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_esoil.Properties.Mask.BeepOnError")));
            this.calcEdit_esoil.Properties.Mask.EditMask = resources.GetString("calcEdit_esoil.Properties.Mask.EditMask");
            this.calcEdit_esoil.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_esoil.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_esoil.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_esoil.Properties.Mask.MaskType")));
            this.calcEdit_esoil.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_esoil.Properties.Mask.PlaceHolder")));
            this.calcEdit_esoil.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_esoil.Properties.Mask.SaveLiteral")));
            this.calcEdit_esoil.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_esoil.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_esoil.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_esoil.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_esoil.EditValueChanged += new System.EventHandler(this.calcEdit_esoil_EditValueChanged);
            // 
            // labelControl4
            // 
            this.labelControl4.AccessibleDescription = null;
            this.labelControl4.AccessibleName = null;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // calcEdit_density
            // 
            resources.ApplyResources(this.calcEdit_density, "calcEdit_density");
            this.calcEdit_density.BackgroundImage = null;
            this.calcEdit_density.EditValue = null;
            this.calcEdit_density.Name = "calcEdit_density";
            this.calcEdit_density.Properties.AccessibleDescription = null;
            this.calcEdit_density.Properties.AccessibleName = null;
            this.calcEdit_density.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_density.Properties.AutoHeight")));
            this.calcEdit_density.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_density.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_density.Properties.Mask.AutoComplete")));
            this.calcEdit_density.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_density.Properties.Mask.BeepOnError")));
            this.calcEdit_density.Properties.Mask.EditMask = resources.GetString("calcEdit_density.Properties.Mask.EditMask");
            this.calcEdit_density.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_density.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_density.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_density.Properties.Mask.MaskType")));
            this.calcEdit_density.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_density.Properties.Mask.PlaceHolder")));
            this.calcEdit_density.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_density.Properties.Mask.SaveLiteral")));
            this.calcEdit_density.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_density.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_density.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_density.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_density.EditValueChanged += new System.EventHandler(this.calcEdit_density_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.AccessibleDescription = null;
            this.labelControl5.AccessibleName = null;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // calcEdit_c
            // 
            resources.ApplyResources(this.calcEdit_c, "calcEdit_c");
            this.calcEdit_c.BackgroundImage = null;
            this.calcEdit_c.EditValue = null;
            this.calcEdit_c.Name = "calcEdit_c";
            this.calcEdit_c.Properties.AccessibleDescription = null;
            this.calcEdit_c.Properties.AccessibleName = null;
            this.calcEdit_c.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_c.Properties.AutoHeight")));
            this.calcEdit_c.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_c.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_c.Properties.Mask.AutoComplete")));
            this.calcEdit_c.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_c.Properties.Mask.BeepOnError")));
            this.calcEdit_c.Properties.Mask.EditMask = resources.GetString("calcEdit_c.Properties.Mask.EditMask");
            this.calcEdit_c.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_c.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_c.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_c.Properties.Mask.MaskType")));
            this.calcEdit_c.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_c.Properties.Mask.PlaceHolder")));
            this.calcEdit_c.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_c.Properties.Mask.SaveLiteral")));
            this.calcEdit_c.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_c.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_c.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_c.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_c.EditValueChanged += new System.EventHandler(this.calcEdit_c_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.AccessibleDescription = null;
            this.labelControl6.AccessibleName = null;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // calcEdit_phi
            // 
            resources.ApplyResources(this.calcEdit_phi, "calcEdit_phi");
            this.calcEdit_phi.BackgroundImage = null;
            this.calcEdit_phi.EditValue = null;
            this.calcEdit_phi.Name = "calcEdit_phi";
            this.calcEdit_phi.Properties.AccessibleDescription = null;
            this.calcEdit_phi.Properties.AccessibleName = null;
            this.calcEdit_phi.Properties.AutoHeight = ((bool)(resources.GetObject("calcEdit_phi.Properties.AutoHeight")));
            this.calcEdit_phi.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_phi.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEdit_phi.Properties.Mask.AutoComplete")));
            this.calcEdit_phi.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEdit_phi.Properties.Mask.BeepOnError")));
            this.calcEdit_phi.Properties.Mask.EditMask = resources.GetString("calcEdit_phi.Properties.Mask.EditMask");
            this.calcEdit_phi.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEdit_phi.Properties.Mask.IgnoreMaskBlank")));
            this.calcEdit_phi.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEdit_phi.Properties.Mask.MaskType")));
            this.calcEdit_phi.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEdit_phi.Properties.Mask.PlaceHolder")));
            this.calcEdit_phi.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEdit_phi.Properties.Mask.SaveLiteral")));
            this.calcEdit_phi.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEdit_phi.Properties.Mask.ShowPlaceHolders")));
            this.calcEdit_phi.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEdit_phi.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEdit_phi.EditValueChanged += new System.EventHandler(this.calcEdit_phi_EditValueChanged);
            // 
            // MatSoilView
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.labelControl6);
            this.Controls.Add(this.calcEdit_phi);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(this.calcEdit_c);
            this.Controls.Add(this.labelControl4);
            this.Controls.Add(this.calcEdit_density);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.calcEdit_esoil);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.calcEdit_maxStress);
            this.Controls.Add(this.comboBoxEdit_Type);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.calcEditTestVal);
            this.Font = null;
            this.Name = "MatSoilView";
            this.Load += new System.EventHandler(this.MatSoilView_Load);
            ((System.ComponentModel.ISupportInitialize)(this.calcEditTestVal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_Type.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_maxStress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_esoil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_density.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_c.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_phi.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
