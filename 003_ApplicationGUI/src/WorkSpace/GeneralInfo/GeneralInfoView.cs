/*
 * Connects the general project settings form to a presenter through the view-contract interfaces
 * the class implements. Each public property reads its value straight from one editor and writes
 * it back. Each user edit becomes a change event with empty arguments, which the presenter
 * subscribes to. The shared flag m_silent links the two directions: value setters raise it around
 * the control write, and change handlers return early while it is set, so values pushed in from
 * outside are not echoed back as user edits. List setters refill combo items, the *_Used and
 * *_Enabled setters only toggle visibility or enabled state, and ActiveView docks one of the two
 * quake sub-views created in the constructor. Focus moves in the fire-protection grid go back out
 * through SelectFromDB_Requested, carrying the first column of the selected row.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraVerticalGrid;
using PassiveView;
using PassiveView.WorkSpace;
using DevExpress.XtraGrid;
using ApplicationGUI.WorkSpace.Quake;
using DevExpress.Utils;
namespace ApplicationGUI.WorkSpace.GeneralInfo {
    public partial class GeneralInfoView : XtraUserControl, IGeneralVco, IGeneralInfoVco, IQuakeVco, IFireDataVco, IDefaultNamesVco, IConcreteDesignDataVco, IModelVco {
        /// <summary>
        /// Suppression flag shared by the setters and the change handlers. It is true only while a
        /// property setter is writing into a control, so the EditValueChanged, CheckedChanged or
        /// SelectedIndexChanged handler that the write triggers returns without raising its event.
        /// Each setter sets it back to false right after the write.
        /// </summary>
        bool m_silent = false;    
        /// <summary>
        /// Quake sub-view returned by QuakeDataEAK2003View. It is created once in the constructor
        /// and kept for the life of the control, so every call gets the same instance, which can
        /// then be handed to ActiveView.
        /// </summary>
        XtraUserControl_QuakeEAK2003 m_eak2003;
        /// <summary>
        /// Quake sub-view returned by QuakeDataEC8View, created once in the constructor like
        /// m_eak2003 and returned unchanged on every call.
        /// </summary>
        XtraUserControl_QuakeEC8 m_ec8;
        #region Контроллер

        #region Триггеры

        #region Проект

        /// <summary>
        /// Raised when the user edits textEditName. It is not raised while m_silent is set, so
        /// assigning ProjectName does not trigger it.
        /// </summary>
        public event EventHandler ProjectName_Changed;
        /// <summary>
        /// Raised from textEditEngName edits under the same m_silent rule as ProjectName_Changed.
        /// </summary>
        public event EventHandler EngineeringName_Changed;
        /// <summary>
        /// Raised from memoEdit1 edits, which hold the multi-line project description.
        /// </summary>
        public event EventHandler ProjectDescription_Changed;
        /// <summary>
        /// Raised from dateEdit1 edits, unless the change comes from the Date setter.
        /// </summary>
        public event EventHandler Date_Changed;
        /// <summary>
        /// Raised from the Load handler. Unlike the change events, it is not gated by m_silent.
        /// </summary>
        public event EventHandler Loaded;

        #endregion

        #region Нормы проектирования

        /// <summary>
        /// Partial-factor events. Each comes from its own calc editor: calcEditgm0, calcEditgm1,
        /// calcEditgc, calcEditgs and calcEditgv, in the order of these declarations. Each is
        /// raised only while m_silent is false.
        /// </summary>
        public event EventHandler Gamma_m0_Changed;
        public event EventHandler Gamma_m1_buckling_Changed;
        public event EventHandler Gamma_c_Changed;
        public event EventHandler Gamma_s_Changed;
        public event EventHandler Gamma_v_Changed;

        #endregion

        #region Климатические данные

        /// <summary>
        /// Raised when the zone combo's selected index changes outside m_silent. Zones_list refills
        /// that combo without raising m_silent.
        /// </summary>
        public event EventHandler Zone_Changed;
        /// <summary>
        /// Raised from calcEditAltitude edits. The new value is read back through Altitude.
        /// </summary>
        public event EventHandler Altitude_Changed;

        #endregion

        #region Сейсмичность

        /// <summary>
        /// Raised from comboBoxEditQuakeRegulation. Its handler folds the m_silent guard and the
        /// null check into one condition, with the same effect as the two-step handlers.
        /// </summary>
        public event EventHandler Regulation_Changed;
        #endregion

        #region Огнестойкость
        /// <summary>
        /// Fire-protection events, each raised by one editor on the fire data tab while m_silent is
        /// false. Description, ProtectionType, Lp, Dp, Cp, Pp and Time map to textEditDescription,
        /// comboBoxEditProtectionType, calcEdit_lp, calcEdit_dp, calcEdit_cp, calcEdit_pp and
        /// calcEditTime.
        /// </summary>
        public event EventHandler Description_Changed;
        public event EventHandler ProtectionType_Changed;
        public event EventHandler Lp_Changed;
        public event EventHandler Dp_Changed;
        public event EventHandler Cp_Changed;
        public event EventHandler Pp_Changed;
        public event EventHandler Time_Changed;        
        /// <summary>
        /// Raised by GenerateFromDB after the focused grid row changes. It carries the first column
        /// of the first selected row as a SelectionByNameEventArgs.
        /// </summary>
        public event SelectFromDBHandler SelectFromDB_Requested;
        #endregion

        #region Имена схем


        /// <summary>
        /// Default-name events. The editor mapping does not follow the names: textEdit_ShearWalls
        /// raises WallName_Changed, textEdit_SteelSlabs raises DeckName_Changed, textEdit_Column
        /// raises SteelColumnName_Changed and textEdit_CC raises ConcreteColumnName_Changed.
        /// </summary>
        public event EventHandler WallName_Changed;
        public event EventHandler BaseName_Changed;
        public event EventHandler SupportName_Changed;
        public event EventHandler StripName_Changed;
        public event EventHandler CompositeSlabName_Changed;
        public event EventHandler DeckName_Changed;
        public event EventHandler ConcreteBeamName_Changed;
        public event EventHandler SteelBeamName_Changed;
        public event EventHandler CompositeBeamName_Changed;
        public event EventHandler BracingName_Changed;
        public event EventHandler ConcreteColumnName_Changed;
        public event EventHandler SteelColumnName_Changed;
        /// <summary>
        /// Raised by the Apply button on the names tab. The click handler has no m_silent check,
        /// since no setter clicks the button.
        /// </summary>
        public event EventHandler Restore_Requested;
        #endregion

        #region Деформативный расчет

        /// <summary>
        /// Raised from comboBoxEdit_sw_sel_type selection changes outside m_silent.
        /// </summary>
        public event EventHandler SW_TransType_Changed;
        /// <summary>
        /// Raised from comboBoxEdit_environment, which SF_EnvironmentType_Used can hide together
        /// with its label.
        /// </summary>
        public event EventHandler SF_EnvironmentType_Changed;
        /// <summary>
        /// Raised from comboBoxEdit_CDD_Norm. CDD_NormsList refills that combo under m_silent, so a
        /// refill does not trigger it.
        /// </summary>
        public event EventHandler CDD_Norm_Changed;

        /// <summary>
        /// Raised when the user toggles checkEdit_quake_use. Assigning Quake_check does not raise
        /// it.
        /// </summary>
        public event EventHandler Quake_check_Changed;
        /// <summary>
        /// Raised by calcEdit_k1_EditValueChanged_1 outside m_silent.
        /// </summary>
        public event EventHandler BE_k1_Changed;
        #endregion

        #endregion

        #region Комплект для таскменеджера

        /// <summary>
        /// Builds the designer layout first, because every later statement touches controls created
        /// there. It then fixes the initial visibility of optional editors, which the *_Used
        /// setters can change later.
        /// </summary>
        public GeneralInfoView() {
            InitializeComponent();
            // Clearing ParentLookAndFeel makes this control use its own look-and-feel settings
            // rather than follow its parent's.
            LookAndFeel.ParentLookAndFeel = null;            
            // Both quake sub-views exist from the start. ActiveView chooses which one is docked,
            // and the two getters always return these instances.
            m_eak2003 = new XtraUserControl_QuakeEAK2003();
            m_ec8 = new XtraUserControl_QuakeEC8();
            // After this block, the quake-only treat-as-steel-beam box ends hidden, because its
            // later assignment to false wins. The elastic-connector box, the quake-use box, the
            // building-type combo and the k1 editor, with their labels, are shown. The
            // automatic-eccentricity and mass-rotation boxes are hidden. Hidden boxes still read
            // and write through their properties.
            checkEdit_Treat_PCB_Steel_OnlyQuake.Visible = true;
            checkEdit_ELASTIC_CON_CB.Visible = true;
            checkEdit_quake_use.Visible = true;
            checkEdit_Treat_PCB_Steel_OnlyQuake.Visible = false;
            comboBoxEdit_CDD_Norm.Enabled = true;
            labelControl_bt.Visible = true;
            comboBoxEdit_bt.Visible = true;
            labelControl_k1.Visible = true;
            calcEdit_k1.Visible = true;
            checkEdit_AutoEcce.Visible = false;
            checkEdit_ROTMASSCENT.Visible = false;
        }


        /// <summary>
        /// Forwards the WinForms Load event to Loaded subscribers with fresh empty arguments.
        /// </summary>
        private void GeneralInfoView_Load(object sender, EventArgs e) {
            if (Loaded != null) {
                Loaded(this, new EventArgs());
            }
        }

        /// <summary>
        /// Every change handler below follows this pattern: return while m_silent is set, otherwise
        /// raise the matching event with an empty EventArgs if it has subscribers. The event
        /// carries no value, so subscribers read the new value back through the matching property.
        /// </summary>
        private void textEditEngName_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (EngineeringName_Changed != null) {
                EngineeringName_Changed(this, new EventArgs());
            }
        }

        private void memoEdit1_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (ProjectDescription_Changed != null) {
                ProjectDescription_Changed(this, new EventArgs());
            }
        }

        private void dateEdit1_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Date_Changed != null) {
                Date_Changed(this, new EventArgs());
            }
        }

        private void textEditName_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (ProjectName_Changed != null) {
                ProjectName_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// calcEditgm0 feeds Gamma_m0_Changed. Subscribers read the new factor through Gamma_m0,
        /// which converts the editor's decimal to double.
        /// </summary>
        private void calcEditgm0_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Gamma_m0_Changed != null) {
                Gamma_m0_Changed(this, new EventArgs());
            }
        }
        private void calcEditgm1_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Gamma_m1_buckling_Changed != null) {
                Gamma_m1_buckling_Changed(this, new EventArgs());
            }
        }
        private void calcEditgc_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Gamma_c_Changed != null) {
                Gamma_c_Changed(this, new EventArgs());
            }
        }
        private void calcEditgs_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Gamma_s_Changed != null) {
                Gamma_s_Changed(this, new EventArgs());
            }
        }
        private void calcEditgv_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Gamma_v_Changed != null) {
                Gamma_v_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// Uses SelectedIndexChanged rather than EditValueChanged. The combo hides its text editor,
        /// so choosing from the list is the only way a user changes it.
        /// </summary>
        private void comboBoxEditZone_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Zone_Changed != null) {
                Zone_Changed(this, new EventArgs());
            }
        }

        private void calcEditAltitude_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Altitude_Changed != null) {
                Altitude_Changed(this, new EventArgs());
            }
        }


        #region IGeneralView Members


        #region Проект
        /// <summary>
        /// Text-backed property. The getter returns the editor text as displayed. The setter writes
        /// it between raising and lowering m_silent, so textEditName_EditValueChanged stays quiet.
        /// </summary>
        public string ProjectName {
            get {
                return textEditName.Text;
            }
            set {
                m_silent = true;
                textEditName.Text = value;
                m_silent = false;
            }
        }

        public string EngineeringName {
            get {
                return textEditEngName.Text;
            }
            set {
                m_silent = true;
                textEditEngName.Text = value;
                m_silent = false;
            }
        }

        public string ProjectDescription {
            get {
                return memoEdit1.Text;
            }
            set {
                m_silent = true;
                memoEdit1.Text = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Reads and writes the DateTime view of dateEdit1. The setter is silenced, so Date_Changed
        /// only reports dates the user picks.
        /// </summary>
        public DateTime Date {
            get {
                return dateEdit1.DateTime;
            }
            set {
                m_silent = true;
                dateEdit1.DateTime = value;
                m_silent = false;
            }
        }

        #endregion

        #region Нормы проектирования
        /// <summary>
        /// Numeric properties convert between the editor's decimal Value and double. The setter's
        /// explicit double-to-decimal cast throws OverflowException for NaN, infinity or magnitudes
        /// beyond the decimal range, and it rounds to at most 15 significant digits, so 1.1 arrives
        /// as 1.1m. The getter's decimal-to-double cast always succeeds.
        /// </summary>
        public double Gamma_m0 {
            get {
                return (double)calcEditgm0.Value;
            }
            set {
                m_silent = true;
                calcEditgm0.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Same conversion rules as Gamma_m0, backed by calcEditgm1.
        /// </summary>
        public double Gamma_m1_buckling {
            get {
                return (double)calcEditgm1.Value;
            }
            set {
                m_silent = true;
                calcEditgm1.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Same conversion rules as Gamma_m0, backed by calcEditgc.
        /// </summary>
        public double Gamma_c {
            get {
                return (double)calcEditgc.Value;
            }
            set {
                m_silent = true;
                calcEditgc.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Gamma_s {
            get {
                return (double)calcEditgs.Value;
            }
            set {
                m_silent = true;
                calcEditgs.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Gamma_v {
            get {
                return (double)calcEditgv.Value;
            }
            set {
                m_silent = true;
                calcEditgv.Value = (decimal)value;
                m_silent = false;
            }
        }

        #endregion

        #region Климатические условия
        /// <summary>
        /// Write-only. It clears the zone combo and refills it. The value must be a
        /// List&lt;string&gt;: any other IEnumerable&lt;string&gt; fails the cast with
        /// InvalidCastException after the items are already cleared. m_silent is not raised here,
        /// so a selection change caused by the refill would reach Zone_Changed.
        /// </summary>
        public IEnumerable<string> Zones_list {
            set {
                comboBoxEditZone.Properties.Items.Clear();
                comboBoxEditZone.Properties.Items.AddRange((List<string>)value);
            }
        }

        /// <summary>
        /// The getter reads Text while the setter assigns EditValue. Both carry the zone as its
        /// display string.
        /// </summary>
        public string Zone {
            get {
                return comboBoxEditZone.Text;
            }
            set {
                m_silent = true;
                comboBoxEditZone.EditValue = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Altitude uses calcEditAltitude with the same double/decimal conversion rules as
        /// Gamma_m0.
        /// </summary>
        public double Altitude {
            get {
                return (double)calcEditAltitude.Value;
            }
            set {
                m_silent = true;
                calcEditAltitude.Value = (decimal)value;
                m_silent = false;
            }
        }

        #endregion

        #region Сейсмичность

        /// <summary>
        /// Refills the regulation combo under the same List&lt;string&gt; cast rule as Zones_list,
        /// also without raising m_silent.
        /// </summary>
        public IEnumerable<string> ListOfRegulations {
            set {
                comboBoxEditQuakeRegulation.Properties.Items.Clear();
                comboBoxEditQuakeRegulation.Properties.Items.AddRange((List<string>)value);                
            }
        }

        /// <summary>
        /// The setter writes Text rather than EditValue.
        /// comboBoxEditQuakeRegulation_SelectedIndexChanged is silenced during the write.
        /// </summary>
        public string Regulation {
            get {
                return comboBoxEditQuakeRegulation.Text;
            }
            set {
                m_silent = true;
                comboBoxEditQuakeRegulation.Text = value;
                m_silent = false;
            }
        }

        private void comboBoxEditQuakeRegulation_SelectedIndexChanged(object sender, EventArgs e) {
            if (!m_silent && Regulation_Changed != null) {
                Regulation_Changed(this, new EventArgs());
            }
        }
        #region IQuakeView Members


        /// <summary>
        /// Returns the same m_ec8 instance on every call. Its type is fixed at construction.
        /// </summary>
        public IQuakeDataEC8Vco QuakeDataEC8View {
            get {
                return m_ec8;
            }
        }

        /// <summary>
        /// Returns the same m_eak2003 instance on every call.
        /// </summary>
        public IQuakeDataEAK2003Vco QuakeDataEAK2003View {
            get {
                return m_eak2003;
            }
        }

        /// <summary>
        /// Write-only. A value that is a Control replaces whatever groupControlQuake holds and is
        /// docked to fill it. A value that is not a Control, including null, is ignored, and the
        /// current sub-view stays.
        /// </summary>
        public IQuakeDataVco ActiveView {
            set {
                if (value is Control) {                    
                    // Removing the existing children before adding keeps at most one quake
                    // sub-view in the group. Passing the view already hosted removes it and then
                    // adds it again.
                    foreach (Control c in groupControlQuake.Controls) {
                        groupControlQuake.Controls.Remove(c);
                    }
                    groupControlQuake.Controls.Add(value as Control);
                    (value as Control).Dock = DockStyle.Fill;
                }
            }
        }

        #endregion

        #endregion

        #region Огнестойкость
        /// <summary>
        /// Binds the fire-protection table to the popup grid while m_silent is set. Rebinding can
        /// move the focused row, and gridView1_FocusedRowChanged calls GenerateFromDB, which
        /// returns at once under m_silent. So binding a table does not send a
        /// SelectFromDB_Requested.
        /// </summary>
        public PassiveView.WorkSpace.FireDataSet.tblFireProtectionDBDataTable DB {
            set {
                m_silent = true;
                gridControl_db.DataSource = value;
                m_silent = false;
            }
        }
                
        /// <summary>
        /// Free-text description on the fire tab, silenced so Description_Changed only reports
        /// typing.
        /// </summary>
        public string Description {
            get {
                return textEditDescription.Text;
            }
            set {
                m_silent = true;
                textEditDescription.Text = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Refills the protection-type combo. Unlike Zones_list, it raises m_silent, so the refill
        /// does not raise ProtectionType_Changed. The value must still be a List&lt;string&gt;.
        /// </summary>
        public IList<string> ProtectionTypesList {
            set {
                m_silent = true;
                comboBoxEditProtectionType.Properties.Items.Clear();
                comboBoxEditProtectionType.Properties.Items.AddRange((List<string>)value);
                m_silent = false;
            }
        }

        /// <summary>
        /// Text-based like Regulation. The getter and setter both go through the combo's Text.
        /// </summary>
        public string ProtectionType {
            get {
                return comboBoxEditProtectionType.Text;
            }
            set {
                m_silent = true;
                comboBoxEditProtectionType.Text = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Lp, Dp, Cp and Pp wrap calcEdit_lp, calcEdit_dp, calcEdit_cp and calcEdit_pp with the
        /// decimal conversion rules described at Gamma_m0.
        /// </summary>
        public double Lp {
            get {
                return (double)calcEdit_lp.Value;
            }
            set {
                m_silent = true;
                calcEdit_lp.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Dp {
            get {
                return (double)calcEdit_dp.Value;
            }
            set {
                m_silent = true;
                calcEdit_dp.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Cp {
            get {
                return (double)calcEdit_cp.Value;
            }
            set {
                m_silent = true;
                calcEdit_cp.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Pp {
            get {
                return (double)calcEdit_pp.Value;
            }
            set {
                m_silent = true;
                calcEdit_pp.Value = (decimal)value;
                m_silent = false;
            }
        }

        private void textEditDescription_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Description_Changed != null) {
                Description_Changed(this, new EventArgs());
            }
        }

        private void comboBoxEditProtectionType_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (ProtectionType_Changed != null) {
                ProtectionType_Changed(this, new EventArgs());
            }
        }

        private void calcEdit_lp_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Lp_Changed != null) {
                Lp_Changed(this, new EventArgs());
            }
        }

        private void calcEdit_dp_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Dp_Changed != null) {
                Dp_Changed(this, new EventArgs());
            }
        }

        private void calcEdit_cp_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Cp_Changed != null) {
                Cp_Changed(this, new EventArgs());
            }
        }

        private void calcEdit_pp_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Pp_Changed != null) {
                Pp_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// Turns the grid selection into a SelectFromDB_Requested request. It stops when m_silent
        /// is set, as during a DB rebind, or when no row is selected. Otherwise it takes the first
        /// handle from GetSelectedRows, fetches its DataRow and uses column 0 of that row as the
        /// name.
        /// </summary>
        private void GenerateFromDB() {
            if (m_silent) return;            

            if (gridView1.SelectedRowsCount <= 0)
                return;
            // Only rows[0] is used. With several rows selected, the first handle in the returned
            // array decides.
            int[] rows = gridView1.GetSelectedRows();
            DataRow dr = gridView1.GetDataRow(rows[0]);
            // Hard cast: the first column of the bound row must hold a string, and a DBNull or any
            // other type throws InvalidCastException here.
            string ss = (string)dr[0];

            if (SelectFromDB_Requested != null) {
                SelectFromDB_Requested(this, new SelectionByNameEventArgs(ss));
            }

        }

        /// <summary>
        /// Every focus move in the popup grid leads to a selection request. Focus changes during DB
        /// binding are filtered inside GenerateFromDB.
        /// </summary>
        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) {
            GenerateFromDB();
        }

        private void calcEditTime_EditValueChanged(object sender, EventArgs e) {
            if (!m_silent && Time_Changed != null) {
                Time_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// Value of calcEditTime, with the same decimal conversion rules as Gamma_m0. DataEnabled
        /// can grey it out together with the other fire editors.
        /// </summary>
        public double Time {
            get {
                return (double)calcEditTime.Value;
            }
            set {
                m_silent = true;
                calcEditTime.Value = (decimal)value;
                m_silent = false;
            }
        }

        
       
        #endregion

        #region Именование
        /// <summary>
        /// The name properties on the names tab share the text-backed, silenced pattern of
        /// ProjectName.
        /// </summary>
        public string CompositeBeamName {
            get {
                return textEdit_CompositeBeam.Text;
            }
            set {
                m_silent = true;
                textEdit_CompositeBeam.Text = value;
                m_silent = false;
            }
        }

        #region Events

        /// <summary>
        /// Raises CompositeBeamName_Changed for textEdit_CompositeBeam edits outside m_silent.
        /// </summary>
        private void textEdit_CompositeBeam_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (CompositeBeamName_Changed != null) {
                CompositeBeamName_Changed(this, new EventArgs());
            }
        }

        #endregion
        #endregion

        /// <summary>
        /// Raises Restore_Requested on a click. Subscribers that write names back through the name
        /// setters do not cause further name events, because those setters silence their handlers.
        /// </summary>
        private void simpleButtonApply_Click(object sender, EventArgs e) {
            if (Restore_Requested != null) {
                Restore_Requested(this, new EventArgs());
            }
        }

        private void textEdit_SteelBeam_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (SteelBeamName_Changed != null) {
                SteelBeamName_Changed(this, new EventArgs());
            }
        }

        private void textEdit_ConcreteBeam_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (ConcreteBeamName_Changed != null) {
                ConcreteBeamName_Changed(this, new EventArgs());
            }
        }
        /// <summary>
        /// The editor named textEdit_Column raises SteelColumnName_Changed. The concrete column
        /// name has its own editor, textEdit_CC.
        /// </summary>
        private void textEdit_Column_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (SteelColumnName_Changed != null) {
                SteelColumnName_Changed(this, new EventArgs());
            }
        }

        private void textEdit_Bracings_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (BracingName_Changed != null) {
                BracingName_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// textEdit_SteelSlabs is the editor behind DeckName, so its edits raise DeckName_Changed.
        /// </summary>
        private void textEdit_SteelSlabs_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (DeckName_Changed != null) {
                DeckName_Changed(this, new EventArgs());
            }
        }

        private void textEdit_CompositeSlabs_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (CompositeSlabName_Changed != null) {
                CompositeSlabName_Changed(this, new EventArgs());
            }
        }

        private void textEdit_StripFoundations_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (StripName_Changed != null) {
                StripName_Changed(this, new EventArgs());
            }
        }

        private void textEdit_BaseElements_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (BaseName_Changed != null) {
                BaseName_Changed(this, new EventArgs());
            }
        }

        private void textEdit_Supports_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (SupportName_Changed != null) {
                SupportName_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// textEdit_ShearWalls backs WallName and raises WallName_Changed.
        /// </summary>
        private void textEdit_ShearWalls_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (WallName_Changed != null) {
                WallName_Changed(this, new EventArgs());
            }
        }

        public string SteelBeamName {
            get {
                return textEdit_SteelBeam.Text;
            }
            set {
                m_silent = true;
                textEdit_SteelBeam.Text = value;
                m_silent = false;
            }
        }

        public string ConcreteBeamName {
            get {
                return textEdit_ConcreteBeam.Text;
            }
            set {
                m_silent = true;
                textEdit_ConcreteBeam.Text = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// SteelColumnName reads and writes textEdit_Column, the editor whose handler raises
        /// SteelColumnName_Changed.
        /// </summary>
        public string SteelColumnName {
            get {
                return textEdit_Column.Text;
            }
            set {
                m_silent = true;
                textEdit_Column.Text = value;
                m_silent = false;
            }
        }
       
        public string BracingName {
            get {
                return textEdit_Bracings.Text;
            }
            set {
                m_silent = true;
                textEdit_Bracings.Text = value;
                m_silent = false;
            }
        }

        public string CompositeSlabName {
            get {
                return textEdit_CompositeSlabs.Text;
            }
            set {
                m_silent = true;
                textEdit_CompositeSlabs.Text = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// DeckName is held in textEdit_SteelSlabs.
        /// </summary>
        public string DeckName {
            get {
                return textEdit_SteelSlabs.Text;
            }
            set {
                m_silent = true;
                textEdit_SteelSlabs.Text = value;
                m_silent = false;
            }
        }
        public string SupportName {
            get {
                return textEdit_Supports.Text;
            }
            set {
                m_silent = true;
                textEdit_Supports.Text = value;
                m_silent = false;
            }
        }

        public string StripName {
            get {
                return textEdit_StripFoundations.Text;
            }
            set {
                m_silent = true;
                textEdit_StripFoundations.Text = value;
                m_silent = false;
            }
        }

        public string BaseName {
            get {
                return textEdit_BaseElements.Text;
            }
            set {
                m_silent = true;
                textEdit_BaseElements.Text = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// WallName is held in textEdit_ShearWalls.
        /// </summary>
        public string WallName {
            get {
                return textEdit_ShearWalls.Text;
            }
            set {
                m_silent = true;
                textEdit_ShearWalls.Text = value;
                m_silent = false;
            }
        }
        #endregion
        #endregion
        #endregion


        /// <summary>
        /// Ground part name, backed by textEdit_gp and silenced like the other names.
        /// </summary>
        public string GroundPartName {
            get {
                return textEdit_gp.Text;
            }
            set {
                m_silent = true;
                textEdit_gp.Text = value;
                m_silent = false;
            }
        }

        public event EventHandler GroundPartName_Changed;

        private void textEdit_gp_EditValueChanged(object sender, EventArgs e) {

            if (m_silent) return;
            if (GroundPartName_Changed != null) {
                GroundPartName_Changed(this, new EventArgs());
            }
        }

        #region IGeneralVco Members


        /// <summary>
        /// Additional partial factors on the design-code tab, backed by calcEdit_gm1_class4,
        /// calcEdit_gm2 and calcEdit_gmw. They use the decimal conversion rules of Gamma_m0.
        /// </summary>
        public double Gamma_m1_class4 {
            get {
                return (double)calcEdit_gm1_class4.Value;
            }
            set {
                m_silent = true;
                calcEdit_gm1_class4.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Gamma_m2 {
            get {
                return (double)calcEdit_gm2.Value;
            }
            set {
                m_silent = true;
                calcEdit_gm2.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double Gamma_mw {
            get {
                return (double)calcEdit_gmw.Value;
            }
            set {
                m_silent = true;
                calcEdit_gmw.Value = (decimal)value;
                m_silent = false;
            }
        }

        public event EventHandler Gamma_m1_class4_Changed;

        public event EventHandler Gamma_m2_Changed;

        public event EventHandler Gamma_mw_Changed;


        private void calcEdit_gm1_class4_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Gamma_m1_class4_Changed != null) {
                Gamma_m1_class4_Changed(this, new EventArgs());
            }
        }

        private void calcEdit_gmw_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Gamma_mw_Changed != null) {
                Gamma_mw_Changed(this, new EventArgs());
            }
        }

        private void calcEdit_gm2_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Gamma_m2_Changed != null) {
                Gamma_m2_Changed(this, new EventArgs());
            }
        }
        #endregion

        /// <summary>
        /// Write-only switch for seven fire-data editors: description, protection type, the lp, dp,
        /// cp and pp values, and the time. The popup database editor and the slabs and beams check
        /// boxes are left as they are, so a database pick stays possible while manual entry is off.
        /// </summary>
        public bool DataEnabled {
            set {
                textEditDescription.Enabled  = value;
                comboBoxEditProtectionType.Enabled = value;
                calcEdit_cp.Enabled = value; 
                calcEdit_dp.Enabled = value; 
                calcEdit_lp.Enabled = value; 
                calcEdit_pp.Enabled = value;
                calcEditTime.Enabled = value;
            }
        }


        /// <summary>
        /// Check-box properties follow the same silenced-setter pattern, so CheckSlabs_Changed and
        /// CheckBeams_Changed only report user clicks.
        /// </summary>
        public bool CheckSlabs {
            get {
                return checkEdit_slabs.Checked;
            }
            set {
                m_silent = true;
                checkEdit_slabs.Checked = value;
                m_silent = false;
            }
        }

        public bool CheckBeams {
            get {
                return checkEdit_beams.Checked;
            }
            set {
                m_silent = true;
                checkEdit_beams.Checked = value;
                m_silent = false;
            }
        }

        public event EventHandler CheckSlabs_Changed;
        public event EventHandler CheckBeams_Changed;

        private void checkEdit_slabs_CheckedChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (CheckSlabs_Changed != null) {
                CheckSlabs_Changed(this, new EventArgs());
            }
        }

        private void checkEdit_beams_CheckedChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (CheckBeams_Changed != null) {
                CheckBeams_Changed(this, new EventArgs());
            }
        }

        private void xtraTabPageFireData_Paint(object sender, PaintEventArgs e) {

        }

        private void comboBoxEdit_sw_sel_type_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (SW_TransType_Changed != null) {
                SW_TransType_Changed(this, new EventArgs());
            }
        }

        #region IDefaultNamesVco Members

        /// <summary>
        /// Refills comboBoxEdit_sw_sel_type without raising m_silent. The value must be a
        /// List&lt;string&gt;.
        /// </summary>
        public IList<string> SW_TransTypesList {
            set {
                comboBoxEdit_sw_sel_type.Properties.Items.Clear();
                comboBoxEdit_sw_sel_type.Properties.Items.AddRange((List<string>)value);
            }
        }

        /// <summary>
        /// The setter assigns EditValue and the getter reads Text, like Zone.
        /// </summary>
        public string SW_TransType {
            get {
                return comboBoxEdit_sw_sel_type.Text;
            }
            set {
                m_silent = true;
                comboBoxEdit_sw_sel_type.EditValue = value;
                m_silent = false;
            }
        }

        #endregion

        private void comboBoxEdit_environment_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (SF_EnvironmentType_Changed != null) {
                SF_EnvironmentType_Changed(this, new EventArgs());
            }
        }

        #region ISoilFootingsVco Members

        /// <summary>
        /// Refills the environment combo. It requires a List&lt;string&gt; and does not raise
        /// m_silent.
        /// </summary>
        public IList<string> SF_EnviromentTypesList {
            set {
                comboBoxEdit_environment.Properties.Items.Clear();
                comboBoxEdit_environment.Properties.Items.AddRange((List<string>)value);
            }
        }

        public string SF_EnvironmentType {
            get {
                return comboBoxEdit_environment.Text;
            }
            set {
                m_silent = true;
                comboBoxEdit_environment.EditValue = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Shows or hides the environment combo together with its label, labelControl36. A hidden
        /// combo keeps its value, and SF_EnvironmentType still reads it.
        /// </summary>
        public bool SF_EnvironmentType_Used {
            set {
                comboBoxEdit_environment.Visible = value;
                labelControl36.Visible = value;
            }
        }

        #endregion

        private void comboBoxEdit_CDD_Norm_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (CDD_Norm_Changed != null) {
                CDD_Norm_Changed(this, new EventArgs());
            }
        }

        #region ICodeDependentDataVco Members

        /// <summary>
        /// The norm list refill is silenced, so clearing and refilling the items does not raise
        /// CDD_Norm_Changed.
        /// </summary>
        public IList<string> CDD_NormsList {
            set {
                m_silent = true;
                comboBoxEdit_CDD_Norm.Properties.Items.Clear();
                comboBoxEdit_CDD_Norm.Properties.Items.AddRange((List<string>)value);
                m_silent = false;
            }
        }

        public string CDD_Norm {
            get {
                return comboBoxEdit_CDD_Norm.Text;
            }
            set {
                m_silent = true;
                comboBoxEdit_CDD_Norm.EditValue = value;
                m_silent = false;
            }
        }



        /// <summary>
        /// The soil-water check box sits inside groupBox_Sc, so the user cannot reach it while
        /// SoilCheckData_Enabled is false.
        /// </summary>
        private void checkBox_calcSoilWaterPressure_CheckedChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (CDD_CalculateSoilWaterPressure_Changed != null) {
                CDD_CalculateSoilWaterPressure_Changed(this, new EventArgs());
            }
        }

        private void comboBoxEdit_buildingImportance_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (CDD_BuildingImportance_Changed != null) {
                CDD_BuildingImportance_Changed(this, new EventArgs());
            }
        }

        private void comboBoxEdit_seismicZone_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (CDD_SeismicZone_Changed != null) {
                CDD_SeismicZone_Changed(this, new EventArgs());
            }
        }

        private void comboBoxEdit_modeEAKCheck_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (CDD_ModeEAKCheck_Changed != null) {
                CDD_ModeEAKCheck_Changed(this, new EventArgs());
            }
        }

        private void comboBoxEdit_modeCalculateRNd_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (CDD_ModeCalculateRNd_Changed != null) {
                CDD_ModeCalculateRNd_Changed(this, new EventArgs());
            }
        }

        private void comboBoxEdit_modeSoilFootingCheck_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (CDD_ModeSoilFootingCheck_Changed != null) {
                CDD_ModeSoilFootingCheck_Changed(this, new EventArgs());
            }
        }

        private void comboBoxEdit_modeStressDistr_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (CDD_ModeStressDistribution_Changed != null) {
                CDD_ModeStressDistribution_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// The six list setters from here to CDD_ModeCalculateRNdList each raise m_silent around
        /// the refill and each require a List&lt;string&gt;.
        /// </summary>
        public IList<string> CDD_SeismicZonesList {
            set {                
                m_silent = true;
                comboBoxEdit_seismicZone.Properties.Items.Clear();
                comboBoxEdit_seismicZone.Properties.Items.AddRange((List<string>)value);
                m_silent = false;
            }
        }

        public IList<string> CDD_BuildingImportanceList {
            set {
                m_silent = true;
                comboBoxEdit_buildingImportance.Properties.Items.Clear();
                comboBoxEdit_buildingImportance.Properties.Items.AddRange((List<string>)value);
                m_silent = false;
            }
        }

        public IList<string> CDD_ModeStressDistributionList {
            set {
                m_silent = true;
                comboBoxEdit_modeStressDistr.Properties.Items.Clear();
                comboBoxEdit_modeStressDistr.Properties.Items.AddRange((List<string>)value);
                m_silent = false;
            }
        }

        public IList<string> CDD_ModeSoilFootingCheckList {
            set {
                m_silent = true;
                comboBoxEdit_modeSoilFootingCheck.Properties.Items.Clear();
                comboBoxEdit_modeSoilFootingCheck.Properties.Items.AddRange((List<string>)value);
                m_silent = false;
            }
        }

        public IList<string> CDD_ModeEAKCheckList {
            set {
                m_silent = true;
                comboBoxEdit_modeEAKCheck.Properties.Items.Clear();
                comboBoxEdit_modeEAKCheck.Properties.Items.AddRange((List<string>)value);
                m_silent = false;
            }
        }

        public IList<string> CDD_ModeCalculateRNdList {
            set {
                m_silent = true;
                comboBoxEdit_modeCalculateRNd.Properties.Items.Clear();
                comboBoxEdit_modeCalculateRNd.Properties.Items.AddRange((List<string>)value);
                m_silent = false;
            }
        }

        /// <summary>
        /// The combo-backed CDD properties write EditValue and read Text. Each write is silenced,
        /// so the matching CDD_*_Changed event only reports user selections.
        /// </summary>
        public string CDD_SeismicZone {

            get {
                return comboBoxEdit_seismicZone.Text;
            }
            set {
                
                m_silent = true;
                comboBoxEdit_seismicZone.EditValue = value;
                m_silent = false;
            }
        }

        public string CDD_BuildingImportance {
            get {
                return comboBoxEdit_buildingImportance.Text;
            }
            set {
                
                m_silent = true;
                comboBoxEdit_buildingImportance.EditValue = value;

                m_silent = false;
            }
        }

        /// <summary>
        /// Bound to the WinForms check box checkBox_calcSoilWaterPressure. Its CheckedChanged
        /// handler is silenced during the write.
        /// </summary>
        public bool CDD_CalculateSoilWaterPressure {
            get {
                return checkBox_calcSoilWaterPressure.Checked;
            }
            set {
                m_silent = true;
            
                checkBox_calcSoilWaterPressure.Checked = value;
                m_silent = false;
            }
        }

        public string CDD_ModeStressDistribution {
            get {
                return comboBoxEdit_modeStressDistr.Text;
            }
            set {
                
                m_silent = true;
                comboBoxEdit_modeStressDistr.EditValue = value;
                m_silent = false;
            }
        }

        public string CDD_ModeSoilFootingCheck {
            get {
                return comboBoxEdit_modeSoilFootingCheck.Text;
            }
            set {
                
                m_silent = true;
                comboBoxEdit_modeSoilFootingCheck.EditValue = value;
                m_silent = false;
            }
        }

        public string CDD_ModeEAKCheck {
            get {
                return comboBoxEdit_modeEAKCheck.Text;
            }
            set {                
                m_silent = true;
                comboBoxEdit_modeEAKCheck.EditValue = value;
                m_silent = false;
            }
        }

        public string CDD_ModeCalculateRNd {
            get {
                return comboBoxEdit_modeCalculateRNd.Text;
            }
            set {

                m_silent = true;
                comboBoxEdit_modeCalculateRNd.EditValue = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Change events for the seven controls in groupBox_Sc, six combos and one check box,
        /// raised by the handlers above.
        /// </summary>
        public event EventHandler CDD_SeismicZone_Changed;
        public event EventHandler CDD_BuildingImportance_Changed;
        public event EventHandler CDD_CalculateSoilWaterPressure_Changed;
        public event EventHandler CDD_ModeStressDistribution_Changed;
        public event EventHandler CDD_ModeSoilFootingCheck_Changed;
        public event EventHandler CDD_ModeEAKCheck_Changed;
        public event EventHandler CDD_ModeCalculateRNd_Changed;

        /// <summary>
        /// Visibility switch that hides or shows the RNd combo together with its label.
        /// CDD_ModeCalculateRNd_Enabled only greys the combo out.
        /// </summary>
        public bool CDD_ModeCalculateRNd_Used {
            set {
                labelControl_RNd.Visible = value;
                comboBoxEdit_modeCalculateRNd.Visible = value;
            }
        }

        /// <summary>
        /// Hides or shows the EAK mode combo together with labelControl_EAK_Mode.
        /// </summary>
        public bool CDD_ModeEAKCheck_Used {
            set {
                labelControl_EAK_Mode.Visible = value;
                comboBoxEdit_modeEAKCheck.Visible = value;                
            }
        }

        /// <summary>
        /// Toggles only the check box, which carries its own caption and has no separate label.
        /// </summary>
        public bool CDD_CalculateSoilWaterPressure_Used {
            set {
                checkBox_calcSoilWaterPressure.Visible = value;
            }
        }

        #endregion

        /// <summary>
        /// Raises ConcreteColumnName_Changed for textEdit_CC edits outside m_silent.
        /// </summary>
        private void textEdit_CC_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (ConcreteColumnName_Changed != null) {
                ConcreteColumnName_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// Concrete column name, backed by textEdit_CC.
        /// </summary>
        public string ConcreteColumnName {
            get {
                return textEdit_CC.Text;
            }
            set {
                m_silent = true;
                textEdit_CC.Text = value;
                m_silent = false;
            }
        }

        #region ICodeDependentDataVco Members

        #region Events

        /// <summary>
        /// Hardening-diagram events. CDD_FullOperation_Changed comes from
        /// checkBox_LoadFullOperation and CDD_UseDiagramWithHardening_Changed from
        /// checkBox_DesignRule. The k and euk events come from calcEdit_k and calcEdit_euk.
        /// </summary>
        public event EventHandler CDD_FullOperation_Changed;
        public event EventHandler CDD_UseDiagramWithHardening_Changed;
        public event EventHandler CDD_Hardening_k_Changed;
        public event EventHandler CDD_Hardening_euk_Changed;

        #endregion

        private void checkBox_LoadFullOperation_CheckedChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (CDD_FullOperation_Changed != null) {
                CDD_FullOperation_Changed(this, new EventArgs());
            }
        }

        private void checkBox_DesignRule_CheckedChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (CDD_UseDiagramWithHardening_Changed != null) {
                CDD_UseDiagramWithHardening_Changed(this, new EventArgs());
            }
        }

        private void calcEdit_k_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (CDD_Hardening_k_Changed != null) {
                CDD_Hardening_k_Changed(this, new EventArgs());
            }
        }

        private void calcEdit_euk_EditValueChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (CDD_Hardening_euk_Changed != null) {
                CDD_Hardening_euk_Changed(this, new EventArgs());
            }
        }

        #region Properties
        public bool CDD_FullOperation {
            get {
                return checkBox_LoadFullOperation.Checked;
            }
            set {                
                m_silent = true;
                checkBox_LoadFullOperation.Checked = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Backed by checkBox_DesignRule, whose name differs from the property.
        /// </summary>
        public bool CDD_UseDiagramWithHardening {
            get {
                return checkBox_DesignRule.Checked;
            }
            set {
                m_silent = true;
                checkBox_DesignRule.Checked = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// k and euk use the decimal conversion rules of Gamma_m0.
        /// </summary>
        public double CDD_Hardening_k {
            get {
                return (double)calcEdit_k.Value;
            }
            set {                
                m_silent = true;
                calcEdit_k.Value = (decimal)value;
                m_silent = false;
            }
        }

        public double CDD_Hardening_euk {
            get {
                return (double)calcEdit_euk.Value;
            }
            set {
                m_silent = true;
                calcEdit_euk.Value = (decimal)value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Enables or disables the euk editor without hiding it. CDD_Hardening_euk stays readable
        /// while it is disabled.
        /// </summary>
        public bool CDD_Hardening_euk_Used {
            set {
                calcEdit_euk.Enabled = value;
            }
        }

        /// <summary>
        /// Enables or disables calcEdit_k without hiding it.
        /// </summary>
        public bool CDD_Hardening_k_Used {
            set {
                calcEdit_k.Enabled = value;
            }
        }
        #endregion
        #endregion
        #region Properties
        /// <summary>
        /// The four BE_Calc_* flags map one-to-one to the check boxes in groupBox2 and use the
        /// silenced-setter pattern.
        /// </summary>
        public bool BE_Calc_Overbalance {
            get {
                return checkBox_be_overbalance.Checked;
            }
            set {
                m_silent = true;
                checkBox_be_overbalance.Checked = value;                
                m_silent = false;
            }
        }

        public bool BE_Calc_Sliding {
            get {
                return checkBox_be_sliding.Checked;
            }
            set {
                m_silent = true;
                checkBox_be_sliding.Checked = value;
                m_silent = false;
            }
        }

        public bool BE_Calc_Soil {
            get {
                return checkBox_be_soil.Checked;
            }
            set {
                m_silent = true;
                checkBox_be_soil.Checked = value;
                m_silent = false;
            }
        }

        public bool BE_Calc_Design {
            get {
                return checkBox_be_design.Checked;
            }
            set {
                m_silent = true;
                checkBox_be_design.Checked = value;
                m_silent = false;
            }
        }

        /// <summary>
        /// Disables groupBox_Sc and with it every control inside: the soil-water box and all six
        /// mode and zone combos. The four BE_Calc_* boxes and the k1 editor sit directly in
        /// groupBox2 and stay active.
        /// </summary>
        public bool SoilCheckData_Enabled {
            set {
                groupBox_Sc.Enabled = value;
            }
        }
        #endregion

        #region Event
        public event EventHandler BE_Calc_Overbalance_Changed;
        public event EventHandler BE_Calc_Sliding_Changed;
        public event EventHandler BE_Calc_Soil_Changed;
        public event EventHandler BE_Calc_Design_Changed;

        #endregion

        private void checkBox_be_overbalance_CheckedChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (BE_Calc_Overbalance_Changed != null) {
                BE_Calc_Overbalance_Changed(this, new EventArgs());
            }
        }

        private void checkBox_be_sliding_CheckedChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (BE_Calc_Sliding_Changed != null) {
                BE_Calc_Sliding_Changed(this, new EventArgs());
            }
        }

        private void checkBox_be_design_CheckedChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (BE_Calc_Design_Changed != null) {
                BE_Calc_Design_Changed(this, new EventArgs());
            }
        }

        private void checkBox_be_soil_CheckedChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (BE_Calc_Soil_Changed != null) {
                BE_Calc_Soil_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// checkEdit_Treat_PCB_Steel raises Treat_PCB_As_SB_Changed outside m_silent.
        /// </summary>
        private void checkEdit_Treat_PCB_Steel_CheckedChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Treat_PCB_As_SB_Changed != null) {
                Treat_PCB_As_SB_Changed(this, new EventArgs());
            }
        }


        #region IImperfectionsVco Members

        /// <summary>
        /// Backed by checkEdit_Treat_PCB_Steel on the design tab.
        /// </summary>
        public bool Treat_PCB_As_SB {
            get {
                return checkEdit_Treat_PCB_Steel.Checked;
            }
            set {
                m_silent = true;
                checkEdit_Treat_PCB_Steel.Checked = value;
                m_silent = false;
            }
        }


        /// <summary>
        /// Момент изменения способа расчета ВС
        /// </summary>
        public event EventHandler Treat_PCB_As_SB_Changed;

        #endregion

        private void checkEdit_quake_use_CheckedChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Quake_check_Changed != null) {
                Quake_check_Changed(this, new EventArgs());
            }
        }

        #region IQuakeVco Members

        /// <summary>
        /// Quake usage flag backed by checkEdit_quake_use. The setter silences
        /// checkEdit_quake_use_CheckedChanged.
        /// </summary>
        public bool Quake_check
        {
            get
            {
                return checkEdit_quake_use.Checked;
            }
            set
            {
                m_silent = true;


                checkEdit_quake_use.Checked = value;

                m_silent = false;
            }
        }

        #endregion

        #region IQuakeDataGeneralVco Members                


        /// <summary>
        /// Greys out both the regulation combo and the group hosting the active quake sub-view, so
        /// the sub-view's own editors are disabled along with the group.
        /// </summary>
        public bool Regulation_Enabled {
            set {
                comboBoxEditQuakeRegulation.Enabled = value;
                groupControlQuake.Enabled = value;
            }
        }

        #endregion
        #region IImperfectionsVco Members


        /// <summary>
        /// Момент при проверке землетрясения игнорируем метод trat as steel beam
        /// </summary>
        public bool Treat_PCB_As_SB_QK {
            // The constructor hides the check box behind this property. The value keeps
            // round-tripping through Checked, and the user can only change it once the box is made
            // visible.
            get {
                return checkEdit_Treat_PCB_Steel_OnlyQuake.Checked;
            }
            set {
                m_silent = true;

                checkEdit_Treat_PCB_Steel_OnlyQuake.Checked = value;

                m_silent = false;
            }
        }

        public event EventHandler Treat_PCB_As_SB_QK_Changed;

        /// <summary>
        /// Only toggles Enabled. Visibility stays as the constructor left it.
        /// </summary>
        public bool Treat_PCB_As_SB_QK_Enabled {
            set {
                checkEdit_Treat_PCB_Steel_OnlyQuake.Enabled = value;
            }
        }

        /// <summary>
        /// Raises Treat_PCB_As_SB_QK_Changed for user toggles of the quake-only box.
        /// </summary>
        private void checkEdit_Treat_PCB_Steel_OnlyQuake_CheckedChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Treat_PCB_As_SB_QK_Changed != null) {
                Treat_PCB_As_SB_QK_Changed(this, new EventArgs());
            }
        }

        #endregion

        #region IQuakeProperties Members

        /// <summary>
        /// Backed by checkEdit_ELASTIC_CON_CB, which the constructor shows.
        /// </summary>
        public bool Elastic_Theory_Connectors_CB {

            get {
                return checkEdit_ELASTIC_CON_CB.Checked;
            }

            set {
                m_silent = true;

                checkEdit_ELASTIC_CON_CB.Checked = value;

                m_silent = false;
            }
        }

        public event EventHandler Elastic_Theory_Connectors_CB_Changed;

        /// <summary>
        /// checkEdit_AutoEcce is hidden in the constructor, but this property still reads and
        /// writes its Checked state.
        /// </summary>
        public bool Automatic_Eccentricities {
            get {
                return checkEdit_AutoEcce.Checked;
            }
            set {
                m_silent = true;

                checkEdit_AutoEcce.Checked = value;

                m_silent = false;
            }
        }

        public event EventHandler Automatic_Eccentricities_Changed;

        /// <summary>
        /// checkEdit_ROTMASSCENT is hidden in the constructor, but this property still reads and
        /// writes its Checked state.
        /// </summary>
        public bool Use_MassRot_CenterDiaphragm {
            get {
                return checkEdit_ROTMASSCENT.Checked;
            }
            set {
                m_silent = true;

                checkEdit_ROTMASSCENT.Checked = value;

                m_silent = false;
            }
        }

        public event EventHandler Use_MassRot_CenterDiaphragm_Changed;

        #endregion

        /// <summary>
        /// Raises Elastic_Theory_Connectors_CB_Changed for user toggles.
        /// </summary>
        private void checkEdit_ELASTIC_CON_CB_CheckedChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Elastic_Theory_Connectors_CB_Changed != null) {
                Elastic_Theory_Connectors_CB_Changed(this, new EventArgs());
            }
        }

        private void calcEdit_k1_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void checkEdit_AutoEcce_CheckedChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Automatic_Eccentricities_Changed != null) {
                Automatic_Eccentricities_Changed(this, new EventArgs());
            }
        }

        private void checkEdit_ROTMASSCENT_CheckedChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (Use_MassRot_CenterDiaphragm_Changed != null) {
                Use_MassRot_CenterDiaphragm_Changed(this, new EventArgs());
            }
        }

        #region IQuakeDataGeneralVco Members

        /// <summary>
        /// Raises BE_k1_Changed outside m_silent.
        /// </summary>
        private void calcEdit_k1_EditValueChanged_1(object sender, EventArgs e) {
            if (m_silent) return;
            if (BE_k1_Changed != null) {
                BE_k1_Changed(this, new EventArgs());
            }
        }

        /// <summary>
        /// k1 value from calcEdit_k1, with the decimal conversion rules of Gamma_m0.
        /// </summary>
        public double BE_k1 {
            get {
                return (double)calcEdit_k1.Value;
            }
            set {
                m_silent = true;
                calcEdit_k1.Value = (decimal)value;
                m_silent = false;
            }
        }

        #endregion

        /// <summary>
        /// The building-type combo raises BuildingType_Changed. Its items come from
        /// BuildingTypes_list and its value from BuildingType.
        /// </summary>
        private void comboBoxEdit_bt_SelectedIndexChanged(object sender, EventArgs e) {
            if (m_silent) return;
            if (BuildingType_Changed != null) {
                BuildingType_Changed(this, new EventArgs());
            }
        }

        #region IQuakeDataGeneralVco Members


        /// <summary>
        /// The setter assigns EditValue and the getter reads Text, like the other combo properties.
        /// </summary>
        public string BuildingType {
            get {
                return comboBoxEdit_bt.Text;
            }
            set {
                m_silent = true;
            
                comboBoxEdit_bt.EditValue = value;          

                m_silent = false;
            }
        }

        

        /// <summary>
        /// Refills comboBoxEdit_bt with a List&lt;string&gt;. Like Zones_list, it does not raise
        /// m_silent.
        /// </summary>
        public IEnumerable<string> BuildingTypes_list {
            set {
                comboBoxEdit_bt.Properties.Items.Clear();
                comboBoxEdit_bt.Properties.Items.AddRange((List<string>)value);
            }
        }

        #endregion


        public event EventHandler BuildingType_Changed;

        private void groupControlQuake_Paint(object sender, PaintEventArgs e) {

        }

        private void xtraTabPageQuake_Paint(object sender, PaintEventArgs e) {

        }

        private void xtraTabPage3_Paint(object sender, PaintEventArgs e) {

        }

        #region ICodeDependentDataVco Members

        /// <summary>
        /// Greys out the stress-distribution combo. The combo stays visible and
        /// CDD_ModeStressDistribution stays readable.
        /// </summary>
        public bool CDD_ModeStressDistribution_Enabled {
            set {
                comboBoxEdit_modeStressDistr.Enabled = value;
            }
        }

        /// <summary>
        /// Enables or disables checkBox_DesignRule. CDD_UseDiagramWithHardening still reads its
        /// Checked state.
        /// </summary>
        public bool CDD_UseDiagramWithHardening_Enabled {
            set {
                checkBox_DesignRule.Enabled = value;
            }
        }

        #endregion

        private void groupBox2_Enter(object sender, EventArgs e)
        {
            
        }

        private void xtraTabPage4_Paint(object sender, PaintEventArgs e)
        {

        }

        #region IQuakeDataGeneralVco Members
        /// <summary>
        /// Hides or shows the k1 editor with its label. The constructor shows both initially.
        /// </summary>
        public bool BE_k1_Used {
            set {
                labelControl_k1.Visible = value;
                calcEdit_k1.Visible = value;
            }
        }

        #endregion

        #region ICodeDependentDataVco Members

        /// <summary>
        /// Greys out the RNd combo. It complements CDD_ModeCalculateRNd_Used, which hides it
        /// instead.
        /// </summary>
        public bool CDD_ModeCalculateRNd_Enabled {
            set {
                comboBoxEdit_modeCalculateRNd.Enabled = value;
            }
        }

        #endregion
    }
}
