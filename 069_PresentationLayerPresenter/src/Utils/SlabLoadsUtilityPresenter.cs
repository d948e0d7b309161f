/*
 * Lets the user check slabs from a named list, shows the XtraG, XtraQ and XtraSn loads and the
 * floor or roof type those slabs share, and writes edits back to them. View events reach handlers
 * that either change the checked names (CheckItem, CheckAll, select-by-level) or push a value or
 * type onto every checked slab. Both paths end in Regen, which rebuilds the slab table and works
 * out which values the whole selection has in common. Numbers leave and enter the view as external
 * values and reach slabs as internal ones through CCS_Number fields, and a unit change sends them
 * to the view again. The unit-change subscription opens on the view's Loaded event and closes on
 * its Disposed event.
 */
using System;
using System.Collections.Generic;

using BasicEnums;
using BasicOperations;
using BuildingApp;
using BuildingKernel;
using BuildingMath;
using BuildingShell;
using BuildingShell.Classes.Elements;
using BuildingShell.Selection;
using BuildingStruct;
using PassiveView.Utilities;
using SupervisingController.Utilities;
using DataSetConnectorUtility = PassiveView.Utilities.DataSetConnectorUtility;
using BuildingGrid;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter.Utils
{
    /// <summary>
    /// Holds the selection only as slab names; each slab is looked up through the informer by name
    /// every time it is needed, so no Slab reference is kept between calls.
    /// </summary>
    public class SlabLoadsUtilityPresenter : ISlabLoadsUtilityPresenter
    {
        //IMPORTANT
        //ALL THE values for internal use loads/ default loads/ snow /
        //should not be changed when the slab changes, since different slabs could have a regulations associated. 
        //Values should change ONLY when the xtraG, xtra Q, SnowOverRide or whatever change and the value is with respect to the slab under change

        Global_Classes.UnitStringHelper unit_helper;

        /// <summary>
        /// Type names offered in the view's type list when every selected slab is a floor; filled
        /// by InitTypesList, and their order here is the order the view gets.
        /// </summary>
        System.Collections.Generic.List<String> m_list_floor;
        /// <summary>
        /// Type names offered when every selected slab is a roof.
        /// </summary>
        System.Collections.Generic.List<String> m_list_roof;

        /// <summary>
        /// Localized type names read from resources; the mapping methods compare against these
        /// exact strings, so a type is recognized only if the view hands back the same text.
        /// </summary>
        string NAME_BUILDING_TYPE_A1;
        string NAME_BUILDING_TYPE_A2;
        string NAME_BUILDING_TYPE_A3;
        string NAME_BUILDING_TYPE_B;
        string NAME_BUILDING_TYPE_C1;
        string NAME_BUILDING_TYPE_C2;
        string NAME_BUILDING_TYPE_C3;
        string NAME_BUILDING_TYPE_C4;
        string NAME_BUILDING_TYPE_C5;
        string NAME_BUILDING_TYPE_D1;
        string NAME_BUILDING_TYPE_D2;
        string NAME_BUILDING_TYPE_E;
        string NAME_BUILDING_TYPE_F;
        string NAME_BUILDING_TYPE_G;
        string NAME_ROOF_TYPE_H;
        string NAME_ROOF_TYPE_I;

        /// <summary>
        /// Every slab name shown in the table, sorted once in the constructor.
        /// </summary>
        private IList<string> total_name_list;
        /// <summary>
        /// Names currently checked; load and type edits are written to the slabs with these names.
        /// </summary>
        private IList<string> selectedSlabNamesList;

        private BasicOperations.Resourcer m_RM;

        /// <summary>
        /// Last values entered in the view for the three extra loads; the view side reads and
        /// writes ExternalValue and slabs receive InternalValue.
        /// </summary>
        private Global_Classes.CCS_Number xtra_g;
        private Global_Classes.CCS_Number xtra_q;
        private Global_Classes.CCS_Number xtra_snow;

        /// <summary>
        /// Holders through which Regen turns the selection's shared values into external units for
        /// display.
        /// </summary>
        private Global_Classes.CCS_Number common_g;
        private Global_Classes.CCS_Number common_q;
        private Global_Classes.CCS_Number common_snow;
        /// <summary>
        /// Shared regulation values from Operation_InternalRegulationLoads, shown next to the extra
        /// loads.
        /// </summary>
        private Global_Classes.CCS_Number common_g_reg;
        private Global_Classes.CCS_Number common_sn_reg;
        private Global_Classes.CCS_Number common_q_reg;

        /// <summary>
        /// Set by Regen, true while the matching value is equal across the whole selection;
        /// OnUnitsChanged reads them to decide which common fields to write again.
        /// </summary>
        private bool common_g_Exists = false;
        private bool common_q_Exists = false;
        private bool common_snow_Exists = false;
        private bool common_g_reg_Exists = false;
        private bool common_q_reg_Exists = false;
        private bool common_sn_reg_Exists = false;
        private bool common_type_Exists = false;

      
        private BasicOperations.IRequestManager requestManager;
        private BuildingApp.Informer informer;
        private PassiveView.Utilities.ISlabLoadsUtilityVco m_view;

        public SlabLoadsUtilityPresenter(PassiveView.Utilities.ISlabLoadsUtilityVco view, BasicOperations.IRequestManager rm,
                                        BuildingApp.Informer info, IList<string> inlist, IList<string> insellist, Resourcer res)
        {
            // The Resourcer must be stored before InitTypesList reads the type names from it.
            this.m_RM = res;

            // The CCS_Number fields are created here, ahead of the bindings, because every load
            // handler and Regen reads them.
            this.InitUnits();
            this.unit_helper = new Global_Classes.UnitStringHelper();

            this.m_view = view;
            requestManager = rm;

            informer = info;

            //order list
            SlabComparer c = new SlabComparer(info);
            total_name_list = inlist;
            (total_name_list as List<string>).Sort(c);
            // Kept by reference, so edits made in place (CheckItem, select-by-level, clearing)
            // also show in the caller's list.
            selectedSlabNamesList = insellist;

            InitViewBindings();
            InitTypesList();

        }

        private void InitTypesList()
        {
            Resourcer t_tm = this.m_RM;
            NAME_BUILDING_TYPE_A1 = t_tm.GetResourceString("NAME_BUILDING_TYPE_A1");
            NAME_BUILDING_TYPE_A2 = t_tm.GetResourceString("NAME_BUILDING_TYPE_A2");
            NAME_BUILDING_TYPE_A3 = t_tm.GetResourceString("NAME_BUILDING_TYPE_A3");
            NAME_BUILDING_TYPE_B = t_tm.GetResourceString("NAME_BUILDING_TYPE_B");
            NAME_BUILDING_TYPE_C1 = t_tm.GetResourceString("NAME_BUILDING_TYPE_C1");
            NAME_BUILDING_TYPE_C2 = t_tm.GetResourceString("NAME_BUILDING_TYPE_C2");
            NAME_BUILDING_TYPE_C3 = t_tm.GetResourceString("NAME_BUILDING_TYPE_C3");
            NAME_BUILDING_TYPE_C4 = t_tm.GetResourceString("NAME_BUILDING_TYPE_C4");
            NAME_BUILDING_TYPE_C5 = t_tm.GetResourceString("NAME_BUILDING_TYPE_C5");
            NAME_BUILDING_TYPE_D1 = t_tm.GetResourceString("NAME_BUILDING_TYPE_D1");
            NAME_BUILDING_TYPE_D2 = t_tm.GetResourceString("NAME_BUILDING_TYPE_D2");
            NAME_BUILDING_TYPE_E = t_tm.GetResourceString("NAME_BUILDING_TYPE_E");
            NAME_BUILDING_TYPE_F = t_tm.GetResourceString("NAME_BUILDING_TYPE_F");
            NAME_BUILDING_TYPE_G = t_tm.GetResourceString("NAME_BUILDING_TYPE_G");
            NAME_ROOF_TYPE_H = t_tm.GetResourceString("NAME_ROOF_TYPE_H");
            NAME_ROOF_TYPE_I = t_tm.GetResourceString("NAME_ROOF_TYPE_I");

            



            m_list_floor = new System.Collections.Generic.List<string>();
            m_list_floor.Add(NAME_BUILDING_TYPE_A1);
            m_list_floor.Add(NAME_BUILDING_TYPE_A2);
            m_list_floor.Add(NAME_BUILDING_TYPE_A3);
            m_list_floor.Add(NAME_BUILDING_TYPE_B);
            m_list_floor.Add(NAME_BUILDING_TYPE_C1);
            m_list_floor.Add(NAME_BUILDING_TYPE_C2);
            m_list_floor.Add(NAME_BUILDING_TYPE_C3);
            m_list_floor.Add(NAME_BUILDING_TYPE_C4);
            m_list_floor.Add(NAME_BUILDING_TYPE_C5);
            m_list_floor.Add(NAME_BUILDING_TYPE_D1);
            m_list_floor.Add(NAME_BUILDING_TYPE_D2);
            m_list_floor.Add(NAME_BUILDING_TYPE_E);
            m_list_floor.Add(NAME_BUILDING_TYPE_F);
            m_list_floor.Add(NAME_BUILDING_TYPE_G);

            m_list_roof = new System.Collections.Generic.List<string>();
            m_list_roof.Add(NAME_ROOF_TYPE_H);
            m_list_roof.Add(NAME_ROOF_TYPE_I);
        }


        /// <summary>
        /// The ..._Val_Changed events only record a number, while G_Changed, Q_Changed, Sn_Changed
        /// and Type_Changed apply the value to the selected slabs.
        /// </summary>
        private void InitViewBindings()
        {
            //Initializes the events of the vco interface
            this.m_view.CheckAllChange_Requested += new CheckAllChangedHandler(this.m_view_CheckAllChange_Requested);
            this.m_view.CheckElementChange_Requested += new CheckElementChangedHandler(this.m_view_CheckElementChange_Requested);
            this.m_view.Loaded += new EventHandler(this.m_view_Loaded);
            this.m_view.Disposed += new EventHandler(m_view_Disposed);
            this.m_view.SelectedItemChange_Requested += new PassiveView.SelectedItemChangedHandler(this.m_view_SelectedItemChange_Requested);
            this.m_view.Q_Changed += new EventHandler(this.m_view_Q_Changed);
            this.m_view.G_Changed += new EventHandler(this.m_view_G_Changed);
            this.m_view.Sn_Changed += new EventHandler(this.m_view_Sn_Changed);
            this.m_view.Type_Changed += new EventHandler(this.m_view_Type_Changed);
            this.m_view.SelectOnlyThose_Requested += new SelectOnlyThoseFilterHandler(this.m_view_SelectByLevel_Requested);
            this.m_view.G_Val_Changed += new EventHandler(this.m_view_G_Val_Changed);
            this.m_view.Q_Val_Changed += new EventHandler(this.m_view_Q_Val_Changed);
            this.m_view.Sn_Val_Changed += new EventHandler(this.m_view_Sn_Val_Changed);
        }


        /// <summary>
        /// Records the entered snow value without touching any slab; RequestSnowChange is the path
        /// that writes it out.
        /// </summary>
        void m_view_Sn_Val_Changed(object sender, EventArgs e)
        {
            this.xtra_snow.ExternalValue = this.m_view.XtraSn;
        }

        void m_view_Q_Val_Changed(object sender, EventArgs e)
        {
            this.xtra_q.ExternalValue = this.m_view.XtraQ;
        }

        void m_view_G_Val_Changed(object sender, EventArgs e)
        {
            this.xtra_g.ExternalValue = this.m_view.XtraG;
        }

        /// <summary>
        /// Replaces the selection with the names in the filter, dropping duplicates, then
        /// refreshes; Clear works in place on the list shared with the caller.
        /// </summary>
        void m_view_SelectByLevel_Requested(object obj, SpecificSelectionFilterEventArgs args)
        {
            this.selectedSlabNamesList.Clear();
            foreach (string s in args.list)
            {
                if (!this.selectedSlabNamesList.Contains(s))
                {
                    this.selectedSlabNamesList.Add(s);
                }
            }
            this.Regen();
        }


        private void m_view_Type_Changed(object sender, EventArgs e)
        {
            this.RequestTypeChange(m_view.Type);
        }

        private void m_view_Disposed(object sender, EventArgs e)
        {
            // Removes the handler added in m_view_Loaded; CCS_UNITS.OnUnitsChanged is reached
            // through the type, so without this the presenter stays referenced and keeps writing
            // to the disposed view.
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(this.OnUnitsChanged);
        }

        private void m_view_Sn_Changed(object sender, EventArgs e)
        {
            RequestSnowChange(m_view.XtraSn);
        }

        void m_view_G_Changed(object sender, EventArgs e)
        {
            RequestGChange(m_view.XtraG);
        }


        void m_view_Q_Changed(object sender, EventArgs e)
        {
            RequestQChange(m_view.XtraQ);
        }

        void m_view_SelectedItemChange_Requested(object obj, PassiveView.SelectionByNameEventArgs args)
        {
            // Forwards one clicked name to the request manager; the checked list is not changed.
            this.SelectedItem = args.name;
        }

        #region View Interface Handlers

        private void m_view_Loaded(object sender, EventArgs e)
        {
            // Subscribing here rather than in the constructor ties the unit listener to the view's
            // lifetime, matched by m_view_Disposed.
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(this.OnUnitsChanged);
            this.ShowInitialData();
           
        }

        private void m_view_CheckElementChange_Requested(object obj, SelectionOfElementEventArgs args)
        {
            this.CheckItem(args.name, args.select);
        }

        private void m_view_CheckAllChange_Requested(object obj, PassiveView.SelectionOrNotEventArgs args)
        {
            this.CheckAll(args.select);
        }

        #endregion


        /// <summary>
        /// Adding a name already present or removing an absent one changes nothing, but the view is
        /// still regenerated.
        /// </summary>
        private void CheckItem(string name, bool select)
        {
            if (select)
            {
                if (!this.selectedSlabNamesList.Contains(name))
                {
                    this.selectedSlabNamesList.Add(name);
                }
            }
            else if (this.selectedSlabNamesList.Contains(name))
            {
                this.selectedSlabNamesList.Remove(name);
            }
            this.Regen();
        }

        private void CheckAll(bool select)
        {
            if (select)
            {
                // Copies the full list into a new list, so from here on the field no longer refers
                // to the list the caller passed in; the else branch clears in place instead.
                this.selectedSlabNamesList = new List<string>(this.total_name_list);
            }
            else
            {
                this.selectedSlabNamesList.Clear();
            }
            this.Regen();
        }

        /// <summary>
        /// Each row holds the slab name, whether it is checked and its level. The first call builds
        /// the table and gives it to the view; later calls update the rows found by primary key, so
        /// every name in inlist must already be a row, since Rows.Find returns null for a missing
        /// key.
        /// </summary>
        private void GenerateViewDataSource(IList<string> inlist, IList<string> insellist)
        {
            DataSetConnectorUtility.tblTargetItemDataTable m_Data = null;
            if (m_view.TargetList != null)
            {
                m_Data = m_view.TargetList;
                foreach (String strVal in inlist)
                {
                    m_Data.Rows.Find(strVal)[1] = insellist.Contains(strVal);
                    m_Data.Rows.Find(strVal)[2] = getItemDescription(strVal);
                }

            }
            else
            {
                m_Data = new DataSetConnectorUtility.tblTargetItemDataTable();
                foreach (string strVal in inlist)
                {
                    m_Data.Rows.Add(strVal, insellist.Contains(strVal), getItemDescription(strVal));
                }
                m_view.TargetList = m_Data;
            }

        }


        /// <summary>
        /// Returns a number, not text: the slab's level from the informer, converted by
        /// CCS_UNITS.U_I2E as a length. The cast expects each name to resolve to a Slab.
        /// </summary>
        double getItemDescription(string str)
        {
            ModelComponent mc = informer.GetConstructionItem(str);
            Slab slab = (Slab)mc;
            double depth = informer.GetLevelOf(slab);

            double d = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, depth);
             
            return d;
        }
        
        /// <summary>
        /// All nine numbers are pressure quantities, so their ExternalValue and InternalValue
        /// convert with the pressure unit.
        /// </summary>
        private void InitUnits()
        {
            this.xtra_g = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            this.xtra_q = new Global_Classes.CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            this.xtra_snow = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            this.common_g = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            this.common_q = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            this.common_snow = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            this.common_g_reg = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            this.common_sn_reg = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);
            this.common_q_reg = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UPRESSURE);

        }

        /// <summary>
        /// Sends every held number again so the view shows it in the new unit: the three entered
        /// values always, the common ones only where the last Regen found them shared. It then
        /// refreshes the unit strings and rebuilds the table so the levels convert too.
        /// </summary>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            this.m_view.XtraG = this.xtra_g.ExternalValue;
            this.m_view.XtraQ = this.xtra_q.ExternalValue;
            this.m_view.XtraSn = this.xtra_snow.ExternalValue;

            if (this.common_g_Exists)
            {
                this.m_view.CommonXtraG = this.common_g.ExternalValue.ToString();
            }
            if (this.common_q_Exists)
            {
                this.m_view.CommonXtraQ = this.common_q.ExternalValue.ToString();
            }
            if (this.common_snow_Exists)
            {
                this.m_view.CommonXtraSn = this.common_snow.ExternalValue.ToString();
            }
            if (this.common_g_reg_Exists)
            {
                this.m_view.CommonXtraG_Reg = this.common_g_reg.ExternalValue.ToString();
            }
            if (this.common_q_reg_Exists)
            {
                this.m_view.CommonXtraQ_Reg = this.common_q_reg.ExternalValue.ToString();
            }
            if (this.common_sn_reg_Exists)
            {
                this.m_view.CommonXtraSn_Reg = this.common_sn_reg.ExternalValue.ToString();
            }

            this.unit_helper.UpdateStrings();

            this.GenerateViewDataSource(this.total_name_list, this.selectedSlabNamesList);
            
        }

        /// <summary>
        /// Resets the entered values to zero and blanks the common fields before Regen fills them
        /// for the current selection.
        /// </summary>
        private void ShowInitialData()
        {
            this.xtra_g.InternalValue = 0.0;
            this.xtra_q.InternalValue = 0.0;
            this.xtra_snow.InternalValue = 0.0;
            this.m_view.XtraG = this.xtra_g.ExternalValue;
            this.m_view.XtraQ = this.xtra_q.ExternalValue;
            this.m_view.XtraSn = this.xtra_snow.ExternalValue;

            this.m_view.CommonXtraG = "";
            this.m_view.CommonXtraQ = "";
            this.m_view.CommonXtraSn = "";
            this.m_view.CommonXtraG_Reg = "";
            this.m_view.CommonXtraQ_Reg = "";
            this.m_view.CommonXtraSn_Reg = "";
            this.m_view.CommonType = "";
            this.Regen();
        }


        /// <summary>
        /// Maps a localized floor category name to its enum. Roof names and unknown text both give
        /// SLAB_TYPE.UNDEF.
        /// </summary>
        private SLAB_TYPE TypeFromString(String str)
        {
            SLAB_TYPE r = SLAB_TYPE.UNDEF;
            if (str == this.NAME_BUILDING_TYPE_A1)
            {
                r = SLAB_TYPE.A1;
            }
            else if (str == this.NAME_BUILDING_TYPE_A2)
            {
                r = SLAB_TYPE.A2;
            }
            else if (str == this.NAME_BUILDING_TYPE_A3)
            {
                r = SLAB_TYPE.A3;
            }
            else if (str == this.NAME_BUILDING_TYPE_B)
            {
                r = SLAB_TYPE.B;
            }
            else if (str == this.NAME_BUILDING_TYPE_C1)
            {
                r = SLAB_TYPE.C1;
            }
            else if (str == this.NAME_BUILDING_TYPE_C2)
            {
                r = SLAB_TYPE.C2;
            }
            else if (str == this.NAME_BUILDING_TYPE_C3)
            {
                r = SLAB_TYPE.C3;
            }
            else if (str == this.NAME_BUILDING_TYPE_C4)
            {
                r = SLAB_TYPE.C4;
            }
            else if (str == this.NAME_BUILDING_TYPE_C5)
            {
                r = SLAB_TYPE.C5;
            }
            else if (str == this.NAME_BUILDING_TYPE_D1)
            {
                r = SLAB_TYPE.D1;
            }
            else if (str == this.NAME_BUILDING_TYPE_D2)
            {
                r = SLAB_TYPE.D2;
            }
            else if (str == this.NAME_BUILDING_TYPE_E)
            {
                r = SLAB_TYPE.E;
            }
            else if (str == this.NAME_BUILDING_TYPE_F)
            {
                r = SLAB_TYPE.F;
            }
            else if (str == this.NAME_BUILDING_TYPE_G)
            {
                r = SLAB_TYPE.G;
            }
            return r;

        }
        
        /// <summary>
        /// Inverse of TypeFromString; UNDEF and any value not listed give an empty string, which
        /// Regen then compares and shows like any other type name.
        /// </summary>
        private  String StringFromType(SLAB_TYPE t)
        {
            String r = "";
            if (t == SLAB_TYPE.A1)
            {
                r = this.NAME_BUILDING_TYPE_A1;
            }
            else if (t == SLAB_TYPE.A2)
            {
                r = this.NAME_BUILDING_TYPE_A2;
            }
            else if (t == SLAB_TYPE.A3)
            {
                r = this.NAME_BUILDING_TYPE_A3;
            }
            else if (t == SLAB_TYPE.B)
            {
                r = this.NAME_BUILDING_TYPE_B;
            }
            else if (t == SLAB_TYPE.C1)
            {
                r = this.NAME_BUILDING_TYPE_C1;
            }
            else if (t == SLAB_TYPE.C2)
            {
                r = this.NAME_BUILDING_TYPE_C2;
            }
            else if (t == SLAB_TYPE.C3)
            {
                r = this.NAME_BUILDING_TYPE_C3;
            }
            else if (t == SLAB_TYPE.C4)
            {
                r = this.NAME_BUILDING_TYPE_C4;
            }
            else if (t == SLAB_TYPE.C5)
            {
                r = this.NAME_BUILDING_TYPE_C5;
            }
            else if (t == SLAB_TYPE.D1)
            {
                r = this.NAME_BUILDING_TYPE_D1;
            }
            else if (t == SLAB_TYPE.D2)
            {
                r = this.NAME_BUILDING_TYPE_D2;
            }
            else if (t == SLAB_TYPE.E)
            {
                r = this.NAME_BUILDING_TYPE_E;
            }
            else if (t == SLAB_TYPE.F)
            {
                r = this.NAME_BUILDING_TYPE_F;
            }
            else if (t == SLAB_TYPE.G)
            {
                r = this.NAME_BUILDING_TYPE_G;
            }
            return r;

        }



        

        /// <summary>
        /// Works out what the selected slabs share. The first slab that resolves sets the reference
        /// values, and each later slab clears the flag of any value that differs. Example: two
        /// slabs with XtraG 1.5 and 1.5 and XtraQ 2 and 3 keep common_g_Exists and clear
        /// common_q_Exists, so the view shows 1.5 for G and an empty Q field.
        /// </summary>
        private void Regen()
        {
            GenerateViewDataSource(total_name_list, selectedSlabNamesList);
            // With nothing selected every common field is blanked and the flags keep whatever the
            // previous run left in them.
            if (selectedSlabNamesList == null || selectedSlabNamesList.Count == 0)
            {
                m_view.CommonXtraG = "";
                m_view.CommonXtraQ = "";
                m_view.CommonXtraSn = "";
                m_view.CommonXtraG_Reg = "";
                m_view.CommonXtraQ_Reg = "";
                m_view.CommonXtraSn_Reg = "";
                m_view.CommonType = "";
                return;
            }

            // Every flag starts true and the loop below can only clear it.
            common_g_Exists = true;
            common_q_Exists = true;
            common_snow_Exists = true;
            common_g_reg_Exists = true;
            common_q_reg_Exists = true;
            common_sn_reg_Exists = true;
            common_type_Exists = true;

            bool all_roof = true;
            bool all_hasCorrectType = true;

            ROOF_OR_FLOOR common_roof_or_floor = ROOF_OR_FLOOR.FLOOR;

            double common_g_val = 0;
            double common_q_val = 0;
            double common_s_val = 0;

            double common_g_reg_val = 0;
            double common_q_reg_val = 0;
            double common_s_reg_val = 0;


            string common_type_val = "";

            // Stays false until a name resolves to a slab; names that resolve to null are skipped
            // and never become the reference.
            bool common_first=false;




            foreach (string str in selectedSlabNamesList)
            {

                Slab t_slab = (Slab)informer.GetConstructionItem(str);
                if (t_slab == null)
                    continue;

                // Any floor slab rules out snow, both the entered and the regulation value, and
                // means the selection is not all roofs.
                if (t_slab.Roof_Or_Floor == ROOF_OR_FLOOR.FLOOR)
                {
                    all_roof = false;
                    common_snow_Exists = false;
                    common_sn_reg_Exists = false;
                }
                
                if (!common_first)
                {
                    common_first = true;
                    common_roof_or_floor = t_slab.Roof_Or_Floor;

                    common_g_val = t_slab.XtraG;
                    common_q_val = t_slab.XtraQ;
                    common_s_val = t_slab.XtraSn;
                    // GetSlabG is called with no argument, while Q and snow are worked out from
                    // the slab and, for snow, from its owning construction.
                    common_g_reg_val = Operation_InternalRegulationLoads.GetSlabG();
                    common_q_reg_val = Operation_InternalRegulationLoads.GetSlabQ(t_slab);
                    common_s_reg_val = Operation_InternalRegulationLoads.GetSlabSnow(t_slab.Mediator.ConstructionReference as Construction, t_slab);


                    // Floors are compared by SlabType and roofs by RoofType, each turned into its
                    // display name first.
                    if (t_slab.Roof_Or_Floor == ROOF_OR_FLOOR.FLOOR)
                        common_type_val = this.StringFromType(t_slab.SlabType);
                    else
                        common_type_val = this.StringFromType(t_slab.RoofType);
                }
                else
                {
                    // Exact double equality: values must match exactly to count as shared.
                    if (t_slab.XtraG != common_g_val)
                    {
                        common_g_Exists = false;
                    }
                    if (t_slab.XtraQ != common_q_val)
                    {
                        common_q_Exists = false;
                    }
                    if (t_slab.XtraSn != common_s_val)
                    {
                        common_snow_Exists = false;
                    }
                    double this_reg_g = Operation_InternalRegulationLoads.GetSlabG();
                    double this_reg_q = Operation_InternalRegulationLoads.GetSlabQ(t_slab);
                    double this_reg_s = Operation_InternalRegulationLoads.GetSlabSnow(t_slab.Mediator.ConstructionReference as Construction, t_slab);


                    if ( (common_g_reg_val!=this_reg_g))
                    {
                        common_g_reg_Exists = false;
                    }
                    if ( (common_q_reg_val!=this_reg_q))
                    {
                        common_q_reg_Exists = false;
                    }
                    if ((common_s_reg_val!=this_reg_s))
                    {
                        common_sn_reg_Exists = false;
                    }

                    // A selection mixing floors and roofs gets no type list; this is handled after
                    // the loop.
                    if (t_slab.Roof_Or_Floor != common_roof_or_floor)
                    {
                        all_hasCorrectType = false;
                    }


                    string this_type = "";

                    if (t_slab.Roof_Or_Floor == ROOF_OR_FLOOR.FLOOR)
                        this_type = this.StringFromType(t_slab.SlabType);
                    else
                        this_type = this.StringFromType(t_slab.RoofType);

                    if (this_type != common_type_val)
                        common_type_Exists = false;


                    // Once no value can still be shared, the remaining slabs are not read.
                    if (   !common_g_Exists && !common_q_Exists && !common_snow_Exists && !common_type_Exists &&
                        !common_g_reg_Exists && !common_q_reg_Exists && !common_sn_reg_Exists)
                        break;
                }



            }

            // Snow fields are shown only when every selected slab is a roof.
            m_view.HasSnow = all_roof;
            if (all_hasCorrectType)
            {
                if (all_roof)
                    this.m_view.Slab_Types_list = this.m_list_roof;
                else
                    this.m_view.Slab_Types_list = this.m_list_floor;
            }
            else
            {
                // Mixed floor and roof selection: the type list is emptied and the shown type
                // cleared, since no single list fits both kinds.
                this.m_view.Slab_Types_list = new List<string>();
                this.m_view.Type = "";
            }


            // Values go in as internal numbers and are read back as ExternalValue so the view
            // shows them in the current unit.
            this.common_g.InternalValue = common_g_val;
            this.common_q.InternalValue = common_q_val;
            this.common_snow.InternalValue = common_s_val;
            this.common_g_reg.InternalValue = common_g_reg_val;
            this.common_q_reg.InternalValue = common_q_reg_val;
            this.common_sn_reg.InternalValue = common_s_reg_val;

            if (common_g_Exists)
            { this.m_view.CommonXtraG = this.common_g.ExternalValue.ToString(); }
            else
            {
                this.m_view.CommonXtraG = "";
            } 

            if (common_q_Exists)
            { this.m_view.CommonXtraQ = this.common_q.ExternalValue.ToString(); }
            else
            { this.m_view.CommonXtraQ = ""; }
            

            if (common_snow_Exists)
            { this.m_view.CommonXtraSn = this.common_snow.ExternalValue.ToString(); }
            else
            { this.m_view.CommonXtraSn = ""; }

            if (common_g_reg_Exists)
            { this.m_view.CommonXtraG_Reg = this.common_g_reg.ExternalValue.ToString(); }
            else
            { this.m_view.CommonXtraG_Reg = ""; }

            if (common_q_reg_Exists)
            { this.m_view.CommonXtraQ_Reg = this.common_q_reg.ExternalValue.ToString(); }
            else
            { this.m_view.CommonXtraQ_Reg = ""; }

            if (common_sn_reg_Exists)
            { this.m_view.CommonXtraSn_Reg = this.common_sn_reg.ExternalValue.ToString(); }
            else
            { this.m_view.CommonXtraSn_Reg = ""; }

            if (common_type_Exists)
            { this.m_view.CommonType = common_type_val;}
            else
            { this.m_view.CommonType = ""; }

        }



        private string StringFromType(ROOF_TYPE t)
        {
            String r = "";
            if (t == ROOF_TYPE.H)
            {
                r = this.NAME_ROOF_TYPE_H;
            }
            else if (t == ROOF_TYPE.I)
            {
                r = this.NAME_ROOF_TYPE_I;
            }
            else
            {
                r = "";
            }
                
            return r;
        }

        /// <summary>
        /// Inverse of the roof overload of StringFromType; unknown text gives ROOF_TYPE.UNDEF.
        /// </summary>
        private ROOF_TYPE RoofTypeFromStr(String str)
        {
            if (str == this.NAME_ROOF_TYPE_H)
            {
                return ROOF_TYPE.H;
            }
            else if (str == this.NAME_ROOF_TYPE_I)
            {
                return ROOF_TYPE.I;
            }
            else
            {
                return ROOF_TYPE.UNDEF;
            }
        }


        #region Public Properties

        public ISlabLoadsUtilityVco SlabLoadsUtilityView
        {
            get { return m_view; }
        }

        #endregion


        /// <summary>
        /// Stores the entered value, writes its internal form to XtraG of every selected slab that
        /// resolves, then regenerates. With an empty selection the value is only stored and Regen
        /// is not called.
        /// </summary>
        private Boolean RequestGChange(Double val)
        {
            this.xtra_g.ExternalValue = val;
            if (selectedSlabNamesList==null || selectedSlabNamesList.Count==0)
            {
                return true;
            }
            foreach (string str in selectedSlabNamesList)
            {
                Slab mc = (Slab)this.informer.GetConstructionItem(str);
                if (mc != null)
                {
                    mc.XtraG = this.xtra_g.InternalValue;
                }
            }

            this.Regen();
            return true;
        }


        /// <summary>
        /// Floor names are tried first, and the text is tried as a roof name only when it is no
        /// floor name. Text matching neither returns false and changes no slab.
        /// </summary>
        private Boolean RequestTypeChange(String type)
        {
            ROOF_TYPE rt = ROOF_TYPE.UNDEF;
            SLAB_TYPE st = SLAB_TYPE.UNDEF;

            st = this.TypeFromString(type);
            if (st == SLAB_TYPE.UNDEF)
                rt = this.RoofTypeFromStr(type);
            if (rt == ROOF_TYPE.UNDEF && st == SLAB_TYPE.UNDEF)
            {
                return false;
            }

                
            if (selectedSlabNamesList == null || selectedSlabNamesList.Count == 0)
            {
                return true;
            }
            foreach (string str in selectedSlabNamesList)
            {
                Slab mc = (Slab)this.informer.GetConstructionItem(str);
                if (mc != null)
                {
                    // The chosen type is written to every selected slab whatever its
                    // Roof_Or_Floor: a floor type sets SlabType and a roof type sets RoofType.
                    if (st != SLAB_TYPE.UNDEF)
                        mc.SlabType = st;
                    else
                        mc.RoofType = rt;
                }
            }
   


            this.Regen();
            return true;
        }





        /// <summary>
        /// Same steps as RequestGChange, applied to XtraQ.
        /// </summary>
        private Boolean RequestQChange(Double val)
        {
            this.xtra_q.ExternalValue = val;
            if (selectedSlabNamesList == null || selectedSlabNamesList.Count == 0)
            {
                return true;
            }
            foreach (string str in selectedSlabNamesList)
            {
                Slab mc = (Slab)this.informer.GetConstructionItem(str);
                if (mc != null)
                {
                    mc.XtraQ = this.xtra_q.InternalValue;
                }
            }

            this.Regen();
            return true;
        }

        /// <summary>
        /// Same steps as RequestGChange, applied to XtraSn.
        /// </summary>
        private Boolean RequestSnowChange(Double val)
        {
            this.xtra_snow.ExternalValue = val;
            if (selectedSlabNamesList == null || selectedSlabNamesList.Count == 0)
            {
                return true;
            }
            foreach (string str in selectedSlabNamesList)
            {
                Slab mc = (Slab)this.informer.GetConstructionItem(str);
                if (mc != null)
                {
                    mc.XtraSn = this.xtra_snow.InternalValue;
                }
            }

            this.Regen();
            return true;
        }


        #region Seleccion Properties

        /// <summary>
        /// Write-only: setting it asks the request manager to select the named item.
        /// </summary>
        private String SelectedItem
        {
            set
            {
                this.requestManager.RequestSelection(value);
            }


        }

        #endregion

    }
}
