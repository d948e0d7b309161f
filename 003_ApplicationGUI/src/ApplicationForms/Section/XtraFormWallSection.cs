/*
 * Shear-wall section editor that shows thickness, five lamda values, stirrup type and
 * reinforcement type, and lets a presenter read and write them through properties while listening
 * to matching change events. Each editor's change handler raises its event only when the user
 * edits the control; property setters raise m_silent around their writes so values pushed in by
 * code are not echoed back as events. Choosing a reinforcement type also selects the tab of the
 * same index, showing that type's picture. Loaded fires from the form's Load event, OK records
 * acceptance and closes the dialog, and closing disposes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using BasicOperations;
using PassiveView;
using PassiveView.ApplicationManagement.Section;

namespace ApplicationGUI.ApplicationForms.Section
{
    public partial class XtraFormWallSection : DevExpress.XtraEditors.XtraForm, IShearWallSectionForm
    {
        /// <summary>
        /// True only while a property setter is writing to a control; every change handler checks
        /// it first and returns early, so programmatic updates raise no *_Changed event.
        /// </summary>
        private bool m_silent = false;

        public XtraFormWallSection()
        {
            InitializeComponent();
            this.LookAndFeel.ParentLookAndFeel = null;

            // Replaces the radio item captions set in InitializeComponent with strings for the
            // current UI culture; the item values 0 and 1, which StirrupsType relies on, are left
            // unchanged.
            Resourcer rm = new Resourcer(RESOURCE_TYPE.UI, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
            this.radioGroup_Stirrups.Properties.Items[0].Description = rm.GetResourceString("UI_SW_SingleStirrups");
            this.radioGroup_Stirrups.Properties.Items[1].Description = rm.GetResourceString("UI_SW_DoubleStirrups");
        }

        private void XtraFormWallSection_Load(object sender, EventArgs e)
        {
            // The delegate is copied to a local before the null check so a handler removed between
            // the check and the call cannot cause a null invocation; the same pattern is used by
            // every handler below.
            EventHandler tmp = Loaded;
            if (tmp != null)
            {
                tmp(this, new EventArgs());
            }
        }

        private void calcEditThickness_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            EventHandler tmp = Thickness_Changed;
            if (tmp != null)
            {
                tmp(this, new EventArgs());
            }
        }

        private void barButtonItemUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CCS_UNITS.ShowUnitsDlg();
        }

        #region IShearWallSectionVco Members

        public double Thickness
        {
            get
            {
                // CalcEdit holds a decimal, so it is converted to double here and back to decimal
                // in the setter.
                return (double)calcEditThickness.Value;
            }
            set
            {
                // Casting a double to decimal throws OverflowException for NaN, infinities or
                // values beyond the decimal range, and that exception leaves m_silent set to true,
                // muting later events.
                m_silent = true;

                calcEditThickness.Value = (decimal)value;
                

                m_silent = false;
            }
        }

        public event EventHandler Thickness_Changed;

        #endregion

        #region ISectionForm Members

        public event EventHandler Loaded;

        #endregion

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // Read afterwards through AcceptChanges; closing the form any other way leaves this
            // false.
            ok = true;
            this.Close();
        }

        private bool ok = false;

        public bool AcceptChanges
        {
            get { return ok; }
        }

        private void XtraFormWallSection_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The form disposes itself once closed, including after a modal ShowDialog, so an
            // instance cannot be shown a second time.
            Dispose();
        }


        #region IShearWallSectionForm Members

        public event EventHandler ReinforcementsType_Changed;
        public event EventHandler StirrupsType_Changed;



        #endregion

        private void radioGroup_Stirrups_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            EventHandler tmp = StirrupsType_Changed;
            if (tmp != null)
            {
                tmp(this, new EventArgs());
            }
        }

        private void calcEdit_lamda_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            EventHandler tmp = Lamda_Changed;
            if (tmp != null)
            {
                tmp(this, new EventArgs());
            }
        }

        private void calcEdit_lamda_c1_hor_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            EventHandler tmp = Lamda_c1_hor_Changed;
            if (tmp != null)
            {
                tmp(this, new EventArgs());
            }
        }

        private void calcEdit_lamda_c1_ver_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            EventHandler tmp = Lamda_c1_ver_Changed;
            if (tmp != null)
            {
                tmp(this, new EventArgs());
            }
        }

        private void calcEdit_lamda_c2_hor_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            EventHandler tmp = Lamda_c2_hor_Changed;
            if (tmp != null)
            {
                tmp(this, new EventArgs());
            }
        }

        private void calcEdit_lamda_c2_ver_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            EventHandler tmp = Lamda_c2_ver_Changed;
            if (tmp != null)
            {
                tmp(this, new EventArgs());
            }
        }

        private void comboBoxEditReinf_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            EventHandler tmp = ReinforcementsType_Changed;
            if (tmp != null)
            {
                tmp(this, new EventArgs());
            }


            // Runs only for user changes; when m_silent is set the method has already returned,
            // which is why the ReinforcementsType setter calls _setupImage itself after clearing
            // the flag.
            _setupImage();
        }

        #region IShearWallSectionForm Members

        public ShearWall_ReinforcementsType_ViewSelector ReinforcementsType
        {
            get
            {
                // SelectedIndex is -1 when no item is selected, and that value is cast to the enum
                // unchanged.
                return (ShearWall_ReinforcementsType_ViewSelector)this.comboBoxEditReinf.SelectedIndex;
            }
            set
            {
                m_silent = true;
                // The int value of the enum is used directly as the combo index, so the enum order
                // must match the seven item order loaded from resources.
                this.comboBoxEditReinf.SelectedIndex = (int)value;

                m_silent = false;

                _setupImage();
            }
        }

        private void _setupImage()
        {
            // The combo's seven items and the tab control's seven pages are matched by position:
            // index 3, for example, selects xtraTabPage4 with pictureEdit7, while -1 leaves the
            // current tab in place.
            int x = comboBoxEditReinf.SelectedIndex;
            if (x > -1)
            {
                xtraTabControl1.SelectedTabPageIndex = x;
            }
        }

        public ShearWall_Stirrups_ViewSelector StirrupsType
        {
            get
            {
                // Index 0 is the single-stirrups item and 1 the double-stirrups item, so the enum
                // values must keep that order.
                return (ShearWall_Stirrups_ViewSelector)this.radioGroup_Stirrups.SelectedIndex;
            }
            set
            {
                m_silent = true;
                this.radioGroup_Stirrups.SelectedIndex = (int)value;

                m_silent = false;
            }
        }

        public double Lamda
        {
            get
            {
                return (double)this.calcEdit_lamda.Value;
            }
            set
            {
                m_silent = true;
                calcEdit_lamda.Value = (decimal)value;
                

                m_silent = false;
            }
        }

        public event EventHandler Lamda_Changed;

        /// <summary>
        /// Write-only: the presenter switches each lamda editor on or off but never reads the state
        /// back.
        /// </summary>
        public bool Lamda_Enabled
        {
            set { this.calcEdit_lamda.Enabled = value; }
        }

        public double Lamda_c1_hor
        {
            get
            {
                return (double)this.calcEdit_lamda_c1_hor.Value;
            }
            set
            {
                m_silent = true;
                calcEdit_lamda_c1_hor.Value = (decimal)value;
                

                m_silent = false;
            }
        }

        public event EventHandler Lamda_c1_hor_Changed;

        public bool Lamda_c1_hor_Enabled
        {
            set { this.calcEdit_lamda_c1_hor.Enabled = value; }
        }

        public double Lamda_c2_hor
        {
            get
            {
                return (double)this.calcEdit_lamda_c2_hor.Value;
            }
            set
            {
                m_silent = true;
                calcEdit_lamda_c2_hor.Value = (decimal)value;
                

                m_silent = false;
            }
        }

        public event EventHandler Lamda_c2_hor_Changed;

        public bool Lamda_c2_hor_Enabled
        {
            set { this.calcEdit_lamda_c2_hor.Enabled = value; }
        }

        public double Lamda_c1_ver
        {
            get
            {
                return (double)this.calcEdit_lamda_c1_ver.Value;
            }
            set
            {
                m_silent = true;
                calcEdit_lamda_c1_ver.Value = (decimal)value;
                

                m_silent = false;
            }
        }

        public event EventHandler Lamda_c1_ver_Changed;

        public bool Lamda_c1_ver_Enabled
        {
            set { this.calcEdit_lamda_c1_ver.Enabled = value; }
        }

        public double Lamda_c2_ver
        {
            get
            {
                return (double)this.calcEdit_lamda_c2_ver.Value;
            }
            set
            {
                m_silent = true;
                calcEdit_lamda_c2_ver.Value = (decimal)value;
                

                m_silent = false;
            }
        }

        public event EventHandler Lamda_c2_ver_Changed;

        public bool Lamda_c2_ver_Enabled
        {
            set { this.calcEdit_lamda_c2_ver.Enabled = value; }
        }


        #endregion

        #region IApplicationForm Members

        /// <summary>
        /// Explicit interface implementation so callers holding IApplicationForm get the modal base
        /// ShowDialog.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog()
        {
            return base.ShowDialog();
        }

        #endregion

    }
}
