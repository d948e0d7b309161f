/*
 * Shows a steel column element as a DevExpress dialog whose controls back the ISteelColumnForm,
 * ISteelColumnVco and IStructuralVco members: name, material, section, axial angle, two end-point
 * coordinates, six start and six end constraint check boxes, and three sway options. Each public
 * property reads straight from its control. Each setter writes the control with m_silent raised,
 * so that control's change handler returns without raising the matching *_Changed event. Real user
 * edits reach the handlers with m_silent false and go out as data-less EventHandler notifications,
 * so listeners must re-read the properties they need. Shown is relayed as Loaded, the Loads button
 * as LoadsView_Requested, and closing the form disposes it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ApplicationGUI.ApplicationForms.Structural.Beam
{
    /// <summary>
    /// Holds no model values of its own beyond the two lists and the silence flag. Every value
    /// lives in a control, so values can only be read while the form is alive (see the FormClosed
    /// handler).
    /// </summary>
    public class XtraSteelColumnForm : DevExpress.XtraEditors.XtraForm, ISteelColumnForm
    {
        /// <summary>
        /// Reference to the last list given to Section_list. The combo's items are copied from it
        /// only at assignment time, so later changes to this list don't reach the combo.
        /// </summary>
        List<string> m_SectList;
        List<string> m_MatList;
        /// <summary>
        /// True only inside the property setters. Every change handler checks it first so that
        /// programmatic writes don't echo back as events. Example: setting X1 = 2.5 raises
        /// calcEditX1's EditValueChanged, the handler sees true and returns, and X1_Changed is not
        /// raised.
        /// </summary>
        bool m_silent;

        public XtraSteelColumnForm()
        {
            InitializeComponent();

            // Clearing the parent look-and-feel makes the form use the iMaginary skin set on its
            // own LookAndFeel in InitializeComponent, rather than inheriting one.
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        /// <summary>
        /// Setter only. The value is cast to List&lt;string&gt;, so callers must pass an actual
        /// List&lt;string&gt;; any other IEnumerable throws InvalidCastException. Items are cleared
        /// before the range is added, so a second assignment replaces the list rather than
        /// appending to it.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> Section_list
        {
            set
            {
                m_SectList = (List<string>)value;
                this.comboBoxEditSect.Properties.Items.Clear();
                this.comboBoxEditSect.Properties.Items.AddRange(m_SectList);
            }
        }
        /// <summary>
        /// Same clear-then-fill pattern as Section_list, applied to the material combo.
        /// </summary>
        public System.Collections.Generic.IEnumerable<string> Material_list
        { 
            set 
            {
                m_MatList = (List<string>)value;
                this.comboBoxEditMaterial.Properties.Items.Clear();
                this.comboBoxEditMaterial.Properties.Items.AddRange(m_MatList);
            } 
        }


        private void XtraBeamForm_Load(object sender, EventArgs e)
        {
         
        }
        /// <summary>
        /// Forwards a user change of the axial-rotation editor as Angle_Changed. Every value and
        /// check-box handler below repeats this guard-then-raise shape: return while m_silent is
        /// set, otherwise raise its own event if it has subscribers.
        /// </summary>
        private void calcEditAxialRotation_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if( this.Angle_Changed != null )
                this.Angle_Changed(this, new EventArgs());
        }

        private void calcEditX1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if( this.X1_Changed != null )
                this.X1_Changed(this, new EventArgs());
        }

        private void calcEditY1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if( this.Y1_Changed != null )
                this.Y1_Changed(this, new EventArgs());
        }

        private void calcEditZ1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if( this.Z1_Changed != null )
                this.Z1_Changed(this, new EventArgs());
        }

        private void calcEditX2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if( this.X2_Changed != null )
                this.X2_Changed(this, new EventArgs());
        }

        private void calcEditY2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if( this.Y2_Changed != null )
                this.Y2_Changed(this, new EventArgs());
        }

        private void calcEditZ2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if( this.Z2_Changed != null )
                this.Z2_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Both combos use HideTextEditor, so the user can only pick an entry filled in by
        /// Section_list or Material_list. This handler therefore fires on a selection rather than
        /// on typing.
        /// </summary>
        private void comboBoxEditSect_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if( this.Section_Changed != null )
                this.Section_Changed(this, new EventArgs());
        }

        private void comboBoxEditMaterial_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if( this.Material_Changed != null )
                this.Material_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Opens the units dialog through a static call. It raises none of this form's events.
        /// </summary>
        void barButtonItemU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicOperations.CCS_UNITS.ShowUnitsDlg();
        }

        /// <summary>
        /// Needs no m_silent check, because a button click can't come from a property setter.
        /// </summary>
        private void simpleButtonLoads_Click(object sender, EventArgs e)
        {
            if (this.LoadsView_Requested != null)
                this.LoadsView_Requested(this, new EventArgs());
        }

        #region ISteelColumnForm Members

        /// <summary>
        /// Writes Text under m_silent. The name editor's EditValueChanged handler does nothing, and
        /// ElementName_Changed is raised only from the ellipsis button, so typing a name notifies
        /// no one.
        /// </summary>
        public string ElementName { get { return this.buttonEdit_name.Text; } set { m_silent = true; this.buttonEdit_name.Text = value; m_silent = false; } }
        /// <summary>
        /// Material and Section exchange the displayed text, not an item index.
        /// </summary>
        public string Material { get { return this.comboBoxEditMaterial.Text; } set { m_silent = true; this.comboBoxEditMaterial.Text = value; m_silent = false; } }
        public string Section { get { return this.comboBoxEditSect.Text; } set { m_silent = true; this.comboBoxEditSect.Text = value; m_silent = false; } }
        /// <summary>
        /// Doubles go into the editor's decimal Value and come back as double; for example, Angle =
        /// 45.0 stores 45m and reads back 45.0. A NaN, an infinity or a magnitude beyond decimal's
        /// range makes the (decimal) cast throw OverflowException before the control is written.
        /// </summary>
        public double Angle { get { return (double)this.calcEditAxialRotation.Value; } set { m_silent = true; this.calcEditAxialRotation.Value = (decimal)value; m_silent = false; } }
        public double X1 { get { return (double)this.calcEditX1.Value; } set { m_silent = true; this.calcEditX1.Value = (decimal)value; m_silent = false; } }
        public double Y1 { get { return (double)this.calcEditY1.Value; } set { m_silent = true; this.calcEditY1.Value = (decimal)value; m_silent = false; } }
        public double Z1 { get { return (double)this.calcEditZ1.Value; } set { m_silent = true; this.calcEditZ1.Value = (decimal)value; m_silent = false; } }
        public double X2 { get { return (double)this.calcEditX2.Value; } set { m_silent = true; this.calcEditX2.Value = (decimal)value; m_silent = false; } }
        public double Y2 { get { return (double)this.calcEditY2.Value; } set { m_silent = true; this.calcEditY2.Value = (decimal)value; m_silent = false; } }
        public double Z2 { get { return (double)this.calcEditZ2.Value; } set { m_silent = true; this.calcEditZ2.Value = (decimal)value; m_silent = false; } }
        /// <summary>
        /// Setter only. It just changes a label and raises no event.
        /// </summary>
        public string SectionDescription { set { this.labelControl1SD.Text = value; } }

        /// <summary>
        /// Every event here is raised with this form as sender and a new EventArgs, so it carries
        /// no data.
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
        public event EventHandler LoadsView_Requested;

        #endregion


        #region IStructuralVco Members

        /// <summary>
        /// Explicit implementation, so the interface call reaches Form.Close. The FormClosed
        /// handler then disposes the form.
        /// </summary>
        void PassiveView.IStructuralVco.Close()
        {
            this.Close();
        }

        /// <summary>
        /// Passes subscriptions straight through to Form.Activated, so interface handlers get the
        /// form as sender and run each time the window is activated.
        /// </summary>
        event EventHandler PassiveView.IStructuralVco.Activated
        {
            add
            {
                this.Activated += value;
            }
            remove
            {
                this.Activated -= value;
            }
        }

        /// <summary>
        /// Raised from the Shown handler, not from Load; the Load handler is empty.
        /// </summary>
        public event EventHandler Loaded;

        #endregion

        /// <summary>
        /// Shown occurs the first time the form is displayed, after Load. Relaying it as Loaded
        /// lets listeners fill controls that already exist and are visible.
        /// </summary>
        private void XtraBeamColumnForm_Shown(object sender, EventArgs e)
        {
            if (this.Loaded != null)
                this.Loaded(this, new EventArgs());
        }

        /// <summary>
        /// A form shown with ShowDialog is not disposed just by closing, so disposing here ends the
        /// form's life in both modal and modeless use. Values must therefore be read before or
        /// during closing.
        /// </summary>
        private void XtraBeamColumnForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        #region PassiveView.ISteelColumnVco Members


        /// <summary>
        /// The six start flags map one to one onto the check boxes in groupControl_Scon. Each
        /// setter is silenced the same way as the value properties.
        /// </summary>
        public bool StartConstraint_Dx
        {
            get
            {
                return checkEdit_Dx.Checked;
            }
            set
            {
                this.m_silent = true;
                this.checkEdit_Dx.Checked = value;
                this.m_silent = false;
            }
        }

        public bool StartConstraint_Dy
        {
            get
            {
                return checkEdit_Dy.Checked;
            }
            set
            {
                this.m_silent = true;
                this.checkEdit_Dy.Checked = value;
                this.m_silent = false;
            }
        }

        public bool StartConstraint_Dz
        {
            get
            {
                return checkEdit_Dz.Checked;
            }
            set
            {
                this.m_silent = true;
                this.checkEdit_Dz.Checked = value;
                this.m_silent = false;            }
        }

        public bool StartConstraint_Rx
        {
            get
            {
                return checkEdit_Rx.Checked;
            }
            set
            {
                this.m_silent = true;
                this.checkEdit_Rx.Checked = value;
                this.m_silent = false;
            }
        }

        public bool StartConstraint_Ry
        {
            get
            {
                return checkEdit_Ry.Checked;
            }
            set
            {
                this.m_silent = true;
                this.checkEdit_Ry.Checked = value;
                this.m_silent = false;
            }
        }

        public bool StartConstraint_Rz
        {
            get
            {
                return checkEdit_Rz.Checked;
            }
            set
            {
                this.m_silent = true;
                this.checkEdit_Rz.Checked = value;
                this.m_silent = false;
            }
        }

        /// <summary>
        /// The end flags use the E-prefixed check boxes in groupControl_EC, with the same silenced
        /// setters.
        /// </summary>
        public bool EndConstraint_Dx
        {
            get
            {
                return checkEdit_EDx.Checked;
            }
            set
            {
                m_silent = true;
                this.checkEdit_EDx.Checked = value;
                m_silent = false;
            }
        }

        public bool EndConstraint_Dy
        {
            get
            {
                return checkEdit_EDy.Checked;
            }
            set
            {
                m_silent = true;
                this.checkEdit_EDy.Checked = value;
                m_silent = false;
            }
        }

        public bool EndConstraint_Dz
        {
            get
            {
                return checkEdit_EDz.Checked;
            }
            set
            {
                this.m_silent = true;
                this.checkEdit_EDz.Checked = value;
                this.m_silent = false;            }
        }

        public bool EndConstraint_Rx
        {
            get
            {
                return checkEdit_ERx.Checked;
            }
            set
            {
                this.m_silent = true;
                this.checkEdit_ERx.Checked = value;
                this.m_silent = false;
            }
        }

        public bool EndConstraint_Ry
        {
            get
            {
                return checkEdit_ERy.Checked;
            }
            set
            {
                this.m_silent = true;
                this.checkEdit_ERy.Checked = value;
                this.m_silent = false;
            }
        }

        public bool EndConstraint_Rz
        {
            get
            {
                return checkEdit_ERz.Checked;
            }
            set
            {
                this.m_silent = true;
                this.checkEdit_ERz.Checked = value;
                this.m_silent = false;
            }
        }

        public event EventHandler StartConstraintDx_Changed;
        public event EventHandler StartConstraintDy_Changed;
        public event EventHandler StartConstraintDz_Changed;
        public event EventHandler StartConstraintRx_Changed;
        public event EventHandler StartConstraintRy_Changed;
        public event EventHandler StartConstraintRz_Changed;
        public event EventHandler EndConstraintDx_Changed;
        public event EventHandler EndConstraintDy_Changed;
        public event EventHandler EndConstraintDz_Changed;
        public event EventHandler EndConstraintRx_Changed;
        public event EventHandler EndConstraintRy_Changed;
        public event EventHandler EndConstraintRz_Changed;

        #endregion

        /// <summary>
        /// Each constraint handler forwards only its own box's change. None of them reads or
        /// adjusts the other boxes.
        /// </summary>
        private void checkEdit_Dx_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (this.StartConstraintDx_Changed != null)
                this.StartConstraintDx_Changed(this, new EventArgs());
        }

        private void checkEdit_Dy_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (this.StartConstraintDy_Changed != null)
                this.StartConstraintDy_Changed(this, new EventArgs());
        }

        private void checkEdit_Dz_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (this.StartConstraintDz_Changed != null)
                this.StartConstraintDz_Changed(this, new EventArgs());
        }

        private void checkEdit_Rx_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (this.StartConstraintRx_Changed != null)
                this.StartConstraintRx_Changed(this, new EventArgs());
        }

        private void checkEdit_Ry_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (this.StartConstraintRy_Changed != null)
                this.StartConstraintRy_Changed(this, new EventArgs());
        }

        private void checkEdit_Rz_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (this.StartConstraintRz_Changed != null)
                this.StartConstraintRz_Changed(this, new EventArgs());
        }

        private void checkEdit_EDx_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (this.EndConstraintDx_Changed != null)
                this.EndConstraintDx_Changed(this, new EventArgs());
        }

        private void checkEdit_EDy_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (this.EndConstraintDy_Changed != null)
                this.EndConstraintDy_Changed(this, new EventArgs());
        }

        private void checkEdit_EDz_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (this.EndConstraintDz_Changed != null)
                this.EndConstraintDz_Changed(this, new EventArgs());
        }

        private void checkEdit_ERx_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (this.EndConstraintRx_Changed != null)
                this.EndConstraintRx_Changed(this, new EventArgs());
        }

        private void checkEdit_ERy_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (this.EndConstraintRy_Changed != null)
                this.EndConstraintRy_Changed(this, new EventArgs());
        }

        private void checkEdit_ERz_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (this.EndConstraintRz_Changed != null)
                this.EndConstraintRz_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Driven by the ellipsis button's ButtonClick, not by text edits, so ElementName_Changed
        /// means the button was pressed.
        /// </summary>
        private void buttonEdit_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (m_silent)
                return;

            if (this.ElementName_Changed != null)
                this.ElementName_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Supplies the tooltip content on demand for whichever control the controller is asking
        /// about.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            Control ctl = e.SelectedControl;
            // Starts empty, so other controls attached to this controller, such as X1, Y1, the
            // group boxes and the bar docks, still get an info object, but with empty text.
            string info_str="";
            if (ctl == this.calcEditAxialRotation)
            {
                info_str = "Element Angle about its longitudinal axis";
            }
            else if (ctl == this.comboBoxEditMaterial)
            {
                info_str = "Name of current material, to edit goto|File|Materials Library...";
            }

            // The info is always built for the selected control, even when no text was chosen for
            // it.
            e.Info = new DevExpress.Utils.ToolTipControlInfo(ctl, info_str);
        }

        private void labelControl9_Click(object sender, EventArgs e)
        {

        }

        private void buttonEdit_name_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The three sway handlers follow the same guarded pattern, one event per box.
        /// </summary>
        private void checkEdit_SWAY_XY_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (this.SWAY_XY_Changed != null)
                this.SWAY_XY_Changed(this, new EventArgs());
            
        }

        private void checkEdit_SWAY_LTB_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (this.SWAY_LTB_Changed != null)
                this.SWAY_LTB_Changed(this, new EventArgs());
        }

        private void checkEdit_SWAY_XZ_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (this.SWAY_XZ_Changed != null)
                this.SWAY_XZ_Changed(this, new EventArgs());
        }

        #region ISteelColumnVco Members

        /// <summary>
        /// The sway values read and write the Checked state of the boxes in groupControl4 under
        /// m_silent.
        /// </summary>
        public bool SWAY_XY
        {
            get
            {
                return checkEdit_SWAY_XY.Checked;
            }
            set
            {
                this.m_silent = true;
                this.checkEdit_SWAY_XY.Checked = value;
                this.m_silent = false;
            }
        }

        public bool SWAY_XZ
        {
            get
            {
                return checkEdit_SWAY_XZ.Checked;
            }
            set
            {
                this.m_silent = true;
                this.checkEdit_SWAY_XZ.Checked = value;
                this.m_silent = false;
            }
        }

        public bool SWAY_LTB
        {
            get
            {
                return checkEdit_SWAY_LTB.Checked;
            }
            set
            {
                this.m_silent = true;
                this.checkEdit_SWAY_LTB.Checked = value;
                this.m_silent = false;
            }
        }

        /// <summary>
        /// Enable setters only control whether the user can toggle the box. They write no value and
        /// raise no event, and a programmatic SWAY_XY set still changes a disabled box.
        /// </summary>
        public bool SWAY_XY_Enabled
        {
            set
            {
                this.checkEdit_SWAY_XY.Enabled = value;
            }
        }

        public bool SWAY_XZ_Enabled
        {
            set
            {
                this.checkEdit_SWAY_XZ.Enabled = value;
            }
        }

        public bool SWAY_LTB_Enabled
        {
            set 
            {
                this.checkEdit_SWAY_LTB.Enabled = value;
            }
        }

        public event EventHandler SWAY_XY_Changed;

        public event EventHandler SWAY_XZ_Changed;

        public event EventHandler SWAY_LTB_Changed;

        #endregion

        #region IApplicationForm Members

        /// <summary>
        /// Forwards to Form.ShowDialog, so the call blocks until the form closes and returns its
        /// DialogResult. By then the FormClosed handler has already disposed the form.
        /// </summary>
        System.Windows.Forms.DialogResult ApplicationGUI.IApplicationForm.ShowDialog()
        {
            return this.ShowDialog();
        }

        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container created first in InitializeComponent. It owns the non-control components built
        /// with it: the bar controller, bar manager, tooltip controller and image collection.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes the container's components only when disposing is true. base.Dispose then takes
        /// care of the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the control tree with layout suspended and ISupportInitialize begun, applies
        /// resource values, and subscribes each handler after its control's initial values are set.
        /// No event raised here has subscribers until the constructor returns, so construction
        /// produces no notifications.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraSteelColumnForm));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.calcEditX1 = new DevExpress.XtraEditors.CalcEdit();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.groupControl_Scon = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_Ry = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Dx = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Dy = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Dz = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Rx = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Rz = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl_EC = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_ERy = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_EDx = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_EDy = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_EDz = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ERx = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_ERz = new DevExpress.XtraEditors.CheckEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.calcEditZ1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditY1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.calcEditZ2 = new DevExpress.XtraEditors.CalcEdit();
            this.calcEditX2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditY2 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.groupControl4 = new DevExpress.XtraEditors.GroupControl();
            this.checkEdit_SWAY_XY = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SWAY_LTB = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_SWAY_XZ = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditAxialRotation = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditSect = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditMaterial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonLoads = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1SD = new DevExpress.XtraEditors.LabelControl();
            this.buttonEdit_name = new DevExpress.XtraEditors.ButtonEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Scon)).BeginInit();
            this.groupControl_Scon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Ry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_EC)).BeginInit();
            this.groupControl_EC.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ERy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EDx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EDy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EDz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ERx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ERz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).BeginInit();
            this.groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SWAY_XY.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SWAY_LTB.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SWAY_XZ.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAxialRotation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManager1
            // 
            this.dockManager1.Controller = this.barAndDockingController1;
            this.dockManager1.Form = this;
            this.dockManager1.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "System.Windows.Forms.StatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl"});
            // 
            // barAndDockingController1
            // 
            this.barAndDockingController1.LookAndFeel.SkinName = "iMaginary";
            this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager1.Controller = this.barAndDockingController1;
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.DockManager = this.dockManager1;
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemU});
            this.barManager1.MaxItemId = 1;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemU)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.bar1, "bar1");
            // 
            // barButtonItemU
            // 
            this.barButtonItemU.AccessibleDescription = null;
            this.barButtonItemU.AccessibleName = null;
            resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
            this.barButtonItemU.Id = 0;
            this.barButtonItemU.ImageIndex = 10;
            this.barButtonItemU.Name = "barButtonItemU";
            this.barButtonItemU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemU_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.AccessibleDescription = null;
            this.barDockControlTop.AccessibleName = null;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Font = null;
            this.toolTipController1.SetTitle(this.barDockControlTop, resources.GetString("barDockControlTop.Title"));
            this.toolTipController1.SetToolTip(this.barDockControlTop, resources.GetString("barDockControlTop.ToolTip"));
            this.toolTipController1.SetToolTipIconType(this.barDockControlTop, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("barDockControlTop.ToolTipIconType"))));
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.AccessibleDescription = null;
            this.barDockControlBottom.AccessibleName = null;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Font = null;
            this.toolTipController1.SetTitle(this.barDockControlBottom, resources.GetString("barDockControlBottom.Title"));
            this.toolTipController1.SetToolTip(this.barDockControlBottom, resources.GetString("barDockControlBottom.ToolTip"));
            this.toolTipController1.SetToolTipIconType(this.barDockControlBottom, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("barDockControlBottom.ToolTipIconType"))));
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.AccessibleDescription = null;
            this.barDockControlLeft.AccessibleName = null;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Font = null;
            this.toolTipController1.SetTitle(this.barDockControlLeft, resources.GetString("barDockControlLeft.Title"));
            this.toolTipController1.SetToolTip(this.barDockControlLeft, resources.GetString("barDockControlLeft.ToolTip"));
            this.toolTipController1.SetToolTipIconType(this.barDockControlLeft, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("barDockControlLeft.ToolTipIconType"))));
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.AccessibleDescription = null;
            this.barDockControlRight.AccessibleName = null;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Font = null;
            this.toolTipController1.SetTitle(this.barDockControlRight, resources.GetString("barDockControlRight.Title"));
            this.toolTipController1.SetToolTip(this.barDockControlRight, resources.GetString("barDockControlRight.ToolTip"));
            this.toolTipController1.SetToolTipIconType(this.barDockControlRight, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("barDockControlRight.ToolTipIconType"))));
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            resources.ApplyResources(this.imageCollection2, "imageCollection2");
            // 
            // calcEditX1
            // 
            resources.ApplyResources(this.calcEditX1, "calcEditX1");
            this.calcEditX1.BackgroundImage = null;
            this.calcEditX1.EditValue = null;
            this.calcEditX1.Name = "calcEditX1";
            this.calcEditX1.Properties.AccessibleDescription = null;
            this.calcEditX1.Properties.AccessibleName = null;
            this.calcEditX1.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditX1.Properties.AutoHeight")));
            this.calcEditX1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditX1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditX1.Properties.Mask.AutoComplete")));
            this.calcEditX1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditX1.Properties.Mask.BeepOnError")));
            this.calcEditX1.Properties.Mask.EditMask = resources.GetString("calcEditX1.Properties.Mask.EditMask");
            this.calcEditX1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditX1.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditX1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditX1.Properties.Mask.MaskType")));
            this.calcEditX1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditX1.Properties.Mask.PlaceHolder")));
            this.calcEditX1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditX1.Properties.Mask.SaveLiteral")));
            this.calcEditX1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditX1.Properties.Mask.ShowPlaceHolders")));
            this.calcEditX1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditX1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditX1.ToolTipController = this.toolTipController1;
            this.calcEditX1.EditValueChanged += new System.EventHandler(this.calcEditX1_EditValueChanged);
            // 
            // toolTipController1
            // 
            this.toolTipController1.AutoPopDelay = 2500;
            this.toolTipController1.ImageList = this.imageCollection2;
            this.toolTipController1.ReshowDelay = 500;
            this.toolTipController1.Rounded = true;
            this.toolTipController1.ShowBeak = true;
            this.toolTipController1.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController1_GetActiveObjectInfo);
            // 
            // groupControl_Scon
            // 
            this.groupControl_Scon.AccessibleDescription = null;
            this.groupControl_Scon.AccessibleName = null;
            resources.ApplyResources(this.groupControl_Scon, "groupControl_Scon");
            this.groupControl_Scon.BackgroundImage = null;
            this.groupControl_Scon.Controls.Add(this.checkEdit_Ry);
            this.groupControl_Scon.Controls.Add(this.checkEdit_Dx);
            this.groupControl_Scon.Controls.Add(this.checkEdit_Dy);
            this.groupControl_Scon.Controls.Add(this.checkEdit_Dz);
            this.groupControl_Scon.Controls.Add(this.checkEdit_Rx);
            this.groupControl_Scon.Controls.Add(this.checkEdit_Rz);
            this.groupControl_Scon.Name = "groupControl_Scon";
            this.toolTipController1.SetTitle(this.groupControl_Scon, resources.GetString("groupControl_Scon.Title"));
            this.toolTipController1.SetToolTip(this.groupControl_Scon, resources.GetString("groupControl_Scon.ToolTip"));
            this.toolTipController1.SetToolTipIconType(this.groupControl_Scon, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("groupControl_Scon.ToolTipIconType"))));
            // 
            // checkEdit_Ry
            // 
            resources.ApplyResources(this.checkEdit_Ry, "checkEdit_Ry");
            this.checkEdit_Ry.BackgroundImage = null;
            this.checkEdit_Ry.Name = "checkEdit_Ry";
            this.checkEdit_Ry.Properties.AccessibleDescription = null;
            this.checkEdit_Ry.Properties.AccessibleName = null;
            this.checkEdit_Ry.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Ry.Properties.AutoHeight")));
            this.checkEdit_Ry.Properties.Caption = resources.GetString("checkEdit_Ry.Properties.Caption");
            this.checkEdit_Ry.CheckedChanged += new System.EventHandler(this.checkEdit_Ry_CheckedChanged);
            // 
            // checkEdit_Dx
            // 
            resources.ApplyResources(this.checkEdit_Dx, "checkEdit_Dx");
            this.checkEdit_Dx.BackgroundImage = null;
            this.checkEdit_Dx.Name = "checkEdit_Dx";
            this.checkEdit_Dx.Properties.AccessibleDescription = null;
            this.checkEdit_Dx.Properties.AccessibleName = null;
            this.checkEdit_Dx.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Dx.Properties.AutoHeight")));
            this.checkEdit_Dx.Properties.Caption = resources.GetString("checkEdit_Dx.Properties.Caption");
            this.checkEdit_Dx.CheckedChanged += new System.EventHandler(this.checkEdit_Dx_CheckedChanged);
            // 
            // checkEdit_Dy
            // 
            resources.ApplyResources(this.checkEdit_Dy, "checkEdit_Dy");
            this.checkEdit_Dy.BackgroundImage = null;
            this.checkEdit_Dy.Name = "checkEdit_Dy";
            this.checkEdit_Dy.Properties.AccessibleDescription = null;
            this.checkEdit_Dy.Properties.AccessibleName = null;
            this.checkEdit_Dy.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Dy.Properties.AutoHeight")));
            this.checkEdit_Dy.Properties.Caption = resources.GetString("checkEdit_Dy.Properties.Caption");
            this.checkEdit_Dy.CheckedChanged += new System.EventHandler(this.checkEdit_Dy_CheckedChanged);
            // 
            // checkEdit_Dz
            // 
            resources.ApplyResources(this.checkEdit_Dz, "checkEdit_Dz");
            this.checkEdit_Dz.BackgroundImage = null;
            this.checkEdit_Dz.Name = "checkEdit_Dz";
            this.checkEdit_Dz.Properties.AccessibleDescription = null;
            this.checkEdit_Dz.Properties.AccessibleName = null;
            this.checkEdit_Dz.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Dz.Properties.AutoHeight")));
            this.checkEdit_Dz.Properties.Caption = resources.GetString("checkEdit_Dz.Properties.Caption");
            this.checkEdit_Dz.CheckedChanged += new System.EventHandler(this.checkEdit_Dz_CheckedChanged);
            // 
            // checkEdit_Rx
            // 
            resources.ApplyResources(this.checkEdit_Rx, "checkEdit_Rx");
            this.checkEdit_Rx.BackgroundImage = null;
            this.checkEdit_Rx.Name = "checkEdit_Rx";
            this.checkEdit_Rx.Properties.AccessibleDescription = null;
            this.checkEdit_Rx.Properties.AccessibleName = null;
            this.checkEdit_Rx.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Rx.Properties.AutoHeight")));
            this.checkEdit_Rx.Properties.Caption = resources.GetString("checkEdit_Rx.Properties.Caption");
            this.checkEdit_Rx.CheckedChanged += new System.EventHandler(this.checkEdit_Rx_CheckedChanged);
            // 
            // checkEdit_Rz
            // 
            resources.ApplyResources(this.checkEdit_Rz, "checkEdit_Rz");
            this.checkEdit_Rz.BackgroundImage = null;
            this.checkEdit_Rz.Name = "checkEdit_Rz";
            this.checkEdit_Rz.Properties.AccessibleDescription = null;
            this.checkEdit_Rz.Properties.AccessibleName = null;
            this.checkEdit_Rz.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_Rz.Properties.AutoHeight")));
            this.checkEdit_Rz.Properties.Caption = resources.GetString("checkEdit_Rz.Properties.Caption");
            this.checkEdit_Rz.CheckedChanged += new System.EventHandler(this.checkEdit_Rz_CheckedChanged);
            // 
            // groupControl_EC
            // 
            this.groupControl_EC.AccessibleDescription = null;
            this.groupControl_EC.AccessibleName = null;
            resources.ApplyResources(this.groupControl_EC, "groupControl_EC");
            this.groupControl_EC.BackgroundImage = null;
            this.groupControl_EC.Controls.Add(this.checkEdit_ERy);
            this.groupControl_EC.Controls.Add(this.checkEdit_EDx);
            this.groupControl_EC.Controls.Add(this.checkEdit_EDy);
            this.groupControl_EC.Controls.Add(this.checkEdit_EDz);
            this.groupControl_EC.Controls.Add(this.checkEdit_ERx);
            this.groupControl_EC.Controls.Add(this.checkEdit_ERz);
            this.groupControl_EC.Name = "groupControl_EC";
            this.toolTipController1.SetTitle(this.groupControl_EC, resources.GetString("groupControl_EC.Title"));
            this.toolTipController1.SetToolTip(this.groupControl_EC, resources.GetString("groupControl_EC.ToolTip"));
            this.toolTipController1.SetToolTipIconType(this.groupControl_EC, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("groupControl_EC.ToolTipIconType"))));
            // 
            // checkEdit_ERy
            // 
            resources.ApplyResources(this.checkEdit_ERy, "checkEdit_ERy");
            this.checkEdit_ERy.BackgroundImage = null;
            this.checkEdit_ERy.Name = "checkEdit_ERy";
            this.checkEdit_ERy.Properties.AccessibleDescription = null;
            this.checkEdit_ERy.Properties.AccessibleName = null;
            this.checkEdit_ERy.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_ERy.Properties.AutoHeight")));
            this.checkEdit_ERy.Properties.Caption = resources.GetString("checkEdit_ERy.Properties.Caption");
            this.checkEdit_ERy.CheckedChanged += new System.EventHandler(this.checkEdit_ERy_CheckedChanged);
            // 
            // checkEdit_EDx
            // 
            resources.ApplyResources(this.checkEdit_EDx, "checkEdit_EDx");
            this.checkEdit_EDx.BackgroundImage = null;
            this.checkEdit_EDx.Name = "checkEdit_EDx";
            this.checkEdit_EDx.Properties.AccessibleDescription = null;
            this.checkEdit_EDx.Properties.AccessibleName = null;
            this.checkEdit_EDx.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_EDx.Properties.AutoHeight")));
            this.checkEdit_EDx.Properties.Caption = resources.GetString("checkEdit_EDx.Properties.Caption");
            this.checkEdit_EDx.CheckedChanged += new System.EventHandler(this.checkEdit_EDx_CheckedChanged);
            // 
            // checkEdit_EDy
            // 
            resources.ApplyResources(this.checkEdit_EDy, "checkEdit_EDy");
            this.checkEdit_EDy.BackgroundImage = null;
            this.checkEdit_EDy.Name = "checkEdit_EDy";
            this.checkEdit_EDy.Properties.AccessibleDescription = null;
            this.checkEdit_EDy.Properties.AccessibleName = null;
            this.checkEdit_EDy.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_EDy.Properties.AutoHeight")));
            this.checkEdit_EDy.Properties.Caption = resources.GetString("checkEdit_EDy.Properties.Caption");
            this.checkEdit_EDy.CheckedChanged += new System.EventHandler(this.checkEdit_EDy_CheckedChanged);
            // 
            // checkEdit_EDz
            // 
            resources.ApplyResources(this.checkEdit_EDz, "checkEdit_EDz");
            this.checkEdit_EDz.BackgroundImage = null;
            this.checkEdit_EDz.Name = "checkEdit_EDz";
            this.checkEdit_EDz.Properties.AccessibleDescription = null;
            this.checkEdit_EDz.Properties.AccessibleName = null;
            this.checkEdit_EDz.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_EDz.Properties.AutoHeight")));
            this.checkEdit_EDz.Properties.Caption = resources.GetString("checkEdit_EDz.Properties.Caption");
            this.checkEdit_EDz.CheckedChanged += new System.EventHandler(this.checkEdit_EDz_CheckedChanged);
            // 
            // checkEdit_ERx
            // 
            resources.ApplyResources(this.checkEdit_ERx, "checkEdit_ERx");
            this.checkEdit_ERx.BackgroundImage = null;
            this.checkEdit_ERx.Name = "checkEdit_ERx";
            this.checkEdit_ERx.Properties.AccessibleDescription = null;
            this.checkEdit_ERx.Properties.AccessibleName = null;
            this.checkEdit_ERx.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_ERx.Properties.AutoHeight")));
            this.checkEdit_ERx.Properties.Caption = resources.GetString("checkEdit_ERx.Properties.Caption");
            this.checkEdit_ERx.CheckedChanged += new System.EventHandler(this.checkEdit_ERx_CheckedChanged);
            // 
            // checkEdit_ERz
            // 
            resources.ApplyResources(this.checkEdit_ERz, "checkEdit_ERz");
            this.checkEdit_ERz.BackgroundImage = null;
            this.checkEdit_ERz.Name = "checkEdit_ERz";
            this.checkEdit_ERz.Properties.AccessibleDescription = null;
            this.checkEdit_ERz.Properties.AccessibleName = null;
            this.checkEdit_ERz.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_ERz.Properties.AutoHeight")));
            this.checkEdit_ERz.Properties.Caption = resources.GetString("checkEdit_ERz.Properties.Caption");
            this.checkEdit_ERz.CheckedChanged += new System.EventHandler(this.checkEdit_ERz_CheckedChanged);
            // 
            // groupControl1
            // 
            this.groupControl1.AccessibleDescription = null;
            this.groupControl1.AccessibleName = null;
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.BackgroundImage = null;
            this.groupControl1.Controls.Add(this.calcEditZ1);
            this.groupControl1.Controls.Add(this.calcEditX1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.groupControl_Scon);
            this.groupControl1.Controls.Add(this.calcEditY1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Name = "groupControl1";
            this.toolTipController1.SetTitle(this.groupControl1, resources.GetString("groupControl1.Title"));
            this.toolTipController1.SetToolTip(this.groupControl1, resources.GetString("groupControl1.ToolTip"));
            this.toolTipController1.SetToolTipIconType(this.groupControl1, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("groupControl1.ToolTipIconType"))));
            // 
            // calcEditZ1
            // 
            resources.ApplyResources(this.calcEditZ1, "calcEditZ1");
            this.calcEditZ1.BackgroundImage = null;
            this.calcEditZ1.EditValue = null;
            this.calcEditZ1.Name = "calcEditZ1";
            this.calcEditZ1.Properties.AccessibleDescription = null;
            this.calcEditZ1.Properties.AccessibleName = null;
            this.calcEditZ1.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditZ1.Properties.AutoHeight")));
            this.calcEditZ1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditZ1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditZ1.Properties.Mask.AutoComplete")));
            this.calcEditZ1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditZ1.Properties.Mask.BeepOnError")));
            this.calcEditZ1.Properties.Mask.EditMask = resources.GetString("calcEditZ1.Properties.Mask.EditMask");
            this.calcEditZ1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditZ1.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditZ1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditZ1.Properties.Mask.MaskType")));
            this.calcEditZ1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditZ1.Properties.Mask.PlaceHolder")));
            this.calcEditZ1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditZ1.Properties.Mask.SaveLiteral")));
            this.calcEditZ1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditZ1.Properties.Mask.ShowPlaceHolders")));
            this.calcEditZ1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditZ1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditZ1.EditValueChanged += new System.EventHandler(this.calcEditZ1_EditValueChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AccessibleDescription = null;
            this.labelControl1.AccessibleName = null;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // calcEditY1
            // 
            resources.ApplyResources(this.calcEditY1, "calcEditY1");
            this.calcEditY1.BackgroundImage = null;
            this.calcEditY1.EditValue = null;
            this.calcEditY1.Name = "calcEditY1";
            this.calcEditY1.Properties.AccessibleDescription = null;
            this.calcEditY1.Properties.AccessibleName = null;
            this.calcEditY1.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditY1.Properties.AutoHeight")));
            this.calcEditY1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditY1.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditY1.Properties.Mask.AutoComplete")));
            this.calcEditY1.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditY1.Properties.Mask.BeepOnError")));
            this.calcEditY1.Properties.Mask.EditMask = resources.GetString("calcEditY1.Properties.Mask.EditMask");
            this.calcEditY1.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditY1.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditY1.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditY1.Properties.Mask.MaskType")));
            this.calcEditY1.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditY1.Properties.Mask.PlaceHolder")));
            this.calcEditY1.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditY1.Properties.Mask.SaveLiteral")));
            this.calcEditY1.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditY1.Properties.Mask.ShowPlaceHolders")));
            this.calcEditY1.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditY1.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditY1.ToolTipController = this.toolTipController1;
            this.calcEditY1.EditValueChanged += new System.EventHandler(this.calcEditY1_EditValueChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.AccessibleDescription = null;
            this.labelControl2.AccessibleName = null;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            this.labelControl3.AccessibleDescription = null;
            this.labelControl3.AccessibleName = null;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // groupControl2
            // 
            this.groupControl2.AccessibleDescription = null;
            this.groupControl2.AccessibleName = null;
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.BackgroundImage = null;
            this.groupControl2.Controls.Add(this.calcEditZ2);
            this.groupControl2.Controls.Add(this.calcEditX2);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.groupControl_EC);
            this.groupControl2.Controls.Add(this.calcEditY2);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Name = "groupControl2";
            this.toolTipController1.SetTitle(this.groupControl2, resources.GetString("groupControl2.Title"));
            this.toolTipController1.SetToolTip(this.groupControl2, resources.GetString("groupControl2.ToolTip"));
            this.toolTipController1.SetToolTipIconType(this.groupControl2, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("groupControl2.ToolTipIconType"))));
            // 
            // calcEditZ2
            // 
            resources.ApplyResources(this.calcEditZ2, "calcEditZ2");
            this.calcEditZ2.BackgroundImage = null;
            this.calcEditZ2.EditValue = null;
            this.calcEditZ2.Name = "calcEditZ2";
            this.calcEditZ2.Properties.AccessibleDescription = null;
            this.calcEditZ2.Properties.AccessibleName = null;
            this.calcEditZ2.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditZ2.Properties.AutoHeight")));
            this.calcEditZ2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditZ2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditZ2.Properties.Mask.AutoComplete")));
            this.calcEditZ2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditZ2.Properties.Mask.BeepOnError")));
            this.calcEditZ2.Properties.Mask.EditMask = resources.GetString("calcEditZ2.Properties.Mask.EditMask");
            this.calcEditZ2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditZ2.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditZ2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditZ2.Properties.Mask.MaskType")));
            this.calcEditZ2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditZ2.Properties.Mask.PlaceHolder")));
            this.calcEditZ2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditZ2.Properties.Mask.SaveLiteral")));
            this.calcEditZ2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditZ2.Properties.Mask.ShowPlaceHolders")));
            this.calcEditZ2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditZ2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditZ2.EditValueChanged += new System.EventHandler(this.calcEditZ2_EditValueChanged);
            // 
            // calcEditX2
            // 
            resources.ApplyResources(this.calcEditX2, "calcEditX2");
            this.calcEditX2.BackgroundImage = null;
            this.calcEditX2.EditValue = null;
            this.calcEditX2.Name = "calcEditX2";
            this.calcEditX2.Properties.AccessibleDescription = null;
            this.calcEditX2.Properties.AccessibleName = null;
            this.calcEditX2.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditX2.Properties.AutoHeight")));
            this.calcEditX2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditX2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditX2.Properties.Mask.AutoComplete")));
            this.calcEditX2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditX2.Properties.Mask.BeepOnError")));
            this.calcEditX2.Properties.Mask.EditMask = resources.GetString("calcEditX2.Properties.Mask.EditMask");
            this.calcEditX2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditX2.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditX2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditX2.Properties.Mask.MaskType")));
            this.calcEditX2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditX2.Properties.Mask.PlaceHolder")));
            this.calcEditX2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditX2.Properties.Mask.SaveLiteral")));
            this.calcEditX2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditX2.Properties.Mask.ShowPlaceHolders")));
            this.calcEditX2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditX2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditX2.EditValueChanged += new System.EventHandler(this.calcEditX2_EditValueChanged);
            // 
            // labelControl6
            // 
            this.labelControl6.AccessibleDescription = null;
            this.labelControl6.AccessibleName = null;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // calcEditY2
            // 
            resources.ApplyResources(this.calcEditY2, "calcEditY2");
            this.calcEditY2.BackgroundImage = null;
            this.calcEditY2.EditValue = null;
            this.calcEditY2.Name = "calcEditY2";
            this.calcEditY2.Properties.AccessibleDescription = null;
            this.calcEditY2.Properties.AccessibleName = null;
            this.calcEditY2.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditY2.Properties.AutoHeight")));
            this.calcEditY2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditY2.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditY2.Properties.Mask.AutoComplete")));
            this.calcEditY2.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditY2.Properties.Mask.BeepOnError")));
            this.calcEditY2.Properties.Mask.EditMask = resources.GetString("calcEditY2.Properties.Mask.EditMask");
            this.calcEditY2.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditY2.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditY2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditY2.Properties.Mask.MaskType")));
            this.calcEditY2.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditY2.Properties.Mask.PlaceHolder")));
            this.calcEditY2.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditY2.Properties.Mask.SaveLiteral")));
            this.calcEditY2.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditY2.Properties.Mask.ShowPlaceHolders")));
            this.calcEditY2.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditY2.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditY2.EditValueChanged += new System.EventHandler(this.calcEditY2_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.AccessibleDescription = null;
            this.labelControl5.AccessibleName = null;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControl4
            // 
            this.labelControl4.AccessibleDescription = null;
            this.labelControl4.AccessibleName = null;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // groupControl4
            // 
            this.groupControl4.AccessibleDescription = null;
            this.groupControl4.AccessibleName = null;
            resources.ApplyResources(this.groupControl4, "groupControl4");
            this.groupControl4.BackgroundImage = null;
            this.groupControl4.Controls.Add(this.checkEdit_SWAY_XY);
            this.groupControl4.Controls.Add(this.checkEdit_SWAY_LTB);
            this.groupControl4.Controls.Add(this.checkEdit_SWAY_XZ);
            this.groupControl4.Name = "groupControl4";
            this.toolTipController1.SetTitle(this.groupControl4, resources.GetString("groupControl4.Title"));
            this.toolTipController1.SetToolTip(this.groupControl4, resources.GetString("groupControl4.ToolTip"));
            this.toolTipController1.SetToolTipIconType(this.groupControl4, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("groupControl4.ToolTipIconType"))));
            // 
            // checkEdit_SWAY_XY
            // 
            resources.ApplyResources(this.checkEdit_SWAY_XY, "checkEdit_SWAY_XY");
            this.checkEdit_SWAY_XY.BackgroundImage = null;
            this.checkEdit_SWAY_XY.Name = "checkEdit_SWAY_XY";
            this.checkEdit_SWAY_XY.Properties.AccessibleDescription = null;
            this.checkEdit_SWAY_XY.Properties.AccessibleName = null;
            this.checkEdit_SWAY_XY.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_SWAY_XY.Properties.AutoHeight")));
            this.checkEdit_SWAY_XY.Properties.Caption = resources.GetString("checkEdit_SWAY_XY.Properties.Caption");
            this.checkEdit_SWAY_XY.CheckedChanged += new System.EventHandler(this.checkEdit_SWAY_XY_CheckedChanged);
            // 
            // checkEdit_SWAY_LTB
            // 
            resources.ApplyResources(this.checkEdit_SWAY_LTB, "checkEdit_SWAY_LTB");
            this.checkEdit_SWAY_LTB.BackgroundImage = null;
            this.checkEdit_SWAY_LTB.Name = "checkEdit_SWAY_LTB";
            this.checkEdit_SWAY_LTB.Properties.AccessibleDescription = null;
            this.checkEdit_SWAY_LTB.Properties.AccessibleName = null;
            this.checkEdit_SWAY_LTB.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_SWAY_LTB.Properties.AutoHeight")));
            this.checkEdit_SWAY_LTB.Properties.Caption = resources.GetString("checkEdit_SWAY_LTB.Properties.Caption");
            this.checkEdit_SWAY_LTB.CheckedChanged += new System.EventHandler(this.checkEdit_SWAY_LTB_CheckedChanged);
            // 
            // checkEdit_SWAY_XZ
            // 
            resources.ApplyResources(this.checkEdit_SWAY_XZ, "checkEdit_SWAY_XZ");
            this.checkEdit_SWAY_XZ.BackgroundImage = null;
            this.checkEdit_SWAY_XZ.Name = "checkEdit_SWAY_XZ";
            this.checkEdit_SWAY_XZ.Properties.AccessibleDescription = null;
            this.checkEdit_SWAY_XZ.Properties.AccessibleName = null;
            this.checkEdit_SWAY_XZ.Properties.AutoHeight = ((bool)(resources.GetObject("checkEdit_SWAY_XZ.Properties.AutoHeight")));
            this.checkEdit_SWAY_XZ.Properties.Caption = resources.GetString("checkEdit_SWAY_XZ.Properties.Caption");
            this.checkEdit_SWAY_XZ.CheckedChanged += new System.EventHandler(this.checkEdit_SWAY_XZ_CheckedChanged);
            // 
            // labelControl7
            // 
            this.labelControl7.AccessibleDescription = null;
            this.labelControl7.AccessibleName = null;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // calcEditAxialRotation
            // 
            resources.ApplyResources(this.calcEditAxialRotation, "calcEditAxialRotation");
            this.calcEditAxialRotation.BackgroundImage = null;
            this.calcEditAxialRotation.EditValue = null;
            this.calcEditAxialRotation.Name = "calcEditAxialRotation";
            this.calcEditAxialRotation.Properties.AccessibleDescription = null;
            this.calcEditAxialRotation.Properties.AccessibleName = null;
            this.calcEditAxialRotation.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.AutoHeight")));
            this.calcEditAxialRotation.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditAxialRotation.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditAxialRotation.Properties.Mask.AutoComplete")));
            this.calcEditAxialRotation.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.BeepOnError")));
            this.calcEditAxialRotation.Properties.Mask.EditMask = resources.GetString("calcEditAxialRotation.Properties.Mask.EditMask");
            this.calcEditAxialRotation.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditAxialRotation.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditAxialRotation.Properties.Mask.MaskType")));
            this.calcEditAxialRotation.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditAxialRotation.Properties.Mask.PlaceHolder")));
            this.calcEditAxialRotation.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.SaveLiteral")));
            this.calcEditAxialRotation.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.ShowPlaceHolders")));
            this.calcEditAxialRotation.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditAxialRotation.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditAxialRotation.ToolTipController = this.toolTipController1;
            this.calcEditAxialRotation.EditValueChanged += new System.EventHandler(this.calcEditAxialRotation_EditValueChanged);
            // 
            // labelControl8
            // 
            this.labelControl8.AccessibleDescription = null;
            this.labelControl8.AccessibleName = null;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // labelControl9
            // 
            this.labelControl9.AccessibleDescription = null;
            this.labelControl9.AccessibleName = null;
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Click += new System.EventHandler(this.labelControl9_Click);
            // 
            // comboBoxEditSect
            // 
            resources.ApplyResources(this.comboBoxEditSect, "comboBoxEditSect");
            this.comboBoxEditSect.BackgroundImage = null;
            this.comboBoxEditSect.Name = "comboBoxEditSect";
            this.comboBoxEditSect.Properties.AccessibleDescription = null;
            this.comboBoxEditSect.Properties.AccessibleName = null;
            this.comboBoxEditSect.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditSect.Properties.AutoHeight")));
            this.comboBoxEditSect.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditSect.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditSect.Properties.Mask.AutoComplete")));
            this.comboBoxEditSect.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.BeepOnError")));
            this.comboBoxEditSect.Properties.Mask.EditMask = resources.GetString("comboBoxEditSect.Properties.Mask.EditMask");
            this.comboBoxEditSect.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditSect.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditSect.Properties.Mask.MaskType")));
            this.comboBoxEditSect.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditSect.Properties.Mask.PlaceHolder")));
            this.comboBoxEditSect.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.SaveLiteral")));
            this.comboBoxEditSect.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditSect.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditSect.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditSect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditSect.EditValueChanged += new System.EventHandler(this.comboBoxEditSect_EditValueChanged);
            // 
            // comboBoxEditMaterial
            // 
            resources.ApplyResources(this.comboBoxEditMaterial, "comboBoxEditMaterial");
            this.comboBoxEditMaterial.BackgroundImage = null;
            this.comboBoxEditMaterial.Name = "comboBoxEditMaterial";
            this.comboBoxEditMaterial.Properties.AccessibleDescription = null;
            this.comboBoxEditMaterial.Properties.AccessibleName = null;
            this.comboBoxEditMaterial.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.AutoHeight")));
            this.comboBoxEditMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEditMaterial.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.AutoComplete")));
            this.comboBoxEditMaterial.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.BeepOnError")));
            this.comboBoxEditMaterial.Properties.Mask.EditMask = resources.GetString("comboBoxEditMaterial.Properties.Mask.EditMask");
            this.comboBoxEditMaterial.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditMaterial.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.MaskType")));
            this.comboBoxEditMaterial.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.PlaceHolder")));
            this.comboBoxEditMaterial.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.SaveLiteral")));
            this.comboBoxEditMaterial.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditMaterial.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditMaterial.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditMaterial.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditMaterial.ToolTipController = this.toolTipController1;
            this.comboBoxEditMaterial.EditValueChanged += new System.EventHandler(this.comboBoxEditMaterial_EditValueChanged);
            // 
            // labelControl10
            // 
            this.labelControl10.AccessibleDescription = null;
            this.labelControl10.AccessibleName = null;
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // simpleButtonLoads
            // 
            this.simpleButtonLoads.AccessibleDescription = null;
            this.simpleButtonLoads.AccessibleName = null;
            resources.ApplyResources(this.simpleButtonLoads, "simpleButtonLoads");
            this.simpleButtonLoads.BackgroundImage = null;
            this.simpleButtonLoads.Name = "simpleButtonLoads";
            this.simpleButtonLoads.Click += new System.EventHandler(this.simpleButtonLoads_Click);
            // 
            // labelControl1SD
            // 
            this.labelControl1SD.AccessibleDescription = null;
            this.labelControl1SD.AccessibleName = null;
            resources.ApplyResources(this.labelControl1SD, "labelControl1SD");
            this.labelControl1SD.Name = "labelControl1SD";
            // 
            // buttonEdit_name
            // 
            resources.ApplyResources(this.buttonEdit_name, "buttonEdit_name");
            this.buttonEdit_name.BackgroundImage = null;
            this.buttonEdit_name.EditValue = null;
            this.buttonEdit_name.Name = "buttonEdit_name";
            this.buttonEdit_name.Properties.AccessibleDescription = null;
            this.buttonEdit_name.Properties.AccessibleName = null;
            this.buttonEdit_name.Properties.AutoHeight = ((bool)(resources.GetObject("buttonEdit_name.Properties.AutoHeight")));
            this.buttonEdit_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.buttonEdit_name.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("buttonEdit_name.Properties.Mask.AutoComplete")));
            this.buttonEdit_name.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.BeepOnError")));
            this.buttonEdit_name.Properties.Mask.EditMask = resources.GetString("buttonEdit_name.Properties.Mask.EditMask");
            this.buttonEdit_name.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.IgnoreMaskBlank")));
            this.buttonEdit_name.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("buttonEdit_name.Properties.Mask.MaskType")));
            this.buttonEdit_name.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("buttonEdit_name.Properties.Mask.PlaceHolder")));
            this.buttonEdit_name.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.SaveLiteral")));
            this.buttonEdit_name.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.ShowPlaceHolders")));
            this.buttonEdit_name.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("buttonEdit_name.Properties.Mask.UseMaskAsDisplayFormat")));
            this.buttonEdit_name.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_name_ButtonClick);
            this.buttonEdit_name.EditValueChanged += new System.EventHandler(this.buttonEdit_name_EditValueChanged);
            // 
            // imageCollection1
            // 
            this.imageCollection1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection1.ImageStream")));
            // 
            // XtraSteelColumnForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.groupControl4);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.buttonEdit_name);
            this.Controls.Add(this.labelControl1SD);
            this.Controls.Add(this.simpleButtonLoads);
            this.Controls.Add(this.comboBoxEditMaterial);
            this.Controls.Add(this.labelControl10);
            this.Controls.Add(this.comboBoxEditSect);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.labelControl8);
            this.Controls.Add(this.labelControl7);
            this.Controls.Add(this.calcEditAxialRotation);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = null;
            this.LookAndFeel.SkinName = "iMaginary";
            this.Name = "XtraSteelColumnForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.toolTipController1.SetTitle(this, resources.GetString("$this.Title"));
            this.toolTipController1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.toolTipController1.SetToolTipIconType(this, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("$this.ToolTipIconType"))));
            this.Load += new System.EventHandler(this.XtraBeamForm_Load);
            this.Shown += new System.EventHandler(this.XtraBeamColumnForm_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraBeamColumnForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Scon)).EndInit();
            this.groupControl_Scon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Ry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_EC)).EndInit();
            this.groupControl_EC.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ERy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EDx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EDy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_EDz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ERx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_ERz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl4)).EndInit();
            this.groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SWAY_XY.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SWAY_LTB.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_SWAY_XZ.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAxialRotation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// The dock manager and bar manager share barAndDockingController1, which sets the bar
        /// skin.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockManager dockManager1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraEditors.CalcEdit calcEditX1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEditZ1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEditY1;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEditAxialRotation;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEditZ2;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEditY2;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEditX2;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
        /// <summary>
        /// Combo items come only from Section_list, and the text is read back through Section.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSect;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMaterial;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        /// <summary>
        /// The single toolbar item, wired to the units dialog handler.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLoads;
        /// <summary>
        /// Target of the SectionDescription setter. Nothing in this form reads it back.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl labelControl1SD;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Rz;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Ry;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Rx;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dz;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dy;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dx;
        /// <summary>
        /// Holds the six end-constraint boxes and sits inside groupControl2 together with the
        /// end-point editors.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl_EC;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ERy;
        private DevExpress.XtraEditors.CheckEdit checkEdit_EDx;
        private DevExpress.XtraEditors.CheckEdit checkEdit_EDy;
        private DevExpress.XtraEditors.CheckEdit checkEdit_EDz;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ERx;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ERz;
        /// <summary>
        /// Holds the six start-constraint boxes and sits inside groupControl1 together with the
        /// start-point editors.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl_Scon;
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_name;
        /// <summary>
        /// Shared tooltip controller. Its GetActiveObjectInfo handler gives text to the
        /// axial-rotation and material editors only.
        /// </summary>
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        /// <summary>
        /// Holds the three sway check boxes whose Enabled state is driven by the *_Enabled setters.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl groupControl4;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SWAY_XY;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SWAY_LTB;
        private DevExpress.XtraEditors.CheckEdit checkEdit_SWAY_XZ;

        #endregion
    }
}
