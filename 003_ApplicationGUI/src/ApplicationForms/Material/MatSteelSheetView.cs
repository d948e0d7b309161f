/*
 * A user control that shows a material grade and four numeric values (E, N, aT and ro), and
 * exposes them through the IMaterialSheetVCO properties and change events. The caller reads and
 * writes the values through the properties. Each setter raises m_inbatchMode around its write to
 * the editor, so the EditValueChanged handlers stay silent for that write. Edits that go through
 * the editors otherwise reach the matching *_Changed event. Loaded is raised from the control's
 * Load event.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using PassiveView.ApplicationManagement.Material;
using System.Collections;

namespace ApplicationGUI.ApplicationForms.Material
{
    public partial class MatSteelSheetView : DevExpress.XtraEditors.XtraUserControl,IMaterialSheetVCO
    {
        /// <summary>
        /// True only while a property setter is writing to an editor. While it is true, the
        /// EditValueChanged handlers do not forward to the *_Changed events.
        /// </summary>
        private bool m_inbatchMode;

        public MatSteelSheetView()
        {
            InitializeComponent();
            LookAndFeel.ParentLookAndFeel = null;

        }
        private void MatSteelSheetView_Load(object sender, EventArgs e)
        {
            // Loaded is null when nothing has subscribed, and invoking it then would throw
            // NullReferenceException.
            if (Loaded != null)
            {
                Loaded(this, new EventArgs());
            }
        }

        private void comboBoxEditSG_EditValueChanged(object sender, EventArgs e)
        {
            // This check is skipped during a setter's write, so a value pushed in by the caller
            // does not come back as a change event.
            if (!m_inbatchMode)
                if (null != grade_Changed)
                    grade_Changed(this, new EventArgs());
        }

        private void calcEditE_EditValueChanged(object sender, EventArgs e)
        {
            if (!m_inbatchMode)
                if (null != E_Changed)
                    E_Changed(this, new EventArgs());
        }

        private void calcEditN_EditValueChanged(object sender, EventArgs e)
        {
            if (!m_inbatchMode)
                if (null != N_Changed)
                    N_Changed(this, new EventArgs());
        }

        private void calcEditaT_EditValueChanged(object sender, EventArgs e)
        {
            if (!m_inbatchMode)
                if (null != aT_Changed)
                    aT_Changed(this, new EventArgs());
        }

        private void calcEditro_EditValueChanged(object sender, EventArgs e)
        {
            if (!m_inbatchMode)
                if (null != ro_Changed)
                    ro_Changed(this, new EventArgs());
        }

        #region IMaterialSheetVCO Members

        public string grade
        {
            get
            {
                // The designer sets DisableTextEditor on this combo, so the text is either set
                // through the grade setter or picked from the items.
                return comboBoxEditSG.Text;
            }
            set
            {
                m_inbatchMode = true;
                comboBoxEditSG.Text = value;
                m_inbatchMode = false;
            }
        }

        public IEnumerable<string> grade_List
        {
            set
            {
                // Items are appended rather than replaced, so setting the list twice adds its
                // entries again. The value must implement ICollection, or the cast throws
                // InvalidCastException.
                comboBoxEditSG.Properties.Items.AddRange((ICollection) value);
            }
        }

        public double E
        {
            get
            {
                // CalcEdit holds a decimal, which is converted to double here; for example,
                // 210000m becomes 210000.0.
                return (double)calcEditE.Value;
            }
            set
            {
                m_inbatchMode = true;
                // Casting double to decimal throws OverflowException for NaN, infinity, or
                // magnitudes beyond about 7.9e28.
                calcEditE.Value = (decimal)value;
                m_inbatchMode = false;
            }
        }

        public double N
        {
            get
            {
                return (double)calcEditN.Value;
            }
            set
            {
                m_inbatchMode = true;
                calcEditN.Value = (decimal)value;
                m_inbatchMode = false;
            }
        }

        public double aT
        {
            get
            {
                return (double)calcEditaT.Value;
            }
            set
            {
                m_inbatchMode = true;
                calcEditaT.Value = (decimal)value;
                m_inbatchMode = false;
            }
        }

        public double ro
        {
            get
            {
                return (double)calcEditro.Value;
            }
            set
            {
                m_inbatchMode = true;
                calcEditro.Value = (decimal)value;
                m_inbatchMode = false;
            }
        }

        public string Title
        {
            set 
            {
                m_inbatchMode = true;
                labelControlName.Text = value;
                m_inbatchMode = false;
            }
        }

        #endregion

        #region IMaterialVCO Members

        public event EventHandler grade_Changed;

        public event EventHandler E_Changed;

        public event EventHandler N_Changed;

        public event EventHandler aT_Changed;

        public event EventHandler ro_Changed;

        #endregion

        #region IModelVco Members

        public event EventHandler Loaded;

        #endregion
    }
}
