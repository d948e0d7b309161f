/*
 * Connects a steel reinforcement material panel to a presenter through the
 * IMaterialReinforcementVCO contract. Each property reads or writes one editor, and each editor's
 * EditValueChanged handler raises a matching *_Changed event. Property setters raise m_silent
 * around their writes, so values pushed in by code do not come back as change events, and
 * subscribers hear only user edits. The grade drop-down offers the strings handed in through
 * grade_List. Loaded fires from the control's Load event, giving the presenter a point at which to
 * fill the fields.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.LookAndFeel;
using PassiveView;

namespace ApplicationGUI.ApplicationForms.Material
{
    public partial class MatSteelReinfView : XtraUserControl, PassiveView.ApplicationManagement.Material.IMaterialReinforcementVCO
    {
        #region Fields

        /// <summary>
        /// True only while a setter is writing to an editor. Every EditValueChanged handler returns
        /// early while it is set.
        /// </summary>
        private bool m_silent = false;

        #endregion

        #region IMaterialReinforcementVCO Members

        public string grade
        {
            get { return comboBoxEditSG.Text; }
            // Setting grade from code does not raise grade_Changed.
            set 
            { 
                m_silent = true;
                comboBoxEditSG.Text = value; 
                m_silent = false; 
            }
        }

        public IEnumerable<string> grade_List
        {
            set
            {
                    // The value is cast to List<string>, so any other IEnumerable throws
                    // InvalidCastException. Items are appended rather than replaced, so setting
                    // the list twice leaves both sets in the drop-down.
                    this.comboBoxEditSG.Properties.Items.AddRange((List<string>)value);
            }
        }

        public double E
        {
            // CalcEdit holds a decimal, and the getter converts it to double.
            get { return Convert.ToDouble( calcEditE.Value ); }
            set 
            { 
                m_silent = true;
                // Convert.ToDecimal throws OverflowException for NaN, infinity or magnitudes
                // beyond decimal's range, such as 1e30.
                calcEditE.Value = Convert.ToDecimal(value); 
                m_silent = false; 
            }
        }

        public double N
        {
            get { return Convert.ToDouble( calcEditN.Value ); }
            set 
            { 
                m_silent = true;
                calcEditN.Value = Convert.ToDecimal(value); 
                m_silent =false; 
            }
        }

        public double aT
        {
            get { return Convert.ToDouble( calcEditaT.Value ); }
            set 
            { 
                m_silent = true;
                calcEditaT.Value = Convert.ToDecimal(value); 
                m_silent = false; 
            }
        }

        public double ro
        {
            get { return Convert.ToDouble( calcEditro.Value ); }
            set 
            { 
                m_silent = true;
                calcEditro.Value = Convert.ToDecimal(value); 
                m_silent = false; 
            }
        }

        public string Title
        {
            set 
            {
                m_silent = true;
                this.labelControlName.Text = value;
                m_silent = false;
            }
        }

        public event EventHandler grade_Changed;

        public event EventHandler E_Changed;

        public event EventHandler N_Changed;

        public event EventHandler aT_Changed;

        public event EventHandler ro_Changed;
        public event EventHandler Loaded;
        private void MatSteelReinfView_Load(object sender, EventArgs e)
        {
            // The null check skips the call when nobody has subscribed.
            if (Loaded != null)
                Loaded(this, new EventArgs());
        }

        #endregion

        #region Constructor

        public MatSteelReinfView()
        {
            InitializeComponent();

            // Clearing the parent look-and-feel makes this control use its own skin settings
            // instead of following its container.
            this.LookAndFeel.ParentLookAndFeel = null;

        }

        #endregion
        #region GUI Events

        private void calcEditE_EditValueChanged(object sender, EventArgs e)
        {
            // Writes made through the E property stop here, so E_Changed reports only user edits.
            if (m_silent == true)
                return;

            if (E_Changed != null)
                E_Changed(this, new EventArgs());
        }

        private void calcEditN_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent == true)
                return;

            if (N_Changed != null)
                N_Changed(this, new EventArgs());
        }

        private void calcEditaT_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent == true)
                return;

            if (aT_Changed != null)
                aT_Changed(this, new EventArgs());
        }

        private void calcEditro_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent == true)
                return;

            if (ro_Changed != null)
                ro_Changed(this, new EventArgs());
        }

        /// <summary>
        /// The same guard applies to the grade combo, so filling its text from code stays silent.
        /// </summary>
        private void comboBoxEditSG_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent == true)
                return;

            if (grade_Changed != null)
                grade_Changed(this, new EventArgs());
        }

        #endregion

        private void calcEdit_esu_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent == true)
                return;

            // Follows the same pattern as the other handlers. esu_Changed is declared together
            // with the esu property below.
            if (esu_Changed != null){
                esu_Changed(this, new EventArgs());
            }
        }

        #region IMaterialReinforcementVCO Members

        public double esu
        {
            get
            {
                return Convert.ToDouble(calcEdit_esu.Value);
            }
            set
            {
                // This uses the same guard as the other setters, so this write does not raise
                // esu_Changed.
                m_silent = true;

                calcEdit_esu.Value = Convert.ToDecimal(value);

                m_silent = false;

            }
        }

        public event EventHandler esu_Changed;

        #endregion
    }
}
