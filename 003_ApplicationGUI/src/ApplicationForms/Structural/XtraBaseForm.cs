/*
 * Connects a DevExpress form for one structural base to a passive-view presenter. Each value
 * property reads or writes a single editor control, and user edits come back as parameterless
 * change events. Each value setter sets m_silent around its control write, so the control's change
 * handler returns early and a presenter pushing values in does not hear its own write echoed back
 * as a user change. Choice lists arrive through write-only properties that replace a combo's
 * items. Loaded fires once the form is shown, and closing the form disposes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

namespace ApplicationGUI.ApplicationForms.Structural
{
    public partial class XtraBaseForm : XtraForm, IBaseForm, PassiveView.StructuralForms.IBaseVco
    {
        /// <summary>
        /// Builds the controls from the designer code, then clears ParentLookAndFeel so this form's
        /// skin settings are its own rather than following a parent look-and-feel object.
        /// </summary>
        public XtraBaseForm()
        {
            this.InitializeComponent();
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        /// <summary>
        /// Delegates to ShowUnitsDlg and raises no view event, so subscribers of this form are not
        /// told that the dialog was used.
        /// </summary>
        private void barButtonItemUnit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicOperations.CCS_UNITS.ShowUnitsDlg();
        }

        /// <summary>
        /// Turns an edit of the axial-rotation editor into Angle_Changed. The m_silent check drops
        /// the change caused by the Angle setter itself, so only user changes reach subscribers.
        /// The handlers below for the other editors follow the same pattern.
        /// </summary>
        private void calcEditAxialRotation_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.Angle_Changed != null) this.Angle_Changed(this, new System.EventArgs());
        }

        /// <summary>
        /// The designer disables text typing in this combo, so a change here comes from picking a
        /// list item or from the Section setter, and m_silent filters out the setter's change.
        /// </summary>
        private void comboBoxEditSect_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.Section_Changed != null) this.Section_Changed(this, new System.EventArgs());
        }

        /// <summary>
        /// Same silent-gated forwarding for the material combo, raising Material_Changed.
        /// </summary>
        private void comboBoxEditMaterial_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.Material_Changed != null) this.Material_Changed(this, new System.EventArgs());
        }

        /// <summary>
        /// Same pattern for the reinforcement-material combo, raising
        /// ReinforcementsMaterial_Changed.
        /// </summary>
        private void comboBoxEditMatReinf_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.ReinforcementsMaterial_Changed != null) this.ReinforcementsMaterial_Changed(this, new System.EventArgs());
        }

        /// <summary>
        /// Left empty; initial data is pushed in after Shown raises Loaded, not here.
        /// </summary>
        private void XtraBaseForm_Load(object sender, EventArgs e)
        {
        }

        #region IStructuralVco Members

        /// <summary>
        /// Exposes the text of the name editor. Its change event is not tied to typing:
        /// BaseName_Changed is raised only from the editor's plus button, so an edited name reaches
        /// subscribers only when that button is pressed.
        /// </summary>
        public string BaseName
        {
            get
            {
                return this.buttonEdit_name.Text;
            }
            set
            {
                // Setting m_silent before the write and clearing it afterwards makes any change
                // handler fired synchronously by the control return early, so a programmatic value
                // is not reported as a user edit.
                m_silent = true;
                this.buttonEdit_name.Text = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Values are exchanged as display text rather than as an index, so the presenter matches
        /// them against the strings it supplied through Material_list.
        /// </summary>
        public string Material
        {
            get
            {
                return this.comboBoxEditMaterial.Text;
            }
            set
            {
                m_silent = true;
                this.comboBoxEditMaterial.Text = value;
                m_silent = false;
            }
        }

        public string ReinforcementsMaterial
        {
            get
            {
                return this.comboBoxEditMatReinf.Text;
            }
            set
            {
                m_silent = true;
                this.comboBoxEditMatReinf.Text = value;
                m_silent = false;
            }
        }

        public string Section
        {
            get
            {
                return this.comboBoxEditSect.Text;
            }
            set
            {
                m_silent = true;
                this.comboBoxEditSect.Text = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// The editor holds a decimal. Reading converts it to double, and writing casts the double
        /// to decimal, which throws OverflowException for NaN, infinity or magnitudes beyond the
        /// decimal range.
        /// </summary>
        public double Angle
        {
            get
            {
                return (double)this.calcEditAxialRotation.Value;
            }
            set
            {
                m_silent = true;
                this.calcEditAxialRotation.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// First-point coordinate, converted between double and the editor's decimal in the same
        /// way as Angle; Y1 and Z1 below work identically.
        /// </summary>
        public double X1
        {
            get
            {
                return (double)this.calcEditX1.Value;
            }
            set
            {
                m_silent = true;
                this.calcEditX1.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Y1
        {
            get
            {
                return (double)this.calcEditY1.Value;
            }
            set
            {
                m_silent = true;
                this.calcEditY1.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Z1
        {
            get
            {
                return (double)this.calcEditZ1.Value;
            }
            set
            {
                m_silent = true;
                this.calcEditZ1.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Replaces the combo's items with the given strings and keeps the list in m_SectList. The
        /// value must really be a List&lt;string&gt;: for any other sequence, such as a string
        /// array, the cast throws InvalidCastException. Only the items are replaced; the combo's
        /// current text is not written here.
        /// </summary>
        public IEnumerable<string> Section_list
        {
            set
            {
                m_SectList = (List<string>)value;
                this.comboBoxEditSect.Properties.Items.Clear();
                this.comboBoxEditSect.Properties.Items.AddRange(m_SectList);
            }
        }

        /// <summary>
        /// Same replace-and-keep pattern as Section_list, for the material combo and m_MatList.
        /// </summary>
        public IEnumerable<string> Material_list
        {
            set
            {
                m_MatList = (List<string>)value;
                this.comboBoxEditMaterial.Properties.Items.Clear();
                this.comboBoxEditMaterial.Properties.Items.AddRange(m_MatList);
            }
        }
        /// <summary>
        /// Same replace-and-keep pattern, for the reinforcement-material combo and m_ReinfMatList.
        /// </summary>
        public IEnumerable<string> Reinforcements_Material_list
        {
            set
            {
                m_ReinfMatList = (List<string>)value;
                this.comboBoxEditMatReinf.Properties.Items.Clear();
                this.comboBoxEditMatReinf.Properties.Items.AddRange(m_ReinfMatList);
            }
        }




        /// <summary>
        /// Subscribers receive this form as sender and an empty EventArgs; they read the new value
        /// back through the matching property.
        /// </summary>
        public event EventHandler BaseName_Changed;
        public event EventHandler Material_Changed;
        public event EventHandler ReinforcementsMaterial_Changed;
        public event EventHandler Section_Changed;
        public event EventHandler Angle_Changed;
        public event EventHandler X1_Changed;
        public event EventHandler Y1_Changed;
        public event EventHandler Z1_Changed;
        public event EventHandler Loaded;


        #endregion
        /// <summary>
        /// Loaded is raised from Shown rather than Load, so subscribers fill lists and values once
        /// the form has appeared. Those fills go through the silent setters and so raise no change
        /// events back.
        /// </summary>
        private void XtraBaseForm_Shown(object sender, EventArgs e)
        {
            if (this.Loaded != null) this.Loaded(this, new System.EventArgs());
        }

        /// <summary>
        /// Disposing on close releases the form together with the designer's components container,
        /// so the instance cannot be shown again and a new form is needed for each opening.
        /// </summary>
        private void XtraBaseForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        /// <summary>
        /// Raised only when the editor's plus button is pressed. The m_silent check matters only
        /// while a setter is running.
        /// </summary>
        private void buttonEdit_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (m_silent) { return; }
            if (this.BaseName_Changed != null) this.BaseName_Changed(this, new System.EventArgs());
        }

        /// <summary>
        /// Closing here also runs the FormClosed handler, which disposes the form. The designer
        /// sets this bar item's visibility to Never.
        /// </summary>
        private void barButtonItemClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        private void XtraBaseForm_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The soil combo reports through SelectedIndexChanged instead of EditValueChanged as the
        /// other combos do, but it is gated by m_silent in the same way.
        /// </summary>
        private void comboBoxEdit_soil_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.SoilMaterial_Changed != null) this.SoilMaterial_Changed(this, new System.EventArgs());
        }

        /// <summary>
        /// Soil material as display text, written silently like the other combo properties.
        /// </summary>
        public string SoilMaterial
        {
            get
            {
                return this.comboBoxEdit_soil.Text;
            }
            set
            {
                m_silent = true;
                this.comboBoxEdit_soil.Text = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Same replace-and-keep pattern as Section_list, for the soil combo and m_SoilMatList; the
        /// value must again be a List&lt;string&gt;.
        /// </summary>
        public IEnumerable<string> Soil_Material_list
        {
            set
            {
                m_SoilMatList = (List<string>)value;
                this.comboBoxEdit_soil.Properties.Items.Clear();
                this.comboBoxEdit_soil.Properties.Items.AddRange(m_SoilMatList);
            }
        }

        public event EventHandler SoilMaterial_Changed;

        /// <summary>
        /// The three calc editors in the second group forward user edits as Rsd_Changed,
        /// Rpdy_Changed and Rpdz_Changed, each gated by m_silent.
        /// </summary>
        private void calcEdit_Rsd_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.Rsd_Changed != null) this.Rsd_Changed(this, new System.EventArgs());
        }

        private void calcEdit_Rpdy_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.Rpdy_Changed != null) this.Rpdy_Changed(this, new System.EventArgs());
        }

        private void calcEdit_Rpdz_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.Rpdz_Changed != null) this.Rpdz_Changed(this, new System.EventArgs());
        }

        /// <summary>
        /// Converted between double and the editor's decimal, with the same overflow rule as Angle;
        /// Rpdy and Rpdz below follow the same pattern.
        /// </summary>
        public double Rsd
        {
            get
            {
                return (double)this.calcEdit_Rsd.Value;
            }
            set
            {
                m_silent = true;
                this.calcEdit_Rsd.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Rpdy
        {
            get
            {
                return (double)this.calcEdit_Rpdy.Value;
            }
            set
            {
                m_silent = true;
                this.calcEdit_Rpdy.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Rpdz
        {
            get
            {
                return (double)this.calcEdit_Rpdz.Value;
            }
            set
            {
                m_silent = true;
                this.calcEdit_Rpdz.Value = (decimal)value;
                m_silent = false;
            }
        }

        public event EventHandler Rsd_Changed;
        public event EventHandler Rpdy_Changed;
        public event EventHandler Rpdz_Changed;

        /// <summary>
        /// Maps directly to the check editor's Checked state. The silent write keeps CheckedChanged
        /// from being forwarded as Dx_Changed when the presenter sets the value.
        /// </summary>
        public bool Dx
        {
            get
            {
                return this.checkEdit_Dx.Checked;

            }
            set
            {
                m_silent = true;
                this.checkEdit_Dx.Checked = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Same silent mapping for the Dy check editor.
        /// </summary>
        public bool Dy
        {
            get
            {
                return this.checkEdit_Dy.Checked;

            }
            set
            {
                m_silent = true;
                this.checkEdit_Dy.Checked = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Same silent mapping for the Rx check editor.
        /// </summary>
        public bool Rx
        {
            get
            {
                return this.checkEdit_Rx.Checked;
            }
            set
            {
                m_silent = true;
                this.checkEdit_Rx.Checked = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Same silent mapping for the Ry check editor.
        /// </summary>
        public bool Ry
        {
            get
            {
                return this.checkEdit_Ry.Checked;
            }
            set
            {
                m_silent = true;
                this.checkEdit_Ry.Checked = value;
                m_silent = false;
            }
        }

        public event EventHandler Dx_Changed;
        public event EventHandler Dy_Changed;
        public event EventHandler Rx_Changed;
        public event EventHandler Ry_Changed;

        /// <summary>
        /// Forwards a user toggle of the Dx check editor; the handlers that follow do the same for
        /// Dy, Rx and Ry.
        /// </summary>
        private void checkEdit_Dx_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.Dx_Changed != null) this.Dx_Changed(this, new System.EventArgs());
        }

        private void checkEdit_Dy_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.Dy_Changed != null) this.Dy_Changed(this, new System.EventArgs());
        }

        private void checkEdit_Rx_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.Rx_Changed != null) this.Rx_Changed(this, new System.EventArgs());
        }

        private void checkEdit_Ry_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.Ry_Changed != null) this.Ry_Changed(this, new System.EventArgs());
        }


        /// <summary>
        /// Same silent mapping for the Dz check editor, with Rz below.
        /// </summary>
        public bool Dz
        {
            get
            {
                return this.checkEdit_Dz.Checked;

            }
            set
            {
                m_silent = true;
                this.checkEdit_Dz.Checked = value;
                m_silent = false;
            }
        }

        public bool Rz
        {
            get
            {
                return this.checkEdit_Rz.Checked;
            }
            set
            {
                m_silent = true;
                this.checkEdit_Rz.Checked = value;
                m_silent = false;
            }
        }
        public event EventHandler Dz_Changed;
        public event EventHandler Rz_Changed;

        /// <summary>
        /// Forwards user toggles of the Rz check editor; the next handler does the same for Dz.
        /// </summary>
        private void checkEdit_Rz_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.Rz_Changed != null) this.Rz_Changed(this, new System.EventArgs());
        }

        private void checkEdit_Dz_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.Dz_Changed != null) this.Dz_Changed(this, new System.EventArgs());
        }

        /// <summary>
        /// A command rather than a value change: raised from the bar button regardless of m_silent,
        /// leaving the check itself to subscribers.
        /// </summary>
        public event EventHandler CheckValidity_Requested;

        private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.CheckValidity_Requested != null) this.CheckValidity_Requested(this, new System.EventArgs());

        }

        /// <summary>
        /// The six calc editors in the third group forward user edits through their own K events,
        /// each skipped while a setter holds m_silent.
        /// </summary>
        private void calcEdit_KDx_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.KDx_Changed != null) this.KDx_Changed(this, new System.EventArgs());
        }

        private void calcEdit_KDy_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.KDy_Changed != null) this.KDy_Changed(this, new System.EventArgs());
        }

        private void calcEdit_KDz_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.KDz_Changed != null) this.KDz_Changed(this, new System.EventArgs());
        }

        private void calcEdit_KRx_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.KRx_Changed != null) this.KRx_Changed(this, new System.EventArgs());
        }

        private void calcEdit_KRy_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.KRy_Changed != null) this.KRy_Changed(this, new System.EventArgs());
        }

        private void calcEdit_KRz_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) { return; }
            if (this.KRz_Changed != null) this.KRz_Changed(this, new System.EventArgs());
        }

        /// <summary>
        /// Converted between double and the editor's decimal, with the same overflow rule as Angle.
        /// KDy through KRz below repeat the pattern for their own editors.
        /// </summary>
        public double KDx
        {
            get
            {
                return (double)this.calcEdit_KDx.Value;

            }
            set
            {
                m_silent = true;
                this.calcEdit_KDx.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double KDy
        {
            get
            {
                return (double)this.calcEdit_KDy.Value;

            }
            set
            {
                m_silent = true;
                this.calcEdit_KDy.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double KDz
        {
            get
            {
                return (double)this.calcEdit_KDz.Value;

            }
            set
            {
                m_silent = true;
                this.calcEdit_KDz.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double KRx
        {
            get
            {
                return (double)this.calcEdit_KRx.Value;

            }
            set
            {
                m_silent = true;
                this.calcEdit_KRx.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double KRy
        {
            get
            {
                return (double)this.calcEdit_KRy.Value;

            }
            set
            {
                m_silent = true;
                this.calcEdit_KRy.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double KRz
        {
            get
            {
                return (double)this.calcEdit_KRz.Value;

            }
            set
            {
                m_silent = true;
                this.calcEdit_KRz.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Write-only switches for the six K editors. They change neither the value nor m_silent
        /// and raise no event, and the value getters still read an editor's Value while it is
        /// disabled.
        /// </summary>
        public bool KDx_Enabled { set { this.calcEdit_KDx.Enabled = value; } }
        public bool KDy_Enabled { set { this.calcEdit_KDy.Enabled = value; } }
        public bool KDz_Enabled { set { this.calcEdit_KDz.Enabled = value; } }
        public bool KRx_Enabled { set { this.calcEdit_KRx.Enabled = value; } }
        public bool KRy_Enabled { set { this.calcEdit_KRy.Enabled = value; } }
        public bool KRz_Enabled { set { this.calcEdit_KRz.Enabled = value; } }
        /// <summary>
        /// Raised by the K editor handlers above, one event per editor.
        /// </summary>
        public event EventHandler KDx_Changed;

        public event EventHandler KDy_Changed;

        public event EventHandler KDz_Changed;

        public event EventHandler KRx_Changed;

        public event EventHandler KRy_Changed;

        public event EventHandler KRz_Changed;
    }
}
