/*
 * Edits the sway flags XY, XZ and LTB on a group of steel columns chosen from a checklist. The
 * presenter holds the full sorted list of names and the selected subset; check-item, check-all and
 * select-by-level events change the subset, and each flag request writes the view's value to every
 * selected column. After a change, Regen rewrites the table and shows, for each flag, Yes or No
 * when all selected columns agree and an empty string when they differ. _EnableDisableButtons
 * allows a flag to change only if every selected column permits it. Between Loaded and Disposed,
 * unit changes refresh the table.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using SupervisingController;
using SupervisingController.Utilities;
using PassiveView;
using PassiveView.Utilities;


using BasicOperations;

using BuildingKernel;
using BuildingApp;
using BuildingApp.BuildingStruct;
using BuildingApp.BuildingStruct.Creature.Linear;
using BuildingApp.BuildingStruct.Section;

using BuildingGrid;

using BuildingMath;
using BuildingShell.Selection;
using AnalysisManagement;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;


namespace PresentationLayer.Presenter.Utils
{
	public class SWAY_UtilityPresenter : ISWAYUtilityPresenter
	{
        private Resourcer m_RM;
        private ISectionInfoProvider m_sectionInfoProvider;
        #region Private Players
        /// <summary>
        /// Resource strings loaded by InitStrings: the type label for steel columns and the Yes/No
        /// texts for the common flag displays.
        /// </summary>
        private string strRoot = "";
        private string strYES = "";
        private string strNO = "";

        /// <summary>
        /// The caller's list, sorted in place in the constructor, so the caller sees the new order;
        /// the table rows follow it.
        /// </summary>
        private IList<string> total_name_list;
        /// <summary>
        /// Starts as the caller's list and is changed in place. CheckAll(true) is the exception: it
        /// swaps in a copy of all names, so later edits no longer touch the caller's list.
        /// </summary>
        private IList<string> selectedBeamNamesList;
        /// <summary>
        /// Recomputed by every Regen; each stays true while all selected columns seen so far share
        /// that flag's value.
        /// </summary>
        private bool common_SWAY_XY_exists;
        private bool common_SWAY_XZ_exists;
        private bool common_SWAY_LTB_exists;
        #endregion //Private Players

        #region interfaces
        private IRequestManager requestManager;
        private Informer informer;
        private ISWAYUtilityVco m_view;

        #endregion  //interfaces

        public SWAY_UtilityPresenter( 
            ISWAYUtilityVco view, IRequestManager rm, Informer info, 
            IList<string> inlist, 
            IList<string> insellist,
				Resourcer res, ISectionInfoProvider prov)
        {

            m_sectionInfoProvider = prov;
            m_RM = res;
			// InitStrings reads m_RM, so it must follow the assignment above.
			InitStrings();
			InitUnits();

            m_view = view; 
            requestManager = rm;
            informer = info;
            StructuralElementsComparer comp = new StructuralElementsComparer(info);
            total_name_list = inlist;
            ((List<string>)total_name_list).Sort(comp);
            selectedBeamNamesList = insellist;
            // Bindings come last, once the lists they use are in place.
            InitViewBndings();
            
        }
        private void InitStrings()
        {
            strRoot = m_RM.GetResourceString("IDS_STEELCOLUMNROOT");
            strYES = m_RM.GetResourceString("Str_Yes");
            strNO = m_RM.GetResourceString("Str_No");
        }
        private void InitViewBndings()
        {
            m_view.CheckAllChange_Requested += new CheckAllChangedHandler(m_view_CheckAllChange_Requested);
            m_view.CheckElementChange_Requested += new CheckElementChangedHandler(m_view_CheckElementChange_Requested);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);

            m_view.SelectedItemChange_Requested += new SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);
            m_view.SelectOnlyThose_Requested += new SelectOnlyThoseFilterHandler(m_view_SelectByLevel_Requested);
            m_view.SWAY_LTB_Request_Change += new EventHandler(m_view_SWAY_LTB_Request_Change);
            m_view.SWAY_XY_Request_Change += new EventHandler(m_view_SWAY_XY_Request_Change);
            m_view.SWAY_XZ_Request_Change += new EventHandler(m_view_SWAY_XZ_Request_Change);

        }

        /// <summary>
        /// Applies the view's XZ value to every selected column, skipping names that resolve to
        /// null; a component that is not a SteelColumn makes the cast throw. Regen then refreshes
        /// the table and the common displays. The XY and LTB handlers below follow the same steps.
        /// </summary>
        private void m_view_SWAY_XZ_Request_Change(object sender, EventArgs e)
        {
            bool bl = m_view.SWAY_XZ;
            SteelColumn sc;
            foreach (string nname in this.selectedBeamNamesList)
            {
                sc = (SteelColumn)informer.GetConstructionItem(nname);
                if (sc != null)
                {
                    sc.IsSWAY_XZ = bl;
                }
            }
            Regen();
        }

        private void m_view_SWAY_XY_Request_Change(object sender, EventArgs e)
        {
            bool bl = m_view.SWAY_XY;
            SteelColumn sc;
            foreach (string nname in this.selectedBeamNamesList)
            {
                sc = (SteelColumn)informer.GetConstructionItem(nname);
                if (sc != null)
                {
                    sc.IsSWAY_XY = bl;
                }
            }
            Regen();
        }

        private void m_view_SWAY_LTB_Request_Change(object sender, EventArgs e)
        {
            bool bl = m_view.SWAY_LTB;
            SteelColumn sc;
            foreach (string nname in this.selectedBeamNamesList)
            {
                sc = (SteelColumn)informer.GetConstructionItem(nname);
                if (sc != null)
                {
                    sc.IsSWAY_LTB = bl;
                }
            }
            Regen();
        }

        /// <summary>
        /// Replaces the selection with the names in args.list, dropping duplicates, then refreshes
        /// the displays and the buttons.
        /// </summary>
        private void m_view_SelectByLevel_Requested(object obj, SpecificSelectionFilterEventArgs args)
        {
            
            selectedBeamNamesList.Clear();
            
            foreach (string nname in args.list)
            {
                if (!selectedBeamNamesList.Contains(nname))
                {

                    selectedBeamNamesList.Add(nname);
                }
            }
            Regen();
            _EnableDisableButtons();
        }
        private void m_view_Disposed(object sender, System.EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
        }
        /// <summary>
        /// Clicking a row asks the request manager to select that element; the checked subset is
        /// not changed.
        /// </summary>
        private void m_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
        {
            SelectedItem = args.name;
        }

        private void m_view_Loaded(object sender, EventArgs e)
        {
            // Subscribed on Loaded and removed in Disposed, so unit changes only refresh the table
            // while the view exists.
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowInitialData();
            _EnableDisableButtons();
        }

        private void m_view_CheckElementChange_Requested(object obj, SelectionOfElementEventArgs args)
        {

            CheckItem(args.name, args.select);
            _EnableDisableButtons();
 
        }

        private void m_view_CheckAllChange_Requested(object obj, SelectionOrNotEventArgs args)
        {
            this.CheckAll(args.select);
            _EnableDisableButtons();
        }

        #region buttons setting
        private void _EnableDisableButtons()
        {
            // Each flag starts allowed and is turned off by the first selected column that cannot
            // change it; an empty selection leaves all three allowed. Unlike the flag handlers,
            // this loop does not null-check sc, so every selected name must resolve to a
            // SteelColumn.
            bool _allow_xy = true;
            bool _allow_xz = true;
            bool _allow_ltb = true;

            SteelColumn sc;
            bool bl1;
            bool bl2;
            bool bl3;
            foreach (string nname in this.selectedBeamNamesList)
            {
                sc = (SteelColumn)informer.GetConstructionItem(nname);

                bl1 = sc.CanChangeSWAY_LTB;
                bl2 = sc.CanChangeSWAY_XY;
                bl3 = sc.CanChangeSWAY_XZ;

                if(!bl1) _allow_ltb = false;
                if(!bl2) _allow_xy  = false;
                if(!bl3) _allow_xz  = false;

                if( (!_allow_ltb)&&(!_allow_xy)&&(!_allow_xz) ) break; // no point in looking fwd. case is solved
                    
            }
            m_view.SWAY_LTB_Allow_Change = _allow_ltb;
            m_view.SWAY_XY_Allow_Change = _allow_xy;
            m_view.SWAY_XZ_Allow_Change = _allow_xz;
        }
        #endregion //buttons setting
        #region ShowModelSection
        /// <summary>
        /// If the view already has a table, only the checked cell (column 1) and the level cell
        /// (column 2) of existing rows are rewritten. Rows are found by name through Rows.Find,
        /// which needs the name as primary key and returns null for a missing row; the type and
        /// section cells stay as built. Otherwise a new table gets one row per name with name,
        /// checked, level, type and section.
        /// </summary>
        private void GenerateViewDataSource(IList<string> inlist, IList<string> insellist)
        {
            DataSetConnectorUtility.tblTargetItem_XDataTable dt = null;
            if (m_view.TargetList != null)
            {
                dt = m_view.TargetList;
                foreach (string nname in inlist)
                {

                    dt.Rows.Find(nname)[1] = insellist.Contains(nname);
                    dt.Rows.Find(nname)[2] = this.getItemDescription(nname);
                    m_view.TargetList = dt;

                }
            }
            else
            {
                dt = new DataSetConnectorUtility.tblTargetItem_XDataTable();
                foreach (string nname in inlist)
                {
                    dt.Rows.Add(
                        nname,
                        insellist.Contains(nname),
                        this.getItemDescription(nname),
                        this.getTypeString(nname),
                        this.getSectionString(nname) );
                }
                m_view.TargetList = dt;
            }
        }

        private object getSectionString(string str)
        {
            // Gives the section id followed by its description in parentheses; for example, id S1
            // with description D gives "S1 (D)".
            SteelColumn sc = (SteelColumn)informer.GetConstructionItem(str); ;
            string id = sc.Section_ID;
            string cat = m_sectionInfoProvider.GetSectionDescription(id);
            return id + " (" + cat + ")";
        }

        private string getTypeString(string str)
        {
            ModelComponent mc = informer.GetConstructionItem(str);
            
            // Steel columns get the resource label; any other component gets an empty type string.
            if (mc is SteelColumn) return strRoot;
                
			return "";
        }

        private double getItemDescription(string str)
        {
            
            SteelColumn sc = (SteelColumn)informer.GetConstructionItem(str);
            // The level is converted from internal to display length units, which is why
            // OnUnitsChanged regenerates the table.
            double val = informer.GetLevelOf(sc);
            return CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, val);
        }

        #endregion
        #region UnitsSection
        private void InitUnits()
        {
        }
        public void OnUnitsChanged(object anObj, System.EventArgs args)
        {
            // Only the table is rebuilt; the common flag displays do not depend on units.
            GenerateViewDataSource(total_name_list, selectedBeamNamesList);
        }
        #endregion

        #region ShowModel
        private void ShowInitialData()
        {
            Regen();
        }

        private void Regen()
        {
            GenerateViewDataSource(total_name_list, selectedBeamNamesList);

            // With nothing selected, the three common displays are cleared rather than showing Yes
            // or No.
            if ((selectedBeamNamesList == null) || (selectedBeamNamesList.Count == 0))
            {

                this.m_view.CommonSWAY_LTB = "";
                this.m_view.CommonSWAY_XY = "";
                this.m_view.CommonSWAY_XZ = "";
                return;
            }

            // Example: if one selected column has IsSWAY_XY true and another false,
            // common_SWAY_XY_exists becomes false and CommonSWAY_XY is empty; if all are true, it
            // shows strYES. If every name resolves to null, the flags stay true with values false,
            // so all three show strNO.
            common_SWAY_LTB_exists = true;
            common_SWAY_XY_exists = true;
            common_SWAY_XZ_exists = true;

            bool bSWAY_XY = false;
            bool bSWAY_XZ = false;
            bool bSWAY_LTB = false;
            bool _firstTime = false;

            SteelColumn sc;
            foreach (string nname in this.selectedBeamNamesList)
            {

                sc = (SteelColumn)informer.GetConstructionItem(nname);
                if (sc != null)
                {
                    if (!_firstTime)
                    {
                        _firstTime = true;
                        bSWAY_LTB = sc.IsSWAY_LTB;
                        bSWAY_XY = sc.IsSWAY_XY;
                        bSWAY_XZ = sc.IsSWAY_XZ;
                    }
                    else
                    {
                        if (sc.IsSWAY_LTB != bSWAY_LTB) common_SWAY_LTB_exists = false;
                        if (sc.IsSWAY_XY != bSWAY_XY) common_SWAY_XY_exists = false;
                        if (sc.IsSWAY_XZ != bSWAY_XZ) common_SWAY_XZ_exists = false;
                        // check if needed to search further
                        if ((!common_SWAY_LTB_exists) && (!common_SWAY_XY_exists) && (!common_SWAY_XZ_exists))
                            break;
                    }
                }
            }

            if (common_SWAY_LTB_exists)
            {
                this.m_view.CommonSWAY_LTB  = this._strFromBool(bSWAY_LTB);

            }
            else
            {
                this.m_view.CommonSWAY_LTB = "";
            }

            if (common_SWAY_XY_exists)
            {
                this.m_view.CommonSWAY_XY  = this._strFromBool(bSWAY_XY);
            }
            else
            {
                this.m_view.CommonSWAY_XY = "";
            }
            if (common_SWAY_XZ_exists)
            {
                this.m_view.CommonSWAY_XZ = this._strFromBool(bSWAY_XZ);
            }
            else
            {
                this.m_view.CommonSWAY_XZ = "";
            }
        }

        private string _strFromBool(bool value)
        {
            if (!value) return strNO;
            return strYES;
        }
        #endregion



        #region ISWAYUtilityPresenter Members
        private string SelectedItem
        {
            set
            {

                requestManager.RequestSelection(value);
            }
        }

        /// <summary>
        /// Checking all replaces the selection with a fresh copy of every name; unchecking clears
        /// the current list in place.
        /// </summary>
        private void CheckAll(bool select)
        {

            if (select)
            {

                selectedBeamNamesList = new List<string>(total_name_list);
            }
            else
            {
                selectedBeamNamesList.Clear();
            }
            Regen();

        }

        /// <summary>
        /// Keeps the selection free of duplicates; removing a name that is not selected changes
        /// nothing.
        /// </summary>
        private void CheckItem(string name, bool select)
        {
            if (select)
            {
                if (!selectedBeamNamesList.Contains(name))
                {
                    selectedBeamNamesList.Add(name);
                }
            }
            else
            {
                if (selectedBeamNamesList.Contains(name))
                    selectedBeamNamesList.Remove(name);
            }
            Regen();
        }
        #endregion //ISWAYUtilityPresenter Members

        public ISWAYUtilityVco SWAYUtilityView { get { return m_view; } }
	}
}
