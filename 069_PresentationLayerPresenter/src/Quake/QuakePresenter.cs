/*
 * Connects a quake settings view to a QuakeData model that comes in one of two regulation
 * variants, EAK2003 or EC8, each with its own child view. The constructor fills every combo box
 * list and stores the matching enum-to-display-string tables; it then subscribes to the view's
 * events. Each edit event is routed to a setter that writes one field into m_source and then calls
 * ShowModelData, which copies every field of the active variant back to its child view. Changing
 * the regulation replaces m_source with a fresh object and calls Present, which also selects the
 * active child view. Dirty compares m_source with the clone taken at construction or in the Source
 * setter.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using BasicEnums;
using BasicOperations;
using BuildingApp;
using BuildingApp.Quake;
using BuildingKernel.Database_Access;
using PassiveView;
using PassiveView.WorkSpace;
using SupervisingController.ApplicationManagement;

namespace PresentationLayer.Presenter.Quake {

    public class QuakePresenter : IQuakePresenter, IQuakeDataEAK2003Presenter, IQuakeDataEC8Presenter, IQuakeDataPresenter {

        // resourceManager
        private BasicOperations.Resourcer m_RM;
        /// <summary>
        /// View this presenter drives; its child views QuakeDataEAK2003View and QuakeDataEC8View
        /// are read in every handler and written by ShowModelData.
        /// </summary>
        protected IQuakeVco m_view;

        // data
        private QuakeData m_source;
        /// <summary>
        /// Snapshot cloned from m_source in the constructor and in the Source setter;
        /// ChangeQuakeData does not refresh it.
        /// </summary>
        private QuakeData m_InitSource; // used for the 'Dirty' property

        /// <summary>
        /// Each table maps an enum value to the exact string placed in a combo list; the
        /// *StringToType methods search it in reverse, so every display string must be unique
        /// within its table.
        /// </summary>
        private readonly Hashtable m_hashRegulations     = new Hashtable();
        private readonly Hashtable m_hashFrameTypes      = new Hashtable();
        /// <summary>
        /// Holds all five ground categories A to E and is shared by both regulations, though the
        /// EAK2003 list only offers A to D.
        /// </summary>
        private readonly Hashtable m_hashGroundTypes     = new Hashtable();
        private readonly Hashtable m_hashStructureTypes  = new Hashtable();
        
        public QuakePresenter(IQuakeVco view, QuakeData quakeData, Resourcer res) : base() {
            this.m_view = view;
            this.m_source = quakeData;
            // The clone is taken before anything else touches m_source, so Dirty measures edits
            // made after construction.
            this.m_InitSource = (QuakeData)m_source.Clone();
            this.m_RM = res;
            string strEAK = "EAK2003";
            string strEC8 = "EC8";

            m_hashRegulations.Add(QUAKE_REGULATION.EAK2003, strEAK);
            m_hashRegulations.Add(QUAKE_REGULATION.EC8, strEC8);

            IList<string> oRegList = new List<string>();
            oRegList.Add(strEAK);
            oRegList.Add(strEC8);
            // The order here is the order the view lists them; TypeFromStr matches on these same
            // strings, so a display name must stay identical in both places.
            m_view.ListOfRegulations = oRegList;
            
            // Lists are filled before any handler is attached, so assigning them cannot reach the
            // model through those handlers; m_RM must already be set because the list setup reads
            // resource strings.
            InitializeChildViewsLists();
            InitializeViewBindings();
        }

        private void InitializeViewBindings() {
            m_view.Disposed += m_view_Disposed;
            m_view.Loaded += m_view_Loaded;
            m_view.Regulation_Changed += m_view_Regulation_Changed;
            m_view.Quake_check_Changed += m_view_Quake_check_Changed;

            #region EAK2003 Data International
            m_view.QuakeDataEAK2003View.Alpha_Changed +=QuakeDataEAK2003View_Alpha_Changed;
            m_view.QuakeDataEAK2003View.Gamma1_Changed += QuakeDataEAK2003View_Gamma1_Changed;
            m_view.QuakeDataEAK2003View.GroundType_Changed += QuakeDataEAK2003View_GroundType_Changed;
            m_view.QuakeDataEAK2003View.Importance_Changed += QuakeDataEAK2003View_Importance_Changed;
            m_view.QuakeDataEAK2003View.Q_Changed += QuakeDataEAK2003View_Q_Changed;
            m_view.QuakeDataEAK2003View.StructureType_Changed += QuakeDataEAK2003View_StructureType_Changed;
            m_view.QuakeDataEAK2003View.Theta_Changed += QuakeDataEAK2003View_Theta_Changed;
            m_view.QuakeDataEAK2003View.UseAccidentalEccentricities_Changed += QuakeDataEAK2003View_UseAccidentalEccentricities_Changed;
            m_view.QuakeDataEAK2003View.Zone_Changed += QuakeDataEAK2003View_Zone_Changed;
            #endregion

            #region EC8 Data International
            m_view.QuakeDataEC8View.Alpha_Changed += QuakeDataEC8View_Alpha_Changed;
            m_view.QuakeDataEC8View.FrameType_Changed += QuakeDataEC8View_FrameType_Changed;
            m_view.QuakeDataEC8View.GroundType_Changed += QuakeDataEC8View_GroundType_Changed;
            m_view.QuakeDataEC8View.Importance_Changed += QuakeDataEC8View_Importance_Changed;
            m_view.QuakeDataEC8View.Qx_Changed += QuakeDataEC8View_Qx_Changed;
            m_view.QuakeDataEC8View.Qy_Changed += QuakeDataEC8View_Qy_Changed;
            m_view.QuakeDataEC8View.Qz_Changed += QuakeDataEC8View_Qz_Changed;
            m_view.QuakeDataEC8View.UseAccidentalEccentricities_Changed += QuakeDataEC8View_UseAccidentalEccentricities_Changed;

            #endregion
        }

        /// <summary>
        /// Stores the use-quake flag in the model, enables or disables the regulation selector to
        /// match, and raises NeedsUpdate so listeners learn the model changed.
        /// </summary>
        private void m_view_Quake_check_Changed(object sender, EventArgs e) {
            m_source.UseQuake = m_view.Quake_check;
            _enabDisabQD();
            
            if (NeedsUpdate != null) NeedsUpdate(this, new EventArgs());
        }

        #region enable or disable quake data
        /// <summary>
        /// The regulation selector's enabled state follows only m_source.UseQuake, and Present
        /// calls this again after a new model is shown.
        /// </summary>
        private void _enabDisabQD() {
            bool use = m_source.UseQuake;
            m_view.Regulation_Enabled = use;
        }
        #endregion

        #region EC8 data international event handling
        /// <summary>
        /// The accidental eccentricity flag lives on the base QuakeData, so both regulation views
        /// share one setter.
        /// </summary>
        void QuakeDataEC8View_UseAccidentalEccentricities_Changed(object sender, EventArgs e) {
            RequestChangeUseOfAccidentalEccentricities(m_view.QuakeDataEC8View.UseAccidentalEccentricities);
        }

        private void QuakeDataEC8View_Qz_Changed(object sender, EventArgs e) {
            EC8_ChangeQz(m_view.QuakeDataEC8View.Qz);
        }

        private void QuakeDataEC8View_Qy_Changed(object sender, EventArgs e) {
            EC8_ChangeQy(m_view.QuakeDataEC8View.Qy);
        }

        private void QuakeDataEC8View_Qx_Changed(object sender, EventArgs e) {
            EC8_ChangeQx(m_view.QuakeDataEC8View.Qx);
        }

        private void QuakeDataEC8View_Importance_Changed(object sender, EventArgs e) {
            EC8_ChangeImportance(m_view.QuakeDataEC8View.Importance);
        }

        private void QuakeDataEC8View_GroundType_Changed(object sender, EventArgs e) {
            EC8_ChangeGroundType(m_view.QuakeDataEC8View.GroundType);
        }

        private void QuakeDataEC8View_FrameType_Changed(object sender, EventArgs e) {
            EC8_ChangeFrameType(m_view.QuakeDataEC8View.FrameType);
        }

        private void QuakeDataEC8View_Alpha_Changed(object sender, EventArgs e) {
            EC8_ChangeAlpha(m_view.QuakeDataEC8View.Alpha);
        }
        #endregion

        #region EAK2003 data international even handling
        private void QuakeDataEAK2003View_Zone_Changed(object sender, EventArgs e) {
            EAK2003_ChangeZone(m_view.QuakeDataEAK2003View.Zone);
        }

        private void QuakeDataEAK2003View_UseAccidentalEccentricities_Changed(object sender, EventArgs e) {
            RequestChangeUseOfAccidentalEccentricities(m_view.QuakeDataEAK2003View.UseAccidentalEccentricities);
        }

        private void QuakeDataEAK2003View_Theta_Changed(object sender, EventArgs e) {
            EAK2003_ChangeTheta(m_view.QuakeDataEAK2003View.Theta);
        }

        private void QuakeDataEAK2003View_StructureType_Changed(object sender, EventArgs e) {
            EAK2003_ChangeStructureType(m_view.QuakeDataEAK2003View.StructureType);
        }

        private void QuakeDataEAK2003View_Q_Changed(object sender, EventArgs e) {
            EAK2003_ChangeQ(m_view.QuakeDataEAK2003View.Q);
        }

        private void QuakeDataEAK2003View_Importance_Changed(object sender, EventArgs e) {
            EAK2003_ChangeImportance(m_view.QuakeDataEAK2003View.Importance);
        }

        private void QuakeDataEAK2003View_GroundType_Changed(object sender, EventArgs e) {
            EAK2003_ChangeGroundType(m_view.QuakeDataEAK2003View.GroundType);
        }

        private void QuakeDataEAK2003View_Gamma1_Changed(object sender, EventArgs e) {
            EAK2003_ChangeGamma1(m_view.QuakeDataEAK2003View.Gamma1);
        }

        private void QuakeDataEAK2003View_Alpha_Changed(object sender, EventArgs e) {
            EAK2003_ChangeAlpha(m_view.QuakeDataEAK2003View.Alpha);
        }
        #endregion

        /// <summary>
        /// The view reports the regulation as its display string; ChangeQuakeData converts it back
        /// to the enum.
        /// </summary>
        private void m_view_Regulation_Changed(object sender, EventArgs e) {
            ChangeQuakeData(m_view.Regulation);
        }

        /// <summary>
        /// The first display waits for the view's Loaded event, not the constructor.
        /// </summary>
        private void m_view_Loaded(object sender, EventArgs e) {
            Present();
        }

        /// <summary>
        /// Re-raises the view's Disposed event with the presenter as sender, so owners can release
        /// the presenter together with its view.
        /// </summary>
        private void m_view_Disposed(object sender, EventArgs e) {
            if (Disposed != null) Disposed(this, e);
        }

        #region InitializeChildViewsLists
        /// <summary>
        /// Fills out the lists for all the combo box controls
        /// </summary>
        private void InitializeChildViewsLists() {


            // building importance factors
            IList<string> importFactorList_EC8 = DatabaseFacade.Instance.GetQuakeImportanceList(QUAKE_REGULATION.EC8);
            IList<string> importFactorList_EAK2003 = DatabaseFacade.Instance.GetQuakeImportanceList(QUAKE_REGULATION.EAK2003);

            IList<string> listOfSeismicZonesEAK2003 = DatabaseFacade.Instance.GetQuakeEAK2003ZoneList();

            // frame types  [EC8]
            IList<string> oFrameTypes = new List<string>();
            // Frame type names come from resources, so FrameStringToType matches on the localized
            // text and these strings must differ from each other.
            string strFrameLow = m_RM.GetResourceString("IDS_FrameType1");
            string strFrameMedium = m_RM.GetResourceString("IDS_FrameType2");
            m_hashFrameTypes.Add(QUAKE_FRAMETYPE.Type1, strFrameLow);
            m_hashFrameTypes.Add(QUAKE_FRAMETYPE.Type2, strFrameMedium);
            oFrameTypes.Add(strFrameLow);
            oFrameTypes.Add(strFrameMedium);


            // ground types
            IList<string> oGroundTypesEAK2003 = new List<string>();
            IList<string> oGroundTypesEC8 = new List<string>();
            string strGroundA = "A";
            string strGroundB = "B";
            string strGroundC = "C";
            string strGroundD = "D";
            string strGroundE = "E";
            // These ground letters are plain strings, not resources, so the same letters are used
            // in every language.
            m_hashGroundTypes.Add(QUAKE_GROUND_CATEGORY.A, strGroundA);
            m_hashGroundTypes.Add(QUAKE_GROUND_CATEGORY.B, strGroundB);
            m_hashGroundTypes.Add(QUAKE_GROUND_CATEGORY.C, strGroundC);
            m_hashGroundTypes.Add(QUAKE_GROUND_CATEGORY.D, strGroundD);
            m_hashGroundTypes.Add(QUAKE_GROUND_CATEGORY.E, strGroundE);
            oGroundTypesEAK2003.Add(strGroundA);
            oGroundTypesEAK2003.Add(strGroundB);
            oGroundTypesEAK2003.Add(strGroundC);
            oGroundTypesEAK2003.Add(strGroundD);
            oGroundTypesEC8.Add(strGroundA);
            oGroundTypesEC8.Add(strGroundB);
            oGroundTypesEC8.Add(strGroundC);
            oGroundTypesEC8.Add(strGroundD);
            oGroundTypesEC8.Add(strGroundE);
            

            // structural system types
            IList<string> oStructureTypes = new List<string>();
            // Structure type names are resource strings; StructureStringToType compares against
            // these exact values.
            string strSimpleFrame = m_RM.GetResourceString("IDS_StructType_Frame");
            string strConnWithoutEcc = m_RM.GetResourceString("IDS_StructType_ConnectorsWithoutEccentricity");
            string strConnWithEcc = m_RM.GetResourceString("IDS_StructType_ConnectorsWithEccentricity");
            string strConnDiag = m_RM.GetResourceString("IDS_StructType_ConnectorsDiagonal");
            string strConnVL = m_RM.GetResourceString("IDS_StructType_ConnectorsVL");
            string strConnK = m_RM.GetResourceString("IDS_StructType_ConnectorsK");
            // The order here (VL before diagonal) differs from the list order below; only the
            // key-to-string pairing matters for the lookups.
            m_hashStructureTypes.Add(QUAKE_STRUCTURAL_SYSTEM.FRAME, strSimpleFrame);
            m_hashStructureTypes.Add(QUAKE_STRUCTURAL_SYSTEM.GRID_CONNECTORS_WITHOUT_ECCENTRICITY, strConnWithoutEcc);
            m_hashStructureTypes.Add(QUAKE_STRUCTURAL_SYSTEM.GRID_CONNECTORS_WITH_ECCENTRICITY, strConnWithEcc);
            m_hashStructureTypes.Add(QUAKE_STRUCTURAL_SYSTEM.CONNECTORS_V_L, strConnVL);
            m_hashStructureTypes.Add(QUAKE_STRUCTURAL_SYSTEM.DIAGONAL_CONNECTORS, strConnDiag);
            m_hashStructureTypes.Add(QUAKE_STRUCTURAL_SYSTEM.CONNECTORS_K, strConnK);
            oStructureTypes.Add(strSimpleFrame);
            oStructureTypes.Add(strConnWithoutEcc);
            oStructureTypes.Add(strConnWithEcc);
            oStructureTypes.Add(strConnDiag);
            oStructureTypes.Add(strConnVL);
            oStructureTypes.Add(strConnK);

            m_view.QuakeDataEC8View.FrameType_list = oFrameTypes;
            m_view.QuakeDataEC8View.GroundType_list = oGroundTypesEC8;
            m_view.QuakeDataEC8View.Importance_list = importFactorList_EC8;
            
            m_view.QuakeDataEAK2003View.GroundType_list = oGroundTypesEAK2003;
            m_view.QuakeDataEAK2003View.Importance_list = importFactorList_EAK2003;
            m_view.QuakeDataEAK2003View.StructureType_list = oStructureTypes;
            m_view.QuakeDataEAK2003View.Zones_list = listOfSeismicZonesEAK2003;
        }
        #endregion InitializeChildViewsLists

        #region IQuakePresenter Members

        /// <summary>
        /// Is the ActiveView currently showing is different of its corresponding model data???
        /// </summary>
        public bool Dirty {
            get {

                    // Relies on QuakeData's == operator between the live model and the snapshot;
                    // after ChangeQuakeData swaps in a new object the snapshot still belongs to
                    // the previous one.
                    return !(m_source == m_InitSource);
            }
        }

        /// <summary>
        /// Reverse lookup over m_hashRegulations: "EC8" gives QUAKE_REGULATION.EC8, while any
        /// string in neither table, such as an empty one, falls back to EAK2003.
        /// </summary>
        private QUAKE_REGULATION TypeFromStr(string str) {
            foreach (QUAKE_REGULATION m in m_hashRegulations.Keys) {
                if ((string)m_hashRegulations[m] == str)
                    return m;
            }
            return QUAKE_REGULATION.EAK2003; // default
        }

        /// <summary>
        /// Replaces the model with a freshly constructed object of the chosen variant, so values
        /// typed for the previous regulation are not carried over, then redraws.
        /// </summary>
        public bool ChangeQuakeData(string newType) {
            QUAKE_REGULATION oReg = TypeFromStr(newType);
            switch (oReg) {                
                case QUAKE_REGULATION.EAK2003: //EAK2003
                    m_source = new QuakeDataEAK2003(); 
                    break;
                case QUAKE_REGULATION.EC8: //EC8
                    m_source = new QuakeDataEC8();
                    break;
            }
            // NeedsUpdate is raised before Present, while the view still shows the previous
            // regulation's values.
            if (NeedsUpdate != null) NeedsUpdate(this, new EventArgs());
            Present();
            // The result is true on every path.
            return true;
        }

        public IQuakeVco QuakeView {
            get {
                return m_view;
            }
        }

  

        /// <summary>
        /// Picks the regulation from the runtime type of m_source: a QuakeDataEC8 shows EC8 and
        /// anything else is treated as EAK2003. Fields are written first, then the selector text,
        /// then the visible child view, and finally the enabled state.
        /// </summary>
        private void Present() {
            QUAKE_REGULATION oRegulation = QUAKE_REGULATION.EAK2003;
            if (m_source is QuakeDataEC8) oRegulation = QUAKE_REGULATION.EC8;
            ShowModelData(oRegulation);
            m_view.Regulation = (string)m_hashRegulations[oRegulation];
            if (oRegulation == QUAKE_REGULATION.EAK2003)
                m_view.ActiveView = (IQuakeDataVco)m_view.QuakeDataEAK2003View;
            else
                m_view.ActiveView = (IQuakeDataVco)m_view.QuakeDataEC8View;
            _enabDisabQD();
        }

        /// <summary>
        /// Pushes every field of the given variant from m_source into its child view, turning enum
        /// values into display strings through the tables. The setters call it after each edit so
        /// the view shows what the model actually holds.
        /// </summary>
        private void ShowModelData(QUAKE_REGULATION type) {

            switch (type) {
                case QUAKE_REGULATION.EAK2003:
                    // The as-cast assumes the caller's regulation matches the runtime type of
                    // m_source; Present and the per-regulation setters keep that pairing.
                    QuakeDataEAK2003 oQCalc2003 = m_source as QuakeDataEAK2003;
                    m_view.QuakeDataEAK2003View.Alpha = oQCalc2003.Alpha;
                    m_view.QuakeDataEAK2003View.Gamma1 = oQCalc2003.Gamma1;
                    // A ground category missing from m_hashGroundTypes would yield null here,
                    // because a Hashtable indexer returns null for an absent key.
                    m_view.QuakeDataEAK2003View.GroundType = (string)m_hashGroundTypes[oQCalc2003.GroundCategory];
                    m_view.QuakeDataEAK2003View.Importance = oQCalc2003.Importance;
                    m_view.QuakeDataEAK2003View.Q = oQCalc2003.Q;
                    m_view.QuakeDataEAK2003View.StructureType = (string)m_hashStructureTypes[oQCalc2003.StructuralSystem];
                    m_view.QuakeDataEAK2003View.Theta = oQCalc2003.Theta;
                    m_view.QuakeDataEAK2003View.Zone = oQCalc2003.Zone;
                    m_view.QuakeDataEAK2003View.UseAccidentalEccentricities = m_source.UseAccidentalEccentricity;
                    break;

                case QUAKE_REGULATION.EC8:
                    QuakeDataEC8 oQCalc = m_source as QuakeDataEC8;
                    m_view.QuakeDataEC8View.Alpha = oQCalc.Alpha;
                    m_view.QuakeDataEC8View.FrameType = (string)m_hashFrameTypes[oQCalc.FrameType];
                    m_view.QuakeDataEC8View.GroundType = (string)m_hashGroundTypes[oQCalc.GroundCategory];
                    m_view.QuakeDataEC8View.Importance = oQCalc.Importance;
                    m_view.QuakeDataEC8View.Qx = oQCalc.Qx;
                    m_view.QuakeDataEC8View.Qy = oQCalc.Qy;
                    m_view.QuakeDataEC8View.Qz = oQCalc.Qz;
                    m_view.QuakeDataEC8View.UseAccidentalEccentricities = m_source.UseAccidentalEccentricity;
                    break;
            }

            // The use-quake checkbox is written for both regulations after the switch.
            m_view.Quake_check = m_source.UseQuake;
        }
        
        /// <summary>
        /// Setting a new source also takes a new snapshot, so Dirty starts over from the assigned
        /// object, and then redraws the whole view.
        /// </summary>
        public QuakeData Source {
            get {
                return m_source;
            }
            set {
                m_source = value;
                m_InitSource = (QuakeData)m_source.Clone();
                Present();
            }
        }

        #endregion


        #region EAK2003 Model data events

        /// <summary>
        /// Each EAK2003 setter follows the same pattern: cast m_source to QuakeDataEAK2003, write
        /// one property, redisplay all EAK2003 fields, and return true.
        /// </summary>
        private bool EAK2003_ChangeQ(double val) {
            QuakeDataEAK2003 oQCalc = m_source as QuakeDataEAK2003;
            oQCalc.Q = val;
            ShowModelData(QUAKE_REGULATION.EAK2003);
            return true;
        }

        private bool EAK2003_ChangeTheta(double val) {
            QuakeDataEAK2003 oQCalc = m_source as QuakeDataEAK2003;
            oQCalc.Theta = val;
            ShowModelData(QUAKE_REGULATION.EAK2003);
            return true;
        }

        private bool EAK2003_ChangeAlpha(double val) {
            QuakeDataEAK2003 oQCalc = m_source as QuakeDataEAK2003;
            oQCalc.Alpha = val;
            ShowModelData(QUAKE_REGULATION.EAK2003);
            return true;
        }

        private bool EAK2003_ChangeGamma1(double val) {
            QuakeDataEAK2003 oQCalc = m_source as QuakeDataEAK2003;
            oQCalc.Gamma1 = val;
            ShowModelData(QUAKE_REGULATION.EAK2003);
            return true;
        }

        /// <summary>
        /// Zone and importance are stored as the strings chosen from the database-supplied lists,
        /// with no enum conversion.
        /// </summary>
        private bool EAK2003_ChangeZone(string val) {
            QuakeDataEAK2003 oQCalc = m_source as QuakeDataEAK2003;
            oQCalc.Zone = val;
            ShowModelData(QUAKE_REGULATION.EAK2003);
            return true;
        }

        private bool EAK2003_ChangeImportance(string val) {
            QuakeDataEAK2003 oQCalc = m_source as QuakeDataEAK2003;
            oQCalc.Importance = val;
            ShowModelData(QUAKE_REGULATION.EAK2003);
            return true;
        }

        /// <summary>
        /// Converts the chosen display string to the enum before storing it; an unmatched string
        /// stores FRAME.
        /// </summary>
        private bool EAK2003_ChangeStructureType(string val) {
            QuakeDataEAK2003 oQCalc = m_source as QuakeDataEAK2003;
            oQCalc.StructuralSystem = StructureStringToType(val);

            ShowModelData(QUAKE_REGULATION.EAK2003);
            return true;
        }

        /// <summary>
        /// Linear scan of m_hashStructureTypes for the key whose string equals str; with six
        /// entries, a text not produced by the resource lookups falls back to FRAME.
        /// </summary>
        private QUAKE_STRUCTURAL_SYSTEM StructureStringToType(string str) {
            foreach (QUAKE_STRUCTURAL_SYSTEM m in m_hashStructureTypes.Keys) {
                if ((string)m_hashStructureTypes[m] == str)
                    return m;
            }
            return QUAKE_STRUCTURAL_SYSTEM.FRAME; // default
        }

        private bool EAK2003_ChangeGroundType(string val) {
            QuakeDataEAK2003 oQCalc = m_source as QuakeDataEAK2003;
            oQCalc.GroundCategory = GroundStringToType(val);
            ShowModelData(QUAKE_REGULATION.EAK2003);
            return true;
        }

        /// <summary>
        /// Shared by both regulations: "C" gives QUAKE_GROUND_CATEGORY.C and "E" gives E, while an
        /// unmatched string gives A.
        /// </summary>
        private QUAKE_GROUND_CATEGORY GroundStringToType(string str) {
            foreach (QUAKE_GROUND_CATEGORY m in m_hashGroundTypes.Keys) {
                if ((string)m_hashGroundTypes[m] == str)
                    return m;
            }
            return QUAKE_GROUND_CATEGORY.A; // default
        }
        #endregion

        #region EC8 Model data events

        /// <summary>
        /// The EC8 setters follow the same pattern with a QuakeDataEC8 cast, and they redisplay
        /// only the EC8 child view.
        /// </summary>
        private bool EC8_ChangeQx(double val) {
            QuakeDataEC8 oQCalc = m_source as QuakeDataEC8;
            oQCalc.Qx = val;
            ShowModelData(QUAKE_REGULATION.EC8);
            return true;
        }

        private bool EC8_ChangeQy(double val) {
            QuakeDataEC8 oQCalc = m_source as QuakeDataEC8;
            oQCalc.Qy = val;
            ShowModelData(QUAKE_REGULATION.EC8);
            return true;
        }

        private bool EC8_ChangeQz(double val) {
            QuakeDataEC8 oQCalc = m_source as QuakeDataEC8;
            oQCalc.Qz = val;
            ShowModelData(QUAKE_REGULATION.EC8);
            return true;
        }

        private bool EC8_ChangeAlpha(double val) {
            QuakeDataEC8 oQCalc = m_source as QuakeDataEC8;
            oQCalc.Alpha = val;
            ShowModelData(QUAKE_REGULATION.EC8);
            return true;
        }

        private bool EC8_ChangeImportance(string val) {
            QuakeDataEC8 oQCalc = m_source as QuakeDataEC8;
            oQCalc.Importance = val;
            ShowModelData(QUAKE_REGULATION.EC8);
            return true;
        }

        /// <summary>
        /// The frame type display string is converted through FrameStringToType; an unrecognized
        /// string stores Type1.
        /// </summary>
        private bool EC8_ChangeFrameType(string val) {
            QuakeDataEC8 oQCalc = m_source as QuakeDataEC8;
            oQCalc.FrameType = FrameStringToType(val);
            ShowModelData(QUAKE_REGULATION.EC8);
            return true;
        }

        /// <summary>
        /// Reverse lookup over the two frame type entries; it returns Type1 when str matches
        /// neither resource string.
        /// </summary>
        private QUAKE_FRAMETYPE FrameStringToType(string str) {
            foreach (QUAKE_FRAMETYPE m in m_hashFrameTypes.Keys) {
                if ((string)m_hashFrameTypes[m] == str)
                    return m;
            }
            return QUAKE_FRAMETYPE.Type1; // default
        }

        private bool EC8_ChangeGroundType(string val) {
            QuakeDataEC8 oQCalc = m_source as QuakeDataEC8;
            oQCalc.GroundCategory = GroundStringToType(val);
            ShowModelData(QUAKE_REGULATION.EC8);
            return true;
        }

        #endregion

        /// <summary>
        /// Raised from m_view_Disposed with the presenter as sender.
        /// </summary>
        public event EventHandler Disposed;
        /// <summary>
        /// Raised after the use-quake flag changes and after the regulation is replaced, and not
        /// after individual field edits.
        /// </summary>
        public event EventHandler NeedsUpdate;

        #region UseAccidentalEccentricities
        /// <summary>
        /// Writes straight to the base QuakeData property without calling ShowModelData, so the
        /// view keeps the state the user just set.
        /// </summary>
        private void RequestChangeUseOfAccidentalEccentricities(bool use) {
                m_source.UseAccidentalEccentricity = use;
        }
        #endregion UseAccidentalEccentricities


        #region IPresenter Members

        /// <summary>
        /// Replacing the resourcer after construction does not rebuild the frame or structure type
        /// lists, which were filled from the resourcer passed to the constructor.
        /// </summary>
        public Resourcer ResourceMan {
            set { m_RM = value; }
        }

        #endregion
    }
}
