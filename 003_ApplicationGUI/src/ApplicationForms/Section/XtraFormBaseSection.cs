/*
 * Shows foundation dimensions as numeric editor boxes and exposes each one as a double property
 * with its own change event. Property setters raise m_batch around the assignment, so values
 * pushed in by code do not echo back as change events; only user edits reach subscribers. The
 * Loaded event lets a listener fill the fields once the form loads. The OK button records
 * acceptance in AcceptChanges and closes the form, and closing always disposes the form.
 * BaseSection_Image_Type chooses which of two footing pictures is visible.
 */
#region Using Directives
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;

using PassiveView.ApplicationManagement.Section;
#endregion

namespace ApplicationGUI.ApplicationForms.Section
{
    public partial class XtraFormBaseSection : DevExpress.XtraEditors.XtraForm, IBaseSectionForm
    {

        #region public or protected member fields, properties or events

        #region Public or protected Constructor
        public XtraFormBaseSection()
        {
            InitializeComponent();
            // Cleared after InitializeComponent, so the designer's settings are applied first.
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        #endregion

        #region IBaseSectionView Members

        #region Public or protected method

        #region Units

        /// <summary>
        /// Opens the shared units dialog; no field on this form is read or changed here.
        /// </summary>
        private void barButtonItemUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicOperations.CCS_UNITS.ShowUnitsDlg();
        }

        #endregion

        #region Calc edits

        /// <summary>
        /// Each editor handler follows one rule: the public event is raised only while m_batch is
        /// false, that is, for edits made in the box and not for values assigned through the
        /// property setters.
        /// </summary>
        private void calcEditLy_EditValueChanged(object sender, EventArgs e)
        {
            if(!m_batch)
                if (this.ly_Changed != null)
                    ly_Changed?.Invoke(this, new EventArgs());
        }

        private void calcEditLz_EditValueChanged(object sender, EventArgs e)
        {
            if (! m_batch)
                if (this.lz_Changed != null)
                    lz_Changed?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// The designer wires calcEditlyc to this handler, and the lcy property reads the same box,
        /// so the y/c order in the names differs but the pairing is consistent.
        /// </summary>
        private void calcEditlcy_EditValueChanged(object sender, EventArgs e)
        {
            if (!m_batch)
                if (this.lcy_Changed != null)
                    lcy_Changed?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Wired to calcEditlzc, the box behind the lcz property.
        /// </summary>
        private void calcEditlcz_EditValueChanged(object sender, EventArgs e)
        {
            if (!m_batch)
                if (this.lcz_Changed != null)
                    lcz_Changed?.Invoke(this, new EventArgs());
        }

        private void calcEditky_EditValueChanged(object sender, EventArgs e)
        {
            if (!m_batch)
                if (this.ky_Changed != null)
                    ky_Changed?.Invoke(this, new EventArgs());
        }

        private void calcEditkz_EditValueChanged(object sender, EventArgs e)
        {
            if (! m_batch)
                if (this.kz_Changed != null)
                    kz_Changed?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Related to Base only
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void calcEditH_EditValueChanged(object sender, EventArgs e)
        {
            if (!m_batch)
                if (this.H_Changed != null)
                    H_Changed?.Invoke(this, new EventArgs());
        }

        /// <summary>
        /// Related to Pyramid, but if we define base then pyramid depth -- see below
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void calcEdit_h_EditValueChanged(object sender, EventArgs e)
        {
            // The matching property for this box is hpyramid, not h; only the event keeps the
            // short name.
            if (!m_batch)
                if (this.h_Changed != null)
                    h_Changed?.Invoke(this, new EventArgs());
        }

        private void calcEdit_hf_EditValueChanged(object sender, EventArgs e)
        {
            // Same batch rule as the handlers above, written as an early return.
            if (m_batch)
                return;

            if (this.hf_Changed != null)
                hf_Changed?.Invoke(this, new EventArgs());
        }

        private void calcEdit_angle_EditValueChanged(object sender, EventArgs e)
        {
            if (m_batch)
                return;

            if (this.angle_Changed != null)
                angle_Changed?.Invoke(this, new EventArgs());
        }

        private void calcEdit_cover_EditValueChanged(object sender, EventArgs e)
        {
            if (m_batch)
                return;

            if (this.cover_Changed != null)
                cover_Changed?.Invoke(this, new EventArgs());
        }

        #endregion

        #endregion

        #region Public or protected property

        /// <summary>
        /// The box holds a decimal and the property a double, so both directions cast. Setting ly =
        /// 2.5 stores 2.5m with m_batch true, so ly_Changed is not raised. A NaN, an infinity or a
        /// value beyond decimal's range makes the cast to decimal throw OverflowException.
        /// </summary>
        public double ly
        {
            get
            {
                return (double) calcEditLy.Value;
            }
            set
            {
                // Handlers that run during the assignment below see the flag set and stay silent;
                // it is cleared straight after.
                m_batch = true;
                calcEditLy.Value = (decimal)value;
                m_batch = false;
            }
        }

        public double lz
        {
            get
            {
                return (double)calcEditLz.Value;
            }
            set
            {
                m_batch = true;
                calcEditLz.Value = (decimal)value;
                m_batch = false;
            }
        }

        public double lcy
        {
            get
            {
                return (double)calcEditlyc.Value;
            }
            set
            {
                m_batch = true;
                calcEditlyc.Value = (decimal)value;
                m_batch = false;
            }
        }

        public double lcz
        {
            get
            {
                return (double)calcEditlzc.Value;
            }
            set
            {
                m_batch = true;
                calcEditlzc.Value = (decimal)value;
                m_batch = false;
            }
        }

        public double ky
        {
            get
            {
                return (double)calcEditky.Value;
            }
            set
            {
                m_batch = true;
                calcEditky.Value = (decimal)value;
                m_batch = false;
            }
        }

        public double kz
        {
            get
            {
                return (double)calcEditkz.Value;
            }
            set
            {
                m_batch = true;
                calcEditkz.Value = (decimal)value;
                m_batch = false;
            }
        }

        public double H
        {
            get
            {
                return (double)calcEditH.Value;
            }
            set
            {
                m_batch = true;
                calcEditH.Value = (decimal)value;
                m_batch = false;
            }
        }

        /// <summary>
        /// Backed by calcEdit_h; its user edits raise h_Changed.
        /// </summary>
        public double hpyramid
        {
            get
            {
                return (double)calcEdit_h.Value;
            }
            set
            {
                m_batch = true;
                calcEdit_h.Value = (decimal)value;
                m_batch = false;
            }
        }

        #endregion

        #region Events

        public event EventHandler ly_Changed;

        public event EventHandler lz_Changed;

        public event EventHandler lcy_Changed;

        public event EventHandler lcz_Changed;

        public event EventHandler ky_Changed;

        public event EventHandler kz_Changed;

        public event EventHandler H_Changed;

        public event EventHandler h_Changed;

        public event EventHandler Loaded;
 
        /// <summary>
        /// Listeners usually push initial values here; because the setters suppress events, that
        /// fill-in does not trigger the change events.
        /// </summary>
        private void XtraFormBaseSection_Load(object sender, EventArgs e)
        {
            if (null != this.Loaded)
                Loaded?.Invoke(this, new EventArgs());
        }
        #endregion

        /// <summary>
        /// CLose button
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // Set before Close so AcceptChanges is already true when the caller regains control;
            // closing by any other route leaves it false.
            ok = true;
            this.Close();
        }

        /// <summary>
        /// Read-only; simpleButtonOk_Click is the only place that sets the backing field, so a
        /// default false means the form was dismissed without OK.
        /// </summary>
        public bool AcceptChanges
        {
            get
            {
                return ok;
            }
        }

        #endregion

        #region Private member field --Y

        /// <summary>
        /// True only inside a property setter, for the length of one assignment.
        /// </summary>
        private bool m_batch; //no events are generated when true
        private bool ok;
        #endregion

        #region Base

        /// <summary>
        /// The form disposes itself on every close, OK included, so an instance cannot be shown
        /// again after it closes.
        /// </summary>
        private void XtraFormBaseSection_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        #region IBaseSectionView Members

        public double hf
        {
            get
            {
                return (double)calcEdit_hf.Value;
            }
            set
            {
                m_batch = true;
                calcEdit_hf.Value = (decimal)value;
                m_batch = false;
            }
        }

        /// <summary>
        /// Same double-to-decimal pattern as the other properties; angle_Changed fires only for
        /// user edits.
        /// </summary>
        public double angle
        {
            get
            {
                return (double)calcEdit_angle.Value;
            }
            set
            {
                m_batch = true;
                calcEdit_angle.Value = (decimal)value;
                m_batch = false;
            }
        }

        public double cover
        {
            get
            {
                return (double)calcEdit_cover.Value;
            }
            set
            {
                m_batch = true;
                calcEdit_cover.Value = (decimal)value;
                m_batch = false;
            }
        }

        #endregion

        #region IBaseSectionView Members


        public event EventHandler hf_Changed;

        public event EventHandler angle_Changed;

        public event EventHandler cover_Changed;

        /// <summary>
        /// Set-only. Image_Pyramid shows the pyramid picture, and any other value shows the
        /// no-pyramid picture, so exactly one of the two is visible after each assignment.
        /// </summary>
        public BaseSection_Image_Type BaseSection_Image_Type
        {
            set
            {
                bool pyr = BaseSection_Image_Type.Image_Pyramid == value;

                this.pictureEdit_Pyr.Visible = pyr;
                this.pictureEdit_NoPyr.Visible = ! pyr;
                
            }
        }

        #endregion

        #endregion

        #region IApplicationForm Members

        /// <summary>
        /// Forwards to the modal Form.ShowDialog. simpleButtonOk_Click only calls Close, so callers
        /// should use AcceptChanges, not this result, to learn whether OK was pressed.
        /// </summary>
        System.Windows.Forms.DialogResult IApplicationForm.ShowDialog()
        {
            return this.ShowDialog();
        }

        #endregion

        #endregion
    }
}
