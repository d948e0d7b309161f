/*
 * A DevExpress WinForms user control for editing a concrete material: a grade picker, nine numeric
 * calculator editors and a title label. A presenter reads and writes the values through typed
 * properties and subscribes to one change event per editor, plus Loaded. Each editor's
 * EditValueChanged goes to a private handler that raises the matching public event only while
 * m_silent is false. The value setters raise m_silent around their write, so a value pushed in
 * from code is not reported back as a user edit. The editors exist only after InitializeComponent
 * runs in the constructor, so the properties work only after that.
 */
namespace ApplicationGUI.ApplicationForms.Material
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using PassiveView.ApplicationManagement.Material;
    using PassiveView;
    using DevExpress.LookAndFeel;
    using DevExpress.XtraBars;

    /// <summary>
    /// Implements IMaterialConcreteVCO as a passive view. It holds no domain state of its own: each
    /// getter reads an editor directly and each setter writes into one.
    /// </summary>
    public class MatConcreteView : XtraUserControl, IMaterialConcreteVCO
    {
        // Fields
        private IContainer components;
        private GroupControl groupControl1;
        private CalcEdit calcEditE;
        private LabelControl labelControl3;
        private CalcEdit calcEditro;
        private LabelControl labelControl2;
        private CalcEdit calcEditaT;
        private LabelControl labelControl1;
        private CalcEdit calcEditN;
        private LabelControl labelControl8;
        private ComboBoxEdit comboBoxEditSG;
        private LabelControl labelControl5;
        private LabelControl labelControl4;
        private CalcEdit calcEditVcC;
        private LabelControl labelControl6;
        private CalcEdit calcEditVcE;
        private LabelControl labelControl7;
        private CalcEdit calcEditaTl;
        private LabelControl labelControlName;
        private LabelControl labelControl9;
        private CalcEdit calcEdit_ecu;
        private LabelControl labelControl10;
        private CalcEdit calcEdit_ecy;
        /// <summary>
        /// Suppression flag shared by every setter and change handler. It is true only while a
        /// setter is writing into an editor. The UI thread runs the editor's synchronous
        /// EditValueChanged handler during that window, and the handler sees true and raises
        /// nothing.
        /// </summary>
        private bool m_silent;

        /// <summary>
        /// Standard designer disposal: the container is disposed only on an explicit Dispose call
        /// (disposing true), never from the finalizer path.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Backing delegates for the public events further down. The custom add/remove accessors
        /// combine handlers into these fields, and the EditValueChanged handlers invoke them. A
        /// field stays null until someone subscribes.
        /// </summary>
        private event EventHandler vcCracked_EventHandler;
        private event EventHandler vcElastic_EventHandler;
        private event EventHandler aTl_EventHandler;
        private event EventHandler grade_EventHandler;
        private event EventHandler E_EventHandler;
        private event EventHandler N_EventHandler;
        private event EventHandler aT_EventHandler;
        private event EventHandler ro_EventHandler;
        private event EventHandler Loaded_EventHandler;

        /// <summary>
        /// Backing delegates for ecu_Changed and ecy_Changed, wired the same way as the fields
        /// above.
        /// </summary>
        private event EventHandler ecu_EventHandler;
        private event EventHandler ecy_EventHandler;

        /// <summary>
        /// Builds the layout from the resource file and hooks each editor's EditValueChanged to its
        /// handler. The BeginInit/EndInit pairs make each editor apply its batched properties
        /// together. Every EditValue starts as null before any setter runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MatConcreteView));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditro = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditaT = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditN = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditE = new DevExpress.XtraEditors.CalcEdit();
            this.comboBoxEditSG = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditVcC = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditVcE = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.calcEditaTl = new DevExpress.XtraEditors.CalcEdit();
            this.labelControlName = new DevExpress.XtraEditors.LabelControl();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_ecu = new DevExpress.XtraEditors.CalcEdit();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.calcEdit_ecy = new DevExpress.XtraEditors.CalcEdit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditro.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditaT.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditN.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSG.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditVcC.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditVcE.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditaTl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_ecu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_ecy.Properties)).BeginInit();
            base.SuspendLayout();
            this.groupControl1.AccessibleDescription = null;
            this.groupControl1.AccessibleName = null;
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.BackgroundImage = null;
            this.groupControl1.Controls.Add(this.labelControl3);
            this.groupControl1.Controls.Add(this.calcEditro);
            this.groupControl1.Controls.Add(this.labelControl2);
            this.groupControl1.Controls.Add(this.calcEditaT);
            this.groupControl1.Controls.Add(this.labelControl1);
            this.groupControl1.Controls.Add(this.calcEditN);
            this.groupControl1.Controls.Add(this.labelControl8);
            this.groupControl1.Controls.Add(this.calcEditE);
            this.groupControl1.Name = "groupControl1";
            this.labelControl3.AccessibleDescription = null;
            this.labelControl3.AccessibleName = null;
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            resources.ApplyResources(this.calcEditro, "calcEditro");
            this.calcEditro.BackgroundImage = null;
            this.calcEditro.EditValue = null;
            this.calcEditro.Name = "calcEditro";
            this.calcEditro.Properties.AccessibleDescription = null;
            this.calcEditro.Properties.AccessibleName = null;
            this.calcEditro.Properties.AutoHeight = (bool)resources.GetObject("calcEditro.Properties.AutoHeight");
            this.calcEditro.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.calcEditro.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("calcEditro.Properties.Mask.AutoComplete");
            this.calcEditro.Properties.Mask.BeepOnError = (bool)resources.GetObject("calcEditro.Properties.Mask.BeepOnError");
            this.calcEditro.Properties.Mask.EditMask = resources.GetString("calcEditro.Properties.Mask.EditMask");
            this.calcEditro.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("calcEditro.Properties.Mask.IgnoreMaskBlank");
            this.calcEditro.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("calcEditro.Properties.Mask.MaskType");
            this.calcEditro.Properties.Mask.PlaceHolder = (char)resources.GetObject("calcEditro.Properties.Mask.PlaceHolder");
            this.calcEditro.Properties.Mask.SaveLiteral = (bool)resources.GetObject("calcEditro.Properties.Mask.SaveLiteral");
            this.calcEditro.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("calcEditro.Properties.Mask.ShowPlaceHolders");
            this.calcEditro.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("calcEditro.Properties.Mask.UseMaskAsDisplayFormat");
            this.calcEditro.EditValueChanged += new EventHandler(this.calcEditro_EditValueChanged);
            this.labelControl2.AccessibleDescription = null;
            this.labelControl2.AccessibleName = null;
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            resources.ApplyResources(this.calcEditaT, "calcEditaT");
            this.calcEditaT.BackgroundImage = null;
            this.calcEditaT.EditValue = null;
            this.calcEditaT.Name = "calcEditaT";
            this.calcEditaT.Properties.AccessibleDescription = null;
            this.calcEditaT.Properties.AccessibleName = null;
            this.calcEditaT.Properties.AutoHeight = (bool)resources.GetObject("calcEditaT.Properties.AutoHeight");
            this.calcEditaT.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.calcEditaT.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("calcEditaT.Properties.Mask.AutoComplete");
            this.calcEditaT.Properties.Mask.BeepOnError = (bool)resources.GetObject("calcEditaT.Properties.Mask.BeepOnError");
            this.calcEditaT.Properties.Mask.EditMask = resources.GetString("calcEditaT.Properties.Mask.EditMask");
            this.calcEditaT.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("calcEditaT.Properties.Mask.IgnoreMaskBlank");
            this.calcEditaT.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("calcEditaT.Properties.Mask.MaskType");
            this.calcEditaT.Properties.Mask.PlaceHolder = (char)resources.GetObject("calcEditaT.Properties.Mask.PlaceHolder");
            this.calcEditaT.Properties.Mask.SaveLiteral = (bool)resources.GetObject("calcEditaT.Properties.Mask.SaveLiteral");
            this.calcEditaT.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("calcEditaT.Properties.Mask.ShowPlaceHolders");
            this.calcEditaT.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("calcEditaT.Properties.Mask.UseMaskAsDisplayFormat");
            this.calcEditaT.EditValueChanged += new EventHandler(this.calcEditaT_EditValueChanged);
            this.labelControl1.AccessibleDescription = null;
            this.labelControl1.AccessibleName = null;
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            resources.ApplyResources(this.calcEditN, "calcEditN");
            this.calcEditN.BackgroundImage = null;
            this.calcEditN.EditValue = null;
            this.calcEditN.Name = "calcEditN";
            this.calcEditN.Properties.AccessibleDescription = null;
            this.calcEditN.Properties.AccessibleName = null;
            this.calcEditN.Properties.AutoHeight = (bool)resources.GetObject("calcEditN.Properties.AutoHeight");
            this.calcEditN.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.calcEditN.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("calcEditN.Properties.Mask.AutoComplete");
            this.calcEditN.Properties.Mask.BeepOnError = (bool)resources.GetObject("calcEditN.Properties.Mask.BeepOnError");
            this.calcEditN.Properties.Mask.EditMask = resources.GetString("calcEditN.Properties.Mask.EditMask");
            this.calcEditN.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("calcEditN.Properties.Mask.IgnoreMaskBlank");
            this.calcEditN.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("calcEditN.Properties.Mask.MaskType");
            this.calcEditN.Properties.Mask.PlaceHolder = (char)resources.GetObject("calcEditN.Properties.Mask.PlaceHolder");
            this.calcEditN.Properties.Mask.SaveLiteral = (bool)resources.GetObject("calcEditN.Properties.Mask.SaveLiteral");
            this.calcEditN.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("calcEditN.Properties.Mask.ShowPlaceHolders");
            this.calcEditN.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("calcEditN.Properties.Mask.UseMaskAsDisplayFormat");
            this.calcEditN.EditValueChanged += new EventHandler(this.calcEditN_EditValueChanged);
            this.labelControl8.AccessibleDescription = null;
            this.labelControl8.AccessibleName = null;
            resources.ApplyResources(this.labelControl8, "labelControl8");
            this.labelControl8.Name = "labelControl8";
            resources.ApplyResources(this.calcEditE, "calcEditE");
            this.calcEditE.BackgroundImage = null;
            this.calcEditE.EditValue = null;
            this.calcEditE.Name = "calcEditE";
            this.calcEditE.Properties.AccessibleDescription = null;
            this.calcEditE.Properties.AccessibleName = null;
            this.calcEditE.Properties.AutoHeight = (bool)resources.GetObject("calcEditE.Properties.AutoHeight");
            this.calcEditE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.calcEditE.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("calcEditE.Properties.Mask.AutoComplete");
            this.calcEditE.Properties.Mask.BeepOnError = (bool)resources.GetObject("calcEditE.Properties.Mask.BeepOnError");
            this.calcEditE.Properties.Mask.EditMask = resources.GetString("calcEditE.Properties.Mask.EditMask");
            this.calcEditE.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("calcEditE.Properties.Mask.IgnoreMaskBlank");
            this.calcEditE.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("calcEditE.Properties.Mask.MaskType");
            this.calcEditE.Properties.Mask.PlaceHolder = (char)resources.GetObject("calcEditE.Properties.Mask.PlaceHolder");
            this.calcEditE.Properties.Mask.SaveLiteral = (bool)resources.GetObject("calcEditE.Properties.Mask.SaveLiteral");
            this.calcEditE.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("calcEditE.Properties.Mask.ShowPlaceHolders");
            this.calcEditE.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("calcEditE.Properties.Mask.UseMaskAsDisplayFormat");
            this.calcEditE.EditValueChanged += new EventHandler(this.calcEditE_EditValueChanged);
            resources.ApplyResources(this.comboBoxEditSG, "comboBoxEditSG");
            this.comboBoxEditSG.BackgroundImage = null;
            this.comboBoxEditSG.Name = "comboBoxEditSG";
            this.comboBoxEditSG.Properties.AccessibleDescription = null;
            this.comboBoxEditSG.Properties.AccessibleName = null;
            this.comboBoxEditSG.Properties.AutoHeight = (bool)resources.GetObject("comboBoxEditSG.Properties.AutoHeight");
            this.comboBoxEditSG.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.comboBoxEditSG.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("comboBoxEditSG.Properties.Mask.AutoComplete");
            this.comboBoxEditSG.Properties.Mask.BeepOnError = (bool)resources.GetObject("comboBoxEditSG.Properties.Mask.BeepOnError");
            this.comboBoxEditSG.Properties.Mask.EditMask = resources.GetString("comboBoxEditSG.Properties.Mask.EditMask");
            this.comboBoxEditSG.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("comboBoxEditSG.Properties.Mask.IgnoreMaskBlank");
            this.comboBoxEditSG.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("comboBoxEditSG.Properties.Mask.MaskType");
            this.comboBoxEditSG.Properties.Mask.PlaceHolder = (char)resources.GetObject("comboBoxEditSG.Properties.Mask.PlaceHolder");
            this.comboBoxEditSG.Properties.Mask.SaveLiteral = (bool)resources.GetObject("comboBoxEditSG.Properties.Mask.SaveLiteral");
            this.comboBoxEditSG.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("comboBoxEditSG.Properties.Mask.ShowPlaceHolders");
            this.comboBoxEditSG.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("comboBoxEditSG.Properties.Mask.UseMaskAsDisplayFormat");
            this.comboBoxEditSG.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.comboBoxEditSG.EditValueChanged += new EventHandler(this.comboBoxEditSG_EditValueChanged);
            this.labelControl5.AccessibleDescription = null;
            this.labelControl5.AccessibleName = null;
            resources.ApplyResources(this.labelControl5, "labelControl5");
            this.labelControl5.Name = "labelControl5";
            this.labelControl4.AccessibleDescription = null;
            this.labelControl4.AccessibleName = null;
            resources.ApplyResources(this.labelControl4, "labelControl4");
            this.labelControl4.Name = "labelControl4";
            resources.ApplyResources(this.calcEditVcC, "calcEditVcC");
            this.calcEditVcC.BackgroundImage = null;
            this.calcEditVcC.EditValue = null;
            this.calcEditVcC.Name = "calcEditVcC";
            this.calcEditVcC.Properties.AccessibleDescription = null;
            this.calcEditVcC.Properties.AccessibleName = null;
            this.calcEditVcC.Properties.AutoHeight = (bool)resources.GetObject("calcEditVcC.Properties.AutoHeight");
            this.calcEditVcC.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.calcEditVcC.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("calcEditVcC.Properties.Mask.AutoComplete");
            this.calcEditVcC.Properties.Mask.BeepOnError = (bool)resources.GetObject("calcEditVcC.Properties.Mask.BeepOnError");
            this.calcEditVcC.Properties.Mask.EditMask = resources.GetString("calcEditVcC.Properties.Mask.EditMask");
            this.calcEditVcC.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("calcEditVcC.Properties.Mask.IgnoreMaskBlank");
            this.calcEditVcC.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("calcEditVcC.Properties.Mask.MaskType");
            this.calcEditVcC.Properties.Mask.PlaceHolder = (char)resources.GetObject("calcEditVcC.Properties.Mask.PlaceHolder");
            this.calcEditVcC.Properties.Mask.SaveLiteral = (bool)resources.GetObject("calcEditVcC.Properties.Mask.SaveLiteral");
            this.calcEditVcC.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("calcEditVcC.Properties.Mask.ShowPlaceHolders");
            this.calcEditVcC.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("calcEditVcC.Properties.Mask.UseMaskAsDisplayFormat");
            this.calcEditVcC.EditValueChanged += new EventHandler(this.calcEditVcC_EditValueChanged);
            this.labelControl6.AccessibleDescription = null;
            this.labelControl6.AccessibleName = null;
            resources.ApplyResources(this.labelControl6, "labelControl6");
            this.labelControl6.Name = "labelControl6";
            resources.ApplyResources(this.calcEditVcE, "calcEditVcE");
            this.calcEditVcE.BackgroundImage = null;
            this.calcEditVcE.EditValue = null;
            this.calcEditVcE.Name = "calcEditVcE";
            this.calcEditVcE.Properties.AccessibleDescription = null;
            this.calcEditVcE.Properties.AccessibleName = null;
            this.calcEditVcE.Properties.AutoHeight = (bool)resources.GetObject("calcEditVcE.Properties.AutoHeight");
            this.calcEditVcE.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.calcEditVcE.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("calcEditVcE.Properties.Mask.AutoComplete");
            this.calcEditVcE.Properties.Mask.BeepOnError = (bool)resources.GetObject("calcEditVcE.Properties.Mask.BeepOnError");
            this.calcEditVcE.Properties.Mask.EditMask = resources.GetString("calcEditVcE.Properties.Mask.EditMask");
            this.calcEditVcE.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("calcEditVcE.Properties.Mask.IgnoreMaskBlank");
            this.calcEditVcE.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("calcEditVcE.Properties.Mask.MaskType");
            this.calcEditVcE.Properties.Mask.PlaceHolder = (char)resources.GetObject("calcEditVcE.Properties.Mask.PlaceHolder");
            this.calcEditVcE.Properties.Mask.SaveLiteral = (bool)resources.GetObject("calcEditVcE.Properties.Mask.SaveLiteral");
            this.calcEditVcE.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("calcEditVcE.Properties.Mask.ShowPlaceHolders");
            this.calcEditVcE.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("calcEditVcE.Properties.Mask.UseMaskAsDisplayFormat");
            this.calcEditVcE.EditValueChanged += new EventHandler(this.calcEditVcE_EditValueChanged);
            this.labelControl7.AccessibleDescription = null;
            this.labelControl7.AccessibleName = null;
            resources.ApplyResources(this.labelControl7, "labelControl7");
            this.labelControl7.Name = "labelControl7";
            resources.ApplyResources(this.calcEditaTl, "calcEditaTl");
            this.calcEditaTl.BackgroundImage = null;
            this.calcEditaTl.EditValue = null;
            this.calcEditaTl.Name = "calcEditaTl";
            this.calcEditaTl.Properties.AccessibleDescription = null;
            this.calcEditaTl.Properties.AccessibleName = null;
            this.calcEditaTl.Properties.AutoHeight = (bool)resources.GetObject("calcEditaTl.Properties.AutoHeight");
            this.calcEditaTl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.calcEditaTl.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("calcEditaTl.Properties.Mask.AutoComplete");
            this.calcEditaTl.Properties.Mask.BeepOnError = (bool)resources.GetObject("calcEditaTl.Properties.Mask.BeepOnError");
            this.calcEditaTl.Properties.Mask.EditMask = resources.GetString("calcEditaTl.Properties.Mask.EditMask");
            this.calcEditaTl.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("calcEditaTl.Properties.Mask.IgnoreMaskBlank");
            this.calcEditaTl.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("calcEditaTl.Properties.Mask.MaskType");
            this.calcEditaTl.Properties.Mask.PlaceHolder = (char)resources.GetObject("calcEditaTl.Properties.Mask.PlaceHolder");
            this.calcEditaTl.Properties.Mask.SaveLiteral = (bool)resources.GetObject("calcEditaTl.Properties.Mask.SaveLiteral");
            this.calcEditaTl.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("calcEditaTl.Properties.Mask.ShowPlaceHolders");
            this.calcEditaTl.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("calcEditaTl.Properties.Mask.UseMaskAsDisplayFormat");
            this.calcEditaTl.EditValueChanged += new EventHandler(this.calcEditaTl_EditValueChanged);
            this.labelControlName.AccessibleDescription = null;
            this.labelControlName.AccessibleName = null;
            resources.ApplyResources(this.labelControlName, "labelControlName");
            this.labelControlName.Appearance.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.labelControlName.Appearance.Options.UseBackColor = true;
            this.labelControlName.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.labelControlName.Name = "labelControlName";
            this.labelControl9.AccessibleDescription = null;
            this.labelControl9.AccessibleName = null;
            resources.ApplyResources(this.labelControl9, "labelControl9");
            this.labelControl9.Name = "labelControl9";
            resources.ApplyResources(this.calcEdit_ecu, "calcEdit_ecu");
            this.calcEdit_ecu.BackgroundImage = null;
            this.calcEdit_ecu.EditValue = null;
            this.calcEdit_ecu.Name = "calcEdit_ecu";
            this.calcEdit_ecu.Properties.AccessibleDescription = null;
            this.calcEdit_ecu.Properties.AccessibleName = null;
            this.calcEdit_ecu.Properties.AutoHeight = (bool)resources.GetObject("calcEdit_ecu.Properties.AutoHeight");
            this.calcEdit_ecu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.calcEdit_ecu.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("calcEdit_ecu.Properties.Mask.AutoComplete");
            this.calcEdit_ecu.Properties.Mask.BeepOnError = (bool)resources.GetObject("calcEdit_ecu.Properties.Mask.BeepOnError");
            this.calcEdit_ecu.Properties.Mask.EditMask = resources.GetString("calcEdit_ecu.Properties.Mask.EditMask");
            this.calcEdit_ecu.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("calcEdit_ecu.Properties.Mask.IgnoreMaskBlank");
            this.calcEdit_ecu.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("calcEdit_ecu.Properties.Mask.MaskType");
            this.calcEdit_ecu.Properties.Mask.PlaceHolder = (char)resources.GetObject("calcEdit_ecu.Properties.Mask.PlaceHolder");
            this.calcEdit_ecu.Properties.Mask.SaveLiteral = (bool)resources.GetObject("calcEdit_ecu.Properties.Mask.SaveLiteral");
            this.calcEdit_ecu.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("calcEdit_ecu.Properties.Mask.ShowPlaceHolders");
            this.calcEdit_ecu.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("calcEdit_ecu.Properties.Mask.UseMaskAsDisplayFormat");
            this.calcEdit_ecu.EditValueChanged += new EventHandler(this.calcEdit_ecu_EditValueChanged);
            this.labelControl10.AccessibleDescription = null;
            this.labelControl10.AccessibleName = null;
            resources.ApplyResources(this.labelControl10, "labelControl10");
            this.labelControl10.Name = "labelControl10";
            resources.ApplyResources(this.calcEdit_ecy, "calcEdit_ecy");
            this.calcEdit_ecy.BackgroundImage = null;
            this.calcEdit_ecy.EditValue = null;
            this.calcEdit_ecy.Name = "calcEdit_ecy";
            this.calcEdit_ecy.Properties.AccessibleDescription = null;
            this.calcEdit_ecy.Properties.AccessibleName = null;
            this.calcEdit_ecy.Properties.AutoHeight = (bool)resources.GetObject("calcEdit_ecy.Properties.AutoHeight");
            this.calcEdit_ecy.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            this.calcEdit_ecy.Properties.Mask.AutoComplete = (DevExpress.XtraEditors.Mask.AutoCompleteType)resources.GetObject("calcEdit_ecy.Properties.Mask.AutoComplete");
            this.calcEdit_ecy.Properties.Mask.BeepOnError = (bool)resources.GetObject("calcEdit_ecy.Properties.Mask.BeepOnError");
            this.calcEdit_ecy.Properties.Mask.EditMask = resources.GetString("calcEdit_ecy.Properties.Mask.EditMask");
            this.calcEdit_ecy.Properties.Mask.IgnoreMaskBlank = (bool)resources.GetObject("calcEdit_ecy.Properties.Mask.IgnoreMaskBlank");
            this.calcEdit_ecy.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("calcEdit_ecy.Properties.Mask.MaskType");
            this.calcEdit_ecy.Properties.Mask.PlaceHolder = (char)resources.GetObject("calcEdit_ecy.Properties.Mask.PlaceHolder");
            this.calcEdit_ecy.Properties.Mask.SaveLiteral = (bool)resources.GetObject("calcEdit_ecy.Properties.Mask.SaveLiteral");
            this.calcEdit_ecy.Properties.Mask.ShowPlaceHolders = (bool)resources.GetObject("calcEdit_ecy.Properties.Mask.ShowPlaceHolders");
            this.calcEdit_ecy.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("calcEdit_ecy.Properties.Mask.UseMaskAsDisplayFormat");
            this.calcEdit_ecy.EditValueChanged += new EventHandler(this.calcEdit_ecy_EditValueChanged);
            base.AccessibleDescription = null;
            base.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            base.Controls.Add(this.labelControl10);
            base.Controls.Add(this.calcEdit_ecy);
            base.Controls.Add(this.labelControl9);
            base.Controls.Add(this.labelControlName);
            base.Controls.Add(this.calcEdit_ecu);
            base.Controls.Add(this.labelControl7);
            base.Controls.Add(this.calcEditaTl);
            base.Controls.Add(this.labelControl6);
            base.Controls.Add(this.calcEditVcE);
            base.Controls.Add(this.labelControl4);
            base.Controls.Add(this.comboBoxEditSG);
            base.Controls.Add(this.calcEditVcC);
            base.Controls.Add(this.labelControl5);
            base.Controls.Add(this.groupControl1);
            this.Font = null;
            this.Name = "MatConcreteView";
            this.Load += new EventHandler(this.MatConcreteView_Load);
            this.ParentChanged += new EventHandler(this.MatConcreteView_ParentChanged);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditro.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditaT.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditN.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxEditSG.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditVcC.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditVcE.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEditaTl.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_ecu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.calcEdit_ecy.Properties)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Creates the editors first, because every property below dereferences them.
        /// </summary>
        public MatConcreteView()
        {
            this.InitializeComponent();
            // Detaches the control from its parent's look-and-feel settings, so its skin is
            // governed by its own LookAndFeel object.
            this.LookAndFeel.ParentLookAndFeel = null;
        }

        /// <summary>
        /// Forwards a user edit of the E editor to E_Changed subscribers. The event args are empty,
        /// so listeners must read the E property to get the new value.
        /// </summary>
        private void calcEditE_EditValueChanged(object sender, EventArgs e)
        {
            // Skips raising while a setter is writing (m_silent) and when nobody has subscribed,
            // so the null delegate is never invoked.
            if ((!this.m_silent && (this.E_EventHandler != null)))
                this.E_EventHandler(this, new EventArgs());
        }

        private void calcEditN_EditValueChanged(object sender, EventArgs e)
        {
            if ((!this.m_silent && (this.N_EventHandler != null)))
                this.N_EventHandler(this, new EventArgs());
        }

        private void calcEditaT_EditValueChanged(object sender, EventArgs e)
        {
            if ((!this.m_silent && (this.aT_EventHandler != null)))
                this.aT_EventHandler(this, new EventArgs());
        }

        private void calcEditro_EditValueChanged(object sender, EventArgs e)
        {
            if ((!this.m_silent && (this.ro_EventHandler != null)))
                this.ro_EventHandler(this, new EventArgs());
        }

        /// <summary>
        /// The calcEditVcC editor reports through vcCracked_Changed, and calcEditVcE through
        /// vcElastic_Changed. The editor names differ from the event names.
        /// </summary>
        private void calcEditVcC_EditValueChanged(object sender, EventArgs e)
        {
            if ((!this.m_silent && (this.vcCracked_EventHandler != null)))
                this.vcCracked_EventHandler(this, new EventArgs());
        }

        private void calcEditVcE_EditValueChanged(object sender, EventArgs e)
        {
            if ((!this.m_silent && (this.vcElastic_EventHandler != null)))
                this.vcElastic_EventHandler(this, new EventArgs());
        }

        private void calcEditaTl_EditValueChanged(object sender, EventArgs e)
        {
            if ((!this.m_silent && (this.aTl_EventHandler != null)))
                this.aTl_EventHandler(this, new EventArgs());
        }

        /// <summary>
        /// Fires grade_Changed when the combo's selection changes. The combo hides its text box, so
        /// the user can only choose from the listed items.
        /// </summary>
        private void comboBoxEditSG_EditValueChanged(object sender, EventArgs e)
        {
            if ((!this.m_silent && (this.grade_EventHandler != null)))
                this.grade_EventHandler(this, new EventArgs());
        }

        /// <summary>
        /// Raises Loaded once the control's Load event fires. This check ignores m_silent, so
        /// Loaded is raised even while a setter is running.
        /// </summary>
        private void MatConcreteView_Load(object sender, EventArgs e)
        {
            if (this.Loaded_EventHandler != null)
                this.Loaded_EventHandler(this, new EventArgs());
        }

        /// <summary>
        /// Getter converts the editor's decimal to double. Setter converts double to decimal, which
        /// throws OverflowException for NaN, infinity or magnitudes beyond decimal's range.
        /// </summary>
        public double vcCracked
        {
            set
            {
                // Raised before the write so calcEditVcC_EditValueChanged sees it and raises
                // nothing. It is cleared straight after, so later user edits fire again.
                this.m_silent = true;
                this.calcEditVcC.Value = (decimal)value;
                this.m_silent = false;
            }
            get { return (double)this.calcEditVcC.Value; }
        }

        public double vcElastic
        {
            set
            {
                this.m_silent = true;
                this.calcEditVcE.Value = (decimal)value;
                this.m_silent = false;
            }
            get { return (double)this.calcEditVcE.Value; }
        }

        public double aTl
        {
            set
            {
                this.m_silent = true;
                this.calcEditaTl.Value = (decimal)value;
                this.m_silent = false;
            }
            get { return (double)this.calcEditaTl.Value; }
        }

        /// <summary>
        /// Reads and writes the combo's displayed text rather than a selected index. Setting it
        /// silently updates the selection without raising grade_Changed.
        /// </summary>
        public string grade
        {
            set
            {
                this.m_silent = true;
                this.comboBoxEditSG.Text = value;
                this.m_silent = false;
            }
            get { return this.comboBoxEditSG.Text; }
        }

        /// <summary>
        /// Write-only. The value is cast to List&lt;string&gt;, so any other
        /// IEnumerable&lt;string&gt; implementation throws InvalidCastException. AddRange appends,
        /// so assigning twice leaves both sets of items in the combo, e.g. two assignments of three
        /// grades give six entries.
        /// </summary>
        public IEnumerable<string> grade_List
        {
            set
            {
                this.comboBoxEditSG.Properties.Items.AddRange((List<string>)value);
            }
        }

        /// <summary>
        /// Same silent-write pattern as vcCracked, bound to calcEditE. Reading it returns the
        /// editor's current decimal as a double.
        /// </summary>
        public double E
        {
            set
            {
                this.m_silent = true;
                this.calcEditE.Value = (decimal)value;
                this.m_silent = false;
            }
            get { return (double)this.calcEditE.Value; }
        }

        public double N
        {
            set
            {
                this.m_silent = true;
                this.calcEditN.Value = (decimal)value;
                this.m_silent = false;
            }
            get { return (double)this.calcEditN.Value; }
        }

        public double aT
        {
            set
            {
                this.m_silent = true;
                this.calcEditaT.Value = (decimal)value;
                this.m_silent = false;
            }
            get
            {
                return (double)this.calcEditaT.Value;
            }
        }

        public double ro
        {
            set
            {
                this.m_silent = true;
                this.calcEditro.Value = (decimal)value;
                this.m_silent = false;
            }
            get
            {
                return (double)this.calcEditro.Value;
            }
        }

        /// <summary>
        /// Write-only text shown in the highlighted label at the top of the control.
        /// </summary>
        public string Title
        {
            set
            {
                this.m_silent = true;
                this.labelControlName.Text = value;
                this.m_silent = false;
            }
        }

        /// <summary>
        /// Custom event accessors. Synchronized locks the instance during add and remove, so
        /// concurrent subscriptions cannot overwrite each other's Combine/Remove result.
        /// </summary>
        public event EventHandler vcCracked_Changed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                // Combine returns a new multicast delegate, and subscribing the same handler twice
                // makes it run twice per change.
                this.vcCracked_EventHandler = (EventHandler)Delegate.Combine(this.vcCracked_EventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                // Remove drops the last matching occurrence. Removing a handler that was never
                // added leaves the field unchanged.
                this.vcCracked_EventHandler = (EventHandler)Delegate.Remove(this.vcCracked_EventHandler, value);
            }
        }

        public event EventHandler vcElastic_Changed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.vcElastic_EventHandler = (EventHandler)Delegate.Combine(this.vcElastic_EventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.vcElastic_EventHandler = (EventHandler)Delegate.Remove(this.vcElastic_EventHandler, value);
            }
        }

        public event EventHandler aTl_Changed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.aTl_EventHandler = (EventHandler)Delegate.Combine(this.aTl_EventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.aTl_EventHandler = (EventHandler)Delegate.Remove(this.aTl_EventHandler, value);
            }
        }

        public event EventHandler grade_Changed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.grade_EventHandler = (EventHandler)Delegate.Combine(this.grade_EventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.grade_EventHandler = (EventHandler)Delegate.Remove(this.grade_EventHandler, value);
            }
        }

        public event EventHandler E_Changed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.E_EventHandler = (EventHandler)Delegate.Combine(this.E_EventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.E_EventHandler = (EventHandler)Delegate.Remove(this.E_EventHandler, value);
            }
        }

        public event EventHandler N_Changed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.N_EventHandler = (EventHandler)Delegate.Combine(this.N_EventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.N_EventHandler = (EventHandler)Delegate.Remove(this.N_EventHandler, value);
            }
        }

        public event EventHandler aT_Changed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.aT_EventHandler = (EventHandler)Delegate.Combine(this.aT_EventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.aT_EventHandler = (EventHandler)Delegate.Remove(this.aT_EventHandler, value);
            }
        }

        public event EventHandler ro_Changed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ro_EventHandler = (EventHandler)Delegate.Combine(this.ro_EventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ro_EventHandler = (EventHandler)Delegate.Remove(this.ro_EventHandler, value);
            }
        }

        /// <summary>
        /// Subscribers to Loaded are called from MatConcreteView_Load, the point where the
        /// presenter can first push values into a fully created control.
        /// </summary>
        public event EventHandler Loaded
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.Loaded_EventHandler = (EventHandler)Delegate.Combine(this.Loaded_EventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.Loaded_EventHandler = (EventHandler)Delegate.Remove(this.Loaded_EventHandler, value);
            }
        }

        private void MatConcreteView_ParentChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same rule as the other handlers, written as an early return: nothing is raised while
        /// m_silent is true, and nothing is raised without a subscriber.
        /// </summary>
        private void calcEdit_ecu_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (ecu_EventHandler != null)
                ecu_EventHandler(this, new EventArgs());
        }

        private void calcEdit_ecy_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent)
                return;

            if (ecy_EventHandler != null)
                ecy_EventHandler(this, new EventArgs());
        }

        /// <summary>
        /// Same conversions as the other numeric properties. Reading it returns the editor's value
        /// as a double, and setting it writes silently so ecu_Changed is not raised.
        /// </summary>
        public double ecu
        {
            get
            {
                return (double)calcEdit_ecu.Value;
            }
            set
            {
                m_silent = true;
                calcEdit_ecu.Value =(decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Mirrors ecu but is bound to calcEdit_ecy and the ecy_Changed event.
        /// </summary>
        public double ecy
        {
            get
            {
                return (double)calcEdit_ecy.Value;
            }
            set
            {
                m_silent = true;
                calcEdit_ecy.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Same synchronized accessor pattern as vcCracked_Changed, backed by ecu_EventHandler.
        /// </summary>
        public event EventHandler ecu_Changed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ecu_EventHandler = (EventHandler)Delegate.Combine(this.ecu_EventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ecu_EventHandler = (EventHandler)Delegate.Remove(this.ecu_EventHandler, value);
            }
        }

        /// <summary>
        /// Same synchronized accessor pattern, backed by ecy_EventHandler.
        /// </summary>
        public event EventHandler ecy_Changed
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.ecy_EventHandler = (EventHandler)Delegate.Combine(this.ecy_EventHandler, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.ecy_EventHandler = (EventHandler)Delegate.Remove(this.ecy_EventHandler, value);
            }
        }
    }
}
