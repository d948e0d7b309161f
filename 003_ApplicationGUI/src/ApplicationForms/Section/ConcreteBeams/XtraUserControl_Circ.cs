/*
 * Shows two calculator editors, for a radius and a cover, and exposes them as double properties
 * with change events. A user's edit in either editor raises Circ_Radius_Changed or
 * Circ_Cover_Changed unless the batch flag is set. The property setters set that flag while they
 * write an editor, so a value pushed in from code is not reported back as a change. Callers can
 * also set InbatchMode to silence both events.
 */
using System;

namespace ApplicationGUI.ApplicationForms.Section.ConcreteBeams
{
	public class XtraUserControl_Circ : DevExpress.XtraEditors.XtraUserControl, PassiveView.ApplicationManagement.Section.IProfileCircVco, PassiveView.IModelVco
	{
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.CalcEdit calcEditRadius;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.CalcEdit calcEditCover;
		/// <summary>
		/// When true, both editor handlers return without raising their events.
		/// </summary>
		private bool m_inbatchMode;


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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XtraUserControl_Circ));
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.calcEditRadius = new DevExpress.XtraEditors.CalcEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.calcEditCover = new DevExpress.XtraEditors.CalcEdit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditRadius.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditCover.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// labelControl7
			// 
			this.labelControl7.AccessibleDescription = null;
			this.labelControl7.AccessibleName = null;
			resources.ApplyResources(this.labelControl7, "labelControl7");
			this.labelControl7.Name = "labelControl7";
			// 
			// calcEditRadius
			// 
			resources.ApplyResources(this.calcEditRadius, "calcEditRadius");
			this.calcEditRadius.BackgroundImage = null;
			this.calcEditRadius.EditValue = null;
			this.calcEditRadius.Name = "calcEditRadius";
			this.calcEditRadius.Properties.AccessibleDescription = null;
			this.calcEditRadius.Properties.AccessibleName = null;
			this.calcEditRadius.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditRadius.Properties.AutoHeight")));
			this.calcEditRadius.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												   new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditRadius.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditRadius.Properties.Mask.AutoComplete")));
			this.calcEditRadius.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditRadius.Properties.Mask.BeepOnError")));
			this.calcEditRadius.Properties.Mask.EditMask = resources.GetString("calcEditRadius.Properties.Mask.EditMask");
			this.calcEditRadius.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditRadius.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditRadius.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditRadius.Properties.Mask.MaskType")));
			this.calcEditRadius.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditRadius.Properties.Mask.PlaceHolder")));
			this.calcEditRadius.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditRadius.Properties.Mask.SaveLiteral")));
			this.calcEditRadius.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditRadius.Properties.Mask.ShowPlaceHolders")));
			this.calcEditRadius.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditRadius.Properties.Mask.UseMaskAsDisplayFormat")));
			this.calcEditRadius.EditValueChanged += new System.EventHandler(this.calcEditH_EditValueChanged);
			// 
			// labelControl1
			// 
			this.labelControl1.AccessibleDescription = null;
			this.labelControl1.AccessibleName = null;
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// calcEditCover
			// 
			resources.ApplyResources(this.calcEditCover, "calcEditCover");
			this.calcEditCover.BackgroundImage = null;
			this.calcEditCover.EditValue = null;
			this.calcEditCover.Name = "calcEditCover";
			this.calcEditCover.Properties.AccessibleDescription = null;
			this.calcEditCover.Properties.AccessibleName = null;
			this.calcEditCover.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditCover.Properties.AutoHeight")));
			this.calcEditCover.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
																												  new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.calcEditCover.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditCover.Properties.Mask.AutoComplete")));
			this.calcEditCover.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditCover.Properties.Mask.BeepOnError")));
			this.calcEditCover.Properties.Mask.EditMask = resources.GetString("calcEditCover.Properties.Mask.EditMask");
			this.calcEditCover.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditCover.Properties.Mask.IgnoreMaskBlank")));
			this.calcEditCover.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditCover.Properties.Mask.MaskType")));
			this.calcEditCover.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditCover.Properties.Mask.PlaceHolder")));
			this.calcEditCover.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditCover.Properties.Mask.SaveLiteral")));
			this.calcEditCover.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditCover.Properties.Mask.ShowPlaceHolders")));
			this.calcEditCover.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditCover.Properties.Mask.UseMaskAsDisplayFormat")));
			this.calcEditCover.EditValueChanged += new System.EventHandler(this.calcEditCover_EditValueChanged);
			// 
			// XtraUserControl_Circ
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.calcEditCover);
			this.Controls.Add(this.labelControl7);
			this.Controls.Add(this.calcEditRadius);
			this.Font = null;
			this.Name = "XtraUserControl_Circ";
			((System.ComponentModel.ISupportInitialize)(this.calcEditRadius.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.calcEditCover.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();}
		#endregion

		#region constructors
		public XtraUserControl_Circ()
		{
			InitializeComponent();
			LookAndFeel.ParentLookAndFeel=null;
		}

		#endregion

		public bool InbatchMode
		{
			get
			{
				return this.m_inbatchMode;
			}
			set
			{
				this.m_inbatchMode = value;
			}
		}

		#region events handled
		/// <summary>
		/// Wired to calcEditRadius in InitializeComponent, so it forwards radius edits as
		/// Circ_Radius_Changed.
		/// </summary>
		private void calcEditH_EditValueChanged(object sender, System.EventArgs e)
		{
			if (this.m_inbatchMode)
				return;

			if (this.Circ_Radius_Changed!=null)
				this.Circ_Radius_Changed(this,new System.EventArgs());
		}

		#endregion

		public event System.EventHandler Loaded;

		private void calcEditCover_EditValueChanged(object sender, System.EventArgs e)
		{
			if (this.m_inbatchMode)
				return;

			if (this.Circ_Cover_Changed!=null)
				this.Circ_Cover_Changed(this,new System.EventArgs());
		}

		public double Cover
		{
			get
			{
				return (double)this.calcEditCover.Value;
			}
			set
			{
				// The flag stays set during the write so that this update does not raise
				// Circ_Cover_Changed. The cast to decimal throws OverflowException for NaN,
				// infinity or out-of-range values.
				this.m_inbatchMode=true;
				this.calcEditCover.Value=(decimal)value;
				this.m_inbatchMode=false;
			}
		}

		public double Radius
		{
			get
			{
				return (double)this.calcEditRadius.Value;
			}
			set
			{
				// Works like the Cover setter, but keeps this write from raising
				// Circ_Radius_Changed.
				this.m_inbatchMode=true;
				this.calcEditRadius.Value=(decimal)value;
				this.m_inbatchMode=false;
			}
		}

		public event System.EventHandler Circ_Radius_Changed;
		public event System.EventHandler Circ_Cover_Changed;
	}
}
