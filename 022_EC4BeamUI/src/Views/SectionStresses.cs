/*
 * Displays one result point of a composite-beam member. It shows a scaled drawing of the steel
 * profile, plus the concrete slab in the mixed phase, with its effective zones coloured by class.
 * It also shows a stress-versus-depth chart and text boxes for classes, effective widths, moment
 * and resistances. ReInit receives the result arrays and an index into them, builds the stress
 * points for both member sides, then runs HandleLeft or HandleRight for the side chosen by the
 * radio buttons. Each Handle method reloads side-specific values into shared fields, picks
 * colours, fills the text boxes, redraws the section and rebuilds the chart in a fixed order,
 * because later steps read fields the earlier ones set. The radio buttons rerun the same path for
 * the other side, so ReInit must have run first: every step reads the arrays and section objects
 * it stores.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using C1.Win.C1Chart;
using EC4.BaseTypes;


namespace EC4_Beam_UI.Views
{
	/// <summary>
	/// Shows the stresses, classification and effective properties of a section.
	/// </summary>
	public class SectionStresses : System.Windows.Forms.Form
	{
		#region private member variables

		/// <summary>
		/// References handed in by ReInit; the combination's phase decides whether the slab and
		/// reinforcement are drawn, and the member, section type and region supply the geometry.
		/// </summary>
		private EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination r_CurrentCB;
		private EC4_Beam.Meshed_Data_Structure.Member r_Member;
		private EC4_Beam.Construction_Data_Structure.Section.SectionType r_SectionType;
		private EC4_Beam.Construction_Data_Structure.Leaf_Children.SectionRegion r_SR;

		/// <summary>
		/// Six stress points per member side, filled by FillStressesArrays: Y holds the negated
		/// depth from the slab's outer face and X the stress, so the chart plots stress across and
		/// depth downward.
		/// </summary>
		private PointF[] m_PointsLeft = new PointF[6];
		private PointF[] m_PointsRight = new PointF[6];

		/// <summary>
		/// True while the left side is shown, so DrawToGDI measures the position from the member's
		/// start node instead of its end node; it starts true to match the left radio button being
		/// checked by default.
		/// </summary>
		private
			bool m_Start;
		/// <summary>
		/// Position in every result array and in m_Efw.Records that this form shows.
		/// </summary>
		private
			int m_Index;
		private
			Global_Classes.STRESSES_REC[] m_StressRes;
		private
			Global_Classes.CLASSIFEC4_REC[] m_ClassRes;
		private
			Global_Classes.FORCES_REC[] m_ForceRes;
		private
			Global_Classes.EFW_RESULTS m_Efw;
		/// <summary>
		/// Section classes read for the current side; SetColors maps 1 to 4 to colours, and any
		/// other value leaves the matching colour field as it was.
		/// </summary>
		private
			int m_WebClass;
		private
			int m_TopFlangeClass;
		private
			int m_BottomFlangeClass;
		private
			Color m_WebClassColor;
		private
			Color m_TopFlangeClassColor;
		private
			Color m_BottomFlangeClassColor;
		/// <summary>
		/// Effective widths of the flanges and of the web portions next to each flange, taken from
		/// the current side's classification record; they size the coloured blocks and the hole
		/// lines.
		/// </summary>
		private
			float m_Top_Flange_B_Eff;
		private
			float m_Bottom_Flange_B_Eff;
		private
			float m_Top_Web_B_Eff;
		private
			float m_Bottom_Web_B_Eff;
		/// <summary>
		/// Moment at the current side; the right side's value is negated, and its sign picks which
		/// neutral-axis position goes into m_X_Inter.
		/// </summary>
		private
			float m_Mz;
		private
			float m_M_Plus_pl_Rd;
		private
			float m_M_Minus_pl_Rd;
		private
			float m_X_Inter;
		/// <summary>
		/// Profile dimensions interpolated in DrawToGDI at the shown end; DrawHole reads tu, tl and
		/// H afterwards, so it has to run after DrawToGDI.
		/// </summary>
		private
			float bu;
		private 
			float bl;
		private 
			float tu;
		private 
			float tl;
		private 
			float tw;
		private 
			float H;
		private 
			float offset;

		/// <summary>
		/// Shape list shown by surfaceContainer1; replaced on every DrawToGDI call.
		/// </summary>
		PriveVex.VectorGraphs.GDIDesigner.GDIDrawing m_drawing = null;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private C1.Win.C1Chart.C1Chart c1Chart1;
		private System.Windows.Forms.RadioButton radioButtonLeft;
		private System.Windows.Forms.RadioButton radioButtonRight;
		private System.Windows.Forms.Panel panelRight;
		private PriveVex.VectorGraphs.GraphicsSurface.SurfaceContainer surfaceContainer1;
		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.Panel panelBottom;
		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.GroupBox groupBoxClass;
		private System.Windows.Forms.GroupBox groupBoxEffProp;
		private System.Windows.Forms.Label labelClassTopFlange;
		private System.Windows.Forms.Label labelClassWeb;
		private System.Windows.Forms.Label labelClassBotFlange;
		private System.Windows.Forms.TextBox labelClassTopFlangeVal;
		private System.Windows.Forms.TextBox labelClassWebVal;
		private System.Windows.Forms.TextBox labelClassBotFlangeVal;
		private System.Windows.Forms.TextBox labelTopFlangeEffWidthVal;
		private System.Windows.Forms.Label labelEffPropTopFlangeEff_Width;
		private System.Windows.Forms.TextBox labelBotFlangeEffWidthVal;
		private System.Windows.Forms.Label labelEffPropBotFlangeEff_Width;
		private System.Windows.Forms.TextBox labelTopWebEffWidthVal;
		private System.Windows.Forms.Label labelEffPropTopWebEff_Width;
		private System.Windows.Forms.TextBox labelBotWebEffWidthVal;
		private System.Windows.Forms.Label labelEffPropBotWebEff_Width;
        private GroupBox groupBoxBot;
        private GroupBox groupBoxMem;
        private GroupBox groupBox1;
		private System.Windows.Forms.TextBox labelMzVal;
		private System.Windows.Forms.Label labelMz;
		private System.Windows.Forms.TextBox labelM_plus_pl_Rd_Val;
		private System.Windows.Forms.Label labelM_plus_pl_Rd;
		private System.Windows.Forms.TextBox label_M_Minus_pl_Rd_Val;
		private System.Windows.Forms.Label label_M_Minus_pl_Rd;
		private System.Windows.Forms.TextBox labelNeutralPlasticAxis_Val;
		private System.Windows.Forms.Label labelNeutralPlasticAxis;
		private Resourcer m_RM;

		#endregion

		#region construction/destruction

		public SectionStresses()
		{
			//
			// Required for Windows Form Designer support
			//
			m_RM = new Resourcer();
			InitializeComponent();

			// The surface container only exists after InitializeComponent, so it gets its first,
			// empty drawing here.
			m_drawing = new PriveVex.VectorGraphs.GDIDesigner.GDIDrawing();
			surfaceContainer1.Initialize(m_drawing);

			m_Start = true;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion
		
		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(SectionStresses));
			this.c1Chart1 = new C1.Win.C1Chart.C1Chart();
			this.panelRight = new System.Windows.Forms.Panel();
			this.radioButtonRight = new System.Windows.Forms.RadioButton();
			this.radioButtonLeft = new System.Windows.Forms.RadioButton();
			this.panelTop = new System.Windows.Forms.Panel();
			this.surfaceContainer1 = new PriveVex.VectorGraphs.GraphicsSurface.SurfaceContainer();
			this.panelBottom = new System.Windows.Forms.Panel();
			this.groupBoxBot = new System.Windows.Forms.GroupBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label_M_Minus_pl_Rd_Val = new System.Windows.Forms.TextBox();
			this.label_M_Minus_pl_Rd = new System.Windows.Forms.Label();
			this.labelM_plus_pl_Rd_Val = new System.Windows.Forms.TextBox();
			this.labelM_plus_pl_Rd = new System.Windows.Forms.Label();
			this.labelMzVal = new System.Windows.Forms.TextBox();
			this.labelMz = new System.Windows.Forms.Label();
			this.labelNeutralPlasticAxis_Val = new System.Windows.Forms.TextBox();
			this.labelNeutralPlasticAxis = new System.Windows.Forms.Label();
			this.groupBoxMem = new System.Windows.Forms.GroupBox();
			this.groupBoxEffProp = new System.Windows.Forms.GroupBox();
			this.labelBotWebEffWidthVal = new System.Windows.Forms.TextBox();
			this.labelEffPropBotWebEff_Width = new System.Windows.Forms.Label();
			this.labelTopWebEffWidthVal = new System.Windows.Forms.TextBox();
			this.labelEffPropTopWebEff_Width = new System.Windows.Forms.Label();
			this.labelBotFlangeEffWidthVal = new System.Windows.Forms.TextBox();
			this.labelEffPropBotFlangeEff_Width = new System.Windows.Forms.Label();
			this.labelTopFlangeEffWidthVal = new System.Windows.Forms.TextBox();
			this.labelEffPropTopFlangeEff_Width = new System.Windows.Forms.Label();
			this.groupBoxClass = new System.Windows.Forms.GroupBox();
			this.labelClassBotFlangeVal = new System.Windows.Forms.TextBox();
			this.labelClassWebVal = new System.Windows.Forms.TextBox();
			this.labelClassTopFlangeVal = new System.Windows.Forms.TextBox();
			this.labelClassBotFlange = new System.Windows.Forms.Label();
			this.labelClassWeb = new System.Windows.Forms.Label();
			this.labelClassTopFlange = new System.Windows.Forms.Label();
			this.splitter1 = new System.Windows.Forms.Splitter();
			((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).BeginInit();
			this.panelRight.SuspendLayout();
			this.panelTop.SuspendLayout();
			this.panelBottom.SuspendLayout();
			this.groupBoxBot.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBoxMem.SuspendLayout();
			this.groupBoxEffProp.SuspendLayout();
			this.groupBoxClass.SuspendLayout();
			this.SuspendLayout();
			// 
			// c1Chart1
			// 
			this.c1Chart1.AccessibleDescription = resources.GetString("c1Chart1.AccessibleDescription");
			this.c1Chart1.AccessibleName = resources.GetString("c1Chart1.AccessibleName");
			this.c1Chart1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("c1Chart1.Anchor")));
			this.c1Chart1.AutoScroll = ((bool)(resources.GetObject("c1Chart1.AutoScroll")));
			this.c1Chart1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("c1Chart1.AutoScrollMargin")));
			this.c1Chart1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("c1Chart1.AutoScrollMinSize")));
			this.c1Chart1.BackColor = System.Drawing.SystemColors.Window;
			this.c1Chart1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("c1Chart1.BackgroundImage")));
			this.c1Chart1.ChartGroups.Group0.ChartData.DataSource = null;
			this.c1Chart1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("c1Chart1.Dock")));
			this.c1Chart1.Enabled = ((bool)(resources.GetObject("c1Chart1.Enabled")));
			this.c1Chart1.Font = ((System.Drawing.Font)(resources.GetObject("c1Chart1.Font")));
			this.c1Chart1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("c1Chart1.ImeMode")));
			this.c1Chart1.Interaction.Enabled = true;
			this.c1Chart1.Location = ((System.Drawing.Point)(resources.GetObject("c1Chart1.Location")));
			this.c1Chart1.Name = "c1Chart1";
			this.c1Chart1.PropBag = resources.GetString("c1Chart1.PropBag");
			this.c1Chart1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("c1Chart1.RightToLeft")));
			this.c1Chart1.Size = ((System.Drawing.Size)(resources.GetObject("c1Chart1.Size")));
			this.c1Chart1.TabIndex = ((int)(resources.GetObject("c1Chart1.TabIndex")));
			this.c1Chart1.Visible = ((bool)(resources.GetObject("c1Chart1.Visible")));
			this.c1Chart1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.c1Chart1_KeyPress);
			// 
			// panelRight
			// 
			this.panelRight.AccessibleDescription = resources.GetString("panelRight.AccessibleDescription");
			this.panelRight.AccessibleName = resources.GetString("panelRight.AccessibleName");
			this.panelRight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelRight.Anchor")));
			this.panelRight.AutoScroll = ((bool)(resources.GetObject("panelRight.AutoScroll")));
			this.panelRight.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelRight.AutoScrollMargin")));
			this.panelRight.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelRight.AutoScrollMinSize")));
			this.panelRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelRight.BackgroundImage")));
			this.panelRight.Controls.Add(this.c1Chart1);
			this.panelRight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelRight.Dock")));
			this.panelRight.Enabled = ((bool)(resources.GetObject("panelRight.Enabled")));
			this.panelRight.Font = ((System.Drawing.Font)(resources.GetObject("panelRight.Font")));
			this.panelRight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelRight.ImeMode")));
			this.panelRight.Location = ((System.Drawing.Point)(resources.GetObject("panelRight.Location")));
			this.panelRight.Name = "panelRight";
			this.panelRight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelRight.RightToLeft")));
			this.panelRight.Size = ((System.Drawing.Size)(resources.GetObject("panelRight.Size")));
			this.panelRight.TabIndex = ((int)(resources.GetObject("panelRight.TabIndex")));
			this.panelRight.Text = resources.GetString("panelRight.Text");
			this.panelRight.Visible = ((bool)(resources.GetObject("panelRight.Visible")));
			// 
			// radioButtonRight
			// 
			this.radioButtonRight.AccessibleDescription = resources.GetString("radioButtonRight.AccessibleDescription");
			this.radioButtonRight.AccessibleName = resources.GetString("radioButtonRight.AccessibleName");
			this.radioButtonRight.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonRight.Anchor")));
			this.radioButtonRight.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonRight.Appearance")));
			this.radioButtonRight.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonRight.BackgroundImage")));
			this.radioButtonRight.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonRight.CheckAlign")));
			this.radioButtonRight.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonRight.Dock")));
			this.radioButtonRight.Enabled = ((bool)(resources.GetObject("radioButtonRight.Enabled")));
			this.radioButtonRight.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonRight.FlatStyle")));
			this.radioButtonRight.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonRight.Font")));
			this.radioButtonRight.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonRight.Image")));
			this.radioButtonRight.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonRight.ImageAlign")));
			this.radioButtonRight.ImageIndex = ((int)(resources.GetObject("radioButtonRight.ImageIndex")));
			this.radioButtonRight.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonRight.ImeMode")));
			this.radioButtonRight.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonRight.Location")));
			this.radioButtonRight.Name = "radioButtonRight";
			this.radioButtonRight.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonRight.RightToLeft")));
			this.radioButtonRight.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonRight.Size")));
			this.radioButtonRight.TabIndex = ((int)(resources.GetObject("radioButtonRight.TabIndex")));
			this.radioButtonRight.Text = resources.GetString("radioButtonRight.Text");
			this.radioButtonRight.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonRight.TextAlign")));
			this.radioButtonRight.Visible = ((bool)(resources.GetObject("radioButtonRight.Visible")));
			this.radioButtonRight.CheckedChanged += new System.EventHandler(this.radioButtonRight_CheckedChanged);
			// 
			// radioButtonLeft
			// 
			this.radioButtonLeft.AccessibleDescription = resources.GetString("radioButtonLeft.AccessibleDescription");
			this.radioButtonLeft.AccessibleName = resources.GetString("radioButtonLeft.AccessibleName");
			this.radioButtonLeft.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radioButtonLeft.Anchor")));
			this.radioButtonLeft.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radioButtonLeft.Appearance")));
			this.radioButtonLeft.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radioButtonLeft.BackgroundImage")));
			this.radioButtonLeft.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonLeft.CheckAlign")));
			this.radioButtonLeft.Checked = true;
			this.radioButtonLeft.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radioButtonLeft.Dock")));
			this.radioButtonLeft.Enabled = ((bool)(resources.GetObject("radioButtonLeft.Enabled")));
			this.radioButtonLeft.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radioButtonLeft.FlatStyle")));
			this.radioButtonLeft.Font = ((System.Drawing.Font)(resources.GetObject("radioButtonLeft.Font")));
			this.radioButtonLeft.Image = ((System.Drawing.Image)(resources.GetObject("radioButtonLeft.Image")));
			this.radioButtonLeft.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonLeft.ImageAlign")));
			this.radioButtonLeft.ImageIndex = ((int)(resources.GetObject("radioButtonLeft.ImageIndex")));
			this.radioButtonLeft.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radioButtonLeft.ImeMode")));
			this.radioButtonLeft.Location = ((System.Drawing.Point)(resources.GetObject("radioButtonLeft.Location")));
			this.radioButtonLeft.Name = "radioButtonLeft";
			this.radioButtonLeft.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radioButtonLeft.RightToLeft")));
			this.radioButtonLeft.Size = ((System.Drawing.Size)(resources.GetObject("radioButtonLeft.Size")));
			this.radioButtonLeft.TabIndex = ((int)(resources.GetObject("radioButtonLeft.TabIndex")));
			this.radioButtonLeft.TabStop = true;
			this.radioButtonLeft.Text = resources.GetString("radioButtonLeft.Text");
			this.radioButtonLeft.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radioButtonLeft.TextAlign")));
			this.radioButtonLeft.Visible = ((bool)(resources.GetObject("radioButtonLeft.Visible")));
			this.radioButtonLeft.CheckedChanged += new System.EventHandler(this.radioButtonLeft_CheckedChanged);
			// 
			// panelTop
			// 
			this.panelTop.AccessibleDescription = resources.GetString("panelTop.AccessibleDescription");
			this.panelTop.AccessibleName = resources.GetString("panelTop.AccessibleName");
			this.panelTop.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelTop.Anchor")));
			this.panelTop.AutoScroll = ((bool)(resources.GetObject("panelTop.AutoScroll")));
			this.panelTop.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelTop.AutoScrollMargin")));
			this.panelTop.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelTop.AutoScrollMinSize")));
			this.panelTop.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelTop.BackgroundImage")));
			this.panelTop.Controls.Add(this.surfaceContainer1);
			this.panelTop.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelTop.Dock")));
			this.panelTop.Enabled = ((bool)(resources.GetObject("panelTop.Enabled")));
			this.panelTop.Font = ((System.Drawing.Font)(resources.GetObject("panelTop.Font")));
			this.panelTop.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelTop.ImeMode")));
			this.panelTop.Location = ((System.Drawing.Point)(resources.GetObject("panelTop.Location")));
			this.panelTop.Name = "panelTop";
			this.panelTop.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelTop.RightToLeft")));
			this.panelTop.Size = ((System.Drawing.Size)(resources.GetObject("panelTop.Size")));
			this.panelTop.TabIndex = ((int)(resources.GetObject("panelTop.TabIndex")));
			this.panelTop.Text = resources.GetString("panelTop.Text");
			this.panelTop.Visible = ((bool)(resources.GetObject("panelTop.Visible")));
			// 
			// surfaceContainer1
			// 
			this.surfaceContainer1.AccessibleDescription = resources.GetString("surfaceContainer1.AccessibleDescription");
			this.surfaceContainer1.AccessibleName = resources.GetString("surfaceContainer1.AccessibleName");
			this.surfaceContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("surfaceContainer1.Anchor")));
			this.surfaceContainer1.AutoScroll = ((bool)(resources.GetObject("surfaceContainer1.AutoScroll")));
			this.surfaceContainer1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("surfaceContainer1.AutoScrollMargin")));
			this.surfaceContainer1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("surfaceContainer1.AutoScrollMinSize")));
			this.surfaceContainer1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.surfaceContainer1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("surfaceContainer1.BackgroundImage")));
			this.surfaceContainer1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("surfaceContainer1.Dock")));
			this.surfaceContainer1.Enabled = ((bool)(resources.GetObject("surfaceContainer1.Enabled")));
			this.surfaceContainer1.Font = ((System.Drawing.Font)(resources.GetObject("surfaceContainer1.Font")));
			this.surfaceContainer1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("surfaceContainer1.ImeMode")));
			this.surfaceContainer1.Location = ((System.Drawing.Point)(resources.GetObject("surfaceContainer1.Location")));
			this.surfaceContainer1.Name = "surfaceContainer1";
			this.surfaceContainer1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("surfaceContainer1.RightToLeft")));
			this.surfaceContainer1.Size = ((System.Drawing.Size)(resources.GetObject("surfaceContainer1.Size")));
			this.surfaceContainer1.TabIndex = ((int)(resources.GetObject("surfaceContainer1.TabIndex")));
			this.surfaceContainer1.Visible = ((bool)(resources.GetObject("surfaceContainer1.Visible")));
			// 
			// panelBottom
			// 
			this.panelBottom.AccessibleDescription = resources.GetString("panelBottom.AccessibleDescription");
			this.panelBottom.AccessibleName = resources.GetString("panelBottom.AccessibleName");
			this.panelBottom.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panelBottom.Anchor")));
			this.panelBottom.AutoScroll = ((bool)(resources.GetObject("panelBottom.AutoScroll")));
			this.panelBottom.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panelBottom.AutoScrollMargin")));
			this.panelBottom.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panelBottom.AutoScrollMinSize")));
			this.panelBottom.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panelBottom.BackgroundImage")));
			this.panelBottom.Controls.Add(this.groupBoxBot);
			this.panelBottom.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panelBottom.Dock")));
			this.panelBottom.Enabled = ((bool)(resources.GetObject("panelBottom.Enabled")));
			this.panelBottom.Font = ((System.Drawing.Font)(resources.GetObject("panelBottom.Font")));
			this.panelBottom.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panelBottom.ImeMode")));
			this.panelBottom.Location = ((System.Drawing.Point)(resources.GetObject("panelBottom.Location")));
			this.panelBottom.Name = "panelBottom";
			this.panelBottom.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panelBottom.RightToLeft")));
			this.panelBottom.Size = ((System.Drawing.Size)(resources.GetObject("panelBottom.Size")));
			this.panelBottom.TabIndex = ((int)(resources.GetObject("panelBottom.TabIndex")));
			this.panelBottom.Text = resources.GetString("panelBottom.Text");
			this.panelBottom.Visible = ((bool)(resources.GetObject("panelBottom.Visible")));
			// 
			// groupBoxBot
			// 
			this.groupBoxBot.AccessibleDescription = resources.GetString("groupBoxBot.AccessibleDescription");
			this.groupBoxBot.AccessibleName = resources.GetString("groupBoxBot.AccessibleName");
			this.groupBoxBot.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxBot.Anchor")));
			this.groupBoxBot.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxBot.BackgroundImage")));
			this.groupBoxBot.Controls.Add(this.groupBox1);
			this.groupBoxBot.Controls.Add(this.groupBoxMem);
			this.groupBoxBot.Controls.Add(this.groupBoxEffProp);
			this.groupBoxBot.Controls.Add(this.groupBoxClass);
			this.groupBoxBot.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxBot.Dock")));
			this.groupBoxBot.Enabled = ((bool)(resources.GetObject("groupBoxBot.Enabled")));
			this.groupBoxBot.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxBot.Font")));
			this.groupBoxBot.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxBot.ImeMode")));
			this.groupBoxBot.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxBot.Location")));
			this.groupBoxBot.Name = "groupBoxBot";
			this.groupBoxBot.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxBot.RightToLeft")));
			this.groupBoxBot.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxBot.Size")));
			this.groupBoxBot.TabIndex = ((int)(resources.GetObject("groupBoxBot.TabIndex")));
			this.groupBoxBot.TabStop = false;
			this.groupBoxBot.Text = resources.GetString("groupBoxBot.Text");
			this.groupBoxBot.Visible = ((bool)(resources.GetObject("groupBoxBot.Visible")));
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
			this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.Add(this.label_M_Minus_pl_Rd_Val);
			this.groupBox1.Controls.Add(this.label_M_Minus_pl_Rd);
			this.groupBox1.Controls.Add(this.labelM_plus_pl_Rd_Val);
			this.groupBox1.Controls.Add(this.labelM_plus_pl_Rd);
			this.groupBox1.Controls.Add(this.labelMzVal);
			this.groupBox1.Controls.Add(this.labelMz);
			this.groupBox1.Controls.Add(this.labelNeutralPlasticAxis_Val);
			this.groupBox1.Controls.Add(this.labelNeutralPlasticAxis);
			this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
			this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
			this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
			this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
			this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
			this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
			this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = resources.GetString("groupBox1.Text");
			this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
			// 
			// label_M_Minus_pl_Rd_Val
			// 
			this.label_M_Minus_pl_Rd_Val.AccessibleDescription = resources.GetString("label_M_Minus_pl_Rd_Val.AccessibleDescription");
			this.label_M_Minus_pl_Rd_Val.AccessibleName = resources.GetString("label_M_Minus_pl_Rd_Val.AccessibleName");
			this.label_M_Minus_pl_Rd_Val.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label_M_Minus_pl_Rd_Val.Anchor")));
			this.label_M_Minus_pl_Rd_Val.AutoSize = ((bool)(resources.GetObject("label_M_Minus_pl_Rd_Val.AutoSize")));
			this.label_M_Minus_pl_Rd_Val.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("label_M_Minus_pl_Rd_Val.BackgroundImage")));
			this.label_M_Minus_pl_Rd_Val.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label_M_Minus_pl_Rd_Val.Dock")));
			this.label_M_Minus_pl_Rd_Val.Enabled = ((bool)(resources.GetObject("label_M_Minus_pl_Rd_Val.Enabled")));
			this.label_M_Minus_pl_Rd_Val.Font = ((System.Drawing.Font)(resources.GetObject("label_M_Minus_pl_Rd_Val.Font")));
			this.label_M_Minus_pl_Rd_Val.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label_M_Minus_pl_Rd_Val.ImeMode")));
			this.label_M_Minus_pl_Rd_Val.Location = ((System.Drawing.Point)(resources.GetObject("label_M_Minus_pl_Rd_Val.Location")));
			this.label_M_Minus_pl_Rd_Val.MaxLength = ((int)(resources.GetObject("label_M_Minus_pl_Rd_Val.MaxLength")));
			this.label_M_Minus_pl_Rd_Val.Multiline = ((bool)(resources.GetObject("label_M_Minus_pl_Rd_Val.Multiline")));
			this.label_M_Minus_pl_Rd_Val.Name = "label_M_Minus_pl_Rd_Val";
			this.label_M_Minus_pl_Rd_Val.PasswordChar = ((char)(resources.GetObject("label_M_Minus_pl_Rd_Val.PasswordChar")));
			this.label_M_Minus_pl_Rd_Val.ReadOnly = true;
			this.label_M_Minus_pl_Rd_Val.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label_M_Minus_pl_Rd_Val.RightToLeft")));
			this.label_M_Minus_pl_Rd_Val.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("label_M_Minus_pl_Rd_Val.ScrollBars")));
			this.label_M_Minus_pl_Rd_Val.Size = ((System.Drawing.Size)(resources.GetObject("label_M_Minus_pl_Rd_Val.Size")));
			this.label_M_Minus_pl_Rd_Val.TabIndex = ((int)(resources.GetObject("label_M_Minus_pl_Rd_Val.TabIndex")));
			this.label_M_Minus_pl_Rd_Val.Text = resources.GetString("label_M_Minus_pl_Rd_Val.Text");
			this.label_M_Minus_pl_Rd_Val.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("label_M_Minus_pl_Rd_Val.TextAlign")));
			this.label_M_Minus_pl_Rd_Val.Visible = ((bool)(resources.GetObject("label_M_Minus_pl_Rd_Val.Visible")));
			this.label_M_Minus_pl_Rd_Val.WordWrap = ((bool)(resources.GetObject("label_M_Minus_pl_Rd_Val.WordWrap")));
			// 
			// label_M_Minus_pl_Rd
			// 
			this.label_M_Minus_pl_Rd.AccessibleDescription = resources.GetString("label_M_Minus_pl_Rd.AccessibleDescription");
			this.label_M_Minus_pl_Rd.AccessibleName = resources.GetString("label_M_Minus_pl_Rd.AccessibleName");
			this.label_M_Minus_pl_Rd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label_M_Minus_pl_Rd.Anchor")));
			this.label_M_Minus_pl_Rd.AutoSize = ((bool)(resources.GetObject("label_M_Minus_pl_Rd.AutoSize")));
			this.label_M_Minus_pl_Rd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label_M_Minus_pl_Rd.Dock")));
			this.label_M_Minus_pl_Rd.Enabled = ((bool)(resources.GetObject("label_M_Minus_pl_Rd.Enabled")));
			this.label_M_Minus_pl_Rd.Font = ((System.Drawing.Font)(resources.GetObject("label_M_Minus_pl_Rd.Font")));
			this.label_M_Minus_pl_Rd.Image = ((System.Drawing.Image)(resources.GetObject("label_M_Minus_pl_Rd.Image")));
			this.label_M_Minus_pl_Rd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_M_Minus_pl_Rd.ImageAlign")));
			this.label_M_Minus_pl_Rd.ImageIndex = ((int)(resources.GetObject("label_M_Minus_pl_Rd.ImageIndex")));
			this.label_M_Minus_pl_Rd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label_M_Minus_pl_Rd.ImeMode")));
			this.label_M_Minus_pl_Rd.Location = ((System.Drawing.Point)(resources.GetObject("label_M_Minus_pl_Rd.Location")));
			this.label_M_Minus_pl_Rd.Name = "label_M_Minus_pl_Rd";
			this.label_M_Minus_pl_Rd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label_M_Minus_pl_Rd.RightToLeft")));
			this.label_M_Minus_pl_Rd.Size = ((System.Drawing.Size)(resources.GetObject("label_M_Minus_pl_Rd.Size")));
			this.label_M_Minus_pl_Rd.TabIndex = ((int)(resources.GetObject("label_M_Minus_pl_Rd.TabIndex")));
			this.label_M_Minus_pl_Rd.Text = resources.GetString("label_M_Minus_pl_Rd.Text");
			this.label_M_Minus_pl_Rd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label_M_Minus_pl_Rd.TextAlign")));
			this.label_M_Minus_pl_Rd.Visible = ((bool)(resources.GetObject("label_M_Minus_pl_Rd.Visible")));
			// 
			// labelM_plus_pl_Rd_Val
			// 
			this.labelM_plus_pl_Rd_Val.AccessibleDescription = resources.GetString("labelM_plus_pl_Rd_Val.AccessibleDescription");
			this.labelM_plus_pl_Rd_Val.AccessibleName = resources.GetString("labelM_plus_pl_Rd_Val.AccessibleName");
			this.labelM_plus_pl_Rd_Val.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelM_plus_pl_Rd_Val.Anchor")));
			this.labelM_plus_pl_Rd_Val.AutoSize = ((bool)(resources.GetObject("labelM_plus_pl_Rd_Val.AutoSize")));
			this.labelM_plus_pl_Rd_Val.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labelM_plus_pl_Rd_Val.BackgroundImage")));
			this.labelM_plus_pl_Rd_Val.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelM_plus_pl_Rd_Val.Dock")));
			this.labelM_plus_pl_Rd_Val.Enabled = ((bool)(resources.GetObject("labelM_plus_pl_Rd_Val.Enabled")));
			this.labelM_plus_pl_Rd_Val.Font = ((System.Drawing.Font)(resources.GetObject("labelM_plus_pl_Rd_Val.Font")));
			this.labelM_plus_pl_Rd_Val.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelM_plus_pl_Rd_Val.ImeMode")));
			this.labelM_plus_pl_Rd_Val.Location = ((System.Drawing.Point)(resources.GetObject("labelM_plus_pl_Rd_Val.Location")));
			this.labelM_plus_pl_Rd_Val.MaxLength = ((int)(resources.GetObject("labelM_plus_pl_Rd_Val.MaxLength")));
			this.labelM_plus_pl_Rd_Val.Multiline = ((bool)(resources.GetObject("labelM_plus_pl_Rd_Val.Multiline")));
			this.labelM_plus_pl_Rd_Val.Name = "labelM_plus_pl_Rd_Val";
			this.labelM_plus_pl_Rd_Val.PasswordChar = ((char)(resources.GetObject("labelM_plus_pl_Rd_Val.PasswordChar")));
			this.labelM_plus_pl_Rd_Val.ReadOnly = true;
			this.labelM_plus_pl_Rd_Val.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelM_plus_pl_Rd_Val.RightToLeft")));
			this.labelM_plus_pl_Rd_Val.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("labelM_plus_pl_Rd_Val.ScrollBars")));
			this.labelM_plus_pl_Rd_Val.Size = ((System.Drawing.Size)(resources.GetObject("labelM_plus_pl_Rd_Val.Size")));
			this.labelM_plus_pl_Rd_Val.TabIndex = ((int)(resources.GetObject("labelM_plus_pl_Rd_Val.TabIndex")));
			this.labelM_plus_pl_Rd_Val.Text = resources.GetString("labelM_plus_pl_Rd_Val.Text");
			this.labelM_plus_pl_Rd_Val.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("labelM_plus_pl_Rd_Val.TextAlign")));
			this.labelM_plus_pl_Rd_Val.Visible = ((bool)(resources.GetObject("labelM_plus_pl_Rd_Val.Visible")));
			this.labelM_plus_pl_Rd_Val.WordWrap = ((bool)(resources.GetObject("labelM_plus_pl_Rd_Val.WordWrap")));
			// 
			// labelM_plus_pl_Rd
			// 
			this.labelM_plus_pl_Rd.AccessibleDescription = resources.GetString("labelM_plus_pl_Rd.AccessibleDescription");
			this.labelM_plus_pl_Rd.AccessibleName = resources.GetString("labelM_plus_pl_Rd.AccessibleName");
			this.labelM_plus_pl_Rd.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelM_plus_pl_Rd.Anchor")));
			this.labelM_plus_pl_Rd.AutoSize = ((bool)(resources.GetObject("labelM_plus_pl_Rd.AutoSize")));
			this.labelM_plus_pl_Rd.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelM_plus_pl_Rd.Dock")));
			this.labelM_plus_pl_Rd.Enabled = ((bool)(resources.GetObject("labelM_plus_pl_Rd.Enabled")));
			this.labelM_plus_pl_Rd.Font = ((System.Drawing.Font)(resources.GetObject("labelM_plus_pl_Rd.Font")));
			this.labelM_plus_pl_Rd.Image = ((System.Drawing.Image)(resources.GetObject("labelM_plus_pl_Rd.Image")));
			this.labelM_plus_pl_Rd.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelM_plus_pl_Rd.ImageAlign")));
			this.labelM_plus_pl_Rd.ImageIndex = ((int)(resources.GetObject("labelM_plus_pl_Rd.ImageIndex")));
			this.labelM_plus_pl_Rd.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelM_plus_pl_Rd.ImeMode")));
			this.labelM_plus_pl_Rd.Location = ((System.Drawing.Point)(resources.GetObject("labelM_plus_pl_Rd.Location")));
			this.labelM_plus_pl_Rd.Name = "labelM_plus_pl_Rd";
			this.labelM_plus_pl_Rd.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelM_plus_pl_Rd.RightToLeft")));
			this.labelM_plus_pl_Rd.Size = ((System.Drawing.Size)(resources.GetObject("labelM_plus_pl_Rd.Size")));
			this.labelM_plus_pl_Rd.TabIndex = ((int)(resources.GetObject("labelM_plus_pl_Rd.TabIndex")));
			this.labelM_plus_pl_Rd.Text = resources.GetString("labelM_plus_pl_Rd.Text");
			this.labelM_plus_pl_Rd.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelM_plus_pl_Rd.TextAlign")));
			this.labelM_plus_pl_Rd.Visible = ((bool)(resources.GetObject("labelM_plus_pl_Rd.Visible")));
			// 
			// labelMzVal
			// 
			this.labelMzVal.AccessibleDescription = resources.GetString("labelMzVal.AccessibleDescription");
			this.labelMzVal.AccessibleName = resources.GetString("labelMzVal.AccessibleName");
			this.labelMzVal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelMzVal.Anchor")));
			this.labelMzVal.AutoSize = ((bool)(resources.GetObject("labelMzVal.AutoSize")));
			this.labelMzVal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labelMzVal.BackgroundImage")));
			this.labelMzVal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelMzVal.Dock")));
			this.labelMzVal.Enabled = ((bool)(resources.GetObject("labelMzVal.Enabled")));
			this.labelMzVal.Font = ((System.Drawing.Font)(resources.GetObject("labelMzVal.Font")));
			this.labelMzVal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelMzVal.ImeMode")));
			this.labelMzVal.Location = ((System.Drawing.Point)(resources.GetObject("labelMzVal.Location")));
			this.labelMzVal.MaxLength = ((int)(resources.GetObject("labelMzVal.MaxLength")));
			this.labelMzVal.Multiline = ((bool)(resources.GetObject("labelMzVal.Multiline")));
			this.labelMzVal.Name = "labelMzVal";
			this.labelMzVal.PasswordChar = ((char)(resources.GetObject("labelMzVal.PasswordChar")));
			this.labelMzVal.ReadOnly = true;
			this.labelMzVal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelMzVal.RightToLeft")));
			this.labelMzVal.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("labelMzVal.ScrollBars")));
			this.labelMzVal.Size = ((System.Drawing.Size)(resources.GetObject("labelMzVal.Size")));
			this.labelMzVal.TabIndex = ((int)(resources.GetObject("labelMzVal.TabIndex")));
			this.labelMzVal.Text = resources.GetString("labelMzVal.Text");
			this.labelMzVal.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("labelMzVal.TextAlign")));
			this.labelMzVal.Visible = ((bool)(resources.GetObject("labelMzVal.Visible")));
			this.labelMzVal.WordWrap = ((bool)(resources.GetObject("labelMzVal.WordWrap")));
			// 
			// labelMz
			// 
			this.labelMz.AccessibleDescription = resources.GetString("labelMz.AccessibleDescription");
			this.labelMz.AccessibleName = resources.GetString("labelMz.AccessibleName");
			this.labelMz.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelMz.Anchor")));
			this.labelMz.AutoSize = ((bool)(resources.GetObject("labelMz.AutoSize")));
			this.labelMz.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelMz.Dock")));
			this.labelMz.Enabled = ((bool)(resources.GetObject("labelMz.Enabled")));
			this.labelMz.Font = ((System.Drawing.Font)(resources.GetObject("labelMz.Font")));
			this.labelMz.Image = ((System.Drawing.Image)(resources.GetObject("labelMz.Image")));
			this.labelMz.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelMz.ImageAlign")));
			this.labelMz.ImageIndex = ((int)(resources.GetObject("labelMz.ImageIndex")));
			this.labelMz.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelMz.ImeMode")));
			this.labelMz.Location = ((System.Drawing.Point)(resources.GetObject("labelMz.Location")));
			this.labelMz.Name = "labelMz";
			this.labelMz.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelMz.RightToLeft")));
			this.labelMz.Size = ((System.Drawing.Size)(resources.GetObject("labelMz.Size")));
			this.labelMz.TabIndex = ((int)(resources.GetObject("labelMz.TabIndex")));
			this.labelMz.Text = resources.GetString("labelMz.Text");
			this.labelMz.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelMz.TextAlign")));
			this.labelMz.Visible = ((bool)(resources.GetObject("labelMz.Visible")));
			// 
			// labelNeutralPlasticAxis_Val
			// 
			this.labelNeutralPlasticAxis_Val.AccessibleDescription = resources.GetString("labelNeutralPlasticAxis_Val.AccessibleDescription");
			this.labelNeutralPlasticAxis_Val.AccessibleName = resources.GetString("labelNeutralPlasticAxis_Val.AccessibleName");
			this.labelNeutralPlasticAxis_Val.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelNeutralPlasticAxis_Val.Anchor")));
			this.labelNeutralPlasticAxis_Val.AutoSize = ((bool)(resources.GetObject("labelNeutralPlasticAxis_Val.AutoSize")));
			this.labelNeutralPlasticAxis_Val.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labelNeutralPlasticAxis_Val.BackgroundImage")));
			this.labelNeutralPlasticAxis_Val.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelNeutralPlasticAxis_Val.Dock")));
			this.labelNeutralPlasticAxis_Val.Enabled = ((bool)(resources.GetObject("labelNeutralPlasticAxis_Val.Enabled")));
			this.labelNeutralPlasticAxis_Val.Font = ((System.Drawing.Font)(resources.GetObject("labelNeutralPlasticAxis_Val.Font")));
			this.labelNeutralPlasticAxis_Val.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelNeutralPlasticAxis_Val.ImeMode")));
			this.labelNeutralPlasticAxis_Val.Location = ((System.Drawing.Point)(resources.GetObject("labelNeutralPlasticAxis_Val.Location")));
			this.labelNeutralPlasticAxis_Val.MaxLength = ((int)(resources.GetObject("labelNeutralPlasticAxis_Val.MaxLength")));
			this.labelNeutralPlasticAxis_Val.Multiline = ((bool)(resources.GetObject("labelNeutralPlasticAxis_Val.Multiline")));
			this.labelNeutralPlasticAxis_Val.Name = "labelNeutralPlasticAxis_Val";
			this.labelNeutralPlasticAxis_Val.PasswordChar = ((char)(resources.GetObject("labelNeutralPlasticAxis_Val.PasswordChar")));
			this.labelNeutralPlasticAxis_Val.ReadOnly = true;
			this.labelNeutralPlasticAxis_Val.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelNeutralPlasticAxis_Val.RightToLeft")));
			this.labelNeutralPlasticAxis_Val.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("labelNeutralPlasticAxis_Val.ScrollBars")));
			this.labelNeutralPlasticAxis_Val.Size = ((System.Drawing.Size)(resources.GetObject("labelNeutralPlasticAxis_Val.Size")));
			this.labelNeutralPlasticAxis_Val.TabIndex = ((int)(resources.GetObject("labelNeutralPlasticAxis_Val.TabIndex")));
			this.labelNeutralPlasticAxis_Val.Text = resources.GetString("labelNeutralPlasticAxis_Val.Text");
			this.labelNeutralPlasticAxis_Val.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("labelNeutralPlasticAxis_Val.TextAlign")));
			this.labelNeutralPlasticAxis_Val.Visible = ((bool)(resources.GetObject("labelNeutralPlasticAxis_Val.Visible")));
			this.labelNeutralPlasticAxis_Val.WordWrap = ((bool)(resources.GetObject("labelNeutralPlasticAxis_Val.WordWrap")));
			// 
			// labelNeutralPlasticAxis
			// 
			this.labelNeutralPlasticAxis.AccessibleDescription = resources.GetString("labelNeutralPlasticAxis.AccessibleDescription");
			this.labelNeutralPlasticAxis.AccessibleName = resources.GetString("labelNeutralPlasticAxis.AccessibleName");
			this.labelNeutralPlasticAxis.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelNeutralPlasticAxis.Anchor")));
			this.labelNeutralPlasticAxis.AutoSize = ((bool)(resources.GetObject("labelNeutralPlasticAxis.AutoSize")));
			this.labelNeutralPlasticAxis.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelNeutralPlasticAxis.Dock")));
			this.labelNeutralPlasticAxis.Enabled = ((bool)(resources.GetObject("labelNeutralPlasticAxis.Enabled")));
			this.labelNeutralPlasticAxis.Font = ((System.Drawing.Font)(resources.GetObject("labelNeutralPlasticAxis.Font")));
			this.labelNeutralPlasticAxis.Image = ((System.Drawing.Image)(resources.GetObject("labelNeutralPlasticAxis.Image")));
			this.labelNeutralPlasticAxis.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNeutralPlasticAxis.ImageAlign")));
			this.labelNeutralPlasticAxis.ImageIndex = ((int)(resources.GetObject("labelNeutralPlasticAxis.ImageIndex")));
			this.labelNeutralPlasticAxis.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelNeutralPlasticAxis.ImeMode")));
			this.labelNeutralPlasticAxis.Location = ((System.Drawing.Point)(resources.GetObject("labelNeutralPlasticAxis.Location")));
			this.labelNeutralPlasticAxis.Name = "labelNeutralPlasticAxis";
			this.labelNeutralPlasticAxis.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelNeutralPlasticAxis.RightToLeft")));
			this.labelNeutralPlasticAxis.Size = ((System.Drawing.Size)(resources.GetObject("labelNeutralPlasticAxis.Size")));
			this.labelNeutralPlasticAxis.TabIndex = ((int)(resources.GetObject("labelNeutralPlasticAxis.TabIndex")));
			this.labelNeutralPlasticAxis.Text = resources.GetString("labelNeutralPlasticAxis.Text");
			this.labelNeutralPlasticAxis.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelNeutralPlasticAxis.TextAlign")));
			this.labelNeutralPlasticAxis.Visible = ((bool)(resources.GetObject("labelNeutralPlasticAxis.Visible")));
			// 
			// groupBoxMem
			// 
			this.groupBoxMem.AccessibleDescription = resources.GetString("groupBoxMem.AccessibleDescription");
			this.groupBoxMem.AccessibleName = resources.GetString("groupBoxMem.AccessibleName");
			this.groupBoxMem.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxMem.Anchor")));
			this.groupBoxMem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxMem.BackgroundImage")));
			this.groupBoxMem.Controls.Add(this.radioButtonRight);
			this.groupBoxMem.Controls.Add(this.radioButtonLeft);
			this.groupBoxMem.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxMem.Dock")));
			this.groupBoxMem.Enabled = ((bool)(resources.GetObject("groupBoxMem.Enabled")));
			this.groupBoxMem.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxMem.Font")));
			this.groupBoxMem.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxMem.ImeMode")));
			this.groupBoxMem.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxMem.Location")));
			this.groupBoxMem.Name = "groupBoxMem";
			this.groupBoxMem.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxMem.RightToLeft")));
			this.groupBoxMem.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxMem.Size")));
			this.groupBoxMem.TabIndex = ((int)(resources.GetObject("groupBoxMem.TabIndex")));
			this.groupBoxMem.TabStop = false;
			this.groupBoxMem.Text = resources.GetString("groupBoxMem.Text");
			this.groupBoxMem.Visible = ((bool)(resources.GetObject("groupBoxMem.Visible")));
			// 
			// groupBoxEffProp
			// 
			this.groupBoxEffProp.AccessibleDescription = resources.GetString("groupBoxEffProp.AccessibleDescription");
			this.groupBoxEffProp.AccessibleName = resources.GetString("groupBoxEffProp.AccessibleName");
			this.groupBoxEffProp.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxEffProp.Anchor")));
			this.groupBoxEffProp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxEffProp.BackgroundImage")));
			this.groupBoxEffProp.Controls.Add(this.labelBotWebEffWidthVal);
			this.groupBoxEffProp.Controls.Add(this.labelEffPropBotWebEff_Width);
			this.groupBoxEffProp.Controls.Add(this.labelTopWebEffWidthVal);
			this.groupBoxEffProp.Controls.Add(this.labelEffPropTopWebEff_Width);
			this.groupBoxEffProp.Controls.Add(this.labelBotFlangeEffWidthVal);
			this.groupBoxEffProp.Controls.Add(this.labelEffPropBotFlangeEff_Width);
			this.groupBoxEffProp.Controls.Add(this.labelTopFlangeEffWidthVal);
			this.groupBoxEffProp.Controls.Add(this.labelEffPropTopFlangeEff_Width);
			this.groupBoxEffProp.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxEffProp.Dock")));
			this.groupBoxEffProp.Enabled = ((bool)(resources.GetObject("groupBoxEffProp.Enabled")));
			this.groupBoxEffProp.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxEffProp.Font")));
			this.groupBoxEffProp.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxEffProp.ImeMode")));
			this.groupBoxEffProp.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxEffProp.Location")));
			this.groupBoxEffProp.Name = "groupBoxEffProp";
			this.groupBoxEffProp.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxEffProp.RightToLeft")));
			this.groupBoxEffProp.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxEffProp.Size")));
			this.groupBoxEffProp.TabIndex = ((int)(resources.GetObject("groupBoxEffProp.TabIndex")));
			this.groupBoxEffProp.TabStop = false;
			this.groupBoxEffProp.Text = resources.GetString("groupBoxEffProp.Text");
			this.groupBoxEffProp.Visible = ((bool)(resources.GetObject("groupBoxEffProp.Visible")));
			// 
			// labelBotWebEffWidthVal
			// 
			this.labelBotWebEffWidthVal.AccessibleDescription = resources.GetString("labelBotWebEffWidthVal.AccessibleDescription");
			this.labelBotWebEffWidthVal.AccessibleName = resources.GetString("labelBotWebEffWidthVal.AccessibleName");
			this.labelBotWebEffWidthVal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelBotWebEffWidthVal.Anchor")));
			this.labelBotWebEffWidthVal.AutoSize = ((bool)(resources.GetObject("labelBotWebEffWidthVal.AutoSize")));
			this.labelBotWebEffWidthVal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labelBotWebEffWidthVal.BackgroundImage")));
			this.labelBotWebEffWidthVal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelBotWebEffWidthVal.Dock")));
			this.labelBotWebEffWidthVal.Enabled = ((bool)(resources.GetObject("labelBotWebEffWidthVal.Enabled")));
			this.labelBotWebEffWidthVal.Font = ((System.Drawing.Font)(resources.GetObject("labelBotWebEffWidthVal.Font")));
			this.labelBotWebEffWidthVal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelBotWebEffWidthVal.ImeMode")));
			this.labelBotWebEffWidthVal.Location = ((System.Drawing.Point)(resources.GetObject("labelBotWebEffWidthVal.Location")));
			this.labelBotWebEffWidthVal.MaxLength = ((int)(resources.GetObject("labelBotWebEffWidthVal.MaxLength")));
			this.labelBotWebEffWidthVal.Multiline = ((bool)(resources.GetObject("labelBotWebEffWidthVal.Multiline")));
			this.labelBotWebEffWidthVal.Name = "labelBotWebEffWidthVal";
			this.labelBotWebEffWidthVal.PasswordChar = ((char)(resources.GetObject("labelBotWebEffWidthVal.PasswordChar")));
			this.labelBotWebEffWidthVal.ReadOnly = true;
			this.labelBotWebEffWidthVal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelBotWebEffWidthVal.RightToLeft")));
			this.labelBotWebEffWidthVal.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("labelBotWebEffWidthVal.ScrollBars")));
			this.labelBotWebEffWidthVal.Size = ((System.Drawing.Size)(resources.GetObject("labelBotWebEffWidthVal.Size")));
			this.labelBotWebEffWidthVal.TabIndex = ((int)(resources.GetObject("labelBotWebEffWidthVal.TabIndex")));
			this.labelBotWebEffWidthVal.Text = resources.GetString("labelBotWebEffWidthVal.Text");
			this.labelBotWebEffWidthVal.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("labelBotWebEffWidthVal.TextAlign")));
			this.labelBotWebEffWidthVal.Visible = ((bool)(resources.GetObject("labelBotWebEffWidthVal.Visible")));
			this.labelBotWebEffWidthVal.WordWrap = ((bool)(resources.GetObject("labelBotWebEffWidthVal.WordWrap")));
			// 
			// labelEffPropBotWebEff_Width
			// 
			this.labelEffPropBotWebEff_Width.AccessibleDescription = resources.GetString("labelEffPropBotWebEff_Width.AccessibleDescription");
			this.labelEffPropBotWebEff_Width.AccessibleName = resources.GetString("labelEffPropBotWebEff_Width.AccessibleName");
			this.labelEffPropBotWebEff_Width.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelEffPropBotWebEff_Width.Anchor")));
			this.labelEffPropBotWebEff_Width.AutoSize = ((bool)(resources.GetObject("labelEffPropBotWebEff_Width.AutoSize")));
			this.labelEffPropBotWebEff_Width.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelEffPropBotWebEff_Width.Dock")));
			this.labelEffPropBotWebEff_Width.Enabled = ((bool)(resources.GetObject("labelEffPropBotWebEff_Width.Enabled")));
			this.labelEffPropBotWebEff_Width.Font = ((System.Drawing.Font)(resources.GetObject("labelEffPropBotWebEff_Width.Font")));
			this.labelEffPropBotWebEff_Width.Image = ((System.Drawing.Image)(resources.GetObject("labelEffPropBotWebEff_Width.Image")));
			this.labelEffPropBotWebEff_Width.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEffPropBotWebEff_Width.ImageAlign")));
			this.labelEffPropBotWebEff_Width.ImageIndex = ((int)(resources.GetObject("labelEffPropBotWebEff_Width.ImageIndex")));
			this.labelEffPropBotWebEff_Width.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelEffPropBotWebEff_Width.ImeMode")));
			this.labelEffPropBotWebEff_Width.Location = ((System.Drawing.Point)(resources.GetObject("labelEffPropBotWebEff_Width.Location")));
			this.labelEffPropBotWebEff_Width.Name = "labelEffPropBotWebEff_Width";
			this.labelEffPropBotWebEff_Width.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelEffPropBotWebEff_Width.RightToLeft")));
			this.labelEffPropBotWebEff_Width.Size = ((System.Drawing.Size)(resources.GetObject("labelEffPropBotWebEff_Width.Size")));
			this.labelEffPropBotWebEff_Width.TabIndex = ((int)(resources.GetObject("labelEffPropBotWebEff_Width.TabIndex")));
			this.labelEffPropBotWebEff_Width.Text = resources.GetString("labelEffPropBotWebEff_Width.Text");
			this.labelEffPropBotWebEff_Width.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEffPropBotWebEff_Width.TextAlign")));
			this.labelEffPropBotWebEff_Width.Visible = ((bool)(resources.GetObject("labelEffPropBotWebEff_Width.Visible")));
			// 
			// labelTopWebEffWidthVal
			// 
			this.labelTopWebEffWidthVal.AccessibleDescription = resources.GetString("labelTopWebEffWidthVal.AccessibleDescription");
			this.labelTopWebEffWidthVal.AccessibleName = resources.GetString("labelTopWebEffWidthVal.AccessibleName");
			this.labelTopWebEffWidthVal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelTopWebEffWidthVal.Anchor")));
			this.labelTopWebEffWidthVal.AutoSize = ((bool)(resources.GetObject("labelTopWebEffWidthVal.AutoSize")));
			this.labelTopWebEffWidthVal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labelTopWebEffWidthVal.BackgroundImage")));
			this.labelTopWebEffWidthVal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelTopWebEffWidthVal.Dock")));
			this.labelTopWebEffWidthVal.Enabled = ((bool)(resources.GetObject("labelTopWebEffWidthVal.Enabled")));
			this.labelTopWebEffWidthVal.Font = ((System.Drawing.Font)(resources.GetObject("labelTopWebEffWidthVal.Font")));
			this.labelTopWebEffWidthVal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelTopWebEffWidthVal.ImeMode")));
			this.labelTopWebEffWidthVal.Location = ((System.Drawing.Point)(resources.GetObject("labelTopWebEffWidthVal.Location")));
			this.labelTopWebEffWidthVal.MaxLength = ((int)(resources.GetObject("labelTopWebEffWidthVal.MaxLength")));
			this.labelTopWebEffWidthVal.Multiline = ((bool)(resources.GetObject("labelTopWebEffWidthVal.Multiline")));
			this.labelTopWebEffWidthVal.Name = "labelTopWebEffWidthVal";
			this.labelTopWebEffWidthVal.PasswordChar = ((char)(resources.GetObject("labelTopWebEffWidthVal.PasswordChar")));
			this.labelTopWebEffWidthVal.ReadOnly = true;
			this.labelTopWebEffWidthVal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelTopWebEffWidthVal.RightToLeft")));
			this.labelTopWebEffWidthVal.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("labelTopWebEffWidthVal.ScrollBars")));
			this.labelTopWebEffWidthVal.Size = ((System.Drawing.Size)(resources.GetObject("labelTopWebEffWidthVal.Size")));
			this.labelTopWebEffWidthVal.TabIndex = ((int)(resources.GetObject("labelTopWebEffWidthVal.TabIndex")));
			this.labelTopWebEffWidthVal.Text = resources.GetString("labelTopWebEffWidthVal.Text");
			this.labelTopWebEffWidthVal.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("labelTopWebEffWidthVal.TextAlign")));
			this.labelTopWebEffWidthVal.Visible = ((bool)(resources.GetObject("labelTopWebEffWidthVal.Visible")));
			this.labelTopWebEffWidthVal.WordWrap = ((bool)(resources.GetObject("labelTopWebEffWidthVal.WordWrap")));
			// 
			// labelEffPropTopWebEff_Width
			// 
			this.labelEffPropTopWebEff_Width.AccessibleDescription = resources.GetString("labelEffPropTopWebEff_Width.AccessibleDescription");
			this.labelEffPropTopWebEff_Width.AccessibleName = resources.GetString("labelEffPropTopWebEff_Width.AccessibleName");
			this.labelEffPropTopWebEff_Width.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelEffPropTopWebEff_Width.Anchor")));
			this.labelEffPropTopWebEff_Width.AutoSize = ((bool)(resources.GetObject("labelEffPropTopWebEff_Width.AutoSize")));
			this.labelEffPropTopWebEff_Width.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelEffPropTopWebEff_Width.Dock")));
			this.labelEffPropTopWebEff_Width.Enabled = ((bool)(resources.GetObject("labelEffPropTopWebEff_Width.Enabled")));
			this.labelEffPropTopWebEff_Width.Font = ((System.Drawing.Font)(resources.GetObject("labelEffPropTopWebEff_Width.Font")));
			this.labelEffPropTopWebEff_Width.Image = ((System.Drawing.Image)(resources.GetObject("labelEffPropTopWebEff_Width.Image")));
			this.labelEffPropTopWebEff_Width.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEffPropTopWebEff_Width.ImageAlign")));
			this.labelEffPropTopWebEff_Width.ImageIndex = ((int)(resources.GetObject("labelEffPropTopWebEff_Width.ImageIndex")));
			this.labelEffPropTopWebEff_Width.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelEffPropTopWebEff_Width.ImeMode")));
			this.labelEffPropTopWebEff_Width.Location = ((System.Drawing.Point)(resources.GetObject("labelEffPropTopWebEff_Width.Location")));
			this.labelEffPropTopWebEff_Width.Name = "labelEffPropTopWebEff_Width";
			this.labelEffPropTopWebEff_Width.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelEffPropTopWebEff_Width.RightToLeft")));
			this.labelEffPropTopWebEff_Width.Size = ((System.Drawing.Size)(resources.GetObject("labelEffPropTopWebEff_Width.Size")));
			this.labelEffPropTopWebEff_Width.TabIndex = ((int)(resources.GetObject("labelEffPropTopWebEff_Width.TabIndex")));
			this.labelEffPropTopWebEff_Width.Text = resources.GetString("labelEffPropTopWebEff_Width.Text");
			this.labelEffPropTopWebEff_Width.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEffPropTopWebEff_Width.TextAlign")));
			this.labelEffPropTopWebEff_Width.Visible = ((bool)(resources.GetObject("labelEffPropTopWebEff_Width.Visible")));
			// 
			// labelBotFlangeEffWidthVal
			// 
			this.labelBotFlangeEffWidthVal.AccessibleDescription = resources.GetString("labelBotFlangeEffWidthVal.AccessibleDescription");
			this.labelBotFlangeEffWidthVal.AccessibleName = resources.GetString("labelBotFlangeEffWidthVal.AccessibleName");
			this.labelBotFlangeEffWidthVal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelBotFlangeEffWidthVal.Anchor")));
			this.labelBotFlangeEffWidthVal.AutoSize = ((bool)(resources.GetObject("labelBotFlangeEffWidthVal.AutoSize")));
			this.labelBotFlangeEffWidthVal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labelBotFlangeEffWidthVal.BackgroundImage")));
			this.labelBotFlangeEffWidthVal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelBotFlangeEffWidthVal.Dock")));
			this.labelBotFlangeEffWidthVal.Enabled = ((bool)(resources.GetObject("labelBotFlangeEffWidthVal.Enabled")));
			this.labelBotFlangeEffWidthVal.Font = ((System.Drawing.Font)(resources.GetObject("labelBotFlangeEffWidthVal.Font")));
			this.labelBotFlangeEffWidthVal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelBotFlangeEffWidthVal.ImeMode")));
			this.labelBotFlangeEffWidthVal.Location = ((System.Drawing.Point)(resources.GetObject("labelBotFlangeEffWidthVal.Location")));
			this.labelBotFlangeEffWidthVal.MaxLength = ((int)(resources.GetObject("labelBotFlangeEffWidthVal.MaxLength")));
			this.labelBotFlangeEffWidthVal.Multiline = ((bool)(resources.GetObject("labelBotFlangeEffWidthVal.Multiline")));
			this.labelBotFlangeEffWidthVal.Name = "labelBotFlangeEffWidthVal";
			this.labelBotFlangeEffWidthVal.PasswordChar = ((char)(resources.GetObject("labelBotFlangeEffWidthVal.PasswordChar")));
			this.labelBotFlangeEffWidthVal.ReadOnly = true;
			this.labelBotFlangeEffWidthVal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelBotFlangeEffWidthVal.RightToLeft")));
			this.labelBotFlangeEffWidthVal.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("labelBotFlangeEffWidthVal.ScrollBars")));
			this.labelBotFlangeEffWidthVal.Size = ((System.Drawing.Size)(resources.GetObject("labelBotFlangeEffWidthVal.Size")));
			this.labelBotFlangeEffWidthVal.TabIndex = ((int)(resources.GetObject("labelBotFlangeEffWidthVal.TabIndex")));
			this.labelBotFlangeEffWidthVal.Text = resources.GetString("labelBotFlangeEffWidthVal.Text");
			this.labelBotFlangeEffWidthVal.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("labelBotFlangeEffWidthVal.TextAlign")));
			this.labelBotFlangeEffWidthVal.Visible = ((bool)(resources.GetObject("labelBotFlangeEffWidthVal.Visible")));
			this.labelBotFlangeEffWidthVal.WordWrap = ((bool)(resources.GetObject("labelBotFlangeEffWidthVal.WordWrap")));
			// 
			// labelEffPropBotFlangeEff_Width
			// 
			this.labelEffPropBotFlangeEff_Width.AccessibleDescription = resources.GetString("labelEffPropBotFlangeEff_Width.AccessibleDescription");
			this.labelEffPropBotFlangeEff_Width.AccessibleName = resources.GetString("labelEffPropBotFlangeEff_Width.AccessibleName");
			this.labelEffPropBotFlangeEff_Width.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelEffPropBotFlangeEff_Width.Anchor")));
			this.labelEffPropBotFlangeEff_Width.AutoSize = ((bool)(resources.GetObject("labelEffPropBotFlangeEff_Width.AutoSize")));
			this.labelEffPropBotFlangeEff_Width.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelEffPropBotFlangeEff_Width.Dock")));
			this.labelEffPropBotFlangeEff_Width.Enabled = ((bool)(resources.GetObject("labelEffPropBotFlangeEff_Width.Enabled")));
			this.labelEffPropBotFlangeEff_Width.Font = ((System.Drawing.Font)(resources.GetObject("labelEffPropBotFlangeEff_Width.Font")));
			this.labelEffPropBotFlangeEff_Width.Image = ((System.Drawing.Image)(resources.GetObject("labelEffPropBotFlangeEff_Width.Image")));
			this.labelEffPropBotFlangeEff_Width.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEffPropBotFlangeEff_Width.ImageAlign")));
			this.labelEffPropBotFlangeEff_Width.ImageIndex = ((int)(resources.GetObject("labelEffPropBotFlangeEff_Width.ImageIndex")));
			this.labelEffPropBotFlangeEff_Width.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelEffPropBotFlangeEff_Width.ImeMode")));
			this.labelEffPropBotFlangeEff_Width.Location = ((System.Drawing.Point)(resources.GetObject("labelEffPropBotFlangeEff_Width.Location")));
			this.labelEffPropBotFlangeEff_Width.Name = "labelEffPropBotFlangeEff_Width";
			this.labelEffPropBotFlangeEff_Width.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelEffPropBotFlangeEff_Width.RightToLeft")));
			this.labelEffPropBotFlangeEff_Width.Size = ((System.Drawing.Size)(resources.GetObject("labelEffPropBotFlangeEff_Width.Size")));
			this.labelEffPropBotFlangeEff_Width.TabIndex = ((int)(resources.GetObject("labelEffPropBotFlangeEff_Width.TabIndex")));
			this.labelEffPropBotFlangeEff_Width.Text = resources.GetString("labelEffPropBotFlangeEff_Width.Text");
			this.labelEffPropBotFlangeEff_Width.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEffPropBotFlangeEff_Width.TextAlign")));
			this.labelEffPropBotFlangeEff_Width.Visible = ((bool)(resources.GetObject("labelEffPropBotFlangeEff_Width.Visible")));
			// 
			// labelTopFlangeEffWidthVal
			// 
			this.labelTopFlangeEffWidthVal.AccessibleDescription = resources.GetString("labelTopFlangeEffWidthVal.AccessibleDescription");
			this.labelTopFlangeEffWidthVal.AccessibleName = resources.GetString("labelTopFlangeEffWidthVal.AccessibleName");
			this.labelTopFlangeEffWidthVal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelTopFlangeEffWidthVal.Anchor")));
			this.labelTopFlangeEffWidthVal.AutoSize = ((bool)(resources.GetObject("labelTopFlangeEffWidthVal.AutoSize")));
			this.labelTopFlangeEffWidthVal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labelTopFlangeEffWidthVal.BackgroundImage")));
			this.labelTopFlangeEffWidthVal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelTopFlangeEffWidthVal.Dock")));
			this.labelTopFlangeEffWidthVal.Enabled = ((bool)(resources.GetObject("labelTopFlangeEffWidthVal.Enabled")));
			this.labelTopFlangeEffWidthVal.Font = ((System.Drawing.Font)(resources.GetObject("labelTopFlangeEffWidthVal.Font")));
			this.labelTopFlangeEffWidthVal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelTopFlangeEffWidthVal.ImeMode")));
			this.labelTopFlangeEffWidthVal.Location = ((System.Drawing.Point)(resources.GetObject("labelTopFlangeEffWidthVal.Location")));
			this.labelTopFlangeEffWidthVal.MaxLength = ((int)(resources.GetObject("labelTopFlangeEffWidthVal.MaxLength")));
			this.labelTopFlangeEffWidthVal.Multiline = ((bool)(resources.GetObject("labelTopFlangeEffWidthVal.Multiline")));
			this.labelTopFlangeEffWidthVal.Name = "labelTopFlangeEffWidthVal";
			this.labelTopFlangeEffWidthVal.PasswordChar = ((char)(resources.GetObject("labelTopFlangeEffWidthVal.PasswordChar")));
			this.labelTopFlangeEffWidthVal.ReadOnly = true;
			this.labelTopFlangeEffWidthVal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelTopFlangeEffWidthVal.RightToLeft")));
			this.labelTopFlangeEffWidthVal.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("labelTopFlangeEffWidthVal.ScrollBars")));
			this.labelTopFlangeEffWidthVal.Size = ((System.Drawing.Size)(resources.GetObject("labelTopFlangeEffWidthVal.Size")));
			this.labelTopFlangeEffWidthVal.TabIndex = ((int)(resources.GetObject("labelTopFlangeEffWidthVal.TabIndex")));
			this.labelTopFlangeEffWidthVal.Text = resources.GetString("labelTopFlangeEffWidthVal.Text");
			this.labelTopFlangeEffWidthVal.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("labelTopFlangeEffWidthVal.TextAlign")));
			this.labelTopFlangeEffWidthVal.Visible = ((bool)(resources.GetObject("labelTopFlangeEffWidthVal.Visible")));
			this.labelTopFlangeEffWidthVal.WordWrap = ((bool)(resources.GetObject("labelTopFlangeEffWidthVal.WordWrap")));
			// 
			// labelEffPropTopFlangeEff_Width
			// 
			this.labelEffPropTopFlangeEff_Width.AccessibleDescription = resources.GetString("labelEffPropTopFlangeEff_Width.AccessibleDescription");
			this.labelEffPropTopFlangeEff_Width.AccessibleName = resources.GetString("labelEffPropTopFlangeEff_Width.AccessibleName");
			this.labelEffPropTopFlangeEff_Width.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelEffPropTopFlangeEff_Width.Anchor")));
			this.labelEffPropTopFlangeEff_Width.AutoSize = ((bool)(resources.GetObject("labelEffPropTopFlangeEff_Width.AutoSize")));
			this.labelEffPropTopFlangeEff_Width.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelEffPropTopFlangeEff_Width.Dock")));
			this.labelEffPropTopFlangeEff_Width.Enabled = ((bool)(resources.GetObject("labelEffPropTopFlangeEff_Width.Enabled")));
			this.labelEffPropTopFlangeEff_Width.Font = ((System.Drawing.Font)(resources.GetObject("labelEffPropTopFlangeEff_Width.Font")));
			this.labelEffPropTopFlangeEff_Width.Image = ((System.Drawing.Image)(resources.GetObject("labelEffPropTopFlangeEff_Width.Image")));
			this.labelEffPropTopFlangeEff_Width.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEffPropTopFlangeEff_Width.ImageAlign")));
			this.labelEffPropTopFlangeEff_Width.ImageIndex = ((int)(resources.GetObject("labelEffPropTopFlangeEff_Width.ImageIndex")));
			this.labelEffPropTopFlangeEff_Width.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelEffPropTopFlangeEff_Width.ImeMode")));
			this.labelEffPropTopFlangeEff_Width.Location = ((System.Drawing.Point)(resources.GetObject("labelEffPropTopFlangeEff_Width.Location")));
			this.labelEffPropTopFlangeEff_Width.Name = "labelEffPropTopFlangeEff_Width";
			this.labelEffPropTopFlangeEff_Width.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelEffPropTopFlangeEff_Width.RightToLeft")));
			this.labelEffPropTopFlangeEff_Width.Size = ((System.Drawing.Size)(resources.GetObject("labelEffPropTopFlangeEff_Width.Size")));
			this.labelEffPropTopFlangeEff_Width.TabIndex = ((int)(resources.GetObject("labelEffPropTopFlangeEff_Width.TabIndex")));
			this.labelEffPropTopFlangeEff_Width.Text = resources.GetString("labelEffPropTopFlangeEff_Width.Text");
			this.labelEffPropTopFlangeEff_Width.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEffPropTopFlangeEff_Width.TextAlign")));
			this.labelEffPropTopFlangeEff_Width.Visible = ((bool)(resources.GetObject("labelEffPropTopFlangeEff_Width.Visible")));
			// 
			// groupBoxClass
			// 
			this.groupBoxClass.AccessibleDescription = resources.GetString("groupBoxClass.AccessibleDescription");
			this.groupBoxClass.AccessibleName = resources.GetString("groupBoxClass.AccessibleName");
			this.groupBoxClass.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBoxClass.Anchor")));
			this.groupBoxClass.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBoxClass.BackgroundImage")));
			this.groupBoxClass.Controls.Add(this.labelClassBotFlangeVal);
			this.groupBoxClass.Controls.Add(this.labelClassWebVal);
			this.groupBoxClass.Controls.Add(this.labelClassTopFlangeVal);
			this.groupBoxClass.Controls.Add(this.labelClassBotFlange);
			this.groupBoxClass.Controls.Add(this.labelClassWeb);
			this.groupBoxClass.Controls.Add(this.labelClassTopFlange);
			this.groupBoxClass.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBoxClass.Dock")));
			this.groupBoxClass.Enabled = ((bool)(resources.GetObject("groupBoxClass.Enabled")));
			this.groupBoxClass.Font = ((System.Drawing.Font)(resources.GetObject("groupBoxClass.Font")));
			this.groupBoxClass.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBoxClass.ImeMode")));
			this.groupBoxClass.Location = ((System.Drawing.Point)(resources.GetObject("groupBoxClass.Location")));
			this.groupBoxClass.Name = "groupBoxClass";
			this.groupBoxClass.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBoxClass.RightToLeft")));
			this.groupBoxClass.Size = ((System.Drawing.Size)(resources.GetObject("groupBoxClass.Size")));
			this.groupBoxClass.TabIndex = ((int)(resources.GetObject("groupBoxClass.TabIndex")));
			this.groupBoxClass.TabStop = false;
			this.groupBoxClass.Text = resources.GetString("groupBoxClass.Text");
			this.groupBoxClass.Visible = ((bool)(resources.GetObject("groupBoxClass.Visible")));
			// 
			// labelClassBotFlangeVal
			// 
			this.labelClassBotFlangeVal.AccessibleDescription = resources.GetString("labelClassBotFlangeVal.AccessibleDescription");
			this.labelClassBotFlangeVal.AccessibleName = resources.GetString("labelClassBotFlangeVal.AccessibleName");
			this.labelClassBotFlangeVal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelClassBotFlangeVal.Anchor")));
			this.labelClassBotFlangeVal.AutoSize = ((bool)(resources.GetObject("labelClassBotFlangeVal.AutoSize")));
			this.labelClassBotFlangeVal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labelClassBotFlangeVal.BackgroundImage")));
			this.labelClassBotFlangeVal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelClassBotFlangeVal.Dock")));
			this.labelClassBotFlangeVal.Enabled = ((bool)(resources.GetObject("labelClassBotFlangeVal.Enabled")));
			this.labelClassBotFlangeVal.Font = ((System.Drawing.Font)(resources.GetObject("labelClassBotFlangeVal.Font")));
			this.labelClassBotFlangeVal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelClassBotFlangeVal.ImeMode")));
			this.labelClassBotFlangeVal.Location = ((System.Drawing.Point)(resources.GetObject("labelClassBotFlangeVal.Location")));
			this.labelClassBotFlangeVal.MaxLength = ((int)(resources.GetObject("labelClassBotFlangeVal.MaxLength")));
			this.labelClassBotFlangeVal.Multiline = ((bool)(resources.GetObject("labelClassBotFlangeVal.Multiline")));
			this.labelClassBotFlangeVal.Name = "labelClassBotFlangeVal";
			this.labelClassBotFlangeVal.PasswordChar = ((char)(resources.GetObject("labelClassBotFlangeVal.PasswordChar")));
			this.labelClassBotFlangeVal.ReadOnly = true;
			this.labelClassBotFlangeVal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelClassBotFlangeVal.RightToLeft")));
			this.labelClassBotFlangeVal.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("labelClassBotFlangeVal.ScrollBars")));
			this.labelClassBotFlangeVal.Size = ((System.Drawing.Size)(resources.GetObject("labelClassBotFlangeVal.Size")));
			this.labelClassBotFlangeVal.TabIndex = ((int)(resources.GetObject("labelClassBotFlangeVal.TabIndex")));
			this.labelClassBotFlangeVal.Text = resources.GetString("labelClassBotFlangeVal.Text");
			this.labelClassBotFlangeVal.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("labelClassBotFlangeVal.TextAlign")));
			this.labelClassBotFlangeVal.Visible = ((bool)(resources.GetObject("labelClassBotFlangeVal.Visible")));
			this.labelClassBotFlangeVal.WordWrap = ((bool)(resources.GetObject("labelClassBotFlangeVal.WordWrap")));
			// 
			// labelClassWebVal
			// 
			this.labelClassWebVal.AccessibleDescription = resources.GetString("labelClassWebVal.AccessibleDescription");
			this.labelClassWebVal.AccessibleName = resources.GetString("labelClassWebVal.AccessibleName");
			this.labelClassWebVal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelClassWebVal.Anchor")));
			this.labelClassWebVal.AutoSize = ((bool)(resources.GetObject("labelClassWebVal.AutoSize")));
			this.labelClassWebVal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labelClassWebVal.BackgroundImage")));
			this.labelClassWebVal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelClassWebVal.Dock")));
			this.labelClassWebVal.Enabled = ((bool)(resources.GetObject("labelClassWebVal.Enabled")));
			this.labelClassWebVal.Font = ((System.Drawing.Font)(resources.GetObject("labelClassWebVal.Font")));
			this.labelClassWebVal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelClassWebVal.ImeMode")));
			this.labelClassWebVal.Location = ((System.Drawing.Point)(resources.GetObject("labelClassWebVal.Location")));
			this.labelClassWebVal.MaxLength = ((int)(resources.GetObject("labelClassWebVal.MaxLength")));
			this.labelClassWebVal.Multiline = ((bool)(resources.GetObject("labelClassWebVal.Multiline")));
			this.labelClassWebVal.Name = "labelClassWebVal";
			this.labelClassWebVal.PasswordChar = ((char)(resources.GetObject("labelClassWebVal.PasswordChar")));
			this.labelClassWebVal.ReadOnly = true;
			this.labelClassWebVal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelClassWebVal.RightToLeft")));
			this.labelClassWebVal.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("labelClassWebVal.ScrollBars")));
			this.labelClassWebVal.Size = ((System.Drawing.Size)(resources.GetObject("labelClassWebVal.Size")));
			this.labelClassWebVal.TabIndex = ((int)(resources.GetObject("labelClassWebVal.TabIndex")));
			this.labelClassWebVal.Text = resources.GetString("labelClassWebVal.Text");
			this.labelClassWebVal.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("labelClassWebVal.TextAlign")));
			this.labelClassWebVal.Visible = ((bool)(resources.GetObject("labelClassWebVal.Visible")));
			this.labelClassWebVal.WordWrap = ((bool)(resources.GetObject("labelClassWebVal.WordWrap")));
			// 
			// labelClassTopFlangeVal
			// 
			this.labelClassTopFlangeVal.AccessibleDescription = resources.GetString("labelClassTopFlangeVal.AccessibleDescription");
			this.labelClassTopFlangeVal.AccessibleName = resources.GetString("labelClassTopFlangeVal.AccessibleName");
			this.labelClassTopFlangeVal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelClassTopFlangeVal.Anchor")));
			this.labelClassTopFlangeVal.AutoSize = ((bool)(resources.GetObject("labelClassTopFlangeVal.AutoSize")));
			this.labelClassTopFlangeVal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labelClassTopFlangeVal.BackgroundImage")));
			this.labelClassTopFlangeVal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelClassTopFlangeVal.Dock")));
			this.labelClassTopFlangeVal.Enabled = ((bool)(resources.GetObject("labelClassTopFlangeVal.Enabled")));
			this.labelClassTopFlangeVal.Font = ((System.Drawing.Font)(resources.GetObject("labelClassTopFlangeVal.Font")));
			this.labelClassTopFlangeVal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelClassTopFlangeVal.ImeMode")));
			this.labelClassTopFlangeVal.Location = ((System.Drawing.Point)(resources.GetObject("labelClassTopFlangeVal.Location")));
			this.labelClassTopFlangeVal.MaxLength = ((int)(resources.GetObject("labelClassTopFlangeVal.MaxLength")));
			this.labelClassTopFlangeVal.Multiline = ((bool)(resources.GetObject("labelClassTopFlangeVal.Multiline")));
			this.labelClassTopFlangeVal.Name = "labelClassTopFlangeVal";
			this.labelClassTopFlangeVal.PasswordChar = ((char)(resources.GetObject("labelClassTopFlangeVal.PasswordChar")));
			this.labelClassTopFlangeVal.ReadOnly = true;
			this.labelClassTopFlangeVal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelClassTopFlangeVal.RightToLeft")));
			this.labelClassTopFlangeVal.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("labelClassTopFlangeVal.ScrollBars")));
			this.labelClassTopFlangeVal.Size = ((System.Drawing.Size)(resources.GetObject("labelClassTopFlangeVal.Size")));
			this.labelClassTopFlangeVal.TabIndex = ((int)(resources.GetObject("labelClassTopFlangeVal.TabIndex")));
			this.labelClassTopFlangeVal.Text = resources.GetString("labelClassTopFlangeVal.Text");
			this.labelClassTopFlangeVal.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("labelClassTopFlangeVal.TextAlign")));
			this.labelClassTopFlangeVal.Visible = ((bool)(resources.GetObject("labelClassTopFlangeVal.Visible")));
			this.labelClassTopFlangeVal.WordWrap = ((bool)(resources.GetObject("labelClassTopFlangeVal.WordWrap")));
			// 
			// labelClassBotFlange
			// 
			this.labelClassBotFlange.AccessibleDescription = resources.GetString("labelClassBotFlange.AccessibleDescription");
			this.labelClassBotFlange.AccessibleName = resources.GetString("labelClassBotFlange.AccessibleName");
			this.labelClassBotFlange.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelClassBotFlange.Anchor")));
			this.labelClassBotFlange.AutoSize = ((bool)(resources.GetObject("labelClassBotFlange.AutoSize")));
			this.labelClassBotFlange.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelClassBotFlange.Dock")));
			this.labelClassBotFlange.Enabled = ((bool)(resources.GetObject("labelClassBotFlange.Enabled")));
			this.labelClassBotFlange.Font = ((System.Drawing.Font)(resources.GetObject("labelClassBotFlange.Font")));
			this.labelClassBotFlange.Image = ((System.Drawing.Image)(resources.GetObject("labelClassBotFlange.Image")));
			this.labelClassBotFlange.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelClassBotFlange.ImageAlign")));
			this.labelClassBotFlange.ImageIndex = ((int)(resources.GetObject("labelClassBotFlange.ImageIndex")));
			this.labelClassBotFlange.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelClassBotFlange.ImeMode")));
			this.labelClassBotFlange.Location = ((System.Drawing.Point)(resources.GetObject("labelClassBotFlange.Location")));
			this.labelClassBotFlange.Name = "labelClassBotFlange";
			this.labelClassBotFlange.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelClassBotFlange.RightToLeft")));
			this.labelClassBotFlange.Size = ((System.Drawing.Size)(resources.GetObject("labelClassBotFlange.Size")));
			this.labelClassBotFlange.TabIndex = ((int)(resources.GetObject("labelClassBotFlange.TabIndex")));
			this.labelClassBotFlange.Text = resources.GetString("labelClassBotFlange.Text");
			this.labelClassBotFlange.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelClassBotFlange.TextAlign")));
			this.labelClassBotFlange.Visible = ((bool)(resources.GetObject("labelClassBotFlange.Visible")));
			// 
			// labelClassWeb
			// 
			this.labelClassWeb.AccessibleDescription = resources.GetString("labelClassWeb.AccessibleDescription");
			this.labelClassWeb.AccessibleName = resources.GetString("labelClassWeb.AccessibleName");
			this.labelClassWeb.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelClassWeb.Anchor")));
			this.labelClassWeb.AutoSize = ((bool)(resources.GetObject("labelClassWeb.AutoSize")));
			this.labelClassWeb.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelClassWeb.Dock")));
			this.labelClassWeb.Enabled = ((bool)(resources.GetObject("labelClassWeb.Enabled")));
			this.labelClassWeb.Font = ((System.Drawing.Font)(resources.GetObject("labelClassWeb.Font")));
			this.labelClassWeb.Image = ((System.Drawing.Image)(resources.GetObject("labelClassWeb.Image")));
			this.labelClassWeb.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelClassWeb.ImageAlign")));
			this.labelClassWeb.ImageIndex = ((int)(resources.GetObject("labelClassWeb.ImageIndex")));
			this.labelClassWeb.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelClassWeb.ImeMode")));
			this.labelClassWeb.Location = ((System.Drawing.Point)(resources.GetObject("labelClassWeb.Location")));
			this.labelClassWeb.Name = "labelClassWeb";
			this.labelClassWeb.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelClassWeb.RightToLeft")));
			this.labelClassWeb.Size = ((System.Drawing.Size)(resources.GetObject("labelClassWeb.Size")));
			this.labelClassWeb.TabIndex = ((int)(resources.GetObject("labelClassWeb.TabIndex")));
			this.labelClassWeb.Text = resources.GetString("labelClassWeb.Text");
			this.labelClassWeb.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelClassWeb.TextAlign")));
			this.labelClassWeb.Visible = ((bool)(resources.GetObject("labelClassWeb.Visible")));
			// 
			// labelClassTopFlange
			// 
			this.labelClassTopFlange.AccessibleDescription = resources.GetString("labelClassTopFlange.AccessibleDescription");
			this.labelClassTopFlange.AccessibleName = resources.GetString("labelClassTopFlange.AccessibleName");
			this.labelClassTopFlange.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelClassTopFlange.Anchor")));
			this.labelClassTopFlange.AutoSize = ((bool)(resources.GetObject("labelClassTopFlange.AutoSize")));
			this.labelClassTopFlange.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelClassTopFlange.Dock")));
			this.labelClassTopFlange.Enabled = ((bool)(resources.GetObject("labelClassTopFlange.Enabled")));
			this.labelClassTopFlange.Font = ((System.Drawing.Font)(resources.GetObject("labelClassTopFlange.Font")));
			this.labelClassTopFlange.Image = ((System.Drawing.Image)(resources.GetObject("labelClassTopFlange.Image")));
			this.labelClassTopFlange.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelClassTopFlange.ImageAlign")));
			this.labelClassTopFlange.ImageIndex = ((int)(resources.GetObject("labelClassTopFlange.ImageIndex")));
			this.labelClassTopFlange.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelClassTopFlange.ImeMode")));
			this.labelClassTopFlange.Location = ((System.Drawing.Point)(resources.GetObject("labelClassTopFlange.Location")));
			this.labelClassTopFlange.Name = "labelClassTopFlange";
			this.labelClassTopFlange.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelClassTopFlange.RightToLeft")));
			this.labelClassTopFlange.Size = ((System.Drawing.Size)(resources.GetObject("labelClassTopFlange.Size")));
			this.labelClassTopFlange.TabIndex = ((int)(resources.GetObject("labelClassTopFlange.TabIndex")));
			this.labelClassTopFlange.Text = resources.GetString("labelClassTopFlange.Text");
			this.labelClassTopFlange.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelClassTopFlange.TextAlign")));
			this.labelClassTopFlange.Visible = ((bool)(resources.GetObject("labelClassTopFlange.Visible")));
			// 
			// splitter1
			// 
			this.splitter1.AccessibleDescription = resources.GetString("splitter1.AccessibleDescription");
			this.splitter1.AccessibleName = resources.GetString("splitter1.AccessibleName");
			this.splitter1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splitter1.Anchor")));
			this.splitter1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splitter1.BackgroundImage")));
			this.splitter1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splitter1.Dock")));
			this.splitter1.Enabled = ((bool)(resources.GetObject("splitter1.Enabled")));
			this.splitter1.Font = ((System.Drawing.Font)(resources.GetObject("splitter1.Font")));
			this.splitter1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splitter1.ImeMode")));
			this.splitter1.Location = ((System.Drawing.Point)(resources.GetObject("splitter1.Location")));
			this.splitter1.MinExtra = ((int)(resources.GetObject("splitter1.MinExtra")));
			this.splitter1.MinSize = ((int)(resources.GetObject("splitter1.MinSize")));
			this.splitter1.Name = "splitter1";
			this.splitter1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splitter1.RightToLeft")));
			this.splitter1.Size = ((System.Drawing.Size)(resources.GetObject("splitter1.Size")));
			this.splitter1.TabIndex = ((int)(resources.GetObject("splitter1.TabIndex")));
			this.splitter1.TabStop = false;
			this.splitter1.Visible = ((bool)(resources.GetObject("splitter1.Visible")));
			// 
			// SectionStresses
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.Add(this.splitter1);
			this.Controls.Add(this.panelTop);
			this.Controls.Add(this.panelRight);
			this.Controls.Add(this.panelBottom);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "SectionStresses";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.TopMost = true;
			((System.ComponentModel.ISupportInitialize)(this.c1Chart1)).EndInit();
			this.panelRight.ResumeLayout(false);
			this.panelTop.ResumeLayout(false);
			this.panelBottom.ResumeLayout(false);
			this.groupBoxBot.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBoxMem.ResumeLayout(false);
			this.groupBoxEffProp.ResumeLayout(false);
			this.groupBoxClass.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

	
		#region public methods
		/// <summary>
		/// Stores the results for one point and redraws the view for whichever side is selected.
		/// The index must be valid for stress, classif, forces and efw.Records alike, since every
		/// later step indexes all of them with it.
		/// </summary>
		public void ReInit(EC4_Beam.Meshed_Data_Structure.Member member,
			Global_Classes.STRESSES_REC[] stress,
			Global_Classes.CLASSIFEC4_REC[] classif,
			Global_Classes.FORCES_REC[] forces,
			Global_Classes.EFW_RESULTS efw,
			EC4_Beam.Construction_Data_Structure.Section.SectionType sType,
			int index,
			EC4_Beam.Construction_Data_Structure.Leaf_Children.SectionRegion sr,
			ref EC4_Beam.Construction_Data_Structure.Leaf_Children.Combination currentCombination)
		{
			r_CurrentCB = currentCombination;
			r_Member = member;
			m_StressRes = stress;
			m_ClassRes = classif;
			m_ForceRes = forces;
			m_Efw = efw;
			r_SectionType = sType;
			m_Index = index;
			r_SR = sr;

			// Both sides' stress points are built now, so switching radio buttons later needs no
			// new data.
			FillStressesArrays();
			if(radioButtonLeft.Checked)
			{
				HandleLeft();
			}
			else
			{
				HandleRight();
			}
		}
		#endregion

		#region private methods

		private void DrawToGDI()
		{
			// b_eff is half of EFW1, and the slab and neutral-axis line span -b_eff/2 to b_eff/2,
			// so their drawn width is EFW1/2.
			float b_eff = (float)m_Efw.Records[m_Index].EFW1 / 2;

			PriveVex.VectorGraphs.GDIDesigner.GDILine line;

			PriveVex.VectorGraphs.GDIDesigner.GDIRectangle leftBlock;
			PriveVex.VectorGraphs.GDIDesigner.GDIRectangle lefteffBlock;
			PriveVex.VectorGraphs.GDIDesigner.GDIRectangle bottomLeftBlock;
			PriveVex.VectorGraphs.GDIDesigner.GDIRectangle bottomLefteffBlock;
			PriveVex.VectorGraphs.GDIDesigner.GDIPolyLine left;
			PriveVex.VectorGraphs.GDIDesigner.GDIPolyLine concrete;
			
			// The drawing is renewed so that shapes of a previous draw do not remain.
			m_drawing = new PriveVex.VectorGraphs.GDIDesigner.GDIDrawing();
			surfaceContainer1.Initialize(m_drawing);

			surfaceContainer1.CommandExec(PriveVex.VectorGraphs.GraphicsSurface.SurfaceCommandType.SetConvertUnit);

			float x;
			// x is the distance of the shown end from the start of the section region, which sets
			// how far along the region's profile to interpolate.
			if(m_Start)
			{
				x = (float)(r_Member.StartNode.Coordinate - r_SR.Position.X);
			}
			else
			{
				x = (float) (r_Member.EndNode.Coordinate - r_SR.Position.X);
			}

			// Each dimension below is interpolated linearly between ProfileStart and ProfileEnd;
			// e.g. factor 0.25 with bu 200 at the start and 300 at the end gives 200 + 100 * 0.25
			// = 225.
			float factor = (float) (x / r_SR.Length);

			bu = (float)(r_SectionType.ProfileStart.bu + 
				(r_SectionType.ProfileEnd.bu - r_SectionType.ProfileStart.bu) * factor);
			bl = (float)(r_SectionType.ProfileStart.bl + 
				(r_SectionType.ProfileEnd.bl - r_SectionType.ProfileStart.bl) * factor);
			tu = (float)(r_SectionType.ProfileStart.tu + 
				(r_SectionType.ProfileEnd.tu - r_SectionType.ProfileStart.tu) * factor);
			tl = (float)(r_SectionType.ProfileStart.tl + 
				(r_SectionType.ProfileEnd.tl - r_SectionType.ProfileStart.tl) * factor);
			tw = (float)(r_SectionType.ProfileStart.tw + 
				(r_SectionType.ProfileEnd.tw - r_SectionType.ProfileStart.tw) * factor);
			H = (float)(r_SectionType.ProfileStart.H + 
				(r_SectionType.ProfileEnd.H - r_SectionType.ProfileStart.H) * factor);

			// In the mixed phase a closed grey rectangle from y = 0 to y = -ConcreteHeight stands
			// for the slab; the fifth point repeats the first to close it.
			if(r_CurrentCB.Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED)
			{
				float[] edge = new float[5];
				float[] edgeY = new float[5];

				edge[0] = (float)(-b_eff / 2);
				edgeY[0] = 0;

				edge[1] = (float)(b_eff / 2);
				edgeY[1] = 0;

				edge[2] = (float)(b_eff / 2);
				edgeY[2] = (float)(-r_SectionType.ConcreteHeight);

				edge[3] = (float)(-b_eff / 2);
				edgeY[3] = (float)(-r_SectionType.ConcreteHeight);

				edge[4] = edge[0];
				edgeY[4] = edgeY[0];

				concrete = new PriveVex.VectorGraphs.GDIDesigner.GDIPolyLine(edge, edgeY, 1, Color.Black, 
					System.Drawing.Drawing2D.DashStyle.Solid, Color.Gray);

				m_drawing.Add(concrete);
			}

			// With offset = H/2 the outline's y values reduce to 0, tu, H - tl and H, so the steel
			// runs from y = 0 to y = H, on the other side of y = 0 from the slab; e.g. H 400, tu
			// 20, tl 15 give 0, 20, 385 and 400.
			offset = H / 2;

			// Thirteen points go round the I-shape starting and ending at the top flange's left
			// corner, so the outline closes.
			float[] xval = new float[13];
			float[] yval = new float[13];

			xval[0] = (float)(-bu / 2);
			yval[0] =  -(H / 2 - offset);

			xval[1] = (float)(bu / 2);
			yval[1] =  -(H / 2 - offset);

			xval[2] = (float)(bu / 2);
			yval[2] = -((H / 2) - tu - offset);

			xval[3] = (float)(tw / 2);
			yval[3] = -((H / 2) - tu - offset) ;

			xval[4] = (float)(tw / 2);
			yval[4] = -(-((H / 2) - tl) - offset);

			xval[5] = (float)(bl / 2);
			yval[5] = -(-((H / 2) - tl) - offset);

			xval[6] = (float)(bl / 2);
			yval[6] = -(-(H / 2) - offset);

			xval[7] = (float)(-bl / 2);
			yval[7] = -(-(H / 2) - offset);

			xval[8] = (float)(-bl / 2);
			yval[8] = -(-((H/2) - tl) - offset);

			xval[9] = (float)(-tw / 2);
			yval[9] = -(-((H / 2) - tl) - offset);

			xval[10] = (float)(-tw / 2);
			yval[10] = -((H/2) - tu - offset);

			xval[11] = (float)(-bu / 2);
			yval[11] = -((H/2) - tu - offset);

			xval[12] = (float)(-bu / 2);
			yval[12] = -(H / 2 - offset);

			

			left = new PriveVex.VectorGraphs.GDIDesigner.GDIPolyLine(xval, yval, 3, Color.Black, 
				System.Drawing.Drawing2D.DashStyle.Solid, System.Drawing.Color.Transparent);

			m_drawing.Add(left);

			// The x argument simplifies to bu/2 - m_Top_Flange_B_Eff, so the block is flush with
			// the flange's right edge: bu 300 and effective width 200 give a block from -50 to
			// 150. The bottom flange block does the same at y = H - tl.
			leftBlock = new PriveVex.VectorGraphs.GDIDesigner.GDIRectangle(
				(float) (-m_Top_Flange_B_Eff / 2) + ((bu - (float)m_Top_Flange_B_Eff)/2),
				 0,
				(float) m_Top_Flange_B_Eff,
				tu,
				3,
				System.Drawing.Color.Transparent,
				System.Drawing.Drawing2D.DashStyle.Solid,
				m_TopFlangeClassColor);
			m_drawing.Add(leftBlock);


			bottomLeftBlock = new PriveVex.VectorGraphs.GDIDesigner.GDIRectangle(
				(float) (-m_Bottom_Flange_B_Eff / 2) + ((bl - (float)m_Bottom_Flange_B_Eff)/2),
				 H - tl, 
				(float) m_Bottom_Flange_B_Eff,
				(float) tl,
				3,
				System.Drawing.Color.Transparent,
				System.Drawing.Drawing2D.DashStyle.Solid,
				m_BottomFlangeClassColor);

			m_drawing.Add(bottomLeftBlock);

			// The two web blocks cover m_Top_Web_B_Eff below the top flange and m_Bottom_Web_B_Eff
			// above the bottom flange; any web between them stays unfilled, the same band DrawHole
			// marks on the chart.
			lefteffBlock = new PriveVex.VectorGraphs.GDIDesigner.GDIRectangle(
				(float) -tw / 2,
				tu,
				tw,
				(float) m_Top_Web_B_Eff,
				3,
				System.Drawing.Color.Transparent,
				System.Drawing.Drawing2D.DashStyle.Solid,
				m_WebClassColor);
			m_drawing.Add(lefteffBlock);

			bottomLefteffBlock = new PriveVex.VectorGraphs.GDIDesigner.GDIRectangle(
				(float) -tw / 2,
				(float)(H - (tl + m_Bottom_Web_B_Eff)),
				tw,
				(float) m_Bottom_Web_B_Eff,
				3,
				System.Drawing.Color.Transparent,
				System.Drawing.Drawing2D.DashStyle.Solid,
				m_WebClassColor);
			m_drawing.Add(bottomLefteffBlock);

			// The dashed line sits at y = H - m_X_Inter, so m_X_Inter is taken as a height above
			// the bottom face; H 400 and 300 put it at y = 100.
			line = new PriveVex.VectorGraphs.GDIDesigner.GDILine(-b_eff / 2, H - m_X_Inter,
				b_eff / 2,H - m_X_Inter,
				1,System.Drawing.Color.Yellow, System.Drawing.Drawing2D.DashStyle.Dash);

			m_drawing.Add(line);

			// Reinforcement layers are drawn at -ConcreteHeight + ArmaturePos, measured from the
			// slab's outer face, the same reference FillStressesArrays uses for their chart depth.
			if(r_CurrentCB.Phase == EC4.BaseTypes.CONSTRUCTION_PHASE.MIXED)
			{
				PriveVex.VectorGraphs.GDIDesigner.GDILine arma1 = new PriveVex.VectorGraphs.GDIDesigner.GDILine(-b_eff / 3,
					(float) -r_SectionType.ConcreteHeight + (float) r_SectionType.Armature1Pos,
					b_eff / 3 ,
					(float) -r_SectionType.ConcreteHeight + (float) r_SectionType.Armature1Pos,
					3,
					System.Drawing.Color.Black, System.Drawing.Drawing2D.DashStyle.Dot);

				m_drawing.Add(arma1);


				PriveVex.VectorGraphs.GDIDesigner.GDILine arma2 = new PriveVex.VectorGraphs.GDIDesigner.GDILine(-b_eff / 3,
					(float) -r_SectionType.ConcreteHeight + (float) r_SectionType.Armature2Pos,
					b_eff / 3 ,
					(float) -r_SectionType.ConcreteHeight + (float) r_SectionType.Armature2Pos,
					3,
					System.Drawing.Color.Black, System.Drawing.Drawing2D.DashStyle.Dot);

				m_drawing.Add(arma2);
			}

			surfaceContainer1.CommandExec(PriveVex.VectorGraphs.GraphicsSurface.SurfaceCommandType.Show);
		}

		/// <summary>
		/// Loads the left-of-member values of record m_Index into the shared fields read by
		/// SetColors, SetControls and DrawToGDI.
		/// </summary>
		private void FillFieldsLeft()
		{
			m_WebClass = m_ClassRes[m_Index].Class_of_Ame_Left_of_member;
			m_TopFlangeClass = m_ClassRes[m_Index].Class_of_Upper_Flange_Left_of_member;
			m_BottomFlangeClass =  m_ClassRes[m_Index].Class_of_Lower_Flange_Left_of_member;

			m_Top_Flange_B_Eff = (float)m_ClassRes[m_Index].B_effective_of_Upper_Flange_Left_of_member;
			m_Bottom_Flange_B_Eff = (float)m_ClassRes[m_Index].B_effective_of_Lower_Flange_Left_of_member;
			m_Top_Web_B_Eff = (float)m_ClassRes[m_Index].B_effective_of_Ame_Upper_Left_of_member;
			m_Bottom_Web_B_Eff = (float)m_ClassRes[m_Index].B_effective_of_Ame_Lower_Left_of_member;
			m_Mz =  (float)m_ForceRes[m_Index].EFFORL[5];

			m_M_Plus_pl_Rd = (float)m_ClassRes[m_Index].Moment_Ultimum_Plus_Left_of_Member;
			m_M_Minus_pl_Rd = (float)m_ClassRes[m_Index].Moment_Ultimum_Minus_Left_of_Member;

			// A moment of zero or more selects the negative-moment axis position and a negative
			// one the positive; FillFieldsRight makes the same choice after negating its moment.
			if(m_Mz >= 0)
			{
				m_X_Inter = (float) m_ClassRes[m_Index].X_Negative_Inter_Left_of_Member;
			}
			else
			{
				m_X_Inter = (float) m_ClassRes[m_Index].X_Positive_Inter_Left_of_Member;
			}
		}
		/// <summary>
		/// Mirror of FillFieldsLeft for the right side; the moment comes from EFFORL[11] with its
		/// sign flipped, while the left uses EFFORL[5] as is.
		/// </summary>
		private void FillFieldsRight()
		{
			m_WebClass = m_ClassRes[m_Index].Class_of_Ame_Right_of_member;
			m_TopFlangeClass = m_ClassRes[m_Index].Class_of_Upper_Flange_Right_of_member;
			m_BottomFlangeClass =  m_ClassRes[m_Index].Class_of_Lower_Flange_Right_of_member;


			m_Top_Flange_B_Eff = (float)m_ClassRes[m_Index].B_effective_of_Upper_Flange_Right_of_member;
			m_Bottom_Flange_B_Eff = (float)m_ClassRes[m_Index].B_effective_of_Lower_Flange_Right_of_member;
			m_Top_Web_B_Eff = (float)m_ClassRes[m_Index].B_effective_of_Ame_Upper_Right_of_member;
			m_Bottom_Web_B_Eff = (float)m_ClassRes[m_Index].B_effective_of_Ame_Lower_Right_of_member;
			m_Mz = - (float)m_ForceRes[m_Index].EFFORL[11];

			m_M_Plus_pl_Rd = (float)m_ClassRes[m_Index].Moment_Ultimum_Plus_Right_of_Member;
			m_M_Minus_pl_Rd = (float)m_ClassRes[m_Index].Moment_Ultimum_Minus_Right_of_Member;

			if(m_Mz >= 0)
			{
				m_X_Inter = (float) m_ClassRes[m_Index].X_Negative_Inter_Right_of_Member;
			}
			else
			{
				m_X_Inter = (float) m_ClassRes[m_Index].X_Positive_Inter_Right_of_Member;
			}
		}

		/// <summary>
		/// Points run from the slab's outer face (Y 0) through the two reinforcement layers to the
		/// slab/steel interface and the steel's far face at -(ConcreteHeight + ProfileStart.H).
		/// Points 3 and 4 share Y = -ConcreteHeight, so the curve can jump between two stresses at
		/// the interface. The right side reads the same layout shifted by four SIGMA entries for
		/// face points and by two for the reinforcement.
		/// </summary>
		private void FillStressesArrays()
		{
			//left
			m_PointsLeft[0].Y = 0;
			m_PointsLeft[0].X = (float)m_StressRes[m_Index].SIGMA[3];

			m_PointsLeft[1].Y = -(float)r_SectionType.Armature1Pos;
			m_PointsLeft[1].X = (float)m_StressRes[m_Index].SIGMA[9];

			m_PointsLeft[2].Y = -(float)r_SectionType.Armature2Pos;
			m_PointsLeft[2].X = (float)m_StressRes[m_Index].SIGMA[8];

			m_PointsLeft[3].Y = -(float)r_SectionType.ConcreteHeight;
			m_PointsLeft[3].X = (float)m_StressRes[m_Index].SIGMA[2];

			m_PointsLeft[4].Y = -(float)r_SectionType.ConcreteHeight;
			m_PointsLeft[4].X = (float)m_StressRes[m_Index].SIGMA[1];
		
			m_PointsLeft[5].Y = -(float)(r_SectionType.ConcreteHeight + r_SectionType.ProfileStart.H);
			m_PointsLeft[5].X = (float)m_StressRes[m_Index].SIGMA[0];

			//right
			m_PointsRight[0].Y = 0;
			m_PointsRight[0].X = (float)m_StressRes[m_Index].SIGMA[7];

			m_PointsRight[1].Y = -(float)r_SectionType.Armature1Pos;
			m_PointsRight[1].X = (float)m_StressRes[m_Index].SIGMA[11];

			m_PointsRight[2].Y = -(float)r_SectionType.Armature2Pos;
			m_PointsRight[2].X = (float)m_StressRes[m_Index].SIGMA[10];

			m_PointsRight[3].Y = -(float)r_SectionType.ConcreteHeight;
			m_PointsRight[3].X = (float)m_StressRes[m_Index].SIGMA[6];

			m_PointsRight[4].Y = -(float)r_SectionType.ConcreteHeight;
			m_PointsRight[4].X = (float)m_StressRes[m_Index].SIGMA[5];

			m_PointsRight[5].Y = -(float)(r_SectionType.ConcreteHeight + r_SectionType.ProfileStart.H);
			m_PointsRight[5].X = (float)m_StressRes[m_Index].SIGMA[4];

		}
		/// <summary>
		/// Adds a dashed, marker-free series; an empty label keeps the line out of the legend,
		/// which is how DrawLines' guides stay unlisted.
		/// </summary>
		private void DrawHorizLine(PointF[] points, Color color, string label)
		{
			ChartDataSeriesCollection data = c1Chart1.ChartGroups.Group0.ChartData.SeriesList;
			ChartDataSeries d;
			d = data.AddNewSeries();

			c1Chart1.ChartGroups.Group0.ChartType = C1.Win.C1Chart.Chart2DTypeEnum.XYPlot;
			d.PointData.Length = points.Length;
			if(label != "")
			{
				d.Label = label;
			}
			else
			{
				d.LegendEntry = false;
			}
			
			d.SymbolStyle.Shape = SymbolShapeEnum.None;
			d.LineStyle.Color = color;
			d.LineStyle.Pattern = C1.Win.C1Chart.LinePatternEnum.Dash;
			d.LineStyle.Thickness = 1;
			d.PointData.CopyDataIn(points);
		}

		/// <summary>
		/// Adds a solid series, then a red label above every point showing its X value. Labels
		/// attach to series index 0, so this must be the first series after SeriesList is cleared,
		/// as both Handle methods ensure.
		/// </summary>
		private void DrawToChart(PointF[] points, Color color, string label)
		{
			ChartDataSeriesCollection data = c1Chart1.ChartGroups.Group0.ChartData.SeriesList;
			ChartDataSeries d;
			d = data.AddNewSeries();

			c1Chart1.ChartGroups.Group0.ChartType = C1.Win.C1Chart.Chart2DTypeEnum.XYPlot;
			d.Label = label;
			d.LegendEntry = true;
			d.PointData.Length = points.Length;
			d.SymbolStyle.Shape = SymbolShapeEnum.None;
			d.LineStyle.Color = color;
			d.LineStyle.Thickness = 1;
			d.PointData.CopyDataIn(points);
			
			// Add a label to each data point:

			// Note that at the time you create labels you can only attach
			// them to points in a collection 
			// These points must already exist. If you're creating a dynamic
			// chart, you can create the points from within  your program
			// and then create the labels.

			// Loop through all points in the series.
			for(int i = 0; i < d.PointData.Length; i++)
			{
				// Create a text label, assign its attachment, then add it 
				// to the Labels collection.
				
				// First create a label.
				C1.Win.C1Chart.Label label1 = c1Chart1.ChartLabels.LabelsCollection.AddNewLabel();

				// Assign it text that we've created to describe the data
				// point it's attaching to.
				label1.Text = points[i].X.ToString();

				// Give the text contrasting colors
				label1.Style.ForeColor = System.Drawing.Color.Red;

				// Set its attachment method to "DataIndex". 
				label1.AttachMethod = AttachMethodEnum.DataIndex;
	        
				// Set the data point within the series that the index is
				// attaching to.
				label1.AttachMethodData.SeriesIndex = 0;
				label1.AttachMethodData.GroupIndex = 0;
				label1.AttachMethodData.PointIndex = i;
	        
				// Use the label's compass property to move the label above 
				// the data point.
				label1.Compass = LabelCompassEnum.North;
        
				// Make the text visible.
				label1.Visible = true;
			}
		}

		/// <summary>
		/// Draws one green dashed guide per stress point across the chart's current X range, so the
		/// stress series must already be in place; the two interface points give two coinciding
		/// lines.
		/// </summary>
		private void DrawLines()
		{
			PointF[] data;

			if(radioButtonLeft.Checked)
			{
				data = m_PointsLeft;
			}
			else
			{
				data = m_PointsRight;
			}
			for(int i=0; i<data.Length; i++)
			{
				PointF[] pp = new PointF[2];

				pp[0].X = (float)c1Chart1.ChartGroups.Group0.ChartData.MinX;
				pp[1].X = (float)c1Chart1.ChartGroups.Group0.ChartData.MaxX;

				pp[0].Y = data[i].Y;
				pp[1].Y = data[i].Y;
				DrawHorizLine(pp, Color.Green, "");
			}
		}

		/// <summary>
		/// Marks, in chart depth, the top and bottom of the web band left outside the effective
		/// widths, using tu, tl and H from the last DrawToGDI. E.g. ConcreteHeight 150, tu 20, top
		/// web width 100, H 400, bottom web width 150, tl 15 give -270 and -385; equal values draw
		/// nothing.
		/// </summary>
		private void DrawHole()
		{
			float top;
			float bottom;

			top = -((float) r_SectionType.ConcreteHeight + tu + (float) m_Top_Web_B_Eff);
			bottom = -((float) r_SectionType.ConcreteHeight + H - (float) m_Bottom_Web_B_Eff - tl);
			
			if(top != bottom)
			{
				PointF[] ppTop = new PointF[2];

				ppTop[0].X = (float)c1Chart1.ChartGroups.Group0.ChartData.MinX;
				ppTop[1].X = (float)c1Chart1.ChartGroups.Group0.ChartData.MaxX;

				ppTop[0].Y = top;
				ppTop[1].Y = top;
				DrawHorizLine(ppTop, Color.Red, m_RM.GetString("ΝΑΜΕ_TOP_EFF_LENGTH"));

				PointF[] ppBottom = new PointF[2];

				ppBottom[0].X = (float)c1Chart1.ChartGroups.Group0.ChartData.MinX;
				ppBottom[1].X = (float)c1Chart1.ChartGroups.Group0.ChartData.MaxX;

				ppBottom[0].Y = bottom;
				ppBottom[1].Y = bottom;
				DrawHorizLine(ppBottom, Color.Red, m_RM.GetString("ΝΑΜΕ_BOT_EFF_LENGTH"));
			}
		}

		/// <summary>
		/// The order matters: the fields feed the colours, the colours feed the text boxes and
		/// drawing, and the drawing sets the dimensions DrawHole reads. The chart is cleared so the
		/// stress series becomes index 0 and old labels are gone.
		/// </summary>
		private void HandleLeft()
		{
			m_Start = true;
			FillFieldsLeft();
			SetColors();
			SetControls();
			DrawToGDI();
			c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Clear();
			c1Chart1.ChartLabels.LabelsCollection.Clear();
			DrawToChart(m_PointsLeft, Color.Red, m_RM.GetString("NAME_STRESS"));
			DrawLines();
			DrawHole();
		}

		/// <summary>
		/// Same sequence as HandleLeft for the right end, with m_Start false so DrawToGDI
		/// interpolates at the end node.
		/// </summary>
		private void HandleRight()
		{
			m_Start = false;
			FillFieldsRight();
			SetColors();
			SetControls();
			DrawToGDI();
			c1Chart1.ChartGroups.Group0.ChartData.SeriesList.Clear();
			c1Chart1.ChartLabels.LabelsCollection.Clear();
			DrawToChart(m_PointsRight, Color.Red, "Stress");
			DrawLines();
			DrawHole();
		}

		/// <summary>
		/// Classes are shown as plain integers on their class colour; widths and the axis position
		/// go through U_I2E with the length unit kind, moments with the moment unit kind.
		/// </summary>
		private void SetControls()
		{

			//class top flange
			labelClassTopFlangeVal.Text = m_TopFlangeClass.ToString();
			labelClassTopFlangeVal.BackColor = m_TopFlangeClassColor;

			//class bottom flange
			labelClassBotFlangeVal.Text = m_BottomFlangeClass.ToString();
			labelClassBotFlangeVal.BackColor = m_BottomFlangeClassColor;

			//class web
			labelClassWebVal.Text = m_WebClass.ToString();
			labelClassWebVal.BackColor = m_WebClassColor;

			//Top flange effective width
			labelTopFlangeEffWidthVal.Text = Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH,m_Top_Flange_B_Eff).ToString();

			//Top Web Effective width
			labelTopWebEffWidthVal.Text = Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_Top_Web_B_Eff).ToString();

			//bottom Web Effective width
			labelBotWebEffWidthVal.Text = Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_Bottom_Web_B_Eff).ToString();

			//bottom flange effective width
			labelBotFlangeEffWidthVal.Text = Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_Bottom_Flange_B_Eff).ToString();

			//Mz
			labelMzVal.Text = Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UMOMENT, m_Mz).ToString();

			//plusPlRD
			labelM_plus_pl_Rd_Val.Text = Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UMOMENT,
				m_M_Plus_pl_Rd).ToString();

			//MinusplRD
			label_M_Minus_pl_Rd_Val.Text = Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.UMOMENT,
				m_M_Minus_pl_Rd).ToString();

			//Xinter
			labelNeutralPlasticAxis_Val.Text = Global_Classes.CCS_UNITS.U_I2E(Global_Classes.DERIVATIVE_PHYSICAL_UNITS.ULENGTH,
				m_X_Inter).ToString();
		}

		/// <summary>
		/// Classes 1 to 4 map to light blue, green, orange-red and red; other values match no case
		/// and keep the previous colour, which is Color.Empty before any match.
		/// </summary>
		private void SetColors()
		{
			Color class1 = Color.LightBlue;
			Color class2 = Color.Green;
			Color class3 = Color.OrangeRed;
			Color class4 = Color.Red;

			switch(m_WebClass)
			{
				case 1:
					this.m_WebClassColor = class1;
					break;
				case 2 :
					m_WebClassColor = class2;
					break;
				case 3 :
					m_WebClassColor = class3;
					break;
				case 4 :
					m_WebClassColor = class4;
					break;
			}

			switch(m_TopFlangeClass)
			{
				case 1:
					this.m_TopFlangeClassColor = class1;
					break;
				case 2 :
					m_TopFlangeClassColor = class2;
					break;
				case 3 :
					m_TopFlangeClassColor = class3;
					break;
				case 4 :
					m_TopFlangeClassColor = class4;
					break;
			}

			switch(m_BottomFlangeClass)
			{
				case 1:
					this.m_BottomFlangeClassColor = class1;
					break;
				case 2 :
					m_BottomFlangeClassColor = class2;
					break;
				case 3 :
					m_BottomFlangeClassColor = class3;
					break;
				case 4 :
					m_BottomFlangeClassColor = class4;
					break;
			}
		}
		#endregion

		#region radioButton Events
		/// <summary>
		/// CheckedChanged fires for both buttons on a switch, so each handler acts only when its
		/// own button became checked, avoiding a second redraw.
		/// </summary>
		private void radioButtonLeft_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButtonLeft.Checked)
			{
				HandleLeft();
			}
		}

		private void radioButtonRight_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radioButtonRight.Checked)
			{
				HandleRight();
			}
		}
		#endregion
		/// <summary>
		/// Only an upper-case R resets the chart axes; other keys are ignored.
		/// </summary>
		private void c1Chart1_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar == 'R')
			{
				SetExtents();
			}
		}

		/// <summary>
		/// Returns every axis to automatic range, tick spacing and origin, then redraws so the
		/// chart refits its current series.
		/// </summary>
		public void SetExtents()
		{
			// Set the minimum and maximum value for the AxisX
			c1Chart1.ChartArea.AxisX.AutoMax = true;
			c1Chart1.ChartArea.AxisX.AutoMin = true;
			c1Chart1.ChartArea.AxisX.AutoMajor = true;
			c1Chart1.ChartArea.AxisX.AutoMinor = true;

			// Set the minimum and maximum value for the AxisY
			c1Chart1.ChartArea.AxisY.AutoMax = true;
			c1Chart1.ChartArea.AxisY.AutoMin = true;
			c1Chart1.ChartArea.AxisY.AutoMajor = true;
			c1Chart1.ChartArea.AxisY.AutoMinor = true;

			// Set the minimum and maximum value for the AxisY2
			c1Chart1.ChartArea.AxisY2.AutoMax = true;
			c1Chart1.ChartArea.AxisY2.AutoMin = true;
			c1Chart1.ChartArea.AxisY2.AutoMajor = true;
			c1Chart1.ChartArea.AxisY2.AutoMinor = true;

			// Let all the axes choose their origins automatically
			c1Chart1.ChartArea.AxisX.AutoOrigin = true;
			c1Chart1.ChartArea.AxisY.AutoOrigin = true;
			c1Chart1.ChartArea.AxisY2.AutoOrigin = true;

			c1Chart1.Refresh();
		}
	}
}
