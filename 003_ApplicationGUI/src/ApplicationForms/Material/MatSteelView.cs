/*
 * A WinForms control that shows a steel grade list, a title label and five numeric editors (E, N,
 * aT, ro, G), and exposes each as a typed property with its own change event. When the user edits
 * a field, that field's EditValueChanged handler raises the matching event. Code that sets values
 * through the property setters first sets m_inbatchMode. This keeps the editors' own change
 * handlers silent, so values written by code are not reported back as user edits. Loaded fires
 * from the control's Load event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Text;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using PassiveView.ApplicationManagement.Material;

namespace ApplicationGUI.ApplicationForms.Material
{
    public class MatSteelView : XtraUserControl, IMaterialSteelVCO
    {

        private IContainer components;
        private LabelControl labelControl4;
        private GroupControl groupControl1;
        private LabelControl labelControl3;
        private CalcEdit calcEditro;
        private LabelControl labelControl2;
        private CalcEdit calcEditaT;
        private LabelControl labelControl1;
        private CalcEdit calcEditN;
        private LabelControl labelControl8;
        private CalcEdit calcEditE;
        private CalcEdit calcEditG;      
        private ComboBoxEdit comboBoxEditSG;
        private LabelControl labelControl5;
        private LabelControl labelControlName;
                                                           
        /// <summary>
        /// True only while a property setter is writing to an editor; every EditValueChanged
        /// handler checks it before raising its event.
        /// </summary>
        private bool m_inbatchMode;
        
        public MatSteelView()
        {
            InitializeComponent();
            // With no parent look-and-feel object, the control's look-and-feel settings are not
            // taken from a parent.
            LookAndFeel.ParentLookAndFeel = null;                                    
        }

        private void MatSteelView_Load(object sender, EventArgs e)
        {
            // Loaded is raised with empty EventArgs; subscribers read the current values through
            // the properties.
            if (this.Loaded != null) { this.Loaded(this, new EventArgs()); }
        }
        
        private void comboBoxEditSG_EditValueChanged(object sender, EventArgs e)
        {
	        // The combo hides its text editor, so this fires when the user picks a list item or
	        // when code sets Text other than through the grade setter.
	        if (!m_inbatchMode && this.grade_Changed != null){ this.grade_Changed(this, new EventArgs());}
        }
        
        private void calcEditE_EditValueChanged(object sender, EventArgs e)
        {
	        if (!m_inbatchMode && this.E_Changed != null){this.E_Changed(this, new EventArgs());}
        }

        private void calcEditN_EditValueChanged(object sender, EventArgs e)
        {
	        if (!m_inbatchMode && this.N_Changed != null){this.N_Changed(this, new EventArgs());}
        }
        
        private void calcEditaT_EditValueChanged(object sender, EventArgs e)
        {
	        if (!m_inbatchMode && this.aT_Changed != null){this.aT_Changed(this, new EventArgs());}
        }
        
        private void calcEditro_EditValueChanged(object sender, EventArgs e)
        {
	        if (!m_inbatchMode && this.ro_Changed != null){this.ro_Changed(this, new EventArgs());}
        }
        
        private void calcEditG_EditValueChanged(object sender, EventArgs e)
        {
            // Unlike the other editors, G raises RequestChange_G rather than an event ending in
            // _Changed.
            if (!m_inbatchMode && this.RequestChange_G != null) { this.RequestChange_G(this, new EventArgs()); }
        }

        public string grade
        {
            get { return this.comboBoxEditSG.Text; }
            set 
            { 
                // Raising the flag around the write mutes comboBoxEditSG_EditValueChanged, so
                // grade_Changed reports only user changes; the numeric setters below follow the
                // same pattern.
                m_inbatchMode = true;
                this.comboBoxEditSG.Text = value;
                m_inbatchMode = false;
            }
        }

        public IEnumerable<string> grade_List
        {
            // The value must really be a List<string>, or the cast throws; items are appended, so
            // assigning the same list twice duplicates them.
            set { this.comboBoxEditSG.Properties.Items.AddRange((List<string>)value); }
        }

        public double E
        {
            // The editor holds a decimal, which is widened to double here.
            get { return (double)this.calcEditE.Value; }
            set
            {
                m_inbatchMode = true;
                // The decimal cast throws OverflowException for NaN, infinity or values outside
                // decimal's range.
                this.calcEditE.Value = (Decimal)value;
                m_inbatchMode = false;
            }
        }
        
        public double N
        {
            get { return (double)this.calcEditN.Value; }
            set
            {
                m_inbatchMode = true;
                this.calcEditN.Value = (Decimal)value;
                m_inbatchMode = false;
            }
        }
        
        public double aT
        {
            get { return (double)this.calcEditaT.Value; }
            set
            {
                m_inbatchMode = true;
                this.calcEditaT.Value = (Decimal)value;
                m_inbatchMode = false;
            }
        }
        
        public double ro
        {
            get { return (double)this.calcEditro.Value; }
            set
            {
                m_inbatchMode = true;
                this.calcEditro.Value = (Decimal)value;
                m_inbatchMode = false;
            }
        }
        
        public double G
        {
            get { return (double)this.calcEditG.Value; }
            set
            {
                m_inbatchMode = true;
                this.calcEditG.Value = (Decimal)value;
                m_inbatchMode = false;
            }
        }                

        public string Title
        {
            set
            {
                m_inbatchMode = true;
                this.labelControlName.Text = value;
                m_inbatchMode = false;
            }
        }

        /// <summary>
        /// Each event carries no data; handlers read the new value back from the matching property.
        /// </summary>
        public event EventHandler RequestChange_G;              
        public event EventHandler grade_Changed;              
        public event EventHandler E_Changed;          
        public event EventHandler N_Changed;        
        public event EventHandler aT_Changed;        
        public event EventHandler ro_Changed;        
        public event EventHandler Loaded;        

        #region Windows Form Designer generated code
        
        /// <summary>
        /// The components container is disposed only on an explicit dispose, not during
        /// finalization.
        /// </summary>
        protected override void Dispose(bool disposing) { if (disposing && (components != null)) { components.Dispose(); } base.Dispose(disposing); }
        /// <summary>
        /// Layout, captions and mask settings come from the resource file. Four editors (ro, aT, N,
        /// E) sit inside groupControl1, while calcEditG and the grade combo sit directly on the
        /// control. Each editor's EditValueChanged is wired to its handler here.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MatSteelView));
            labelControl4 = new LabelControl();
            groupControl1 = new GroupControl();
            labelControl3 = new LabelControl();
            calcEditro = new CalcEdit();
            labelControl2 = new LabelControl();
            calcEditaT = new CalcEdit();
            labelControl1 = new LabelControl();
            calcEditN = new CalcEdit();
            labelControl8 = new LabelControl();
            calcEditE = new CalcEdit();
            calcEditG = new CalcEdit();
            comboBoxEditSG = new DevExpress.XtraEditors.ComboBoxEdit();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControlName = new LabelControl();
            ((ISupportInitialize)(groupControl1)).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)(this.calcEditro.Properties)).BeginInit();
            ((ISupportInitialize)(this.calcEditaT.Properties)).BeginInit();
            ((ISupportInitialize)(this.calcEditN.Properties)).BeginInit();
            ((ISupportInitialize)(this.calcEditE.Properties)).BeginInit();
            ((ISupportInitialize)(this.calcEditG.Properties)).BeginInit();
            ((ISupportInitialize)(this.comboBoxEditSG.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl4
            // 
            labelControl4.AccessibleDescription = null;
            labelControl4.AccessibleName = null;
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Name = "labelControl4";
            // 
            // groupControl1
            // 
            groupControl1.AccessibleDescription = null;
            groupControl1.AccessibleName = null;
            resources.ApplyResources(groupControl1, "groupControl1");
            groupControl1.BackgroundImage = null;
            groupControl1.Controls.Add(labelControl3);
            groupControl1.Controls.Add(this.calcEditro);
            groupControl1.Controls.Add(labelControl2);
            groupControl1.Controls.Add(this.calcEditaT);
            groupControl1.Controls.Add(labelControl1);
            groupControl1.Controls.Add(this.calcEditN);
            groupControl1.Controls.Add(labelControl8);
            groupControl1.Controls.Add(this.calcEditE);
            groupControl1.Name = "groupControl1";
            // 
            // labelControl3
            // 
            labelControl3.AccessibleDescription = null;
            labelControl3.AccessibleName = null;
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            // 
            // calcEditro
            // 
            resources.ApplyResources(this.calcEditro, "calcEditro");
            this.calcEditro.BackgroundImage = null;
            this.calcEditro.EditValue = null;
            this.calcEditro.Name = "calcEditro";
            this.calcEditro.Properties.AccessibleDescription = null;
            this.calcEditro.Properties.AccessibleName = null;
            this.calcEditro.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditro.Properties.AutoHeight")));
            this.calcEditro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.calcEditro.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditro.Properties.Mask.AutoComplete")));
            this.calcEditro.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditro.Properties.Mask.BeepOnError")));
            this.calcEditro.Properties.Mask.EditMask = resources.GetString("calcEditro.Properties.Mask.EditMask");
            this.calcEditro.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditro.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditro.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditro.Properties.Mask.MaskType")));
            this.calcEditro.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditro.Properties.Mask.PlaceHolder")));
            this.calcEditro.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditro.Properties.Mask.SaveLiteral")));
            this.calcEditro.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditro.Properties.Mask.ShowPlaceHolders")));
            this.calcEditro.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditro.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditro.EditValueChanged += new System.EventHandler(this.calcEditro_EditValueChanged);
            // 
            // labelControl2
            // 
            labelControl2.AccessibleDescription = null;
            labelControl2.AccessibleName = null;
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // calcEditaT
            // 
            resources.ApplyResources(this.calcEditaT, "calcEditaT");
            this.calcEditaT.BackgroundImage = null;
            this.calcEditaT.EditValue = null;
            this.calcEditaT.Name = "calcEditaT";
            this.calcEditaT.Properties.AccessibleDescription = null;
            this.calcEditaT.Properties.AccessibleName = null;
            this.calcEditaT.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditaT.Properties.AutoHeight")));
            this.calcEditaT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.calcEditaT.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditaT.Properties.Mask.AutoComplete")));
            this.calcEditaT.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditaT.Properties.Mask.BeepOnError")));
            this.calcEditaT.Properties.Mask.EditMask = resources.GetString("calcEditaT.Properties.Mask.EditMask");
            this.calcEditaT.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditaT.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditaT.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditaT.Properties.Mask.MaskType")));
            this.calcEditaT.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditaT.Properties.Mask.PlaceHolder")));
            this.calcEditaT.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditaT.Properties.Mask.SaveLiteral")));
            this.calcEditaT.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditaT.Properties.Mask.ShowPlaceHolders")));
            this.calcEditaT.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditaT.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditaT.EditValueChanged += new System.EventHandler(this.calcEditaT_EditValueChanged);
            // 
            // labelControl1
            // 
            labelControl1.AccessibleDescription = null;
            labelControl1.AccessibleName = null;
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // calcEditN
            // 
            resources.ApplyResources(this.calcEditN, "calcEditN");
            this.calcEditN.BackgroundImage = null;
            this.calcEditN.EditValue = null;
            this.calcEditN.Name = "calcEditN";
            this.calcEditN.Properties.AccessibleDescription = null;
            this.calcEditN.Properties.AccessibleName = null;
            this.calcEditN.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditN.Properties.AutoHeight")));
            this.calcEditN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.calcEditN.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditN.Properties.Mask.AutoComplete")));
            this.calcEditN.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditN.Properties.Mask.BeepOnError")));
            this.calcEditN.Properties.Mask.EditMask = resources.GetString("calcEditN.Properties.Mask.EditMask");
            this.calcEditN.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditN.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditN.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditN.Properties.Mask.MaskType")));
            this.calcEditN.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditN.Properties.Mask.PlaceHolder")));
            this.calcEditN.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditN.Properties.Mask.SaveLiteral")));
            this.calcEditN.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditN.Properties.Mask.ShowPlaceHolders")));
            this.calcEditN.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditN.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditN.EditValueChanged += new System.EventHandler(this.calcEditN_EditValueChanged);
            // 
            // labelControl8
            // 
            labelControl8.AccessibleDescription = null;
            labelControl8.AccessibleName = null;
            resources.ApplyResources(labelControl8, "labelControl8");
            labelControl8.Name = "labelControl8";
            // 
            // calcEditE
            // 
            resources.ApplyResources(this.calcEditE, "calcEditE");
            this.calcEditE.BackgroundImage = null;
            this.calcEditE.EditValue = null;
            this.calcEditE.Name = "calcEditE";
            this.calcEditE.Properties.AccessibleDescription = null;
            this.calcEditE.Properties.AccessibleName = null;
            this.calcEditE.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditE.Properties.AutoHeight")));
            this.calcEditE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.calcEditE.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditE.Properties.Mask.AutoComplete")));
            this.calcEditE.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditE.Properties.Mask.BeepOnError")));
            this.calcEditE.Properties.Mask.EditMask = resources.GetString("calcEditE.Properties.Mask.EditMask");
            this.calcEditE.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditE.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditE.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditE.Properties.Mask.MaskType")));
            this.calcEditE.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditE.Properties.Mask.PlaceHolder")));
            this.calcEditE.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditE.Properties.Mask.SaveLiteral")));
            this.calcEditE.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditE.Properties.Mask.ShowPlaceHolders")));
            this.calcEditE.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditE.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditE.EditValueChanged += new System.EventHandler(this.calcEditE_EditValueChanged);
            // 
            // calcEditG
            // 
            resources.ApplyResources(this.calcEditG, "calcEditG");
            this.calcEditG.BackgroundImage = null;
            this.calcEditG.EditValue = null;
            this.calcEditG.Name = "calcEditG";
            this.calcEditG.Properties.AccessibleDescription = null;
            this.calcEditG.Properties.AccessibleName = null;
            this.calcEditG.Properties.AutoHeight = ((bool)(resources.GetObject("calcEditG.Properties.AutoHeight")));
            this.calcEditG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.calcEditG.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("calcEditG.Properties.Mask.AutoComplete")));
            this.calcEditG.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("calcEditG.Properties.Mask.BeepOnError")));
            this.calcEditG.Properties.Mask.EditMask = resources.GetString("calcEditG.Properties.Mask.EditMask");
            this.calcEditG.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("calcEditG.Properties.Mask.IgnoreMaskBlank")));
            this.calcEditG.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("calcEditG.Properties.Mask.MaskType")));
            this.calcEditG.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("calcEditG.Properties.Mask.PlaceHolder")));
            this.calcEditG.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("calcEditG.Properties.Mask.SaveLiteral")));
            this.calcEditG.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("calcEditG.Properties.Mask.ShowPlaceHolders")));
            this.calcEditG.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("calcEditG.Properties.Mask.UseMaskAsDisplayFormat")));
            this.calcEditG.EditValueChanged += new System.EventHandler(this.calcEditG_EditValueChanged);
            // 
            // comboBoxEditSG
            // 
            resources.ApplyResources(this.comboBoxEditSG, "comboBoxEditSG");
            this.comboBoxEditSG.BackgroundImage = null;
            this.comboBoxEditSG.Name = "comboBoxEditSG";
            this.comboBoxEditSG.Properties.AccessibleDescription = null;
            this.comboBoxEditSG.Properties.AccessibleName = null;
            this.comboBoxEditSG.Properties.AutoHeight = ((bool)(resources.GetObject("comboBoxEditSG.Properties.AutoHeight")));
            this.comboBoxEditSG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxEditSG.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("comboBoxEditSG.Properties.Mask.AutoComplete")));
            this.comboBoxEditSG.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("comboBoxEditSG.Properties.Mask.BeepOnError")));
            this.comboBoxEditSG.Properties.Mask.EditMask = resources.GetString("comboBoxEditSG.Properties.Mask.EditMask");
            this.comboBoxEditSG.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("comboBoxEditSG.Properties.Mask.IgnoreMaskBlank")));
            this.comboBoxEditSG.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("comboBoxEditSG.Properties.Mask.MaskType")));
            this.comboBoxEditSG.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("comboBoxEditSG.Properties.Mask.PlaceHolder")));
            this.comboBoxEditSG.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("comboBoxEditSG.Properties.Mask.SaveLiteral")));
            this.comboBoxEditSG.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("comboBoxEditSG.Properties.Mask.ShowPlaceHolders")));
            this.comboBoxEditSG.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("comboBoxEditSG.Properties.Mask.UseMaskAsDisplayFormat")));
            this.comboBoxEditSG.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditSG.EditValueChanged += new System.EventHandler(this.comboBoxEditSG_EditValueChanged);
            // 
            // labelControl5
            // 
            this.labelControl5.AccessibleDescription = null;
            this.labelControl5.AccessibleName = null;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            // 
            // labelControlName
            // 
            this.labelControlName.AccessibleDescription = null;
            this.labelControlName.AccessibleName = null;
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.labelControlName.Appearance.Options.UseBackColor = true;
            this.labelControlName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControlName.Name = "labelControlName";
            // 
            // MatSteelView
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.labelControlName);
            this.Controls.Add(this.comboBoxEditSG);
            this.Controls.Add(this.labelControl5);
            this.Controls.Add(labelControl4);
            this.Controls.Add(groupControl1);
            this.Controls.Add(this.calcEditG);
            this.Font = null;
            this.Name = "MatSteelView";
            this.Load += new System.EventHandler(this.MatSteelView_Load);
            ((ISupportInitialize)(groupControl1)).EndInit();
            groupControl1.ResumeLayout(false);
            groupControl1.PerformLayout();
            ((ISupportInitialize)(this.calcEditro.Properties)).EndInit();
            ((ISupportInitialize)(this.calcEditaT.Properties)).EndInit();
            ((ISupportInitialize)(this.calcEditN.Properties)).EndInit();
            ((ISupportInitialize)(this.calcEditE.Properties)).EndInit();
            ((ISupportInitialize)(this.calcEditG.Properties)).EndInit();
            ((ISupportInitialize)(this.comboBoxEditSG.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
