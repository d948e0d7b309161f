/*
 * Implements a passive view for one concrete beam element: it shows the element name, section,
 * concrete and reinforcement materials, the X/Y/Z coordinates of both ends and the support type at
 * each end. A presenter fills the three combo boxes through the list setters, then reads and
 * writes the form's properties. User actions come back to it through the *_Changed and
 * LoadsView_Requested events. Every value setter raises m_silent around its control write, so
 * values pushed in by the presenter are not reported back as user edits. Loaded fires once the
 * form is shown, and closing the form disposes it.
 */
using System;
using System.Threading;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.LookAndFeel;

using BasicEnums;
using BasicOperations;


namespace ApplicationGUI.ApplicationForms.Structural.ConcreteBeam
{
    public partial class XtraConcreteBeamForm : DevExpress.XtraEditors.XtraForm, IConcreteBeamForm, PassiveView.StructuralForms.IConcreteBeamVco, PassiveView.IStructuralVco, PassiveView.IModelVco, IApplicationForm
    {
        #region fields

        /// <summary>
        /// Hold the lists last passed to the list setters; each setter casts its IEnumerable to
        /// List&lt;string&gt;, so callers must pass a List&lt;string&gt; or the cast throws
        /// InvalidCastException.
        /// </summary>
        List<string> m_SectList = null;
        List<string> m_ReinfMatList = null;
        List<string> m_MatList= null;

        /// <summary>
        /// True only while a property setter writes to a control; the control event handlers check
        /// it and return early, so a programmatic write raises no *_Changed event.
        /// </summary>
        bool m_silent = false;
        #endregion

        /// <summary>
        /// InitializeComponent must run first because the radio group items it creates are then
        /// given localized captions. Clearing ParentLookAndFeel makes the form use its own
        /// LookAndFeel settings instead of inheriting its parent's.
        /// </summary>
        public XtraConcreteBeamForm()
        {
            InitializeComponent();
            this.LookAndFeel.ParentLookAndFeel = null;

            Resourcer res = new Resourcer(RESOURCE_TYPE.UI, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);

            // Only the captions are replaced; items 0 and 1 keep the values 1 and 2 assigned in
            // InitializeComponent, which the constraint properties rely on.
            radioGroup1.Properties.Items[0].Description = res.GetResourceString("UI_FIXED");
            radioGroup1.Properties.Items[1].Description = res.GetResourceString("UI_PINNED");
            radioGroup2.Properties.Items[0].Description = res.GetResourceString("UI_FIXED");
            radioGroup2.Properties.Items[1].Description = res.GetResourceString("UI_PINNED");
        }
        
        #region PassiveView.StructuralForms.IConcreteBeamVco implementation

        /// <summary>
        /// Each list setter clears the combo's items before adding the new ones, so a repeated call
        /// replaces the choices rather than appending to them.
        /// </summary>
        public IEnumerable<string> Section_list { set { m_SectList = (List<string>)value; comboBoxEditSect.Properties.Items.Clear(); comboBoxEditSect.Properties.Items.AddRange(m_SectList); } }
        public IEnumerable<string> Material_list { set { m_MatList = (List<string>)value; comboBoxEditMaterial.Properties.Items.Clear(); comboBoxEditMaterial.Properties.Items.AddRange(m_MatList); } }
        public IEnumerable<string> Reinforcements_Material_list { set { m_ReinfMatList = (List<string>)value; comboBoxEditMatReinf.Properties.Items.Clear(); comboBoxEditMatReinf.Properties.Items.AddRange(m_ReinfMatList); } }
        #endregion
       
#region GUI EVENTS

        private void barButtonItemUnits_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CCS_UNITS.ShowUnitsDlg();
        }
        #region wrappers

        public event EventHandler ElementName_Changed;
        public event EventHandler Material_Changed;
        public event EventHandler ReinforcementsMaterial_Changed;
        public event EventHandler Section_Changed;
        public event EventHandler X1_Changed;
        public event EventHandler Y1_Changed;
        public event EventHandler Z1_Changed;
        public event EventHandler X2_Changed;
        public event EventHandler Y2_Changed;
        public event EventHandler Z2_Changed;
        public event EventHandler StartConstraint_Changed;
        public event EventHandler EndConstraint_Changed;
        public event EventHandler LoadsView_Requested;

        /// <summary>
        /// Raised from the Shown handler, not from Load, so subscribers run after the form and its
        /// controls are on screen.
        /// </summary>
        public event EventHandler Loaded;
        #endregion

        private void XtraConcreteBeamForm_Load(object sender, EventArgs e)
        {
        }

        #region editable elements

        private void comboBoxEditSect_EditValueChanged(object sender, EventArgs e)
        {
            // Skips notification while a property setter is changing the selection, so a presenter
            // that sets Section does not receive Section_Changed for its own write.
            if (m_silent) return;
            if (Section_Changed != null)
                Section_Changed(this, new EventArgs());
        }

        private void comboBoxEditMaterial_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Material_Changed != null)
                Material_Changed(this, new EventArgs());
        }

        private void comboBoxEditMatReinf_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (ReinforcementsMaterial_Changed != null)
                ReinforcementsMaterial_Changed(this, new EventArgs());
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (StartConstraint_Changed != null)
                StartConstraint_Changed(this, new EventArgs());
        }

        private void radioGroup2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (EndConstraint_Changed != null)
                EndConstraint_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Not guarded by m_silent, because no property setter ever triggers this button.
        /// </summary>
        private void simpleButtonLoads_Click(object sender, EventArgs e)
        {
            if (LoadsView_Requested != null)
                LoadsView_Requested(this, new EventArgs());
        }
        #endregion

#endregion
        public string ElementName
        {
            get { return buttonEdit_name.Text; }
            // The flag guards only ElementName_Changed, and that event comes from the editor's
            // ellipsis button, not from text changes.
            set { m_silent = true; buttonEdit_name.Text = value; m_silent = false; }
        }


        public string Material
        {
            get { return comboBoxEditMaterial.Text; }
            set { m_silent = true; comboBoxEditMaterial.Text = value; m_silent = false; }
        }
        public string ReinforcementsMaterial
        {
            get { return comboBoxEditMatReinf.Text; }
            set { m_silent = true; comboBoxEditMatReinf.Text = value; m_silent = false; }
        }
        public string Section
        {
            get { return comboBoxEditSect.Text; }
            set { m_silent = true; comboBoxEditSect.Text = value; m_silent = false; }
        }
        /// <summary>
        /// CalcEdit holds a decimal. Writing NaN, infinity or a double beyond decimal's range
        /// throws OverflowException in the setter's cast.
        /// </summary>
        public double X1
        {
            get { return (double)calcEditX1.Value; }
            set { m_silent = true; calcEditX1.Value = (decimal)value; m_silent = false; }
        }
        public double Y1
        {
            get { return (double)calcEditY1.Value; }
            set { m_silent = true; calcEditY1.Value = (decimal)value; m_silent = false; }
        }
        public double Z1
        {
            get { return (double)calcEditZ1.Value; }
            set { m_silent = true; calcEditZ1.Value = (decimal)value; m_silent = false; }
        }
        public double X2
        {
            get { return (double)calcEditX2.Value; }
            set { m_silent = true; calcEditX2.Value = (decimal)value; m_silent = false; }
        }
        public double Y2
        {
            get { return (double)calcEditY2.Value; }
            set { m_silent = true; calcEditY2.Value = (decimal)value; m_silent = false; }
        }
        public double Z2
        {
            get { return (double)calcEditZ2.Value; }
            set { m_silent = true; calcEditZ2.Value = (decimal)value; m_silent = false; }
        }
        /// <summary>
        /// Index 0 maps to FIXED. Every other index maps to PINNED, including -1 when nothing is
        /// selected.
        /// </summary>
        public CONSTRAINT_TYPE StartConstraint
        {
            get
            {
                if (radioGroup1.SelectedIndex == 0)
                    return CONSTRAINT_TYPE.FIXED;
                else
                    return CONSTRAINT_TYPE.PINNED;
            }
            set
            {
                m_silent = true;
                // Turns the enum's numeric value into a zero-based index: a value of 1 selects
                // index 0 (Fixed), and a value of 2 selects index 1 (Pinned). This assumes the
                // enum numbers match the radio item values 1 and 2.
                radioGroup1.SelectedIndex = (int)value - 1;
                m_silent = false;
            }
        }
        public CONSTRAINT_TYPE EndConstraint
        {
            get
            {
                if (radioGroup2.SelectedIndex == 0)
                    return CONSTRAINT_TYPE.FIXED;
                else
                    return CONSTRAINT_TYPE.PINNED;
            }
            set
            {
                m_silent = true;
                radioGroup2.SelectedIndex = (int)value - 1;
                m_silent = false;
            }
        }


        /// <summary>
        /// Set-only unit captions shown beside each coordinate editor; they do not change the
        /// numeric values in the editors.
        /// </summary>
        public string U_X1 { set { this.labelControl_uX1.Text = value; } }
        public string U_Y1 { set { this.labelControl_uY1.Text = value; } }
        public string U_Z1 { set { this.labelControl_uZ1.Text = value; } }
        public string U_X2 { set { this.labelControl_uX2.Text = value; } }
        public string U_Y2 { set { this.labelControl_uY2.Text = value; } }
        public string U_Z2 { set { this.labelControl_uZ2.Text = value; } }

        /// <summary>
        /// Fires after the first display so that a presenter can fill the lists and values into a
        /// visible form.
        /// </summary>
        private void XtraConcreteBeamForm_Shown(object sender, EventArgs e)
        {
            if (Loaded != null)
                Loaded(this, new EventArgs());
        }

        private void XtraConcreteBeamForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposing on FormClosed also covers modal use, where WinForms does not dispose the
            // form itself; after closing, this instance cannot be shown again.
            this.Dispose();
        }

        /// <summary>
        /// ElementName_Changed fires only when the ellipsis button is clicked, not while the user
        /// types a name.
        /// </summary>
        private void buttonEdit_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (m_silent) return;
            if (ElementName_Changed != null)
                ElementName_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Explicit interface member so that presenters holding an IStructuralVco can close the
        /// form through Form.Close.
        /// </summary>
        void PassiveView.IStructuralVco.Close()
        {
            this.Close();
        }

        /// <summary>
        /// Forwards subscriptions straight to Form.Activated, so handlers added through the
        /// interface are attached to the form's own event.
        /// </summary>
        event EventHandler PassiveView.IStructuralVco.Activated
        {
            add { this.Activated += value; }
            remove { this.Activated -= value; }
        }

        /// <summary>
        /// Explicit interface member that exposes the modal Form.ShowDialog and returns its
        /// DialogResult to the caller.
        /// </summary>
        DialogResult IApplicationForm.ShowDialog()
        {
            return this.ShowDialog();
        }

    }
}
