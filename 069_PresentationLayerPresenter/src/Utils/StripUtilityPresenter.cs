/*
 * Lets the user check strip foundations in a list, see the Ky and Kz values that all checked
 * strips share, and set new values on them. View events edit selectedStripNamesList, and most of
 * them end in Regen, which rebuilds or patches the table through GenerateViewDataSource and
 * recomputes the shared values. Typed values are held in CCS_Number fields with a force-per-length
 * unit, so OnUnitsChanged can show them again after a units switch. Strips are changed directly
 * through their Ky and Kz properties, and the request manager is used only to select an element.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using BasicOperations;
using BuildingApp;
using BuildingKernel;
using BuildingShell;
using PassiveView.Utilities;
using BuildingStruct;
using BuildingShell.Selection;
using PassiveView;
using SupervisingController.Utilities;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using UnitStringHelper = Global_Classes.UnitStringHelper;
using tblTargetItemDataTable = PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable;

namespace PresentationLayer.Presenter.Utils
{
    public class StripUtilityPresenter : IStripUtilityPresenter
    {
        private UnitStringHelper unit_helper;
        private IList<string> total_name_list;
        private IList<string> selectedStripNamesList;
        private Resourcer m_RM;
        /// <summary>
        /// Values last typed into the two inputs, kept in internal units; ShowInitialData sets both
        /// to 0.
        /// </summary>
        CCS_Number ky, kz;
        /// <summary>
        /// Ky and Kz shared by all checked strips, as found by the last Regen.
        /// </summary>
        CCS_Number common_ky, common_kz;
        /// <summary>
        /// Whether the checked strips all had the same Ky, or the same Kz, at the last Regen;
        /// OnUnitsChanged shows a common value again only when its flag is set.
        /// </summary>
        bool common_ky_Exists, common_kz_Exists;
        IRequestManager requestManager;
        Informer informer;
        IStripUtilityVco m_view;

        public StripUtilityPresenter(IStripUtilityVco view, IRequestManager rm,
            Informer info, IList<string> inlist, IList<string> insellist, Resourcer res)
        {
            m_RM = res;
            // InitUnits creates the CCS_Number fields here, before any view event can write to
            // them.
            InitUnits();

            unit_helper = new UnitStringHelper();
            m_view = view;
            requestManager = rm;
            informer = info;
            LinearElementComparer com = new LinearElementComparer(info);
            // The caller's list is kept by reference and sorted in place, so the caller also sees
            // the new order; the cast needs it to be a List<string>.
            total_name_list = inlist;
            (total_name_list as List<string>).Sort(com);
            selectedStripNamesList = insellist;
            InitViewBindings();
        }
        private void InitViewBindings()
        {
            m_view.CheckAllChange_Requested +=
                    new CheckAllChangedHandler(m_view_CheckAllChange_Requested);
            m_view.CheckElementChange_Requested +=
                    new CheckElementChangedHandler(m_view_CheckElementChange_Requested);
            m_view.K_Changed += new EventHandler(m_view_K_Changed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.SelectedItemChange_Requested +=
                    new SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);
            m_view.SelectOnlyThose_Requested +=
                    new SelectOnlyThoseFilterHandler(m_view_SelectByLevel_Requested);
            m_view.Ky_Val_Changed += new EventHandler(m_view_Ky_Val_Changed);
            m_view.Kz_Val_Changed += new EventHandler(m_view_Kz_Val_Changed);
            
        }

        /// <summary>
        /// Stores the typed value in display units. The CCS_Number keeps the internal value, so a
        /// later units change can re-show it in the new unit.
        /// </summary>
        void m_view_Kz_Val_Changed(object sender, EventArgs e)
        {
            this.kz.ExternalValue = m_view.Kz;
        }

        /// <summary>
        /// As for Kz, only the stored value changes; no strip is touched until K_Changed.
        /// </summary>
        void m_view_Ky_Val_Changed(object sender, EventArgs e)
        {
            this.ky.ExternalValue = m_view.Ky;
        }
        void m_view_SelectByLevel_Requested(Object obj, SpecificSelectionFilterEventArgs args)
        {
            // A level filter replaces the selection, keeping one copy of each name, and Regen then
            // refreshes the check marks and shared values.
            selectedStripNamesList.Clear();
            foreach (string name in args.list)
            {
                if (!selectedStripNamesList.Contains(name))
                {
                    selectedStripNamesList.Add(name);
                }
            }
            Regen();
        }
        void m_view_Disposed(object sender, EventArgs e)
        {
            // Removing a new delegate for the same method and target detaches the handler attached
            // in m_view_Loaded.
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
        }
        void m_view_SelectedItemChange_Requested(Object obj, SelectionByNameEventArgs args)
        {
            SelectedItem = args.name;
        }
        void m_view_Loaded(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowInitialData();
        }
        void m_view_K_Changed(object sender, EventArgs e)
        {
            // The view's current Ky and Kz are applied together to every checked strip.
            RequestKChange(m_view.Ky, m_view.Kz);
        }
        void m_view_CheckElementChange_Requested(Object obj, SelectionOfElementEventArgs args)
        {
            CheckItem(args.name, args.select);
        }
        void m_view_CheckAllChange_Requested(Object obj, SelectionOrNotEventArgs args)
        {
            CheckAll(args.select);
        }

        private void GenerateViewDataSource(IList<string> inlist, IList<string> insellist)
        {
            tblTargetItemDataTable myDataTable = null;
            // An existing table is patched by name key, with column 1 as the check mark and column
            // 2 as the level; otherwise a new table with name, checked and level columns is built
            // and handed to the view.
            if (m_view.TargetList != null)
            {
                myDataTable = m_view.TargetList;

                foreach (string aTgt in inlist)
                {
                    myDataTable.Rows.Find(aTgt)[1] = insellist.Contains(aTgt);
                    myDataTable.Rows.Find(aTgt)[2] = getItemDescription(aTgt);
                }
            }
            else
            {
                myDataTable = new tblTargetItemDataTable();
                foreach (String aName in inlist)
                {

                    myDataTable.Rows.Add(new object[] { aName, 
                    insellist.Contains(aName), 
                        getItemDescription(aName)});

                }
                m_view.TargetList = myDataTable;

            }
        }

        double getItemDescription(string str)
        {
            // The cast expects every listed name to be a strip foundation; the level is converted
            // to the display length unit.
            StripFoundation anObj = (StripFoundation)informer.GetConstructionItem(str);
            return CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, informer.GetLevelOf(anObj));
        }
        private void InitUnits()
        {
            // All four numbers use the force-per-length unit, so ExternalValue converts between
            // the stored internal value and the value in the chosen units.
            ky = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            kz = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            common_ky = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            common_kz = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
        }
        public void OnUnitsChanged(Object anObj, System.EventArgs args)
        {
            // Stored internal values are shown again in the new unit; the common boxes are
            // rewritten only if a common value existed at the last Regen, otherwise they keep
            // their text.
            m_view.Ky = ky.ExternalValue;
            m_view.Kz = kz.ExternalValue;
            if (common_ky_Exists)
            {
                m_view.CommonKy = common_ky.ExternalValue.ToString();
            }
            if (common_kz_Exists)
            {
                m_view.CommonKz = common_kz.ExternalValue.ToString();
            }
            unit_helper.UpdateStrings();
            GenerateViewDataSource(total_name_list, selectedStripNamesList);
        }
        private void ShowInitialData()
        {
            // Stored and shown values both start at 0, and the common boxes are emptied before
            // Regen fills them from the current selection.
            ky.InternalValue = 0.0;
            kz.InternalValue = 0.0;
            m_view.Ky = 0.0;
            m_view.Kz = 0.0;
            m_view.CommonKy = "";
            m_view.CommonKz = "";
            Regen();
        }
        private void Regen()
        {
            // The table is refreshed before the empty-selection exit, so check marks are current
            // even when nothing is checked.
            GenerateViewDataSource(total_name_list, selectedStripNamesList);
            if (selectedStripNamesList == null ||
                selectedStripNamesList.Count == 0)
            {
                m_view.CommonKy = "";
                m_view.CommonKz = "";
                return;
            }
            // Both flags start true, and each strip is compared with the first one that resolves;
            // for example, Ky values 10, 10, 12 clear common_ky_Exists at the third strip while Kz
            // may still agree.
            common_ky_Exists = true;
            common_kz_Exists = true;
            double cmn_ky_val = 0.0;
            double cmn_kz_val = 0.0;
            bool exists_first_elem = false;
            foreach (string str in selectedStripNamesList)
            {
                StripFoundation strip = (StripFoundation)informer.GetConstructionItem(str);
                // Names that do not resolve to a strip are skipped; if none resolves, both flags
                // stay true and 0 is shown for each value.
                if (strip != null)
                {
                    if (!exists_first_elem)
                    {
                        exists_first_elem = true;
                        cmn_ky_val = strip.Ky;
                        cmn_kz_val = strip.Kz;
                    }
                    else
                    {
                        // Values are compared with exact double equality, so two values that
                        // differ only slightly count as different.
                        if (strip.Ky != cmn_ky_val)
                        {
                            common_ky_Exists = false;
                        }
                        if (strip.Kz != cmn_kz_val)
                        {
                            common_kz_Exists = false;
                        }
                        // Once both values differ there is nothing more to find, so the scan stops
                        // early.
                        if (!common_ky_Exists && !common_kz_Exists)
                        {
                            break;
                        }
                    }
                }
            }
            // The first strip's values are stored even when they are not common, but each is shown
            // only when its flag is set.
            common_ky.InternalValue = cmn_ky_val;
            common_kz.InternalValue = cmn_kz_val;
            if (common_ky_Exists)
            {
                m_view.CommonKy = common_ky.ExternalValue.ToString();
            }
            else
            {
                m_view.CommonKy = "";
            }
            if (common_kz_Exists)
            {
                m_view.CommonKz = common_kz.ExternalValue.ToString();
            }
            else
            {
                m_view.CommonKz = "";
            }
        }


        #region Props
        public IStripUtilityVco StripUtilityView
        {
            get { return m_view; }
        }
        #endregion Props
        /// <summary>
        /// Stores the typed values, writes their internal values to every checked strip that
        /// resolves, and reruns Regen so the shared boxes show the new values. With nothing
        /// checked, the values are kept, nothing is applied and Regen is not run. Always returns
        /// true.
        /// </summary>
        private bool RequestKChange(double ky, double kz)
        {
            this.ky.ExternalValue = ky;
            this.kz.ExternalValue = kz;
            if (selectedStripNamesList == null ||
                selectedStripNamesList.Count == 0)
            {
                return true;
            }
            foreach (string el_name in selectedStripNamesList)
            {
                StripFoundation strip = (StripFoundation)informer.GetConstructionItem(el_name);
                if (strip != null) 
                {
                    strip.Ky = this.ky.InternalValue;
                    strip.Kz = this.kz.InternalValue;
                }
            }
            Regen();
            return true;
        }
        #region Priv.Methods 

        private string SelectedItem
        {
            set
            {
                // Only forwards the name to the request manager as a selection request; there is
                // no getter.
                requestManager.RequestSelection(value);
            }
        }
        private void CheckAll(bool select)
        {
            if (select)
            {
                // Selecting all makes a new copy of the full list, so the selection list passed to
                // the constructor is no longer the one being changed.
                selectedStripNamesList = new List<string>(total_name_list);
            }
            else
            {
                selectedStripNamesList.Clear();
            }
            Regen();
        }
        private void CheckItem(string name, bool select)
        {
            // Adding a name that is already checked, or removing one that is not, leaves the list
            // unchanged; Regen then recomputes the shared values either way.
            if (select)
            {
                if (!selectedStripNamesList.Contains(name))
                {
                    selectedStripNamesList.Add(name);
                }
            }
            else
            {
                if (selectedStripNamesList.Contains(name))
                {
                    selectedStripNamesList.Remove(name);
                }
            }
            Regen();
        }

        #endregion Priv.Methods 
    }
}
