/*
 * Passive view for editing one steel beam: a presenter pushes the element name, section and
 * material choices, axial rotation, both end coordinates, end constraints and beam type in through
 * properties, and listens to the matching events for user edits. Every setter that changes a
 * control's value raises m_silent around the assignment, so the control's change handler returns
 * early and programmatic updates are not echoed back as user edits. The presenter should fill
 * Section_list and Material_list before setting Section or Material so the combo boxes hold the
 * items. Loaded is raised once the form is shown, and closing the form disposes it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;
using BasicOperations;
using BasicEnums;
using System.Threading;

namespace ApplicationGUI.ApplicationForms.Structural.Beam
{
    using PassiveView.StructuralForms;

    public partial class XtraSteelBeamForm : DevExpress.XtraEditors.XtraForm, ISteelBeamForm
    {
        /// <summary>
        /// Kept alongside the combo items; the setters cast the incoming sequence, so the caller
        /// must pass a List&lt;string&gt; or the cast throws InvalidCastException.
        /// </summary>
        private List<string> m_SectList;
        private List<string> m_MatList;
        /// <summary>
        /// True only while a property setter is writing to a control; every change handler checks
        /// it first and drops the notification.
        /// </summary>
        private bool m_silent;

        public IEnumerable<string> Section_list
        {
            set
            {
                // Clearing before AddRange replaces the list instead of appending, so setting the
                // list twice does not duplicate entries.
                m_SectList = (List<string>)value;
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

        public XtraSteelBeamForm()
        {
            // Must run first, because it creates every control the statements below touch.
            InitializeComponent();

            // Disable current lookandfeel, so to inherit that from the main application, because the one set in the Designer view
            // makes the form to crash!
            this.LookAndFeel.ParentLookAndFeel = null;
            // Resource strings are looked up by the current thread's UI culture name, so the radio
            // captions follow the user's language.
            Resourcer lan = new Resourcer(RESOURCE_TYPE.UI, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);
            
            // for beams only!
            radioGroup1.Properties.Items[0].Description = lan.GetResourceString("UI_FIXED");
            // Only the captions are localized; item order stays Fixed then Pinned, which the
            // constraint getters rely on when they map SelectedIndex 0 to FIXED.
            radioGroup1.Properties.Items[1].Description = lan.GetResourceString("UI_PINNED");
            
            radioGroup2.Properties.Items[0].Description = lan.GetResourceString("UI_FIXED");
            radioGroup2.Properties.Items[1].Description = lan.GetResourceString("UI_PINNED");
            
            // Index 0 must stay Primary, since BeamType maps SelectedIndex 0 to PRIMARY and
            // anything else to SECONDARY.
            radioGroupPrSec.Properties.Items[0].Description = lan.GetResourceString("UI_PRIMARY");
            radioGroupPrSec.Properties.Items[1].Description = lan.GetResourceString("UI_SECONDARY");
        }

        /// <summary>
        /// The name of the element being displayed
        /// </summary>
        public string ElementName
        {
            // Returns whatever text is in the box, including text typed since the last
            // ElementName_Changed; that event fires only from the ellipsis button.
            get { return this.buttonEdit_name.Text; }
            set { m_silent = true; this.buttonEdit_name.Text = value; m_silent = false; }
        }

        /// <summary>
        /// The name of the current material
        /// </summary>
        public string Material
        {
            get { return comboBoxEditMaterial.Text; }
            set { m_silent = true; comboBoxEditMaterial.Text = value; m_silent = false; }
        }

        /// <summary>
        /// The name of the current section
        /// </summary>
        public string Section
        {
            get { return comboBoxEditSect.Text; }
            set
            {
                m_silent = true;
                comboBoxEditSect.Text = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// The axial rotation of a beam or column from its previous
        /// orientation
        /// </summary>
        public double Angle
        {
            // The calculator holds a decimal; the getter converts to double, so digits beyond
            // double precision are dropped.
            get { return (double)calcEditAxialRotation.Value; }
            set 
            {
                m_silent = true;
                // Converting to decimal throws OverflowException for NaN, infinity or magnitudes
                // beyond the decimal range, and m_silent would then stay true.
                calcEditAxialRotation.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double X1
        {
            // X1, Y1 and Z1 are the start point and X2, Y2 and Z2 the end point; each pair of
            // getter and setter converts between double and decimal exactly as Angle does.
            get { return (double)calcEditX1.Value; }
            set 
            {
                m_silent = true;
                calcEditX1.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Y1
        {
            get { return (double)calcEditY1.Value; }
            set 
            {
                m_silent = true;
                calcEditY1.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Z1
        {
            get { return (double)calcEditZ1.Value; }
            set 
            {
                m_silent = true;
                calcEditZ1.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double X2
        {
            get { return (double)calcEditX2.Value; }
            set 
            {
                m_silent = true;
                calcEditX2.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Y2
        {
            get { return (double)calcEditY2.Value; }
            set 
            {
                m_silent = true;
                calcEditY2.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Z2
        {
            get { return (double)calcEditZ2.Value; }
            set 
            {
                m_silent = true;
                calcEditZ2.Value = (decimal)value;
                m_silent = false;
            }
        }

        public BasicEnums.BEAM_TYPE BeamType
        {
            get 
            {
                // No selection gives SelectedIndex -1, which falls through to SECONDARY; for
                // example, an untouched group reports SECONDARY.
                if (this.radioGroupPrSec.SelectedIndex == 0)
                    return BasicEnums.BEAM_TYPE.PRIMARY;
                else
                    return BasicEnums.BEAM_TYPE.SECONDARY;
            }
            set 
            {
                m_silent = true;
                // Any value other than PRIMARY selects the second item, so the group never ends
                // with no selection after a set.
                if (value == BasicEnums.BEAM_TYPE.PRIMARY) this.radioGroupPrSec.SelectedIndex = 0;
                else this.radioGroupPrSec.SelectedIndex = 1;
                m_silent = false;
            }
        }

        public BasicEnums.CONSTRAINT_TYPE StartConstraint
        {
            get
            {
                // As with BeamType, a SelectedIndex of -1 is read as PINNED.
                if (this.radioGroup1.SelectedIndex == 0)
                    return BasicEnums.CONSTRAINT_TYPE.FIXED;
                else
                    return BasicEnums.CONSTRAINT_TYPE.PINNED;
                
            }
            set
            {
                m_silent = true;
                // Any value other than FIXED selects index 1 (Pinned).
                if (value == BasicEnums.CONSTRAINT_TYPE.FIXED) this.radioGroup1.SelectedIndex = 0;
                else this.radioGroup1.SelectedIndex = 1;
                m_silent = false;
            }
        }

        public BasicEnums.CONSTRAINT_TYPE EndConstraint 
        {
            get
            {
                if (this.radioGroup2.SelectedIndex == 0)
                    return BasicEnums.CONSTRAINT_TYPE.FIXED;
                else
                    return BasicEnums.CONSTRAINT_TYPE.PINNED;

            }
            set
            {
                m_silent = true;
                if (value == BasicEnums.CONSTRAINT_TYPE.FIXED) this.radioGroup2.SelectedIndex = 0;
                else this.radioGroup2.SelectedIndex = 1;
                m_silent = false;
            }
        }

        /// <summary>
        /// These write-only switches change only Enabled or Visible, not the selection, so they
        /// need no m_silent guard.
        /// </summary>
        public bool StartConstraintEnabled { set { this.radioGroup1.Enabled = value; } }

        public bool EndConstraintEnabled { set { this.radioGroup2.Enabled = value; } }

        public bool BeamTypeVisible { set { this.radioGroupPrSec.Visible = value; } }

        /// <summary>
        /// Display only; the label has no change event.
        /// </summary>
        public string SectionDescription { set { this.labelControl1SD.Text = value; } }
        
        /// <summary>
        /// Each event carries plain EventArgs; subscribers read the new value back through the
        /// matching property.
        /// </summary>
        public event EventHandler ElementName_Changed;
        
        public event EventHandler Material_Changed;

        public event EventHandler Section_Changed;
        
        public event EventHandler Angle_Changed;
        
        public event EventHandler X1_Changed;
        
        public event EventHandler Y1_Changed;
        
        public event EventHandler Z1_Changed;

        public event EventHandler X2_Changed;
        
        public event EventHandler Y2_Changed;
        
        public event EventHandler Z2_Changed;
        
        public event EventHandler BeamType_Changed;
        
        public event EventHandler StartConstraint_Changed;
        
        public event EventHandler EndConstraint_Changed;
        
        public event EventHandler LoadsView_Requested;
        
        /// <summary>
        /// Raised from the Shown handler rather than Load, whose handler is empty.
        /// </summary>
        public event EventHandler Loaded;

        private void XtraBeamForm_Load(object sender, EventArgs e)
        {
        }
        
        private void calcEditAxialRotation_EditValueChanged(object sender, EventArgs e)
        {
            // Same pattern in every value handler: ignore the change while a setter runs,
            // otherwise raise the event if anyone subscribed.
            if (m_silent) return;
            if (Angle_Changed != null)
                Angle_Changed(this, new EventArgs());
        }
        
        private void calcEditX1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (X1_Changed != null)
                X1_Changed(this, new EventArgs());
        }

        private void calcEditY1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Y1_Changed != null)
                Y1_Changed(this, new EventArgs());
        }

        private void calcEditZ1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Z1_Changed != null)
                Z1_Changed(this, new EventArgs());
        }

        private void calcEditX2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (X2_Changed != null)
                X2_Changed(this, new EventArgs());
        }

        private void calcEditY2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Y2_Changed != null)
                Y2_Changed(this, new EventArgs());
        }

        private void calcEditZ2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (Z2_Changed != null)
                Z2_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Both combo boxes have their text editor disabled, so their value changes only by picking
        /// a list item or through the Section and Material setters.
        /// </summary>
        private void comboBoxEditSect_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (this.Section_Changed != null)
                Section_Changed(this, new EventArgs());
        }
     
        private void comboBoxEditMaterial_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (this.Material_Changed != null)
                Material_Changed(this, new EventArgs());
        }
       
        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (this.StartConstraint_Changed != null)
                StartConstraint_Changed(this, new EventArgs());
        }

        private void radioGroup2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (this.EndConstraint_Changed != null)
                EndConstraint_Changed(this, new EventArgs());
        }

        private void radioGroupPrSec_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            if (this.BeamType_Changed != null)
                BeamType_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Shown fires once, on first display, so subscribers to Loaded run after the controls are
        /// on screen.
        /// </summary>
        private void XtraBeamColumnForm_Shown(object sender, EventArgs e)
        {
            if (this.Loaded != null)
                Loaded(this, new EventArgs());
        }

        private void XtraBeamColumnForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // A form shown with ShowDialog is not disposed automatically on close, so it disposes
            // itself here; it cannot be shown again afterwards.
            Dispose();
        }

        private void barButtonItemU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The form does not read back or react to anything from the units dialog.
            CCS_UNITS.ShowUnitsDlg();
        }
        
        private void buttonEdit_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Name changes are reported only when the ellipsis button is clicked, not on each
            // keystroke.
            if (m_silent) return;
            if (ElementName_Changed != null)
                ElementName_Changed(this, new EventArgs());

        }
        
        private void simpleButtonLoads_Click(object sender, EventArgs e)
        {
            // No m_silent check is needed, because only a user click reaches this handler.
            if (this.LoadsView_Requested != null)
                LoadsView_Requested(this, new EventArgs());
        }

        #region IStructuralVco Members
        void PassiveView.IStructuralVco.Close()
        {
            // Form.Close raises FormClosed, which in turn disposes the form.
            base.Close();
        }

        event EventHandler PassiveView.IStructuralVco.Activated
        {
            add
            {
                // Subscribers attach directly to the form's own Activated event, so they see every
                // activation the form raises.
                base.Activated += value;
            }
            remove
            {
                base.Activated -= value;
            }
        }
        #endregion IStructuralVco Members

        DialogResult IApplicationForm.ShowDialog()
        {
            // Runs the form modally and returns the dialog result once the form closes, by which
            // time it has already disposed itself.
            return base.ShowDialog();
        }
       
    }

}
