/*
 * Edits a structural support in a DevExpress form: a name, X/Y/Z coordinates, six restraint check
 * boxes and six spring stiffness values, exposed as properties and change events for ISupportForm.
 * A controller writes values in through the property setters and reacts to the events. The guarded
 * setters raise m_silent while they write a control, so that control's change handler returns
 * early and a programmatic write does not echo back as an event. Getters read straight from the
 * controls; the form keeps no copy of the values. Loaded is raised when the form is first shown,
 * and closing the form disposes it.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using BasicOperations;
using BuildingKernel;
using BuildingMath;
using PassiveView; 
using PassiveView.StructuralForms;
namespace ApplicationGUI.ApplicationForms.Structural.Supports
{
	/// <summary>
	/// Summary description for XtraFormSupport.
	/// </summary>
	public class XtraFormSupport : DevExpress.XtraEditors.XtraForm, ISupportForm 
	{
        /// <summary>
        /// True only for the span of a setter's single control assignment. Every change handler
        /// checks it first, which separates programmatic writes from user edits. Setters that skip
        /// it let the handler raise its event.
        /// </summary>
        private bool m_silent = false;
        //eventos; só se comunica com o Controlador, este decide se informa mais alguém  
        public event EventHandler ElementName_Changed;
        /// <summary>
        /// Each coordinate event carries no data. Subscribers read the new value back through X, Y
        /// or Z.
        /// </summary>
        public event EventHandler X_Changed;
        public event EventHandler Y_Changed;
        public event EventHandler Z_Changed;
        /// <summary>
        /// Raised from the Shown handler, not from Load, so subscribers run once the form is
        /// already on screen.
        /// </summary>
        public event EventHandler Loaded;
        
        /// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.CalcEdit calcEditZ1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.CalcEdit calcEditY1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.CalcEdit calcEditX1;
        private DevExpress.Utils.ImageCollection imageCollection2;
        private DevExpress.XtraBars.BarManager barManager1;
        private DevExpress.XtraBars.Bar bar4;
        private DevExpress.XtraBars.BarButtonItem barButtonItemU;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Rz;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Ry;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Rx;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dz;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dy;
        private DevExpress.XtraEditors.CheckEdit checkEdit_Dx;
        /// <summary>
        /// Raises ElementName_Changed only when its ellipsis button is clicked. Typing in the text
        /// does not raise it.
        /// </summary>
        private DevExpress.XtraEditors.ButtonEdit buttonEdit_name;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KDz;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KDy;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KDx;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KRz;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KRy;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.CalcEdit calcEdit_KRx;

		/// <summary>
		/// The designer builds and wires all controls before the look-and-feel line runs.
		/// </summary>
		public XtraFormSupport()
		{
			//
			// Required for Windows Form Designer support
            InitializeComponent();
            // Clears the parent look-and-feel link, so the form no longer takes its look-and-feel
            // settings from a parent object.
            this.LookAndFeel.ParentLookAndFeel=null;
		}

        /// <summary>
        /// This handler shows the pattern shared by all change handlers here. It returns at once
        /// while a setter is writing. Otherwise it raises the matching event with empty EventArgs,
        /// after checking for subscribers.
        /// </summary>
        private void calcEditX1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (X_Changed != null)
                X_Changed(this, new EventArgs());
        }

        private void calcEditY1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Y_Changed != null)
                Y_Changed(this, new EventArgs());
        }

        private void calcEditZ1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Z_Changed != null)
                Z_Changed(this, new EventArgs());
        }
        /// <summary>
        /// Has no body. Start-up notification is done in the Shown handler instead.
        /// </summary>
        private void XtraFormSupport_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The toolbar button opens the shared units dialog. Nothing on this form is refreshed
        /// afterwards.
        /// </summary>
        private void barButtonItemU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BasicOperations.CCS_UNITS.ShowUnitsDlg();

        }

        /// <summary>
        /// The getter returns whatever text is in the editor, typed or set. The setter's guard has
        /// no effect on events, because only a button click raises ElementName_Changed.
        /// </summary>
        public string ElementName
        {
            get { return this.buttonEdit_name.Text ; }
            set 
            {
                this.m_silent = true;
                this.buttonEdit_name.Text = value;
                this.m_silent = false;
            }
        }
        public double X
        {
            // The CalcEdit holds a decimal, so the value is converted to double on every read.
            get { return (double)this.calcEditX1.Value; }
            set
            {
                this.m_silent = true;
                // Converting to decimal throws OverflowException for NaN, infinity or a magnitude
                // beyond the decimal range. In that case m_silent stays true, and every later
                // change event is suppressed.
                this.calcEditX1.Value = (decimal)value;
                this.m_silent = false;
            }
        }
        public double Y
        {
            get { return (double)this.calcEditY1.Value; }
            set
            {
                this.m_silent = true;
                this.calcEditY1.Value = (decimal)value;
                this.m_silent = false;
            }
        }
        public double Z
        {
            get { return (double)this.calcEditZ1.Value; }
            set
            {
                this.m_silent = true;
                this.calcEditZ1.Value = (decimal)value;
                this.m_silent = false;
            }
        }

        /// <summary>
        /// Fires every time the form's Shown event runs. For a WinForms form that is once, at first
        /// display.
        /// </summary>
        private void XtraFormSupport_Shown(object sender, EventArgs e)
        {
            if (this.Loaded != null)
                this.Loaded(this, new EventArgs());
        }

        /// <summary>
        /// Closing, whether by the user or by IStructuralVco.Close, disposes the form. It must not
        /// be shown again after that.
        /// </summary>
        private void XtraFormSupport_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        #region restrições e molas (interface ISupportVco)
        /// <summary>
        /// Dx, Dy, Rx and Ry serve both the class and ISupportVco, since the interface matches
        /// these public members implicitly.
        /// </summary>
        public bool Dx
        {
            get { return this.checkEdit_Dx.Checked; }
            set 
            {
                this.m_silent = true;
                this.checkEdit_Dx.Checked = value;
                this.m_silent = false;
            }
        }
        public bool Dy
        {
            get { return this.checkEdit_Dy.Checked; }
            set
            {
                this.m_silent = true;
                this.checkEdit_Dy.Checked = value;
                this.m_silent = false;
            }
        }
        /// <summary>
        /// This is a set-only property reached only through the class type. Calls made through
        /// ISupportVco go to the explicit Dz implementation further down, whose setter guards with
        /// m_silent. This setter does not, so it runs checkEdit_Dz_CheckedChanged as a user edit
        /// would.
        /// </summary>
        public bool Dz
        {
            set{this.checkEdit_Dz.Checked = value;}
        }
        public bool Rx
        { 
            get { return this.checkEdit_Rx.Checked; }
            set 
            {
                this.m_silent = true;
                this.checkEdit_Rx.Checked = value;
                this.m_silent = false;
            }
        }
        public bool Ry
        { 
            get { return this.checkEdit_Ry.Checked; }
            set 
            {
                this.m_silent = true;
                this.checkEdit_Ry.Checked = value;
                this.m_silent = false;
            }
        }
        /// <summary>
        /// As with Dz, this public setter is for class-typed callers. The ISupportVco.Rz
        /// implementation below has the getter and the guarded setter.
        /// </summary>
        public bool Rz
        {
            set { this.checkEdit_Rz.Checked = value; }
        }
        /// <summary>
        /// Raised only for user toggles, or unguarded writes, of the matching check box.
        /// Subscribers read the new state back through the property.
        /// </summary>
        public event EventHandler Dx_Changed;
        public event EventHandler Dy_Changed;
        public event EventHandler Rx_Changed;
        public event EventHandler Ry_Changed;

        private void checkEdit_Dx_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Dx_Changed != null)
                Dx_Changed(this, new EventArgs());
        }

        private void checkEdit_Dy_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Dy_Changed != null)
                Dy_Changed(this, new EventArgs());
        }

        private void checkEdit_Rx_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Rx_Changed != null)
                Rx_Changed(this, new EventArgs());
        }

        private void checkEdit_Ry_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Ry_Changed != null)
                Ry_Changed(this, new EventArgs());
        }

        #endregion
        /// <summary>
        /// The ellipsis click is the only route to ElementName_Changed. The m_silent check mirrors
        /// the other handlers.
        /// </summary>
        private void buttonEdit_name_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (this.m_silent)
                return;
            if (this.ElementName_Changed != null)
                this.ElementName_Changed(this, new EventArgs());
        }
        #region Metodos e Eventos da interface ISupportForm

        #region restrições e molas
        // extra metodos e eventos já declarados (Dx, Dy, DX_Changed, Dy_Change...)
        bool ISupportVco.Dz
        {
            // The explicit implementation is what interface callers get. It is the only way to
            // read Dz, because the public Dz has no getter.
            get { return this.checkEdit_Dz.Checked; }
            set
            {
                // Guarded like the other setters, so a controller writing through ISupportVco does
                // not trigger Dz_Changed.
                this.m_silent = true;
                this.checkEdit_Dz.Checked = value;
                this.m_silent = false;
            }
        }
        bool ISupportVco.Rz
        {
            get { return this.checkEdit_Rz.Checked; }
            set
            {
                this.m_silent = true;
                this.checkEdit_Rz.Checked = value;
                this.m_silent = false;
            }
        }
        /// <summary>
        /// Declared here beside the explicit Dz and Rz members. The designer wires the Dz and Rz
        /// check boxes to the two handlers below.
        /// </summary>
        public event EventHandler Dz_Changed;
        public event EventHandler Rz_Changed;

        private void checkEdit_Rz_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Rz_Changed != null)
                Rz_Changed(this, new EventArgs());
        }

        private void checkEdit_Dz_CheckedChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (Dz_Changed != null)
                Dz_Changed(this, new EventArgs());
        }
        #endregion

        #region molas

        /// <summary>
        /// The six spring handlers follow the coordinate pattern. Each maps one stiffness editor to
        /// its own K*_Changed event.
        /// </summary>
        private void calcEdit_KDx_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (KDx_Changed != null)
                KDx_Changed(this, new EventArgs());
        }

        private void calcEdit_KDy_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (KDy_Changed != null)
                KDy_Changed(this, new EventArgs());
        }

        private void calcEdit_KDz_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (KDz_Changed != null)
                KDz_Changed(this, new EventArgs());

        }

        private void calcEdit_KRx_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (KRx_Changed != null)
                KRx_Changed(this, new EventArgs());
        }

        private void calcEdit_KRy_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (KRy_Changed != null)
                KRy_Changed(this, new EventArgs());
        }

        private void calcEdit_KRz_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;
            if (KRz_Changed != null)
                KRz_Changed(this, new EventArgs());
        }

        /// <summary>
        /// The stiffness properties convert between double and the editor's decimal on each access.
        /// The same OverflowException risk as X applies to the setters.
        /// </summary>
        public double KDx
        {
            get { return (double) this.calcEdit_KDx.Value ; }
            set 
            {
                this.m_silent = true;
                // The guard stops KDx_Changed firing while the controller loads a stored
                // stiffness.
                this.calcEdit_KDx.Value = (decimal) value;
                this.m_silent = false;
            }
        }
        public double KDy
        {
            get { return (double)this.calcEdit_KDy.Value; }
            set
            {
                this.m_silent = true;
                this.calcEdit_KDy.Value = (decimal)value;
                this.m_silent = false;
            }
        }
        public double KDz
        {
            get { return (double)this.calcEdit_KDz.Value; }
            set
            {
                this.m_silent = true;
                this.calcEdit_KDz.Value = (decimal)value;
                this.m_silent = false;
            }
        }
        public double KRx
        {
            get { return (double)this.calcEdit_KRx.Value; }
            set
            {
                this.m_silent = true;
                this.calcEdit_KRx.Value = (decimal)value;
                this.m_silent = false;
            }
        }
        public double KRy
        {
            get { return (double)this.calcEdit_KRy.Value; }
            set
            {
                this.m_silent = true;
                this.calcEdit_KRy.Value = (decimal)value;
                this.m_silent = false;
            }
        }
        public double KRz
        {
            get { return (double)this.calcEdit_KRz.Value; }
            set
            {
                this.m_silent = true;
                this.calcEdit_KRz.Value = (decimal)value;
                this.m_silent = false;
            }
        }

        /// <summary>
        /// The enable setters only grey out or re-enable an editor. They leave its value and events
        /// untouched, and the form never ties them to the restraint check boxes.
        /// </summary>
        public bool KDx_Enabled
        {
            set { calcEdit_KDx.Enabled = value; }
        }
        public bool KDy_Enabled
        {
            set { calcEdit_KDy.Enabled = value; }
        }
        public bool KDz_Enabled
        {
            set { calcEdit_KDz.Enabled = value; }
        }
        public bool KRx_Enabled
        {
            set { calcEdit_KRx.Enabled = value; }
        }
        public bool KRy_Enabled
        {
            set { calcEdit_KRy.Enabled = value; }
        }
        public bool KRz_Enabled
        {
            set { calcEdit_KRz.Enabled = value; }
        }
        /// <summary>
        /// The events for the six stiffness editors. Like the others, they pass no value and are
        /// skipped when nobody subscribes.
        /// </summary>
        public event EventHandler KDx_Changed;
        public event EventHandler KDy_Changed;
        public event EventHandler KDz_Changed;
        public event EventHandler KRx_Changed;
        public event EventHandler KRy_Changed;
        public event EventHandler KRz_Changed;
        
        #endregion
        #endregion
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components, such as the image collection and bar manager created with this
			// container, are released only on an explicit Dispose. This is the path taken by the
			// FormClosed handler.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call always runs and tears down the child controls, whatever the value of
			// disposing.
			base.Dispose( disposing );

		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraFormSupport));
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditZ1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditY1 = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditX1 = new DevExpress.XtraEditors.CalcEdit();
            this.imageCollection2 = new DevExpress.Utils.ImageCollection(this.components);
            this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
            this.bar4 = new DevExpress.XtraBars.Bar();
            this.barButtonItemU = new DevExpress.XtraBars.BarButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.checkEdit_Dx = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Dy = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Dz = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Rx = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Ry = new DevExpress.XtraEditors.CheckEdit();
            this.checkEdit_Rz = new DevExpress.XtraEditors.CheckEdit();
            this.buttonEdit_name = new DevExpress.XtraEditors.ButtonEdit();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KRz = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KRy = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KRx = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KDz = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KDy = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_KDx = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Ry.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRx.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDz.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDy.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDx.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl9
            // 
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // calcEditZ1
            // 
            resources.ApplyResources(this.calcEditZ1, "calcEditZ1");
            this.calcEditZ1.Name = "calcEditZ1";
            this.calcEditZ1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditZ1.EditValueChanged += new System.EventHandler(this.calcEditZ1_EditValueChanged);
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // calcEditY1
            // 
            resources.ApplyResources(this.calcEditY1, "calcEditY1");
            this.calcEditY1.Name = "calcEditY1";
            this.calcEditY1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditY1.EditValueChanged += new System.EventHandler(this.calcEditY1_EditValueChanged);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // calcEditX1
            // 
            resources.ApplyResources(this.calcEditX1, "calcEditX1");
            this.calcEditX1.Name = "calcEditX1";
            this.calcEditX1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEditX1.EditValueChanged += new System.EventHandler(this.calcEditX1_EditValueChanged);
            // 
            // imageCollection2
            // 
            this.imageCollection2.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imageCollection2.ImageStream")));
            resources.ApplyResources(this.imageCollection2, "imageCollection2");
            // 
            // barManager1
            // 
            this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar4});
            this.barManager1.DockControls.Add(this.barDockControlTop);
            this.barManager1.DockControls.Add(this.barDockControlBottom);
            this.barManager1.DockControls.Add(this.barDockControlLeft);
            this.barManager1.DockControls.Add(this.barDockControlRight);
            this.barManager1.Form = this;
            this.barManager1.Images = this.imageCollection2;
            this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItemU});
            this.barManager1.MaxItemId = 1;
            // 
            // bar4
            // 
            this.bar4.BarName = "Custom 5";
            this.bar4.DockCol = 0;
            this.bar4.DockRow = 0;
            this.bar4.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemU)});
            this.bar4.OptionsBar.AllowQuickCustomization = false;
            resources.ApplyResources(this.bar4, "bar4");
            // 
            // barButtonItemU
            // 
            resources.ApplyResources(this.barButtonItemU, "barButtonItemU");
            this.barButtonItemU.Id = 0;
            this.barButtonItemU.ImageIndex = 10;
            this.barButtonItemU.Name = "barButtonItemU";
            this.barButtonItemU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemU_ItemClick);
            // 
            // checkEdit_Dx
            // 
            resources.ApplyResources(this.checkEdit_Dx, "checkEdit_Dx");
            this.checkEdit_Dx.Name = "checkEdit_Dx";
            this.checkEdit_Dx.Properties.Caption = resources.GetString("checkEdit_Dx.Properties.Caption");
            this.checkEdit_Dx.CheckedChanged += new System.EventHandler(this.checkEdit_Dx_CheckedChanged);
            // 
            // checkEdit_Dy
            // 
            resources.ApplyResources(this.checkEdit_Dy, "checkEdit_Dy");
            this.checkEdit_Dy.Name = "checkEdit_Dy";
            this.checkEdit_Dy.Properties.Caption = resources.GetString("checkEdit_Dy.Properties.Caption");
            this.checkEdit_Dy.CheckedChanged += new System.EventHandler(this.checkEdit_Dy_CheckedChanged);
            // 
            // checkEdit_Dz
            // 
            resources.ApplyResources(this.checkEdit_Dz, "checkEdit_Dz");
            this.checkEdit_Dz.Name = "checkEdit_Dz";
            this.checkEdit_Dz.Properties.Caption = resources.GetString("checkEdit_Dz.Properties.Caption");
            this.checkEdit_Dz.CheckedChanged += new System.EventHandler(this.checkEdit_Dz_CheckedChanged);
            // 
            // checkEdit_Rx
            // 
            resources.ApplyResources(this.checkEdit_Rx, "checkEdit_Rx");
            this.checkEdit_Rx.Name = "checkEdit_Rx";
            this.checkEdit_Rx.Properties.Caption = resources.GetString("checkEdit_Rx.Properties.Caption");
            this.checkEdit_Rx.CheckedChanged += new System.EventHandler(this.checkEdit_Rx_CheckedChanged);
            // 
            // checkEdit_Ry
            // 
            resources.ApplyResources(this.checkEdit_Ry, "checkEdit_Ry");
            this.checkEdit_Ry.Name = "checkEdit_Ry";
            this.checkEdit_Ry.Properties.Caption = resources.GetString("checkEdit_Ry.Properties.Caption");
            this.checkEdit_Ry.CheckedChanged += new System.EventHandler(this.checkEdit_Ry_CheckedChanged);
            // 
            // checkEdit_Rz
            // 
            resources.ApplyResources(this.checkEdit_Rz, "checkEdit_Rz");
            this.checkEdit_Rz.Name = "checkEdit_Rz";
            this.checkEdit_Rz.Properties.Caption = resources.GetString("checkEdit_Rz.Properties.Caption");
            this.checkEdit_Rz.CheckedChanged += new System.EventHandler(this.checkEdit_Rz_CheckedChanged);
            // 
            // buttonEdit_name
            // 
            resources.ApplyResources(this.buttonEdit_name, "buttonEdit_name");
            this.buttonEdit_name.Name = "buttonEdit_name";
            this.buttonEdit_name.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)});
            this.buttonEdit_name.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.buttonEdit_name_ButtonClick);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.calcEditZ1);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.calcEditY1);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.calcEditX1);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.labelControl7);
            this.groupControl2.Controls.Add(this.calcEdit_KRz);
            this.groupControl2.Controls.Add(this.labelControl8);
            this.groupControl2.Controls.Add(this.calcEdit_KRy);
            this.groupControl2.Controls.Add(this.labelControl10);
            this.groupControl2.Controls.Add(this.calcEdit_KRx);
            this.groupControl2.Controls.Add(this.labelControl4);
            this.groupControl2.Controls.Add(this.checkEdit_Rz);
            this.groupControl2.Controls.Add(this.calcEdit_KDz);
            this.groupControl2.Controls.Add(this.checkEdit_Ry);
            this.groupControl2.Controls.Add(this.labelControl5);
            this.groupControl2.Controls.Add(this.checkEdit_Rx);
            this.groupControl2.Controls.Add(this.calcEdit_KDy);
            this.groupControl2.Controls.Add(this.checkEdit_Dz);
            this.groupControl2.Controls.Add(this.labelControl6);
            this.groupControl2.Controls.Add(this.checkEdit_Dy);
            this.groupControl2.Controls.Add(this.calcEdit_KDx);
            this.groupControl2.Controls.Add(this.checkEdit_Dx);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // labelControl7
            // 
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            // 
            // calcEdit_KRz
            // 
            resources.ApplyResources(this.calcEdit_KRz, "calcEdit_KRz");
            this.calcEdit_KRz.Name = "calcEdit_KRz";
            this.calcEdit_KRz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KRz.EditValueChanged += new System.EventHandler(this.calcEdit_KRz_EditValueChanged);
            // 
            // labelControl8
            // 
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            // 
            // calcEdit_KRy
            // 
            resources.ApplyResources(this.calcEdit_KRy, "calcEdit_KRy");
            this.calcEdit_KRy.Name = "calcEdit_KRy";
            this.calcEdit_KRy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KRy.EditValueChanged += new System.EventHandler(this.calcEdit_KRy_EditValueChanged);
            // 
            // labelControl10
            // 
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            // 
            // calcEdit_KRx
            // 
            resources.ApplyResources(this.calcEdit_KRx, "calcEdit_KRx");
            this.calcEdit_KRx.Name = "calcEdit_KRx";
            this.calcEdit_KRx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KRx.EditValueChanged += new System.EventHandler(this.calcEdit_KRx_EditValueChanged);
            // 
            // labelControl4
            // 
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            // 
            // calcEdit_KDz
            // 
            resources.ApplyResources(this.calcEdit_KDz, "calcEdit_KDz");
            this.calcEdit_KDz.Name = "calcEdit_KDz";
            this.calcEdit_KDz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KDz.EditValueChanged += new System.EventHandler(this.calcEdit_KDz_EditValueChanged);
            // 
            // labelControl5
            // 
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // calcEdit_KDy
            // 
            resources.ApplyResources(this.calcEdit_KDy, "calcEdit_KDy");
            this.calcEdit_KDy.Name = "calcEdit_KDy";
            this.calcEdit_KDy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KDy.EditValueChanged += new System.EventHandler(this.calcEdit_KDy_EditValueChanged);
            // 
            // labelControl6
            // 
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            // 
            // calcEdit_KDx
            // 
            resources.ApplyResources(this.calcEdit_KDx, "calcEdit_KDx");
            this.calcEdit_KDx.Name = "calcEdit_KDx";
            this.calcEdit_KDx.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.calcEdit_KDx.EditValueChanged += new System.EventHandler(this.calcEdit_KDx_EditValueChanged);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.buttonEdit_name);
            this.Controls.Add(this.labelControl9);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "XtraFormSupport";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.XtraFormSupport_Load);
            this.Shown += new System.EventHandler(this.XtraFormSupport_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.XtraFormSupport_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.calcEditZ1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditY1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditX1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imageCollection2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Dz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Ry.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit_Rz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEdit_name.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KRx.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDz.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDy.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_KDx.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
        #region Metodos IStructuralVco
        /// <summary>
        /// The interface call is forwarded to Form.Close. That fires FormClosed, which then
        /// disposes this form.
        /// </summary>
        void IStructuralVco.Close()
        {
          this.Close();
        }
        /// <summary>
        /// Subscriptions made through the interface attach to, and detach from, the form's own
        /// Activated event. They therefore fire whenever the window gains focus.
        /// </summary>
        event EventHandler IStructuralVco.Activated
        {
          add { this.Activated += value; }
          remove { this.Activated -= value; }
        }
        #endregion
        #region IApplicationForm Members

        /// <summary>
        /// Shows the form modally and returns the DialogResult set when it closes.
        /// </summary>
        System.Windows.Forms.DialogResult IApplicationForm.ShowDialog()
        {
          return this.ShowDialog();
        }
        #endregion
	} // close public class XtraFormSupport

	

} // close namespace
