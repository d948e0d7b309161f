/*
 * Serves as a passive view for editing a shear wall: presenter code pushes section, material and
 * reinforcement lists and values in through setters, and reads the current control values back
 * through getters. User edits leave the form only as plain EventArgs events that the presenter
 * subscribes to. The value and list setters raise the shared m_silent flag around each control
 * write, so the control's change handler returns early and nothing echoes back to the presenter.
 * Each event is kept in a private delegate field behind explicit add/remove accessors and is
 * raised only when that field is non-null. Loaded fires from Shown, and closing the form disposes
 * it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using PassiveView;
using PassiveView.ApplicationManagement.Structural;
using PassiveView.StructuralForms;
using BasicOperations;


namespace ApplicationGUI.ApplicationForms.Structural.ShearWall
{
    // This form is a simple collection of controls without their accompanying logic.
    // It implements the two passive views IStructuralVco and IWallVco.
    public partial class XtraWallForm : DevExpress.XtraEditors.XtraForm, IWallForm,
                                        PassiveView.StructuralForms.IWallVco
    {
        /// <summary>
        /// Hold the last lists given to Section_list and Material_list;
        /// Reinforcements_Material_list keeps no such copy.
        /// </summary>
        private List<string> m_SectList;
        private List<string> m_MatList;

        /// <summary>
        /// True only while a setter is writing a control. Every change handler except the Check and
        /// Loads buttons returns at once while it is set. Each setter resets it to false rather
        /// than restoring the previous value.
        /// </summary>
        private bool m_silent;

        public XtraWallForm()
        {
            InitializeComponent();

            // To avoid any theme-color confusion in VS WindowsForm Designer, we change parent from default to None.
            this.LookAndFeel.ParentLookAndFeel = null;

        }

        #region IWallVco members
        public IEnumerable<string> Section_list
        {
            set
            {
                // The value must be a List<string>; any other IEnumerable makes the cast throw
                // InvalidCastException. Any EditValueChanged raised while the items are cleared
                // and refilled is swallowed by the silent flag.
                m_silent = true;
                m_SectList = (List<string>)value;
                this.comboBoxEditSect.Properties.Items.Clear();
                this.comboBoxEditSect.Properties.Items.AddRange(m_SectList);
                m_silent = false;
            }
        }

        
        public IEnumerable<string> Material_list
        {
            set
            {
                // Same rule as Section_list: the value must be a List<string> or the cast throws.
                m_silent = true;
                m_MatList = (List<string>)value;
                this.comboBoxEditMaterial.Properties.Items.Clear();
                this.comboBoxEditMaterial.Properties.Items.AddRange(m_MatList);
                m_silent = false;
            }
        }

        #endregion
        /// <summary>
        /// Left empty; the presenter is told the form is ready from Shown, not from Load.
        /// </summary>
        private void XtraWallForm_Load(object sender, EventArgs e)
        {
        }

        private void comboBoxEditSect_EditValueChanged(object sender, EventArgs e)
        {
            // Only user edits get past this check; writes through Section or Section_list are
            // dropped here.
            if (m_silent)
                return;
            if (this._SectionChanged != null)
                this._SectionChanged(this, new EventArgs());
        }

        private void comboBoxEditMaterial_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (this._MaterialChanged != null)
                this._MaterialChanged(this, new EventArgs());
        }
        private void barButtonItemU_ItemClick(object sender, 
                                            DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Handled entirely inside the form: no event reaches the presenter.
            CCS_UNITS.ShowUnitsDlg();
        }


        #region IWallVco members

        #region private fields
        /// <summary>
        /// Each field is null until a handler is added, which is why every raise site checks for
        /// null before invoking.
        /// </summary>
        private EventHandler _ElementNameChanged;
        private EventHandler _MaterialChanged;
        private EventHandler _SectionChanged;
        private EventHandler _Loaded;
        private EventHandler _A1_Changed;
        private EventHandler _A2_Changed;
        private EventHandler _ValidityCheckRequested;
        private EventHandler _LoadsView_Requested;
        private EventHandler _Reinforcements_Material_Changed;
        private EventHandler _Cover_Col_Changed;
        private EventHandler _Covet_Web_Changed;
        private EventHandler _IsBase_Changed;
        #endregion


        public string ElementName
        {
            // Reading the text raises nothing. ElementName_Changed is tied to the editor's button,
            // not to its text, so setting the text would not raise it even without the silent
            // flag.
            get { return this.buttonEdit_name.Text; }
            set { m_silent = true; ;this.buttonEdit_name.Text = value; m_silent = false; }
        }


        public string Material
        {
            get { return this.comboBoxEditMaterial.Text; }
            set { m_silent = true; ; this.comboBoxEditMaterial.Text = value; m_silent = false; }
        }
        

        public string Section
        {
            get { return this.comboBoxEditSect.Text; }
            set { m_silent = true; ;this.comboBoxEditSect.Text = value; m_silent = false; }
        }

        /// <summary>
        /// Replaces the grid DataSource that the designer bound through xYZdataBindingSource. The
        /// x, y and z columns then bind by field name to the given table.
        /// </summary>
        public SurfaceDataSet.XYZdataDataTable WallDataTable
        {
            set { this.gridControlXYZ.DataSource = value; }
        }

        #region ElementName_Changed
        public event EventHandler ElementName_Changed
        {
            add
            {
                _ElementNameChanged += value;
            }
            remove
            {
                _ElementNameChanged -= value;
            }
        }

        #endregion

        #region Material_Changed
        public event EventHandler Material_Changed
        {
            add
            {
                _MaterialChanged += value;
            }
            remove
            {
                _MaterialChanged -= value;
            }
        }

        #endregion

        #region Section_Changed
        public event EventHandler Section_Changed
        {
            add
            {
                _SectionChanged += value;
            }
            remove
            {
                _SectionChanged -= value;
            }
        }

        #endregion

        #region Loaded
        public event EventHandler Loaded
        {
            add
            {
                _Loaded += value;
            }
            remove
            {
                _Loaded -= value;
            }
        }

        #endregion

        #endregion

        private void XtraWallForm_Shown(object sender, EventArgs e)
        {
            // Raised on Shown so that presenter handlers run once the form is on screen and its
            // controls are created.
            if (this._Loaded != null)
                this._Loaded(this, new EventArgs());
        }

        private void XtraWallForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form as soon as it closes, whether the user closed it or
            // IStructuralVco.Close did. The instance cannot be shown again, so a new form is
            // needed each time.
            this.Dispose();
        }

        private void calcEdit_a2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (this._A2_Changed != null)
                this._A2_Changed(this, new EventArgs());
        }

        private void calcEdit_a1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (this._A1_Changed != null)
                this._A1_Changed(this, new EventArgs());
        }

        public double A1
        {
            // The editor holds a decimal. The setter's (decimal) cast throws OverflowException for
            // NaN, infinities or magnitudes beyond decimal's range; for example, 2.5 becomes 2.5m
            // and back 2.5.
            get { return (double)this.calcEdit_a1.Value; }
            set { m_silent = true; this.calcEdit_a1.Value = (decimal)value; m_silent = false; }
        }
        public double A2
        {
            get { return (double)this.calcEdit_a2.Value; }
            set { m_silent = true; this.calcEdit_a2.Value = (decimal)value; m_silent = false; }
        }
        public event EventHandler A1_Changed
        {
            add
            {
                _A1_Changed += value;
            }
            remove
            {
                _A1_Changed -= value;
            }
        }

        public event EventHandler A2_Changed
        {
            add
            {
                _A2_Changed += value;
            }
            remove
            {
                _A2_Changed -= value;
            }
        }

        private void barButtonItem_Check_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // No silent check here, since only a user click can raise this.
            if (this._ValidityCheckRequested != null)
                this._ValidityCheckRequested(this, new EventArgs());
        }
        
        public event EventHandler ValidityCheck_Requested
        {
            add
            {
                _ValidityCheckRequested += value;
            }
            remove
            {
                _ValidityCheckRequested -= value;
            }
        }
        private void buttonEdit_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Fires when the editor's plus button is clicked, not on each keystroke in the name
            // text.
            if (m_silent)
                return;
            if (this._ElementNameChanged != null)
                this._ElementNameChanged(this, new EventArgs());
        }

        private void simpleButtonLoads_Click(object sender, EventArgs e)
        {
            if (this._LoadsView_Requested != null)
                this._LoadsView_Requested(this, new EventArgs());
        }
        public event EventHandler  LoadsView_Requested
        {
            add
            {
                _LoadsView_Requested += value;
            }
            remove
            {
                _LoadsView_Requested -= value;
            }
        }
        private void comboBoxEdit_ReinfMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Listens to SelectedIndexChanged rather than EditValueChanged, so it fires when the
            // chosen list position changes.
            if (m_silent)
                return;
            if (this._Reinforcements_Material_Changed != null)
                this._Reinforcements_Material_Changed(this, new EventArgs());
        }

        private void calcEdit_cc_EditValueChanged(object sender, EventArgs e)
        {
            // calcEdit_cc backs Cover_Col; calcEdit_cw, below, backs Cover_Web and raises
            // Covet_Web_Changed.
            if (m_silent)
                return;
            if (this._Cover_Col_Changed != null)
                this._Cover_Col_Changed(this, new EventArgs());
        }

        private void calcEdit_cw_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (this._Covet_Web_Changed != null)
                this._Covet_Web_Changed(this, new EventArgs());
        }
        public IEnumerable<string> Reinforcements_Material_list
        {
            set
            {
                // Unlike the section and material lists, this list is not stored. The same
                // List<string> cast rule applies.
                m_silent = true;
                this.comboBoxEdit_ReinfMaterial.Properties.Items.Clear();
                this.comboBoxEdit_ReinfMaterial.Properties.Items.AddRange(
                        (List<string>)value);
                m_silent = false;
            }
        }
        public string Reinforcements_Material
        {
            get { return this.comboBoxEdit_ReinfMaterial.Text; }
            // Written silently, so Reinforcements_Material_Changed is not raised by this setter.
            set { m_silent = true; this.comboBoxEdit_ReinfMaterial.Text = value; m_silent = false; }
        }
        public double Cover_Col
        {
            get { return (double)this.calcEdit_cc.Value; }
            set { m_silent = true; this.calcEdit_cc.Value = (decimal)value; m_silent = false; }
        }
        public double Cover_Web
        {
            get { return (double)this.calcEdit_cw.Value; }
            set { m_silent = true; this.calcEdit_cw.Value = (decimal)value; m_silent = false; }
        }
        #region Reinforcements_Material_Changed
        public event EventHandler Reinforcements_Material_Changed
        {
            add
            {
                _Reinforcements_Material_Changed += value;
            }
            remove
            {
                _Reinforcements_Material_Changed -= value;
            }
        }

        #endregion

        #region Cover_Col_Changed
        public event EventHandler Cover_Col_Changed
        {
            add
            {
                _Cover_Col_Changed += value;
            }
            remove
            {
                _Cover_Col_Changed -= value;
            }
        }

        #endregion

        #region Covet_Web_Changed
        public event EventHandler Covet_Web_Changed
        {
            add
            {
                _Covet_Web_Changed += value;
            }
            remove
            {
                _Covet_Web_Changed -= value;
            }
        }

        #endregion

        public bool IsBase
        {
            get { return this.checkBox_baseWall.Checked; }
            // Changing Checked from here raises CheckedChanged, which the silent flag stops before
            // IsBase_Changed.
            set { m_silent = true; this.checkBox_baseWall.Checked = value; m_silent = false; }
        }
        public bool IsBase_Enabled
        {
            // Only enables or disables the checkbox; its Checked value is untouched and no event
            // is raised.
            set { this.checkBox_baseWall.Enabled = value; }
        }
        #region IsBase_Changed
        public event EventHandler IsBase_Changed
        {
            add
            {
                _IsBase_Changed += value;
            }
            remove
            {
                _IsBase_Changed -= value;
            }
        }

        #endregion

        private void checkBox_baseWall_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (this._IsBase_Changed != null)
                this._IsBase_Changed(this, new EventArgs());
        }

        #region Boolean controls
        public bool A1_Enabled
        {
            // These Enabled setters are write-only and change only whether the user can reach the
            // control. They do not touch its value or raise events.
            set { this.calcEdit_a1.Enabled = value; }
        }
        public bool Loads_Enabled
        {
            set { this.simpleButtonLoads.Enabled = value; }
        }
        #endregion


        public bool A2_Enabled
        {
            set { this.calcEdit_a2.Enabled = value; }
        }

        public bool Cover_Col_Enabled
        {
            set { this.calcEdit_cc.Enabled = value; }
        }

        #region IStructuralVco Members

        void PassiveView.IStructuralVco.Close()
        {
            // Form.Close raises FormClosed, whose handler disposes this form.
            this.Close();
        }

        event EventHandler PassiveView.IStructuralVco.Activated
        {
            add
            {
                // Forwards to Form.Activated, so presenter handlers receive the form itself as
                // sender.
                this.Activated += value;
            }
            remove
            {
                this.Activated -= value;
            }
        }
        #endregion


        #region IApplicationForm Members

        DialogResult IApplicationForm.ShowDialog()
        {
            // Blocks until the form closes. The FormClosed handler has already disposed the form
            // by the time the result comes back.
            return ShowDialog();
        }

        #endregion
    }
}
