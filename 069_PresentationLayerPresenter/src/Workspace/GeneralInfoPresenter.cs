/*
 * Binds the project's general-information form to the building document and its construction. Each
 * view change event has a handler that writes the new value into the document, the construction,
 * its run data or the active building. Only zone, building type and altitude also notify the
 * mediator of a modification. Present copies every value back into the view; it runs on Loaded, on
 * each unit change and when Document is replaced. Zones and building types appear as localized
 * names read once in the constructor, and the same strings map view choices back to enum values.
 */
using System;
using System.Collections.Generic;
using PassiveView;
using SupervisingController;
using SupervisingController.WorkSpace;
using PassiveView.WorkSpace;
using BasicEnums;
using BasicOperations;
using BuildingMath;
using BuildingGeometry;
using BuildingBasicStructuralElements;
using BuildingApp;
using BuildingStruct;
using AnalysisManagement;
using BuildingStaticAnalysis;
using AnalysisManagementKernel;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter.Workspace
{
    public class GeneralInfoPresenter : IGeneralInfoPresenter
    {
        #region class members

        /// <summary>
        /// These are localized display names loaded by PopulateLists. ChangeZone, ChangeBT,
        /// PresentZone and PresentBT compare against these exact strings to translate between view
        /// text and enum values.
        /// </summary>
        private string NAME_ZONE_1;
		private string NAME_ZONE_3;
		private string NAME_ZONE_4;

		private string NAME_BT_A;
		private string NAME_BT_B;
        private string NAME_BT_C;
        private string NAME_BT_D;
        private string NAME_BT_E;
        private string NAME_BT_F;
        private string NAME_BT_G;

        /// <summary>
        /// Holds the altitude so it can be converted between the internal length unit and the unit
        /// shown in the view.
        /// </summary>
        private CCS_Number altitude;
        private IGeneralInfoVco m_view;
        private BuildingDocument m_doc;
        #endregion

        #region constructors
        public GeneralInfoPresenter(IGeneralInfoVco view,BuildingDocument doc)
        {
            // PopulateLists reads resources through Res, which goes through m_doc, so the document
            // must be assigned before it runs.
            InitUnits();
            m_view = view;
            m_doc = doc;
            PopulateLists();
            InitViewBindings();
        }
        #endregion

        #region private methods
        private void InitViewBindings()
        {
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.Altitude_Changed += new EventHandler(m_view_Altitude_Changed);
            m_view.Date_Changed += new EventHandler(m_view_Date_Changed);
            m_view.EngineeringName_Changed += new EventHandler(m_view_EngineeringName_Changed);
            m_view.Gamma_c_Changed += new EventHandler(m_view_Gamma_c_Changed);
            m_view.Gamma_m0_Changed += new EventHandler(m_view_Gamma_m0_Changed);
            m_view.Gamma_m1_buckling_Changed += new EventHandler(m_view_Gamma_m1_Changed);
            m_view.Gamma_s_Changed += new EventHandler(m_view_Gamma_s_Changed);
            m_view.Gamma_v_Changed += new EventHandler(m_view_Gamma_v_Changed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.ProjectDescription_Changed += new EventHandler(m_view_ProjectDescription_Changed);
            m_view.ProjectName_Changed += new EventHandler(m_view_ProjectName_Changed);
            m_view.Zone_Changed += new EventHandler(m_view_Zone_Changed);
            m_view.BuildingType_Changed += new EventHandler(m_view_BuildingType_Changed);
            m_view.Gamma_m1_class4_Changed += new EventHandler(m_view_Gamma_m1_class4_Changed);
            m_view.Gamma_m2_Changed += new EventHandler(m_view_Gamma_m2_Changed);
            m_view.Gamma_mw_Changed += new EventHandler(m_view_Gamma_mw_Changed);

            m_view.Treat_PCB_As_SB_Changed += new EventHandler(m_view_Treat_PCB_As_SB_Changed);
            m_view.Treat_PCB_As_SB_QK_Changed += new EventHandler(m_view_Treat_PCB_As_SB_QK_Changed);
            m_view.Elastic_Theory_Connectors_CB_Changed += new EventHandler(m_view_Elastic_Theory_Connectors_CB_Changed);
            m_view.Automatic_Eccentricities_Changed += new EventHandler(m_view_Automatic_Eccentricities_Changed);
            m_view.Use_MassRot_CenterDiaphragm_Changed += new EventHandler(m_view_Use_MassRot_CenterDiaphragm_Changed);
        }

        void m_view_Use_MassRot_CenterDiaphragm_Changed(object sender, EventArgs e)
        {
            // Run-data flags are written without a mediator notification, unlike zone, type and
            // altitude.
            Con.RunData.Use_MassRot_CenterDiaphragm = m_view.Use_MassRot_CenterDiaphragm;
        }

        void m_view_Automatic_Eccentricities_Changed(object sender, EventArgs e)
        {
            Con.RunData.Automatic_Eccentricities = m_view.Automatic_Eccentricities;
        }

        void m_view_Elastic_Theory_Connectors_CB_Changed(object sender, EventArgs e)
        {
            Con.RunData.Elastic_Theory_Connectors_CB = m_view.Elastic_Theory_Connectors_CB;
        }

        void m_view_Treat_PCB_As_SB_Changed(object sender, EventArgs e)
        {
            // This option decides whether the quake-only option may be edited, so its enabled
            // state is refreshed right away.
            Con.RunData.Treat_PCB_as_SB = m_view.Treat_PCB_As_SB;
            _UpdateQuakeStatus();
        }

        void m_view_Treat_PCB_As_SB_QK_Changed(object sender, EventArgs e)
        {
            Con.RunData.Treat_PCB_as_SB_OnlyQuake = m_view.Treat_PCB_As_SB_QK;
        }

        void m_view_Gamma_mw_Changed(object sender, EventArgs e)
        {
            // Partial factors are written straight onto the construction, with no notification and
            // no unit conversion.
            Con.gamma_mw = m_view.Gamma_mw;
        }

        void m_view_Gamma_m2_Changed(object sender, EventArgs e)
        {
            Con.gamma_m2 = m_view.Gamma_m2;
        }

        void m_view_Gamma_m1_class4_Changed(object sender, EventArgs e)
        {
            Con.gamma_m1_class4 = m_view.Gamma_m1_class4;
        }

        void m_view_Zone_Changed(object sender, EventArgs e)
        {
            // The view reports the zone as its display text, which ChangeZone translates back to
            // an enum value.
            ChangeZone(m_view.Zone);
        }

        void m_view_BuildingType_Changed(object sender, EventArgs e)
        {
            ChangeBT(m_view.BuildingType);
        }

        void m_view_ProjectName_Changed(object sender, EventArgs e)
        {
            ChangeProjectName(m_view.ProjectName);
        }

        void m_view_ProjectDescription_Changed(object sender, EventArgs e)
        {
            ChangeProjectDescription(m_view.ProjectDescription);
        }

        /// <summary>
        /// Units are subscribed here rather than in the constructor. Any earlier subscription is
        /// removed first, so repeated Loaded events leave only one handler.
        /// </summary>
        void m_view_Loaded(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            Present();
        }

        void m_view_Gamma_v_Changed(object sender, EventArgs e)
        {
            ChangeGammaV(m_view.Gamma_v);
        }

        void m_view_Gamma_s_Changed(object sender, EventArgs e)
        {
            ChangeGammaS(m_view.Gamma_s);
        }

        void m_view_Gamma_m1_Changed(object sender, EventArgs e)
        {
            ChangeGammaM1_Buckling(m_view.Gamma_m1_buckling);
        }

        void m_view_Gamma_m0_Changed(object sender, EventArgs e)
        {
            ChangeGammaM0(m_view.Gamma_m0);
        }

        void m_view_Gamma_c_Changed(object sender, EventArgs e)
        {
            ChangeGammaC(m_view.Gamma_c);
        }

        void m_view_EngineeringName_Changed(object sender, EventArgs e)
        {
            ChangeEngineeringName(m_view.EngineeringName);
        }

        void m_view_Date_Changed(object sender, EventArgs e)
        {
            ChangeDate(m_view.Date);
        }

        void m_view_Altitude_Changed(object sender, EventArgs e)
        {
            ChangeAltitude(m_view.Altitude);
        }

        private void InitUnits()
        {
            altitude = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
        }

        public void OnUnitsChanged(Object anObj,EventArgs args)
        {
            Present();
        }

        private void m_view_Disposed(object sender, EventArgs e)
        {
            // After detaching from unit changes, the presenter re-raises the view's disposal
            // through its own Disposed event, with itself as sender.
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            if (Disposed != null)
                Disposed(this, e);
        }

        /// <summary>
        /// Each list is built in display order and handed to the view. The same strings are kept in
        /// fields for later matching, so these names must be loaded before any change or
        /// presentation.
        /// </summary>
        private void PopulateLists()
        {
            //list 1  building zones
            IList<string> list1 = new List<string>();
            IList<string> list2 = new List<string>();
            NAME_ZONE_1 = Res.GetResourceString("NAME_ZONE_1");
            NAME_ZONE_3 = Res.GetResourceString("NAME_ZONE_3");
            NAME_ZONE_4 = Res.GetResourceString("NAME_ZONE_4");

            list1.Add(NAME_ZONE_1);
            list1.Add(NAME_ZONE_3);
            list1.Add(NAME_ZONE_4);
            this.m_view.Zones_list = list1;

            //list 2 building's types
            NAME_BT_A = Res.GetResourceString("NAME_BT_A");
            NAME_BT_B = Res.GetResourceString("NAME_BT_B");
            NAME_BT_C = Res.GetResourceString("NAME_BT_C");
            NAME_BT_D = Res.GetResourceString("NAME_BT_D");
            NAME_BT_E = Res.GetResourceString("NAME_BT_E");
            NAME_BT_F = Res.GetResourceString("NAME_BT_F");
            NAME_BT_G = Res.GetResourceString("NAME_BT_G");
            list2.Add(NAME_BT_A);
            list2.Add(NAME_BT_B);
            list2.Add(NAME_BT_C);
            list2.Add(NAME_BT_D);
            list2.Add(NAME_BT_E);
            list2.Add(NAME_BT_F);
            list2.Add(NAME_BT_G);
            this.m_view.BuildingTypes_list = list2;
        }

        /// <summary>
        /// Resources come from the document's construction mediator, so this needs m_doc to be set.
        /// </summary>
        private Resourcer Res
        {
            get { return m_doc.Construction.Mediator.ResourcesAccess; }
        }
        #endregion

        #region Properties
        public IGeneralInfoVco View
        {
            get 
            { 
                return m_view; 
            }
        }

        public BuildingDocument Document
        {
            get
            {
                return m_doc;
            }
            set
            {
                // Replacing the document re-presents the view at once; the event subscriptions
                // stay on the same view.
                m_doc = value;
                Present();
            }
        }

        BuildingApp.Construction Con
        {
            // The as-cast yields null when the construction is not a BuildingApp.Construction.
            get
            {
                return m_doc.Construction as BuildingApp.Construction;
            }
        }
        #endregion

        #region Changes

        private void ChangeProjectName(string str)
        {
            m_doc.Project_Name = str;
        }

        private void ChangeEngineeringName(string str)
        {
            m_doc.Engineer_Name = str;
        }

        private void ChangeProjectDescription(string str)
        {
            m_doc.Project_Description = str;
        }

        private void ChangeDate(DateTime str)
        {
            m_doc.DateTime = str;
        }

        private void ChangeGammaM0(double val)
        {
            Con.gamma_m0 = val;
        }

        private void ChangeGammaM1_Buckling(double val)
        {
            Con.gamma_m1_buckling = val;
        }

        private void ChangeGammaC(double val)
        {
            Con.gamma_c = val;
        }

        private void ChangeGammaS(double val)
        {
            Con.gamma_s = val;
        }

        private void ChangeGammaV(double val)
        {
            Con.gamma_v = val;
        }

        private void ChangeZone(string str)
        {
            // Without an active building, the chosen zone is ignored.
            if (Con.ActiveBuilding == null)
                return;
            ZONE zone = Con.ActiveBuilding.Zone;
            // Text that matches none of the three names keeps the building's current zone, but the
            // modification is still notified.
            if (str == NAME_ZONE_1)
                zone = ZONE.ZONE_1;
            else if (str == NAME_ZONE_3)
                zone = ZONE.ZONE_3;
            else if (str == NAME_ZONE_4)
                zone = ZONE.ZONE_4;

            Con.ActiveBuilding.Zone = zone;
            Con.Mediator.NotifyModification(Con.ActiveBuilding);
        }

        /// <summary>
        /// Like ChangeZone, this sends NotifyModification, so listeners are told about a
        /// building type change.
        /// </summary>
        private void ChangeBT(string str)
        {
            if (Con.ActiveBuilding == null)
                return;
            BuildingStruct.Building_Type bt = Con.ActiveBuilding.Building_type;
            // An unrecognized name keeps the current type. Text outside the seven loaded names
            // leaves Building_type as it was before the notification.
            if (str == NAME_BT_A)
                bt = Building_Type.A;
            else if (str == NAME_BT_B)
                bt = Building_Type.B;
            else if (str == NAME_BT_C)
                bt = Building_Type.C;
            else if (str == NAME_BT_D)
                bt = Building_Type.D;
            else if (str == NAME_BT_E)
                bt = Building_Type.E;
            else if (str == NAME_BT_F)
                bt = Building_Type.F;
            else if (str == NAME_BT_G)
                bt = Building_Type.G;

            Con.ActiveBuilding.Building_type = bt;
            Con.Mediator.NotifyModification(Con.ActiveBuilding);
        }

        /// <summary>
        /// The view sends altitude in display units. It is converted to the internal unit through
        /// the CCS_Number before it is stored on the building.
        /// </summary>
        private void ChangeAltitude(double val)
        {
            // Without an active building, the value is dropped and the altitude holder is not
            // updated.
            if (Con.ActiveBuilding == null)
                return;
            // For example, if the display unit were centimetres and the internal unit metres, 250
            // from the view would be stored as 2.5.
            altitude.ExternalValue = val;
            Con.ActiveBuilding.Altitude = altitude.InternalValue;
            Con.Mediator.NotifyModification(Con.ActiveBuilding);
        }
        #endregion

        #region Presenting
        void Present()
        {
            // Text fields and the date come from the document as they are, with no conversion.
            m_view.EngineeringName = m_doc.Engineer_Name;
            m_view.ProjectName = m_doc.Project_Name;
            m_view.ProjectDescription = m_doc.Project_Description;
            m_view.Date = m_doc.DateTime;

            m_view.Gamma_m0 = Con.gamma_m0;
            m_view.Gamma_m1_buckling = Con.gamma_m1_buckling;
            m_view.Gamma_s = Con.gamma_s;
            m_view.Gamma_v = Con.gamma_v;
            m_view.Gamma_c = Con.gamma_c;
            m_view.Gamma_m1_class4 = Con.gamma_m1_class4;
            m_view.Gamma_m2 = Con.gamma_m2;
            m_view.Gamma_mw = Con.gamma_mw;
            m_view.Treat_PCB_As_SB = Con.RunData.Treat_PCB_as_SB;
            m_view.Elastic_Theory_Connectors_CB = Con.RunData.Elastic_Theory_Connectors_CB;
            m_view.Automatic_Eccentricities = Con.RunData.Automatic_Eccentricities;
            m_view.Use_MassRot_CenterDiaphragm = Con.RunData.Use_MassRot_CenterDiaphragm;
            m_view.Treat_PCB_As_SB_QK = Con.RunData.Treat_PCB_as_SB_OnlyQuake;
            // This runs after Treat_PCB_As_SB is set, so the enabled state matches the value just
            // shown.
            _UpdateQuakeStatus();

            // With no active building, the holder keeps its previous internal value, which is then
            // shown in the current unit.
            if(Con.ActiveBuilding!=null)
                altitude.InternalValue = Con.ActiveBuilding.Altitude;
            m_view.Altitude = altitude.ExternalValue;

            // Zone and type are shown by name, and an empty string appears for an unnamed value or
            // when there is no active building.
            PresentZone();
            PresentBT();
        }

        //Función que actualiza el estado del campo que indica si se debe de considerar el nudo a cortante directo solo en el caso sísmico.
        public void UpdateQuakeStatus()
        {
            // Unlike _UpdateQuakeStatus, this also re-reads the quake-only value. Because it is
            // public, both can be refreshed from outside this presenter.
            m_view.Treat_PCB_As_SB_QK = Con.RunData.Treat_PCB_as_SB_OnlyQuake;
            m_view.Treat_PCB_As_SB_QK_Enabled = Con.RunData.Treat_PCB_as_SB && Con.QuakeInfo.UseQuake;        
        }

        //Función que actualiza el estado del campo que indica si se debe de considerar el nudo a cortante directo solo en el caso sísmico.
        private void _UpdateQuakeStatus()
        {
            // Editing is enabled only when the option is on and QuakeInfo.UseQuake is set. For
            // example, the option on with UseQuake off leaves the field disabled.
            m_view.Treat_PCB_As_SB_QK_Enabled = Con.RunData.Treat_PCB_as_SB && Con.QuakeInfo.UseQuake;
        }

        void PresentZone()
        {

            // Starting from the empty string means a zone outside the three named ones shows no
            // selection.
            string zone_str="";
            if (Con.ActiveBuilding!=null)
            {
                if (Con.ActiveBuilding.Zone == ZONE.ZONE_1)
                    zone_str = NAME_ZONE_1;
                else if (Con.ActiveBuilding.Zone == ZONE.ZONE_3)
                    zone_str = NAME_ZONE_3;
                else if (Con.ActiveBuilding.Zone == ZONE.ZONE_4)
                    zone_str = NAME_ZONE_4;
            }
            m_view.Zone = zone_str;
        }

        void PresentBT()
        {
            // As with zones, a building type outside the seven named ones leaves the field empty.
            string bt_str = "";
            if (Con.ActiveBuilding != null)
            {
                if (Con.ActiveBuilding.Building_type == Building_Type.A)
                    bt_str = NAME_BT_A;
                else if (Con.ActiveBuilding.Building_type == Building_Type.B)
                    bt_str = NAME_BT_B;
                else if (Con.ActiveBuilding.Building_type == Building_Type.C)
                    bt_str = NAME_BT_C;
                else if (Con.ActiveBuilding.Building_type == Building_Type.D)
                    bt_str = NAME_BT_D;
                else if (Con.ActiveBuilding.Building_type == Building_Type.E)
                    bt_str = NAME_BT_E;
                else if (Con.ActiveBuilding.Building_type == Building_Type.F)
                    bt_str = NAME_BT_F;
                else if (Con.ActiveBuilding.Building_type == Building_Type.G)
                    bt_str = NAME_BT_G;
            }
            m_view.BuildingType = bt_str;
        }
        #endregion

        /// <summary>
        /// Raised when the view is disposed, after the unit subscription has been removed.
        /// </summary>
        public event EventHandler Disposed;
    }
}
