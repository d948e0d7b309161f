/*
 * Implements a DevExpress dialog for editing a concrete column element within a passive-view
 * design. The presenter pushes values in through the public properties and list setters. The form
 * reports each user edit back only as a parameterless change event, and subscribers answer by
 * reading the matching property. Every property setter raises the shared m_silent flag around its
 * control write, so the control's change handler returns early instead of echoing the presenter's
 * own update. Showing the form raises Loaded, the toolbar and load buttons raise request events,
 * and closing the form disposes it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;


using BasicOperations;
using PassiveView.StructuralForms;

namespace ApplicationGUI.ApplicationForms.Structural.Beam
{
    /// <summary>
    /// Besides IConcreteColumnForm's own members, the class implements IStructuralVco.Close,
    /// IStructuralVco.Activated and IApplicationForm.ShowDialog explicitly. Each of these forwards
    /// to the Form member of the same name.
    /// </summary>
    public class XtraConcreteColumnForm : DevExpress.XtraEditors.XtraForm, IConcreteColumnForm
    {
        #region DataFields
        /// <summary>
        /// Holds the list last passed to Section_list. It is only written here and never read back
        /// in this class.
        /// </summary>
        private List<System.String> m_SectList;
        /// <summary>
        /// Holds the list last passed to Material_list. It is only written here.
        /// </summary>
        private List<System.String> m_MatList;
        /// <summary>
        /// Holds the list last passed to Reinforcements_Material_list. It is only written here.
        /// </summary>
        private List<System.String> m_ReinfMatList;

        /// <summary>
        /// True only while a property setter is writing to a control. Every change handler checks
        /// it first and returns without raising its event, so the presenter's own updates are not
        /// reported back as user edits. It is a plain flag, not a counter, so a setter that called
        /// another setter would clear it before the outer write finished.
        /// </summary>
        private bool m_silent;
        #endregion

        #region Designer Fields
        /// <summary>
        /// Owns the components created with it in InitializeComponent: the bar manager, the bar and
        /// docking controller, both image collections and the tooltip controller. Dispose releases
        /// them through this container.
        /// </summary>
        private System.ComponentModel.IContainer components;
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
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditSect;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEditMaterial;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraEditors.SimpleButton simpleButtonLoads;
        /// <summary>
        /// The six check boxes without an E sit in groupControl_Scon and back the StartConstraint_
        /// properties. The six with an E sit in groupControl_EC and back the EndConstraint_
        /// properties.
        /// </summary>
        private DevExpress.XtraEditors.CheckEdit checkEdit_Rz;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Ry;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Rx;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dz;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dy;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dx;
        private DevExpress.XtraEditors.GroupControl groupControl_EC;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ERy;
        private DevExpress.XtraEditors.CheckEdit checkEdit_EDx;
        private DevExpress.XtraEditors.CheckEdit checkEdit_EDy;
        private DevExpress.XtraEditors.CheckEdit checkEdit_EDz;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ERx;
        private DevExpress.XtraEditors.CheckEdit checkEdit_ERz;
        private DevExpress.XtraEditors.GroupControl groupControl_Scon;
        /// <summary>
        /// Name editor with an ellipsis button; clicking that button, not typing, is what raises
        /// ElementName_Changed.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_name;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private DevExpress.Utils.ImageCollection imageCollection1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxEdit_reinfMaterial;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        /// <summary>
        /// A standard WinForms CheckBox, unlike the DevExpress check editors above, and it sits
        /// directly on the form.
        /// </summary>
        private System.Windows.Forms.CheckBox checkBox_baseWall;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        #endregion

        #region Constructor
        public XtraConcreteColumnForm()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
            // Detaching from a parent look-and-feel lets the form keep the skin assigned to it in
            // InitializeComponent rather than inheriting one.
            LookAndFeel.ParentLookAndFeel = null;
        }
        #endregion

        #region Public Properties implementing IConcreteColumnVco
        /// <summary>
        /// Write-only. It clears the section combo and refills it from the given items. The value
        /// must be a List&lt;string&gt;, because the cast throws InvalidCastException for any other
        /// IEnumerable. The combo's current text is not touched here.
        /// </summary>
        public IEnumerable<string> Section_list
        {
            set
            {
                m_SectList = (System.Collections.Generic.List<System.String>)value;

                comboBoxEditSect.Properties.Items.Clear();
                comboBoxEditSect.Properties.Items.AddRange(m_SectList);
            }
        }

        /// <summary>
        /// Same contract as Section_list: it is write-only, refills the material combo, and
        /// requires a List&lt;string&gt; argument.
        /// </summary>
        public IEnumerable<string> Material_list
        {
            set
            {
                m_MatList = (System.Collections.Generic.List<System.String>)value;

                comboBoxEditMaterial.Properties.Items.Clear();
                comboBoxEditMaterial.Properties.Items.AddRange(m_MatList);
            }
        }
        #endregion

        /// <summary>
        /// Nothing happens on Load. Subscribers learn that the form is ready through Loaded, which
        /// is raised from Shown.
        /// </summary>
        private void XtraBeamForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raises Angle_Changed with empty EventArgs, so subscribers read Angle to get the value.
        /// Example: the presenter sets Angle = 30, EditValueChanged fires while m_silent is true,
        /// and nothing is raised. The user then enters 45, Angle_Changed fires, and Angle returns
        /// 45.0.
        /// </summary>
        private void calcEditAxialRotation_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Angle_Changed != null)
                Angle_Changed(this, new EventArgs());
        }

        /// <summary>
        /// The six coordinate handlers below follow one pattern, mapping one editor to one event:
        /// X1, Y1 and Z1 for the first point, X2, Y2 and Z2 for the second.
        /// </summary>
        private void calcEditX1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (X1_Changed != null)
                X1_Changed(this, new EventArgs());
        }

        private void calcEditY1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Y1_Changed != null)
                Y1_Changed(this, new EventArgs());
        }

        private void calcEditZ1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Z1_Changed != null)
                Z1_Changed(this, new EventArgs());
        }

        private void calcEditX2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (X2_Changed != null)
                X2_Changed(this, new EventArgs());
        }

        private void calcEditY2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Y2_Changed != null)
                Y2_Changed(this, new EventArgs());
        }

        private void calcEditZ2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Z2_Changed != null)
                Z2_Changed(this, new EventArgs());
        }

        /// <summary>
        /// The combo's text editor is disabled in InitializeComponent, so in normal use this fires
        /// when an item is picked from the list.
        /// </summary>
        private void comboBoxEditSect_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Section_Changed != null)
                Section_Changed(this, new EventArgs());
        }

        private void comboBoxEditMaterial_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (Material_Changed != null)
                Material_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Opens the units dialog through CCS_UNITS. No event of this form is raised, so
        /// subscribers are not told when it closes.
        /// </summary>
        private void barButtonItemU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CCS_UNITS.ShowUnitsDlg();
            //Show display units dialog...
        }

        /// <summary>
        /// Raises LoadsView_Requested without checking m_silent. No setter clicks this button, so
        /// there is no programmatic update to filter out.
        /// </summary>
        private void simpleButtonLoads_Click(object sender, EventArgs e)
        {
            if (LoadsView_Requested != null)
                LoadsView_Requested(this, new EventArgs());
        }
        #region Public Properties implementing IConcreteColumnVco
        /// <summary>
        /// The setter writes the name editor's text. ElementName_Changed comes only from the
        /// ellipsis button click, and the editor's EditValueChanged handler is empty, so this write
        /// raises no event of this form.
        /// </summary>
        public string ElementName
        {
            get { return buttonEdit_name.Text; }
            set
            {
                m_silent = true;
                buttonEdit_name.Text = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Setting the combo's text may raise EditValueChanged; that handler sees m_silent and
        /// returns, so Material_Changed is raised only for user picks.
        /// </summary>
        public string Material
        {
            get { return comboBoxEditMaterial.Text; }
            set
            {
                m_silent = true;
                comboBoxEditMaterial.Text = value;
                m_silent = false;
            }

        }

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
        /// The editor stores a decimal, so values are cast in each direction. Setting NaN, an
        /// infinity, or a double outside the decimal range makes the (decimal) cast throw
        /// OverflowException.
        /// </summary>
        public double Angle
        {
            get { return (double)calcEditAxialRotation.Value; }
            set
            {
                m_silent = true;
                calcEditAxialRotation.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// X1, Y1 and Z1 are the first point, shown in groupControl1 beside the start constraints.
        /// X2, Y2 and Z2 are the second point, shown in groupControl2 beside the end constraints.
        /// All six share Angle's decimal casts.
        /// </summary>
        public double X1
        {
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
        #endregion

        #region Events pulbic implementing IConcreteColumnVco
        /// <summary>
        /// These events carry empty EventArgs, so subscribers must read the matching property for
        /// the new value. Each is raised only from its control's handler when m_silent is false.
        /// </summary>
        public event System.EventHandler ElementName_Changed;
        public event System.EventHandler Material_Changed;
        public event System.EventHandler Section_Changed;
        public event System.EventHandler Angle_Changed;
        public event System.EventHandler X1_Changed;
        public event System.EventHandler Y1_Changed;
        public event System.EventHandler Z1_Changed;
        public event System.EventHandler X2_Changed;
        public event System.EventHandler Y2_Changed;
        public event System.EventHandler Z2_Changed;
        public event System.EventHandler LoadsView_Requested;
        public event System.EventHandler Loaded;
        #endregion

        /// <summary>
        /// Raises Loaded after the form is first shown. Subscribers can then fill the lists and
        /// values once the controls exist.
        /// </summary>
        private void XtraBeamColumnForm_Shown(object sender, EventArgs e)
        {
            if (Loaded != null)
                Loaded(this, new EventArgs());
        }

        /// <summary>
        /// Disposes the form as soon as it closes, which also releases components through
        /// Dispose(bool). After that the instance cannot be shown again; ShowDialog would throw
        /// ObjectDisposedException.
        /// </summary>
        private void XtraBeamColumnForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        #region Public Properties implementing IColumnVco
        /// <summary>
        /// Each StartConstraint_ property mirrors the check box in groupControl_Scon that has the
        /// same suffix. Reads return the box's state, and writes are muted by m_silent.
        /// </summary>
        public bool StartConstraint_Dx
        {
            get { return checkEdit_Dx.Checked; }
            set
            {
                m_silent = true;
                checkEdit_Dx.Checked = value;
                m_silent = false;
            }
        }

        public bool StartConstraint_Dy
        {
            get { return checkEdit_Dy.Checked; }
            set
            {
                m_silent = true;
                checkEdit_Dy.Checked = value;
                m_silent = false;
            }
        }

        public bool StartConstraint_Dz
        {
            get { return checkEdit_Dz.Checked; }
            set
            {
                m_silent = true;
                checkEdit_Dz.Checked = value;
                m_silent = false;
            }
        }

        public bool StartConstraint_Rx
        {
            get { return checkEdit_Rx.Checked; }
            set
            {
                m_silent = true;
                checkEdit_Rx.Checked = value;
                m_silent = false;
            }
        }

        public bool StartConstraint_Ry
        {
            get { return checkEdit_Ry.Checked; }
            set
            {
                m_silent = true;
                checkEdit_Ry.Checked = value;
                m_silent = false;
            }
        }

        public bool StartConstraint_Rz
        {
            get { return checkEdit_Rz.Checked; }
            set
            {
                m_silent = true;
                checkEdit_Rz.Checked = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Each EndConstraint_ property mirrors the E-prefixed check box in groupControl_EC with
        /// the matching letters, for example EndConstraint_Dx and checkEdit_EDx.
        /// </summary>
        public bool EndConstraint_Dx
        {
            get { return checkEdit_EDx.Checked; }
            set
            {
                m_silent = true;
                checkEdit_EDx.Checked = value;
                m_silent = false;
            }
        }

        public bool EndConstraint_Dy
        {
            get { return checkEdit_EDy.Checked; }
            set
            {
                m_silent = true;
                checkEdit_EDy.Checked = value;
                m_silent = false;
            }
        }

        public bool EndConstraint_Dz
        {
            get { return checkEdit_EDz.Checked; }
            set
            {
                m_silent = true;
                checkEdit_EDz.Checked = value;
                m_silent = false;
            }
        }

        public bool EndConstraint_Rx
        {
            get { return checkEdit_ERx.Checked; }
            set
            {
                m_silent = true;
                checkEdit_ERx.Checked = value;
                m_silent = false;
            }
        }

        public bool EndConstraint_Ry
        {
            get { return checkEdit_ERy.Checked; }
            set
            {
                m_silent = true;
                checkEdit_ERy.Checked = value;
                m_silent = false;
            }
        }

        public bool EndConstraint_Rz
        {
            get { return checkEdit_ERz.Checked; }
            set
            {
                m_silent = true;
                checkEdit_ERz.Checked = value;
                m_silent = false;
            }
        }
        #endregion

        #region Events pulbic implementing IColumnVco
        /// <summary>
        /// Each of these is raised from the CheckedChanged handler of its matching check box,
        /// below.
        /// </summary>
        public event System.EventHandler StartConstraintDx_Changed;
        public event System.EventHandler StartConstraintDy_Changed;
        public event System.EventHandler StartConstraintDz_Changed;
        public event System.EventHandler StartConstraintRx_Changed;
        public event System.EventHandler StartConstraintRy_Changed;
        public event System.EventHandler StartConstraintRz_Changed;

        public event System.EventHandler EndConstraintDx_Changed;
        public event System.EventHandler EndConstraintDy_Changed;
        public event System.EventHandler EndConstraintDz_Changed;
        public event System.EventHandler EndConstraintRx_Changed;
        public event System.EventHandler EndConstraintRy_Changed;
        public event System.EventHandler EndConstraintRz_Changed;
        #endregion

        /// <summary>
        /// A WinForms-style CheckedChanged fires on programmatic changes too, so a
        /// StartConstraint_Dx write reaches this handler. The m_silent check must come first to
        /// keep that write from being reported back.
        /// </summary>
        private void checkEdit_Dx_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (StartConstraintDx_Changed != null)
                StartConstraintDx_Changed(this, new EventArgs());

        }

        private void checkEdit_Dy_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (StartConstraintDy_Changed != null)
                StartConstraintDy_Changed(this, new EventArgs());
        }

        private void checkEdit_Dz_CheckedChanged(object sender, EventArgs e)
        {

            if (m_silent)
                return;

            if (StartConstraintDz_Changed != null)
                StartConstraintDz_Changed(this, new EventArgs());
        }

        private void checkEdit_Rx_CheckedChanged(object sender, EventArgs e)
        {

            if (m_silent)
                return;

            if (StartConstraintRx_Changed != null)
                StartConstraintRx_Changed(this, new EventArgs());
        }

        private void checkEdit_Ry_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (StartConstraintRy_Changed != null)
                StartConstraintRy_Changed(this, new EventArgs());
        }

        private void checkEdit_Rz_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (StartConstraintRz_Changed != null)
                StartConstraintRz_Changed(this, new EventArgs());
        }

        private void checkEdit_EDx_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (EndConstraintDx_Changed != null)
                EndConstraintDx_Changed(this, new EventArgs());
        }

        private void checkEdit_EDy_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (EndConstraintDy_Changed != null)
                EndConstraintDy_Changed(this, new EventArgs());
        }

        private void checkEdit_EDz_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (EndConstraintDz_Changed != null)
                EndConstraintDz_Changed(this, new EventArgs());
        }

        private void checkEdit_ERx_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (EndConstraintRx_Changed != null)
                EndConstraintRx_Changed(this, new EventArgs());
        }

        private void checkEdit_ERy_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (EndConstraintRy_Changed != null)
                EndConstraintRy_Changed(this, new EventArgs());
        }

        private void checkEdit_ERz_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (EndConstraintRz_Changed != null)
                EndConstraintRz_Changed(this, new EventArgs());
        }

        /// <summary>
        /// This handler is the only source of ElementName_Changed. Subscribers read ElementName
        /// afterwards to get whatever text the user has typed.
        /// </summary>
        private void buttonEdit_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (m_silent)
                return;

            if (ElementName_Changed != null)
                ElementName_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Builds the tooltip for the control the controller is hovering. The text starts empty and
        /// is chosen per control, then wrapped together with the control, which serves as the
        /// object that tells one tooltip target from another.
        /// </summary>
        private void toolTipController1_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            Control c = e.SelectedControl;
            string text = "";

            if (c == calcEditAxialRotation)
                text = "";
            else if (c == comboBoxEditMaterial)
                text = "";


            e.Info = new ToolTipControlInfo(c, text);
        }


        #region Public Properties,Events implementing IColumnVco
        #region Reinforcements
        private void labelControl9_Click(object sender, EventArgs e)
        {

        }

        private void buttonEdit_name_EditValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Follows the same guarded pattern as the concrete material combo. It raises
        /// ReinforcementsMaterial_Changed only for user picks.
        /// </summary>
        private void comboBoxEdit_reinfMaterial_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (ReinforcementsMaterial_Changed != null)
                ReinforcementsMaterial_Changed(this, new EventArgs());
        }

        /// <summary>
        /// Text of the reinforcement material combo, with the same muted write as Material.
        /// </summary>
        public string ReinforcementsMaterial
        {
            get { return comboBoxEdit_reinfMaterial.Text; }
            set 
            {
                m_silent = true;
                comboBoxEdit_reinfMaterial.Text = value; 
                m_silent = false;
            }
        }

        /// <summary>
        /// Same contract as Material_list: it is write-only, refills the reinforcement combo, and
        /// requires a List&lt;string&gt; argument.
        /// </summary>
        public IEnumerable<string> Reinforcements_Material_list
        {
            set
            {
                m_ReinfMatList = (System.Collections.Generic.List<System.String>)value;

                comboBoxEdit_reinfMaterial.Properties.Items.Clear();
                comboBoxEdit_reinfMaterial.Properties.Items.AddRange(m_ReinfMatList);
            }
        }

        public event EventHandler ReinforcementsMaterial_Changed;
        #endregion  //Reinforcements
        #region IsBase
        /// <summary>
        /// Writing the value the box already holds raises no CheckedChanged at all. Writing a
        /// different value does raise it, but m_silent mutes it.
        /// </summary>
        public bool IsBase
        {
            get { return this.checkBox_baseWall.Checked; }
            set
            {
                m_silent = true;
                this.checkBox_baseWall.Checked = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Write-only. Disabling the box stops user toggles, but IsBase can still be read and set
        /// from code.
        /// </summary>
        public bool IsBase_Enabled
        {
            set { this.checkBox_baseWall.Enabled = value; }
        }

        public event EventHandler IsBase_Changed;

        /// <summary>
        /// Raises IsBase_Changed only for user toggles of the base check box.
        /// </summary>
        private void checkBox_baseWall_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (IsBase_Changed != null)
                IsBase_Changed(this, new EventArgs());
        }
        #endregion //IsBase
        #endregion //Public Properties, Events implementing IColumnVco
        #region Public Events implementing IStructuralVco
        /// <summary>
        /// Forwards to Form.Close. Closing raises FormClosed, whose handler disposes the form.
        /// </summary>
        void PassiveView.IStructuralVco.Close()
        {
            this.Close();
        }

        /// <summary>
        /// Asks subscribers to check validity. The form performs no checking itself.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (CheckValidity_Requested != null)
                CheckValidity_Requested(this, new EventArgs());
        }

        /// <summary>
        /// Adds and removes handlers directly on Form.Activated, so subscribing through
        /// IStructuralVco receives the ordinary window activation event.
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

        public event EventHandler CheckValidity_Requested;
        #endregion  //Public Events implementing IStructuralVco
        #region Public Methods implementing IApplicationForm
        /// <summary>
        /// Forwards to the modal Form.ShowDialog and returns its DialogResult. Because the form
        /// disposes itself when closed, each instance can be shown this way once.
        /// </summary>
        System.Windows.Forms.DialogResult IApplicationForm.ShowDialog()
        {
            return this.ShowDialog();
        }
        #endregion

        #region Windows Form Designer generated code
        /// <summary>
        /// Releases the components container when disposing. Reached both through normal disposal
        /// and through the Dispose() call in the FormClosed handler.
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
        /// Creates every control, then configures them between paired BeginInit/EndInit and
        /// SuspendLayout/ResumeLayout calls, so settings take effect together. Most captions,
        /// positions, masks and tooltips come from the form's resources. Every handler above is
        /// attached here, and each editor's initial EditValue is set before its EditValueChanged
        /// handler is hooked.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraConcreteColumnForm));
            this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager();
            this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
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
            this.checkBox_baseWall = new System.Windows.Forms.CheckBox();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditAxialRotation = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.comboBoxEditSect = new DevExpress.XtraEditors.ComboBoxEdit();
            this.comboBoxEditMaterial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonLoads = new DevExpress.XtraEditors.SimpleButton();
            this.buttonEdit_name = new DevExpress.XtraEditors.ButtonEdit();
            this.imageCollection1 = new DevExpress.Utils.ImageCollection(this.components);
            this.comboBoxEdit_reinfMaterial = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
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
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAxialRotation.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_reinfMaterial.Properties)).BeginInit();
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
            this.barButtonItemU,
            this.barButtonItem1});
            this.barManager1.MaxItemId = 2;
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemU),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1)});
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
            // barButtonItem1
            // 
            this.barButtonItem1.AccessibleDescription = null;
            this.barButtonItem1.AccessibleName = null;
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 1;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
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
            // checkBox_baseWall
            // 
            this.checkBox_baseWall.AccessibleDescription = null;
            this.checkBox_baseWall.AccessibleName = null;
            resources.ApplyResources(this.checkBox_baseWall, "checkBox_baseWall");
            this.checkBox_baseWall.BackgroundImage = null;
            this.checkBox_baseWall.Font = null;
            this.checkBox_baseWall.Name = "checkBox_baseWall";
            this.toolTipController1.SetTitle(this.checkBox_baseWall, resources.GetString("checkBox_baseWall.Title"));
            this.toolTipController1.SetToolTip(this.checkBox_baseWall, resources.GetString("checkBox_baseWall.ToolTip"));
            this.toolTipController1.SetToolTipIconType(this.checkBox_baseWall, ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("checkBox_baseWall.ToolTipIconType"))));
            this.checkBox_baseWall.UseVisualStyleBackColor = true;
            this.checkBox_baseWall.CheckedChanged += new System.EventHandler(this.checkBox_baseWall_CheckedChanged);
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
            this.comboBoxEditSect.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            this.comboBoxEditMaterial.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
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
            // comboBoxEdit_reinfMaterial
            // 
            resources.ApplyResources(this.comboBoxEdit_reinfMaterial, "comboBoxEdit_reinfMaterial");
            this.comboBoxEdit_reinfMaterial.BackgroundImage = null;
            this.comboBoxEdit_reinfMaterial.Name = "comboBoxEdit_reinfMaterial";
            this.comboBoxEdit_reinfMaterial.Properties.AccessibleDescription = null;
            this.comboBoxEdit_reinfMaterial.Properties.AccessibleName = null;
            this.comboBoxEdit_reinfMaterial.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEdit_reinfMaterial.Properties.AutoHeight")));
            this.comboBoxEdit_reinfMaterial.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxEdit_reinfMaterial.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEdit_reinfMaterial.Properties.Mask.AutoComplete")));
            this.comboBoxEdit_reinfMaterial.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEdit_reinfMaterial.Properties.Mask.BeepOnError")));
            this.comboBoxEdit_reinfMaterial.Properties.Mask.EditMask = resources.GetString("comboBoxEdit_reinfMaterial.Properties.Mask.EditMask");
            this.comboBoxEdit_reinfMaterial.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEdit_reinfMaterial.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEdit_reinfMaterial.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEdit_reinfMaterial.Properties.Mask.MaskType")));
            this.comboBoxEdit_reinfMaterial.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEdit_reinfMaterial.Properties.Mask.PlaceHolder")));
            this.comboBoxEdit_reinfMaterial.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEdit_reinfMaterial.Properties.Mask.SaveLiteral")));
            this.comboBoxEdit_reinfMaterial.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEdit_reinfMaterial.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEdit_reinfMaterial.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEdit_reinfMaterial.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEdit_reinfMaterial.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxEdit_reinfMaterial.ToolTipController = this.toolTipController1;
            this.comboBoxEdit_reinfMaterial.EditValueChanged += new System.EventHandler(this.comboBoxEdit_reinfMaterial_EditValueChanged);
            // 
            // labelControl11
            // 
            this.labelControl11.AccessibleDescription = null;
            this.labelControl11.AccessibleName = null;
            resources.ApplyResources(this.labelControl11, "labelControl11");
            this.labelControl11.Name = "labelControl11";
            // 
            // XtraConcreteColumnForm
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.checkBox_baseWall);
            this.Controls.Add(this.comboBoxEdit_reinfMaterial);
            this.Controls.Add(this.labelControl11);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.buttonEdit_name);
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
            this.Name = "XtraConcreteColumnForm";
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
            ((System.ComponentModel.ISupportInitialize)(this.calcEditAxialRotation.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditMaterial.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEdit_reinfMaterial.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
