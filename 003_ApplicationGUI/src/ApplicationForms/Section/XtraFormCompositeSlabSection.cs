/*
 * Shows a modal editing dialog for a composite slab section, with tabs for steel sheet data and
 * for three reinforcement layers. It exposes every editor value as a typed property and turns each
 * user edit or button click into an event, so a listener does the work and the form only holds and
 * shows values. Code writes values through the property setters, which raise the shared m_silent
 * flag. The handlers that check that flag then stay quiet, so only real user edits reach the
 * listener. The caller must set the reinforcement lists before the form loads, because Load fills
 * the combos from them and then raises Loaded.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using PassiveView.ApplicationManagement.Section;
using BasicOperations;
using System.Threading;
using DevExpress.XtraGrid.Columns;

namespace ApplicationGUI.ApplicationForms.Section
{
    public partial class XtraFormCompositeSlabSection : DevExpress.XtraEditors.XtraForm,
                                                        ICompositeSlabSectionForm
    {
        /// <summary>
        /// Suppression flag shared by all value setters and change handlers. A setter sets it to
        /// true, writes the control and resets it to false. Any EditValueChanged or
        /// SelectedIndexChanged raised in between returns early, so no event echoes back to the
        /// listener.
        /// </summary>
        bool m_silent = false;

        /// <summary>
        /// Catalogue table taken from SheetData. The same reference is the DataSource of the sheet
        /// lookup.
        /// </summary>
        dsSteelSheet.tblSteelSheetDataTable m_kavatza = null;
        /// <summary>
        /// Diameter entries for the three steel bar combos. This stays null until
        /// Reinforcements_Diameter_list is set, and only Load reads it.
        /// </summary>
        List<string> m_RDiam_List = null;
        /// <summary>
        /// Entries for the two As-from-DB combos. It must hold at least one item by Load time,
        /// because GenerateReinfDBCombos preselects index 0.
        /// </summary>
        List<string> m_RBar_List = null;

        /// <summary>
        /// Stays false unless the OK button closes the form. Closing the window any other way
        /// leaves it false, and AcceptChanges reports this value.
        /// </summary>
        bool ok = false;

        public XtraFormCompositeSlabSection()
        {
            // Runs first because it creates the radio group whose three items get their
            // descriptions set below.
            InitializeComponent();

            // Detaches the form from the inherited look-and-feel chain, so the form's own
            // LookAndFeel settings from the designer apply.
            LookAndFeel.ParentLookAndFeel = null;

            // Looks up UI text for the current thread's UI culture name, so the method captions
            // follow the user's language.
            Resourcer reser = new Resourcer(RESOURCE_TYPE.UI, System.Threading.Thread.CurrentThread.CurrentUICulture.Name);

            // Item index 0, 1 and 2 must stay in step with the ConstructionMethod mapping:
            // TRADITIONAL, PREFAB_CONCRETE_BASE and IRON_SHEET. These calls replace the "First",
            // "Second" and "Third" placeholder captions.
            radioGroupSlabMethod.Properties.Items[0].Description = reser.GetResourceString("UI_CSS_Plain");
            radioGroupSlabMethod.Properties.Items[1].Description = reser.GetResourceString("UI_CSS_Prefab");
            radioGroupSlabMethod.Properties.Items[2].Description = reser.GetResourceString("UI_CSS_SteelSheet");
        }

        #region FORM EVENTS
        /// <summary>
        /// Fills the combos with m_silent raised, so the text and selection changes from filling
        /// raise no events. Loaded fires only afterwards, so a listener can push its first values
        /// into combos that already hold items.
        /// </summary>
        private void XtraFormCompositeSlabSection_Load(object sender, EventArgs e)
        {
            // Generate combos
            m_silent = true;
            GenerateReinfDBCombos();
            GenerateReinfDiamCombos();
            m_silent = false;

            // Run form button events if any
            if (Loaded != null) Loaded(this, new EventArgs());
        }
        #endregion

        #region GENERATES COMBO BOXES
        /// <summary>
        /// Adds m_RBar_List to both DB combos and preselects its first entry. For a list {"A","B"},
        /// both combos show "A". An empty list makes the [0] index throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        private void GenerateReinfDBCombos()
        {
            comboBoxEditDBAs1.Properties.Items.AddRange(m_RBar_List);
            comboBoxEditDBAs2.Properties.Items.AddRange(m_RBar_List);

            comboBoxEditDBAs1.Text = m_RBar_List[0];
            comboBoxEditDBAs2.Text = m_RBar_List[0];
        }

        /// <summary>
        /// Adds the diameter list to all three steel bar combos without preselecting anything. The
        /// As1_grade, As2_grade and As3_grade setters set their text later.
        /// </summary>
        private void GenerateReinfDiamCombos()
        {
            comboBoxEditSteelBar1.Properties.Items.AddRange(m_RDiam_List);
            comboBoxEditSteelBar2.Properties.Items.AddRange(m_RDiam_List);
            comboBoxEditSteelBar3.Properties.Items.AddRange(m_RDiam_List);
        }
        #endregion

        #region ON BUTTONS ACTIONS
        /// <summary>
        /// Sends only empty EventArgs. The listener reads the sheet values it needs through the
        /// property getters.
        /// </summary>
        private void simpleButtonCalcInert_Click(object sender, EventArgs e)
        {
            if (Asked_InertialsCalculation != null) Asked_InertialsCalculation(this, new EventArgs());
        }
        private void simpleButtonGo_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Converts the Phi editor's decimal value to double for the event args. For example, an
        /// entry of 12 arrives as 12.0.
        /// </summary>
        private void simpleButton1CalcAs1_Click(object sender, EventArgs e)
        {
            if (Asked_As1Calculation != null) Asked_As1Calculation(this, new CalculateAsEventArgs((double) calcEditPhiAs1.Value));
        }
        /// <summary>
        /// Same as the As1 request, but reads calcEditPhiAs2.
        /// </summary>
        private void simpleButtonCalcAs2_Click(object sender, EventArgs e)
        {
            if (Asked_As2Calculation != null) Asked_As2Calculation(this, new CalculateAsEventArgs((double)calcEditPhiAs2.Value));
        }
        /// <summary>
        /// Sends the combo's current text. The text editor of this combo is not hidden in the
        /// designer, so the text may be typed and not come from m_RBar_List.
        /// </summary>
        private void simpleButtonGetAs2_Click(object sender, EventArgs e)
        {
            if (Asked_As2FromDB != null) Asked_As2FromDB(this, new AsFromDBEventArgs(comboBoxEditDBAs2.Text));
        }
        /// <summary>
        /// Sends the selected text of the As1 DB combo. Its text editor is hidden, so the text is
        /// either an entry of m_RBar_List or the preselected first one.
        /// </summary>
        private void simpleButtonGetAs1_Click(object sender, EventArgs e)
        {
            if (Asked_As1FromDB != null) Asked_As1FromDB(this, new AsFromDBEventArgs(comboBoxEditDBAs1.Text));
        }
        /// <summary>
        /// Carries no data. The listener gets the layer-3 inputs from the As3 properties.
        /// </summary>
        private void simpleButtonCalcAs3_Click(object sender, EventArgs e)
        {
            if (Asked_As3Calculation != null) Asked_As3Calculation(this, new EventArgs());
        }
        #endregion

        #region ON FORM CONTROL VALUE CHANGES
        /// <summary>
        /// This pattern repeats through the region: return while m_silent is set, otherwise raise
        /// the matching event with empty args. The listener then reads the new value through the
        /// matching property.
        /// </summary>
        private void calcEditThickness_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (Thickness_Changed != null) Thickness_Changed(this, new EventArgs());
        }
        private void calcEditHf_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (FloorCoverThickness_Changed != null) FloorCoverThickness_Changed(this, new EventArgs());
        }
        /// <summary>
        /// The sheet geometry handlers from here to Sheet_k follow the same pattern, one event per
        /// editor.
        /// </summary>
        private void calcEdit_H_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (Sheet_H_Changed != null) Sheet_H_Changed(this, new EventArgs());
        }
        private void calcEdit_tw_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (Sheet_tw_Changed != null) Sheet_tw_Changed(this, new EventArgs());
        }
        private void calcEdit_bwc_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (Sheet_bwc_Changed != null) Sheet_bwc_Changed(this, new EventArgs());
        }
        private void calcEdit_bwe_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (Sheet_bwe_Changed != null) Sheet_bwe_Changed(this, new EventArgs());
        }
        private void calcEdit_t_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (Sheet_t_Changed != null) Sheet_t_Changed(this, new EventArgs());
        }
        private void calcEdit_A_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (Sheet_A_Changed != null) Sheet_A_Changed(this, new EventArgs());
        }
        /// <summary>
        /// The editor calcEdit_Iy feeds the event named Sheet_I_Changed. Keep that name pairing
        /// when renaming.
        /// </summary>
        private void calcEdit_Iy_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (Sheet_I_Changed != null) Sheet_I_Changed(this, new EventArgs());
        }
        /// <summary>
        /// The editor calcEdit_zG feeds the event named Sheet_z_Changed.
        /// </summary>
        private void calcEdit_zG_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (Sheet_z_Changed != null) Sheet_z_Changed(this, new EventArgs());
        }
        private void calcEdit_m_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (Sheet_m_Changed != null) Sheet_m_Changed(this, new EventArgs());
        }
        private void calcEdit_k_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (Sheet_k_Changed != null) Sheet_k_Changed(this, new EventArgs());
        }
        private void calcEditAs1Pos_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (As1_pos_Changed != null) As1_pos_Changed(this, new EventArgs());
        }
        private void calcEditAs1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (As1_Changed != null) As1_Changed(this, new EventArgs());
        }
        /// <summary>
        /// Fires on a selection change, not on an edit. Selecting the same item again raises
        /// nothing.
        /// </summary>
        private void comboBoxEditSteelBar1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (As1_grade_Changed != null) As1_grade_Changed(this, new EventArgs());
        }
        private void calcEditAs2Pos_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (As2_pos_Changed != null) As2_pos_Changed(this, new EventArgs());
        }
        private void calcEditAs2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (As2_Changed != null) As2_Changed(this, new EventArgs());
        }
        private void comboBoxEditSteelBar2_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (As2_grade_Changed != null) As2_grade_Changed(this, new EventArgs());
        }
        private void calcEditAs3Pos_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (As3_pos_Changed != null) As3_pos_Changed(this, new EventArgs());
        }
        private void calcEditAs3_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (As3_Changed != null) As3_Changed(this, new EventArgs());
        }
        private void comboBoxEditSteelBar3_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (As3_grade_Changed != null) As3_grade_Changed(this, new EventArgs());
        }
        /// <summary>
        /// Raises As3_nrods_Changed. The listener reads the count as an int through As3_nrods.
        /// </summary>
        private void calcEditNRods_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (As3_nrods_Changed != null) As3_nrods_Changed(this, new EventArgs());
        }
        private void calcEditPhiAs1_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (As1_phi_Changed != null) As1_phi_Changed(this, new EventArgs());
        }
        private void calcEditPhiAs2_EditValueChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            if (As2_phi_Changed != null) As2_phi_Changed(this, new EventArgs());
        }
        #endregion

        #region FORM ALLOCATIONS
        private void barButtonItemU_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the units dialog. It raises no event and doesn't touch m_silent, so the
            // listener must learn of a units change by other means.
            CCS_UNITS.ShowUnitsDlg();
        }

        private void radioGroupSlabMethod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (m_silent) return;

            // The listener reads the new choice through ConstructionMethod, which maps the radio
            // index back to the enum.
            if (ConstructionMethod_Changed != null) ConstructionMethod_Changed(this, new EventArgs());
        }
        #endregion
        #region INTERFACE PROPERTIES IMPLEMENTATION

        public double Thickness
        {
            // The value passes through decimal. A double that decimal can't hold, such as NaN or
            // infinity, makes the cast throw OverflowException. The getter converts back to
            // double.
            set { m_silent = true; calcEditThickness.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEditThickness.Value; }
        }

        public double FloorCoverThickness
        {
            set { m_silent = true; calcEditHf.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEditHf.Value; }
        }

        public BasicEnums.CONSTRUCTION_METHOD ConstructionMethod
        {
            // Maps the enum to the radio index while silent, so the change raises no
            // ConstructionMethod_Changed.
            set { m_silent = true; 
                // Any enum value outside the three listed falls back to index 0.
                int ind = 0; 
                if      (value == BasicEnums.CONSTRUCTION_METHOD.TRADITIONAL)     ind = 0;
                else if (value == BasicEnums.CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE)    ind = 1;
                else if (value == BasicEnums.CONSTRUCTION_METHOD.IRON_SHEET)ind = 2;
                radioGroupSlabMethod.SelectedIndex = ind;
                m_silent = false; 
            }
            get
            {
                // Preset to TRADITIONAL so that a SelectedIndex of -1, meaning no item is
                // selected, also returns TRADITIONAL.
                BasicEnums.CONSTRUCTION_METHOD val = BasicEnums.CONSTRUCTION_METHOD.TRADITIONAL;
                if (radioGroupSlabMethod.SelectedIndex == 0) val = BasicEnums.CONSTRUCTION_METHOD.TRADITIONAL;
                else if (radioGroupSlabMethod.SelectedIndex == 1) val = BasicEnums.CONSTRUCTION_METHOD.PREFAB_CONCRETE_BASE;
                else if (radioGroupSlabMethod.SelectedIndex == 2) val = BasicEnums.CONSTRUCTION_METHOD.IRON_SHEET;
                return val; 
            }
        }

        // Structural data
        public double Sheet_H
        {
            // The structural setters down to Sheet_k share the silent write pattern. Their getters
            // return the editor's current decimal as double.
            set { m_silent = true; calcEdit_H.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEdit_H.Value; }
        }

        public double Sheet_tw
        {
            set { m_silent = true; calcEdit_tw.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEdit_tw.Value; }
        }

        public double Sheet_bwc
        {
            set { m_silent = true; calcEdit_bwc.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEdit_bwc.Value; }
        }

        public double Sheet_bwe
        {
            set { m_silent = true; calcEdit_bwe.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEdit_bwe.Value; }
        }

        public double Sheet_t
        {
            set { m_silent = true; calcEdit_t.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEdit_t.Value; }
        }

        public double Sheet_A
        {
            set { m_silent = true; calcEdit_A.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEdit_A.Value; }
        }

        public double Sheet_I
        {
            // Sheet_I reads and writes calcEdit_Iy.
            set { m_silent = true; calcEdit_Iy.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEdit_Iy.Value; }
        }

        public double Sheet_z
        {
            // Sheet_z reads and writes calcEdit_zG.
            set { m_silent = true; calcEdit_zG.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEdit_zG.Value; }
        }

        public double Sheet_m
        {
            set { m_silent = true; calcEdit_m.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEdit_m.Value; }
        }

        public double Sheet_k
        {
            set { m_silent = true; calcEdit_k.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEdit_k.Value; }
        }

        /// <summary>
        /// Only binds the catalogue to the lookup, with no getter. ID is both the text shown and
        /// the value returned, so IDs must be unique for a pick to identify one row. The text editor
        /// is hidden, so a value can only be chosen from the popup.
        /// </summary>
        public dsSteelSheet.tblSteelSheetDataTable SheetData
        {
            set 
            {
                // Keeps the table reference, which then serves as the lookup's DataSource.
                m_kavatza = value;

                gridLookUpEditSheetDB.Properties.DataSource = m_kavatza;
                gridLookUpEditSheetDB.Properties.DisplayMember = "ID";
                gridLookUpEditSheetDB.Properties.ValueMember = "ID";
                
                gridLookUpEditSheetDB.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            }
        }

        // Panels availability

        public bool Sheet_H_Enabled
        {
            // The enable setters only toggle the control. They have no getter and raise no event.
            set { calcEdit_H.Enabled = value; }
        }

        public bool Sheet_tw_Enabled
        {
            set { calcEdit_tw.Enabled = value; }
        }

        public bool Sheet_bwc_Enabled
        {
            set { calcEdit_bwc.Enabled = value; }
        }

        public bool Sheet_bwe_Enabled
        {
            set { calcEdit_bwe.Enabled = value; }
        }

        public bool Sheet_t_Enabled
        {
            set { calcEdit_t.Enabled = value; }
        }

        public bool Sheet_A_Enabled
        {
            set { calcEdit_A.Enabled = value; }
        }

        public bool Sheet_I_Enabled
        {
            set { calcEdit_Iy.Enabled = value; }
        }

        public bool Sheet_z_Enabled
        {
            set { calcEdit_zG.Enabled = value; }
        }

        public bool Sheet_m_Enabled
        {
            set { calcEdit_m.Enabled = value; }
        }

        public bool Sheet_k_Enabled
        {
            set { calcEdit_k.Enabled = value; }
        }

        public bool Sheet_InfoDB_Enabled
        {
            // Toggles simpleButtonGo.
            set { simpleButtonGo.Enabled = value; }
        }

        public bool Sheet_CalculateInertial_Enabled
        {
            // Toggles the button that raises Asked_InertialsCalculation.
            set { simpleButtonCalcInert.Enabled = value; }
        }

        // Reinforcements data

        public IEnumerable<string> Reinforcements_Diameter_list
        {
            // Casts to List<string>. Passing any other IEnumerable, such as a string array, throws
            // InvalidCastException. Setting the list after Load doesn't refill the combos, because
            // only Load reads it.
            set { m_RDiam_List = (List<string>)value; }
        }

        public IEnumerable<string> Reinforcements_Bar_list
        {
            // Same cast rule as the diameter list. This list feeds the two DB combos.
            set { m_RBar_List = (List<string>)value; }
        }

        public double As1_pos
        {
            set { m_silent = true; calcEditAs1Pos.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEditAs1Pos.Value; }
        }

        public double As1
        {
            set { m_silent = true; calcEditAs1.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEditAs1.Value; }
        }

        public string As1_grade
        {
            // Writes the combo text while silent, so a resulting SelectedIndexChanged raises no
            // As1_grade_Changed.
            set { m_silent = true; comboBoxEditSteelBar1.Text = value; m_silent = false; }
            get { return comboBoxEditSteelBar1.Text; }
        }

        public double As2_pos
        {
            set { m_silent = true; calcEditAs2Pos.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEditAs2Pos.Value; }
        }

        public double As2
        {
            set { m_silent = true; calcEditAs2.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEditAs2.Value; }
        }

        public string As2_grade
        {
            set { m_silent = true; comboBoxEditSteelBar2.Text = value; m_silent = false; }
            get { return comboBoxEditSteelBar2.Text; }
        }

        public double As3_pos
        {
            set { m_silent = true; calcEditAs3Pos.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEditAs3Pos.Value; }
        }

        public double As3
        {
            set { m_silent = true; calcEditAs3.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEditAs3.Value; }
        }

        public string As3_grade
        {
            set { m_silent = true; comboBoxEditSteelBar3.Text = value; m_silent = false; }
            get { return comboBoxEditSteelBar3.Text; }
        }

        public int As3_nrods
        {
            // The getter casts decimal to int, which truncates toward zero. For example, an editor
            // value of 3.7 returns 3.
            set { m_silent = true; calcEditNRods.Value = (decimal)value; m_silent = false; }
            get { return (int)calcEditNRods.Value; }
        }

        public double As1_phi
        {
            // Both Phi properties use the silent pattern. Their values also go into the
            // CalculateAsEventArgs on the calculate buttons.
            set { m_silent = true; calcEditPhiAs1.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEditPhiAs1.Value; }
        }

        public double As2_phi
        {
            set { m_silent = true; calcEditPhiAs2.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEditPhiAs2.Value; }
        }
        #endregion

        #region ASKED EVENTS

        /// <summary>
        /// The *_Changed events carry empty args, and the listener pulls the value from the
        /// matching property. A listener must subscribe before Load to receive Loaded.
        /// </summary>
        public event EventHandler Thickness_Changed;
        public event EventHandler FloorCoverThickness_Changed;
        public event EventHandler ConstructionMethod_Changed;

        public event EventHandler Sheet_H_Changed;
        public event EventHandler Sheet_tw_Changed;
        public event EventHandler Sheet_bwc_Changed;
        public event EventHandler Sheet_bwe_Changed;
        public event EventHandler Sheet_t_Changed;
        public event EventHandler Sheet_A_Changed;
        public event EventHandler Sheet_I_Changed;
        public event EventHandler Sheet_z_Changed;
        public event EventHandler Sheet_m_Changed;
        public event EventHandler Sheet_k_Changed;

        public event EventHandler As1_pos_Changed;
        public event EventHandler As1_Changed;
        public event EventHandler As1_grade_Changed;

        public event EventHandler As2_pos_Changed;
        public event EventHandler As2_Changed;
        public event EventHandler As2_grade_Changed;

        public event EventHandler As3_pos_Changed;
        public event EventHandler As3_Changed;
        public event EventHandler As3_grade_Changed;
        public event EventHandler As3_nrods_Changed;

        public event EventHandler As1_phi_Changed;
        public event EventHandler As2_phi_Changed;

        /// <summary>
        /// The Asked_* events ask the listener to do work; the form itself computes nothing.
        /// Asked_SheetFromDB is raised from the lookup's CloseUp handler.
        /// </summary>
        public event EventHandler Asked_InertialsCalculation;
        public event SheetFromDBEventHandler Asked_SheetFromDB;

        public event CalculateAsEventHandler Asked_As1Calculation;
        public event CalculateAsEventHandler Asked_As2Calculation;
        public event EventHandler Asked_As3Calculation;
        public event AsFromDBEventHandler Asked_As1FromDB;
        public event AsFromDBEventHandler Asked_As2FromDB;

        /// <summary>
        /// Raised at the end of Load, once both groups of combos hold their items.
        /// </summary>
        public event EventHandler Loaded;

        private void gridLookUpEditSheetDB_Properties_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void gridLookUpEditSheetDB_Properties_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {

        }

        private void calcEditMpos_EditValueChanged(object sender, EventArgs e)
        {
            // Raises Sheet_Mpos_Changed with empty args. The listener reads Sheet_Mpos.
            if (Sheet_Mpos_Changed != null) Sheet_Mpos_Changed(this, new EventArgs());
        }
     
        private void calcEditMneg_EditValueChanged(object sender, EventArgs e)
        {
            // Raises Sheet_Mneg_Changed with empty args. The listener reads Sheet_Mneg.
            if (Sheet_Mneg_Changed != null) Sheet_Mneg_Changed(this, new EventArgs());
        }

        public double Sheet_Mpos
        {
            // Silent write pattern, as for the other sheet values.
            set { m_silent = true; calcEditMpos.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEditMpos.Value; }
        }

        public double Sheet_Mneg
        {
            set { m_silent = true; calcEditMneg.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEditMneg.Value; }
        }

        public bool Sheet_Mpos_Enabled
        {
            set { calcEditMpos.Enabled = value; }
        }

        public bool Sheet_Mneg_Enabled
        {
            set { calcEditMneg.Enabled = value; }
        }

        public event EventHandler Sheet_Mpos_Changed;
        public event EventHandler Sheet_Mneg_Changed;

        #endregion

        private void simpleButtonOk_Click(object sender, EventArgs e)
        {
            // Sets the flag before Close, so AcceptChanges already reads true by the time
            // ShowDialog returns.
            ok = true;
            this.Close();
        }

        public bool AcceptChanges{
            // Read-only result of the dialog: true only after the OK button.
            get{return ok;}
        }

        private void XtraFormCompositeSlabSection_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form as soon as it closes. Showing the same instance again throws
            // ObjectDisposedException, so each use needs a new form.
            this.Dispose();
        }
     
        private void calcEdit_pred_EditValueChanged(object sender, EventArgs e)
        {
            // Follows the same silent-check and raise pattern as the other value handlers.
            if (m_silent) return;

            if (PredalleThickness_Changed != null) PredalleThickness_Changed(this, new EventArgs());
        }

        public double PredalleThickness
        {
            // Silent write, so the setter raises no PredalleThickness_Changed.
            set { m_silent = true; calcEdit_pred.Value = (decimal)value; m_silent = false; }
            get { return (double)calcEdit_pred.Value; }
        }

        public bool Predalle_Thickness_Enabled
        {
            set { calcEdit_pred.Enabled = value; }
        }

        public event EventHandler PredalleThickness_Changed;

        private void xtraTabPageSteelSheet_Enter(object sender, EventArgs e)
        {
        }

        private void xtraTabControlR_Enter(object sender, EventArgs e)
        {
        }

        private void xtraTabControl1_TabIndexChanged(object sender, EventArgs e)
        {
        }
        private void xtraTabControl1_Click(object sender, EventArgs e)
        {
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Picks which picture to show. The reinforcement page shows pictureEdit_reinf, and any
            // other page, which is the steel sheet page, shows pictureEdit_isheet.
            if (e.Page == xtraTabPageReinf)
            {
               pictureEdit_isheet.Visible= false;
               pictureEdit_reinf.Visible = true;
            }
            else
            {
                pictureEdit_isheet.Visible = true;
                pictureEdit_reinf.Visible = false;
            }
        }

        private void gridLookUpEditSheetDB_Properties_QueryPopUp(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void gridLookUpEditSheetDB_Properties_CloseUp(object sender, DevExpress.XtraEditors.Controls.CloseUpEventArgs e)
        {
            // e.Value is null when the popup closes without a row picked, and then no request is
            // raised.
            if (e.Value == null) return;

            // The value is the row's ID, because ValueMember is "ID". For example, a row with ID
            // 17 gives "17".
            string cad = e.Value.ToString();
             
            // Asks the listener to load that catalogue row. The listener pushes the values back
            // through the silent setters.
            if (Asked_SheetFromDB != null) Asked_SheetFromDB(this, new SheetFromDBEventArgs(cad));

            // Sets the shown text after the listener returns, so the lookup displays the picked
            // ID.
            gridLookUpEditSheetDB.Text = cad;
        }

        private void labelControl16_Click(object sender, EventArgs e)
        {

        }

        private void labelControl44_Click(object sender, EventArgs e)
        {

        }

        DialogResult IApplicationForm.ShowDialog()
        {
            // The explicit IApplicationForm implementation forwards to the modal ShowDialog of the
            // base form. After it returns, the caller checks AcceptChanges to learn whether OK
            // closed the dialog.
            return base.ShowDialog();
        }
    }
}
