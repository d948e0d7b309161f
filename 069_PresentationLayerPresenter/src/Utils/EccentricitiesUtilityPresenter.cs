/*
 * Edits the accidental eccentricities Lx and Ly and a mass rotation angle on a set of slabs
 * through a passive view. The view shows a checklist of all slab names, each with the slab's level
 * in display length units. Checking, unchecking, check-all or a level filter changes the
 * selected-name list, and each such change calls Regen. Regen refreshes the checklist and shows a
 * field's common value only when every resolved selected slab shares it. Committed edits are
 * converted from display to internal units through CCS_Number holders and written to each selected
 * slab before Regen runs again.
 */
using System;
using System.Collections.Generic;
using SupervisingController;
using SupervisingController.Utilities;
using PassiveView;
using PassiveView.Utilities;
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
using PresentationLayer;
using BuildingShell.Selection;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using UnitStringHelper = Global_Classes.UnitStringHelper;

namespace PresentationLayer.Presenter.Utils
{
    public class EccentricitiesUtilityPresenter : IEccentricitiesUtilityPresenter
    {
        #region class members
        private UnitStringHelper unit_helper;
        private IList<string> total_name_list;
        private IList<string> selectedSlabNamesList;

        private Resourcer m_RM;

        /// <summary>
        /// lx, ly and massRot hold the values typed in the editor. The common_ fields hold the
        /// selection's shared values, and the _Exists flags record whether the last Regen found
        /// such a shared value.
        /// </summary>
        CCS_Number lx;
        CCS_Number ly;

        CCS_Number common_lx;
        CCS_Number common_ly;

        CCS_Number massRot;
        CCS_Number common_massRot;

        bool common_lx_Exists;
        bool common_ly_Exists;
        bool common_massRot_Exists;
        private IRequestManager requestManager;
        private Informer informer;
        IEccentricitiesUtilityVco m_view;
        #endregion

        #region constructors
        public EccentricitiesUtilityPresenter(IEccentricitiesUtilityVco view,IRequestManager rm,Informer info, IList<string> inlist,IList<string> insellist,Resourcer res)
        {
            m_RM = res;
            // InitUnits only creates the CCS_Number holders, so it can run before the view is
            // stored. The unit-change subscription waits for the view's Loaded event.
            InitUnits();
            unit_helper = new UnitStringHelper();
            m_view = view;
            this.requestManager = rm;
            this.informer = info;
            SlabComparer slabComparer = new SlabComparer(info);
            this.total_name_list = inlist;
            (this.total_name_list as List<string>).Sort(slabComparer);
            // The selection list is kept by reference, so additions and removals here are seen by
            // whoever passed it in, until CheckAll(true) swaps in a new list.
            this.selectedSlabNamesList = insellist;
            InitViewBindings();
        }
        #endregion

        #region private methods
        private void InitViewBindings()
        {
            m_view.CheckAllChange_Requested += new CheckAllChangedHandler(m_view_CheckAllChange_Requested);
            m_view.CheckElementChange_Requested += new CheckElementChangedHandler(m_view_CheckElementChange_Requested);
            m_view.Eccentricities_Changed += new EventHandler(m_view_Eccentricities_Changed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.SelectedItemChange_Requested += new SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);
            m_view.SelectOnlyThose_Requested += new SelectOnlyThoseFilterHandler(m_view_SelectByLevel_Requested);
            m_view.Lx_Val_Changed += new EventHandler(m_view_Lx_Val_Changed);
            m_view.Ly_Val_Changed += new EventHandler(m_view_Ly_Val_Changed);
            m_view.MassRot_Changed += new EventHandler(m_view_MassRot_Changed);
            m_view.MassRot_Val_Changed += new EventHandler(m_view_MassRot_Val_Changed);
        }

        /// <summary>
        /// Value edits only update the stored holder, so the number survives a unit change. Slabs
        /// are written only when MassRot_Changed or Eccentricities_Changed commits the edit.
        /// </summary>
        void m_view_MassRot_Val_Changed(object sender, EventArgs e)
        {
            massRot.ExternalValue = m_view.MassRot;
        }

        void m_view_MassRot_Changed(object sender, EventArgs e)
        {
            RequestMassRotChange(m_view.MassRot);
        }

        void m_view_Ly_Val_Changed(object sender, EventArgs e)
        {
            ly.ExternalValue = m_view.Ly;
        }

        void m_view_Lx_Val_Changed(object sender, EventArgs e)
        {
            lx.ExternalValue = m_view.Lx;
        }

        /// <summary>
        /// The filter replaces the whole selection, and duplicate names in the incoming list are
        /// added once.
        /// </summary>
        void m_view_SelectByLevel_Requested(object obj, SpecificSelectionFilterEventArgs args)
        {
            selectedSlabNamesList.Clear();
            foreach (string str in args.list)
            {
                if (!selectedSlabNamesList.Contains(str))
                    selectedSlabNamesList.Add(str);
            }
            Regen();
        }

                private void m_view_Disposed(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
        }

        void m_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
        {
            SelectedItem = args.name;
        }

        void m_view_Loaded(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowInitialData();
        }

        void m_view_Eccentricities_Changed(object sender, EventArgs e)
        {
            RequestEccentricitiesChange(m_view.Lx, m_view.Ly); 
        }

        void m_view_CheckElementChange_Requested(object obj, SelectionOfElementEventArgs args)
        {
            CheckItem( args.name, args.select);
        }

        void m_view_CheckAllChange_Requested(object obj,SelectionOrNotEventArgs args)
        {
            this.CheckAll( args.select);
        }

        
        private void GenerateViewDataSource(IList<string> inlist,
            IList<string> insellist)
        {
            DataSetConnectorUtility.tblTargetItemDataTable table = null;
            // An existing table is updated in place, row by row, through its primary key: column 1
            // is the checked flag and column 2 the level. The first call builds the table and
            // hands it to the view.
            if (m_view.TargetList != null)
            {
                table = m_view.TargetList;
                foreach (string str in inlist)
                {
                    table.Rows.Find(str)[1] = insellist.Contains(str);
                    table.Rows.Find(str)[2] = getItemDescription(str);
                }
            }
            else
            {
                table = new DataSetConnectorUtility.tblTargetItemDataTable();
                foreach (string str in inlist)
                    table.Rows.Add(str, insellist.Contains(str),getItemDescription(str));
                m_view.TargetList = table;
            }                 
        }

        /// <summary>
        /// The description is the slab's level converted to the external length unit, so it is
        /// recomputed whenever units change.
        /// </summary>
        private double getItemDescription(string str)
        {
            Slab s = (Slab)informer.GetConstructionItem(str);
            return CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, informer.GetLevelOf(s));
        }

        private void InitUnits()
        {
            lx = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            ly = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            massRot = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UANGLE);

            common_lx = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            common_ly = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            common_massRot = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UANGLE);
        }

        /// <summary>
        /// Stored editor values are re-converted to the new unit. Common fields are rewritten only
        /// when the last Regen found a shared value; otherwise they keep the empty text Regen left.
        /// </summary>
        public void OnUnitsChanged(Object anObj, EventArgs args)
        {
            m_view.Lx = lx.ExternalValue;
            m_view.Ly = ly.ExternalValue;
            m_view.MassRot = massRot.ExternalValue;

            
            if (common_lx_Exists)
                m_view.CommonLx = common_lx.ExternalValue.ToString();
            if (common_ly_Exists)
                m_view.CommonLy = common_ly.ExternalValue.ToString();
            if (common_massRot_Exists)
                m_view.CommonMassRot = common_massRot.ExternalValue.ToString();

            // unit_helper refreshes its unit strings before the checklist levels are regenerated
            // in the new unit.
            unit_helper.UpdateStrings();
            GenerateViewDataSource(total_name_list, selectedSlabNamesList);
        }


        /// <summary>
        /// The editor starts from zero in internal units, and the common fields are cleared before
        /// Regen fills them from the selection.
        /// </summary>
        private void ShowInitialData()
        {
            lx.InternalValue = 0;
            ly.InternalValue = 0;
            massRot.InternalValue = 0;
            m_view.Lx = lx.ExternalValue;
            m_view.Ly = ly.ExternalValue;
            m_view.MassRot = massRot.ExternalValue;
            m_view.CommonLx = "";
            m_view.CommonLy = "";
            m_view.CommonMassRot = "";
            Regen();
        }

        private void Regen()
        {
            GenerateViewDataSource(total_name_list, selectedSlabNamesList);

            // With nothing selected, the common fields are blanked and the _Exists flags keep
            // their previous values.
            if (selectedSlabNamesList == null || selectedSlabNamesList.Count == 0)
            {
                m_view.CommonLx = "";
                m_view.CommonLy = "";
                m_view.CommonMassRot = "";
                return;
            }

            common_lx_Exists = true;
            common_ly_Exists = true;
            common_massRot_Exists = true;

            double v_lx = 0;
            double v_ly = 0;
            double v_massRot=0;
            bool selection_done=false;
            // The first slab that resolves supplies the reference values, and each later slab
            // clears the flag of any field that differs. For example, Lx values 0.5, 0.5 and 0.7
            // leave common_lx_Exists false, so CommonLx is shown empty. Names that resolve to no
            // slab are skipped, and the loop stops once all three flags are false.
            foreach (string str in selectedSlabNamesList)
            {
                Slab s = (Slab)informer.GetConstructionItem(str);
                if(s == null)
                    continue;
                
                if (selection_done == false)
                {
                    selection_done = true;
                    v_lx = s.Lx;
                    v_ly = s.Ly;
                    v_massRot = s.MassRotation;
                }
                else
                {
                    if (s.Lx != v_lx)
                        common_lx_Exists = false;

                    if (s.Ly != v_ly)
                        common_ly_Exists = false;

                    if (s.MassRotation != v_massRot)
                        common_massRot_Exists = false;

                    if ((common_lx_Exists == false)&&(common_ly_Exists == false)&&(common_massRot_Exists == false))
                        break;
                }
            }

            // The reference values are stored even when a flag is false, but they are shown only
            // when it is true.
            common_lx.InternalValue = v_lx;
            common_ly.InternalValue = v_ly;
            common_massRot.InternalValue = v_massRot;

            if (common_lx_Exists)
                m_view.CommonLx = common_lx.ExternalValue.ToString();
            else
                m_view.CommonLx = "";

            if (common_ly_Exists)
                m_view.CommonLy = common_ly.ExternalValue.ToString();
            else
                m_view.CommonLy = "";

            if (common_massRot_Exists)
                m_view.CommonMassRot = common_massRot.ExternalValue.ToString();
            else
                m_view.CommonMassRot = "";
        }

        #endregion


        #region Properties
        public IEccentricitiesUtilityVco EccentricityUtilityView
        {
            get { return m_view; }
        }
        #endregion

        #region Changes
        /// <summary>
        /// The parameters are in display units. Storing them as ExternalValue and reading
        /// InternalValue converts them before they reach the slabs. Lx and Ly are always written
        /// together, and the method returns true on every path.
        /// </summary>
        private bool RequestEccentricitiesChange(double lx, double ly)
        {
            this.lx.ExternalValue = lx;
            this.ly.ExternalValue = ly;
            
            // With no selection, the typed values stay in the holders, no slab changes and Regen
            // does not run.
            if (selectedSlabNamesList == null || selectedSlabNamesList.Count == 0)
                return true;
            
            foreach (string str in selectedSlabNamesList)
            {
                Slab s = (Slab)informer.GetConstructionItem(str);
                if (s == null)
                    continue;
                s.Lx = this.lx.InternalValue;
                s.Ly = this.ly.InternalValue;
            }

            Regen();
            return true;
        }

        /// <summary>
        /// Follows the same flow as RequestEccentricitiesChange, converting through the angle unit.
        /// </summary>
        private bool RequestMassRotChange(double massRot)
        {
            this.massRot.ExternalValue = massRot;

            if (selectedSlabNamesList == null || selectedSlabNamesList.Count == 0)
                return true;

            foreach (string str in selectedSlabNamesList)
            {
                Slab s = (Slab)informer.GetConstructionItem(str);
                if (s == null)
                    continue;
                s.MassRotation = this.massRot.InternalValue;
            }

            Regen();
            return true;
        }
        
        #endregion

        /// <summary>
        /// Write-only: assigning a name forwards a selection request to the request manager and
        /// leaves the checked list unchanged.
        /// </summary>
        private string SelectedItem
        {
            set
            {
                requestManager.RequestSelection(value);
            }
        }

        #region Checkeds
        private void CheckAll(bool select)
        {
            // Checking all copies the full name list into a new list, so later edits no longer
            // touch the list given to the constructor. Unchecking clears the current list in
            // place.
            if(select)
                selectedSlabNamesList = new List<string>(total_name_list);
            else
                selectedSlabNamesList.Clear();
            Regen();
        }

        /// <summary>
        /// Adding skips names already present and removing skips absent ones, so changes made here
        /// never duplicate a name.
        /// </summary>
        private void CheckItem(string name, bool select)
        {
            if (select)
            {
                if (!selectedSlabNamesList.Contains(name))
                    selectedSlabNamesList.Add(name);
            }
            else
            {
                if (selectedSlabNamesList.Contains(name))
                    selectedSlabNamesList.Remove(name);
            }
            Regen();
        }
        #endregion

    }
}
