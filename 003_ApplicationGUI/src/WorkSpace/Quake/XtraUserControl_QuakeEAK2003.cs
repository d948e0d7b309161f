/*
 * Binds a panel of calculator fields, drop-down lists and a check box to the IQuakeDataEAK2003Vco
 * view interface, so other code reads and writes the values through typed properties and not the
 * editors. The numeric properties convert between the editors' decimal values and double. The text
 * properties read and write the combo text, and write-only list properties replace each combo's
 * items. User edits reach subscribers through one *_Changed event per value, fired from the editor
 * handlers wired in InitializeComponent. Each property setter raises the shared m_inbatchmode flag
 * around its write, so the handlers it checks stay silent for changes made from code.
 */
using DevExpress.XtraEditors;
using PassiveView.WorkSpace;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ApplicationGUI.WorkSpace.Quake

{
    public partial class XtraUserControl_QuakeEAK2003 : DevExpress.XtraEditors.XtraUserControl, IQuakeDataEAK2003Vco
    {
        public XtraUserControl_QuakeEAK2003()
        {
            InitializeComponent();
            // Setting ParentLookAndFeel to null makes the control use its own LookAndFeel settings
            // instead of inheriting those of its container.
            LookAndFeel.ParentLookAndFeel = null;
        }

        // Wenn im Gui eine Änderung gemacht wird, wird das Event geworfen.
        // Wenn im Gui eine Einstellung geändert wird dann reagieren die Event handler auf inbatchmode.
        // Zum ändern alle via .. die setProperty()
        private bool m_inbatchmode;
        /// <summary>
        /// Exposes the same flag the setters toggle, so outside code can suppress the change events
        /// while it updates several editors; note that every setter leaves the flag false after its
        /// write, ending any batch set from outside.
        /// </summary>
        public bool Inbatchmode
        {
            get { return m_inbatchmode; }
            set { m_inbatchmode = value; }
        }

        #region Delegates for IQuakeDataEAK2003Vco
        void calcEdit_q_EditValueChanged(object sender, System.EventArgs e)
        {
            // The second if is the whole body of this one, so the event fires only when the flag
            // is false and the event has a subscriber; the same pattern repeats in the handlers
            // below.
            if (!m_inbatchmode)
            if (Q_Changed != null) Q_Changed(this, new System.EventArgs());
        }

        void calcEdit_theta_EditValueChanged(object sender, System.EventArgs e)
        {
            if (!m_inbatchmode)
            if (Theta_Changed != null) Theta_Changed(this, new System.EventArgs());
        }

        void calcEdit_a_EditValueChanged(object sender, System.EventArgs e)
        {
            if (!m_inbatchmode)
            if (Alpha_Changed != null) Alpha_Changed(this, new System.EventArgs());
        }

        /// <summary>
        /// Wired to calcEdit_gamma and raises Gamma1_Changed, so the handler, editor and event
        /// names differ here.
        /// </summary>
        void calcEdit_g_EditValueChanged(object sender, System.EventArgs e)
        {
            if (!m_inbatchmode)
            if (Gamma1_Changed != null) Gamma1_Changed(this, new System.EventArgs());
        }

        void comboBoxEditZone_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!m_inbatchmode)
            if (Zone_Changed != null) Zone_Changed(this, new System.EventArgs());
        }

        void comboBoxEditImportance_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!m_inbatchmode)
            if (Importance_Changed != null) Importance_Changed(this, new System.EventArgs());
        }

        /// <summary>
        /// Wired to comboBoxEditStructural and raises StructureType_Changed.
        /// </summary>
        void comboBoxEditStruct_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!m_inbatchmode)
            if (StructureType_Changed != null) StructureType_Changed(this, new System.EventArgs());
        }

        void comboBoxEditGround_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (!m_inbatchmode)
            if (GroundType_Changed != null) GroundType_Changed(this, new System.EventArgs());
        }
        #endregion

        #region IQuakeDataEAK2003Vco Members
        // Delegates
        #region Q
        public double Q
        {
            get
            {
                // CalcEdit holds a decimal, so the getter converts it to double; a value such as
                // 0.1m comes back as the nearest double, not exactly 0.1.
                return (double)calcEdit_q.Value;
            }
            set
            {
                // Raising the flag first means the EditValueChanged caused by the next write is
                // swallowed, so code that assigns Q does not receive its own Q_Changed back.
                m_inbatchmode = true;
                // The double-to-decimal cast throws OverflowException for NaN, infinity or
                // magnitudes beyond the decimal range.
                calcEdit_q.Value = (decimal)value;
                m_inbatchmode = false;
            }
        }
        public event System.EventHandler Q_Changed;
        #endregion

        #region Theta

        public double Theta
        {
            get
            {
                return (double)calcEdit_theta.Value;
            }
            set
            {
                m_inbatchmode = true;
                // Same suppression as in Q; the value is converted to decimal before it reaches
                // the editor.
                calcEdit_theta.Value = (decimal)value;
                m_inbatchmode = false;
            }
        }
        public event System.EventHandler Theta_Changed;
        #endregion

        #region Alpha
        public double Alpha
        {
            get
            {
                return (double)calcEdit_a.Value;
            }
            set
            {
                m_inbatchmode = true;
                calcEdit_a.Value = (decimal)value;
                m_inbatchmode = false;
            }
        }
        public event System.EventHandler Alpha_Changed;
        #endregion

        #region Gamma1
        public double Gamma1
        {
            get
            {
                return (double)calcEdit_gamma.Value;
            }
            set
            {
                m_inbatchmode = true;
                calcEdit_gamma.Value = (decimal)value;
                m_inbatchmode = false;
            }
        }
        public event System.EventHandler Gamma1_Changed;
        #endregion

        #region Zone
        public IEnumerable<string> Zones_list
        {
            // Write-only: clears the current items before adding the new ones, so each assignment
            // replaces the whole list instead of appending to it.
            set
            {
                comboBoxEditZone.Properties.Items.Clear();
                // The value must be a List<string> at run time, because it is cast before
                // AddRange; an array or other sequence fails the cast with InvalidCastException.
                comboBoxEditZone.Properties.Items.AddRange((List<string>)value);
            }
        }
        public string Zone
        {
            get
            {
                // Returns the displayed text, not an index, so callers match on the item string;
                // text editing is disabled in the designer, so the user can only pick listed
                // items.
                return comboBoxEditZone.Text;
            }
            set
            {
                m_inbatchmode = true;
                // The zone is chosen by its text; any SelectedIndexChanged this write causes is
                // swallowed by the flag, so Zone_Changed does not fire.
                comboBoxEditZone.Text = value;
                m_inbatchmode = false;
            }
        }
        public event System.EventHandler Zone_Changed;
        #endregion

        #region Importance
        public IEnumerable<string> Importance_list
        {
            set
            {
                comboBoxEditImportance.Properties.Items.Clear();
                comboBoxEditImportance.Properties.Items.AddRange((List<string>)value);
            }
        }
        public string Importance
        {
            get
            {
                return comboBoxEditImportance.Text;
            }
            set
            {
                m_inbatchmode = true;
                comboBoxEditImportance.Text = value;
                m_inbatchmode = false;
            }
        }
        public event System.EventHandler Importance_Changed;
        #endregion

        #region StructureType
        public IEnumerable<string> StructureType_list
        {
            set
            {
                comboBoxEditStructural.Properties.Items.Clear();
                comboBoxEditStructural.Properties.Items.AddRange((List<string>)value);
            }
        }
        public string StructureType
        {
          get
            {
                return comboBoxEditStructural.Text;
            }
            set
            {
                m_inbatchmode = true;
                comboBoxEditStructural.Text = value;
                m_inbatchmode = false;
            }
        }
        public event System.EventHandler StructureType_Changed;
        #endregion

        #region GroundType
        public IEnumerable<string> GroundType_list
        {
            set
            {
                comboBoxEditGround.Properties.Items.Clear();
                // Replaces the ground types the same way as the zone list, with the same
                // List<string> requirement.
                comboBoxEditGround.Properties.Items.AddRange((List<string>)value);
            }
        }
        public string GroundType
        {
            get
            {
                return comboBoxEditGround.Text;
            }
            set
            {
                m_inbatchmode = true;
                comboBoxEditGround.Text = value;
                m_inbatchmode = false;
            }
        }
        public event System.EventHandler GroundType_Changed;
        #endregion

        #region UseAccidentalEccentricities
        private void checkEditUseAccEcc_CheckedChanged(object sender, System.EventArgs e)
        {
            if (UseAccidentalEccentricities_Changed != null) UseAccidentalEccentricities_Changed(this, new System.EventArgs());
        }

        public bool UseAccidentalEccentricities
        {
            get
            {
                return checkEditUseAccEcc.Checked;
            }
            set
            {
                m_inbatchmode = true;
                checkEditUseAccEcc.Checked = value;
                m_inbatchmode = false;
            }
        }
        public event System.EventHandler UseAccidentalEccentricities_Changed;
        #endregion

        #region Loaded
        public event System.EventHandler Loaded;
        /// <summary>
        /// WinForms raises Load once, before the control is first shown; this handler re-raises it
        /// as the interface's Loaded event with this control as sender.
        /// </summary>
        private void XtraUserControl_QuakeEAK2003_Load(object sender, System.EventArgs e)
        {
            if (Loaded != null) Loaded(this, new System.EventArgs());
        }
        #endregion
        #endregion
    }
}
