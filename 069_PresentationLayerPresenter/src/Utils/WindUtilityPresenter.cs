/*
 * Shows a sorted list of column names with check boxes and applies a uniform wind load in x or y
 * to every checked column, appending each executed delete and add command to Command_list. The
 * constructor sorts the name list, creates the unit-aware numbers and binds view events; filling
 * the view waits for Loaded, which also subscribes to unit changes until Disposed. Checking names
 * edits selectedColumnNamesList and calls Regen, which rebuilds the view's table and shows a
 * common Wx or Wy only when all found selected columns carry the same load sum. A wind change
 * replaces that direction's loading cases on each selected column with a fresh user loading case
 * holding one distributed load along the column line.
 */
using System;
using System.Collections.Generic;
using SupervisingController.Utilities;
using BuildingShell.Selection;
using BuildingStruct;
using BuildingApp;
using BuildingKernel;
using BasicOperations;
using BasicEnums;
using PassiveView.Utilities;

using BuildingShell;
using BuildingShell.Operations;

using PassiveView;
using System.Collections;
using SupervisingController;

using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingApp.Command;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using UnitStringHelper = Global_Classes.UnitStringHelper;

namespace PresentationLayer.Presenter.Utils
{
    public class WindUtilityPresenter : IWindUtilityPresenter
    {
        private BuildingApp.Construction m_construction;
        private UnitStringHelper unit_helper;
        /// <summary>
        /// Executed commands are appended in order; this class never runs them again or clears the
        /// list, so whoever holds the presenter reads them through Command_list.
        /// </summary>
        private IList<CommandBase> _command_list;

        public IList<CommandBase> Command_list
        {   get
            {   return _command_list; }
            set
            {   _command_list = value; }
        }

        /// <summary>
        /// All offered names, sorted once; selectedColumnNamesList is the checked subset and
        /// becomes a separate list object after CheckAll(true).
        /// </summary>
        private IList<string> total_name_list;
        private IList<string> selectedColumnNamesList;

        private Resourcer m_RM;
        
        /// <summary>
        /// Last wind values for x and y, set by the value events and RequestWindChange;
        /// OnUnitsChanged shows them again in the new external units.
        /// </summary>
        private CCS_Number wx=null;
        private CCS_Number wy=null;

        /// <summary>
        /// Load sums the selected columns share, worked out in Regen; the Exists flags record
        /// whether they agreed, so OnUnitsChanged redraws only a common value that was shown.
        /// </summary>
        private CCS_Number common_wx;
        private CCS_Number common_wy;
        private bool common_wx_Exists;
        private bool common_wy_Exists;
      
        private IRequestManager requestManager;
        private Informer informer;
       
       
        private IWindUtilityVco m_view;

        #region Constructors & etc.

        /// <summary>
        /// InitUnits runs first so wx and wy exist before ShowInitialData or any handler uses them;
        /// the view itself is filled only when it raises Loaded.
        /// </summary>
        public WindUtilityPresenter(IWindUtilityVco view, IRequestManager rm, BuildingApp.Construction construction,
            IList<string> inlist, IList<string> insellist)
        {
            m_RM = construction.Mediator.ResourcesAccess;
            InitUnits();
            _command_list = new List<CommandBase>();
            unit_helper = new UnitStringHelper();

            m_view = view;
            m_construction = construction;
            
            requestManager = rm;
            informer = construction.Informer;

            LinearElementComparer sortObj = new LinearElementComparer(informer);
            total_name_list = inlist;
            (total_name_list as List<string>).Sort( sortObj );
            selectedColumnNamesList = insellist;

            InitViewBindings();

        }

     
        /// <summary>
        /// SelectOnlyThose is routed to m_view_SelectByLevel_Requested; each handler hands off to a
        /// request or updating method below.
        /// </summary>
        private void InitViewBindings()
        {
            m_view.CheckAllChange_Requested += new CheckAllChangedHandler(m_view_CheckAllChange_Requested);
            m_view.CheckElementChange_Requested += new CheckElementChangedHandler(m_view_CheckElementChange_Requested);
            m_view.Wind_Changed += new EventHandler(m_view_Wind_Changed);
            m_view.WindX_Changed += new EventHandler(m_view_WindX_Changed);
            m_view.WindY_Changed += new EventHandler(m_view_WindY_Changed);
            m_view.WindX_Val_Changed += new EventHandler(m_view_WindX_Val_Changed);
            m_view.WindY_Val_Changed += new EventHandler(m_view_WindY_Val_Changed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.SelectedItemChange_Requested += new SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);
            m_view.SelectOnlyThose_Requested += new SelectOnlyThoseFilterHandler(m_view_SelectByLevel_Requested);
        }

        /// <summary>
        /// Value events only store the number; column loads change only on the Wind, WindX and
        /// WindY change events.
        /// </summary>
        void m_view_WindY_Val_Changed(object sender, EventArgs e)
        {
            wy.ExternalValue = m_view.Wy;
        }

        void m_view_WindX_Val_Changed(object sender, EventArgs e)
        {
            wx.ExternalValue = m_view.Wx;
        }

       

        /// <summary>
        /// Clears the selection in place and refills it from the filter's names, skipping
        /// duplicates, so a list shared with the caller is modified too.
        /// </summary>
        private void m_view_SelectByLevel_Requested(object obj, SpecificSelectionFilterEventArgs args)
        {
            selectedColumnNamesList.Clear();
            foreach (string s in args.list)
            {
                if (!selectedColumnNamesList.Contains(s))
                {
                    selectedColumnNamesList.Add(s);
                }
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

        /// <summary>
        /// The static unit-change subscription is added here and removed on Disposed, pairing it
        /// with the view's lifetime.
        /// </summary>
        private void m_view_Loaded(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowInitialData();
        }

        

        /// <summary>
        /// Each call rebuilds that direction's loads on every selected column and ends in Regen, so
        /// the two directions run in turn and Regen runs twice.
        /// </summary>
        void m_view_Wind_Changed(object sender, EventArgs e)
        {
            RequestWindChange(m_view.Wx, wind.x);
            RequestWindChange(m_view.Wy, wind.y);
            
            
        }

        void m_view_WindX_Changed(object sender, EventArgs e)
        {
            RequestWindChange(m_view.Wx, wind.x);

        }

        void m_view_WindY_Changed(object sender, EventArgs e)
        {
            RequestWindChange(m_view.Wy, wind.y);
        }

        void m_view_CheckElementChange_Requested(object obj, SelectionOfElementEventArgs args)
        {
            CheckItem(args.name, args.select);
        }

        void m_view_CheckAllChange_Requested(object obj, SelectionOrNotEventArgs args)
        {
            CheckAll(args.select);
        }
        
        /// <summary>
        /// Reuses the view's table when it has one, finding each row by its key with Rows.Find and
        /// updating the checked flag and level; only when the view has none is a table built row by
        /// row and assigned.
        /// </summary>
        private void GenerateViewDataSource(IList<string> inlist, IList<string> insellist)
        {
            DataSetConnectorUtility.tblTargetItemDataTable tbl=null;
            if (m_view.TargetList != null)
            {
                tbl = m_view.TargetList;
                foreach (string s in inlist)
                {
                    tbl.Rows.Find(s)[1] = insellist.Contains(s);
                    tbl.Rows.Find(s)[2] = getItemDescription(s);
                }
            }
            else
            {
                tbl = new DataSetConnectorUtility.tblTargetItemDataTable();
                foreach (string s in inlist)
                {
                    tbl.Rows.Add(new object[3] { s, insellist.Contains(s), getItemDescription(s) });
                }
                m_view.TargetList = tbl;
            }

           
        }

        /// <summary>
        /// Looks the name up as a Column and returns its level converted from internal to external
        /// length units; this fills the table's third column.
        /// </summary>
        private double getItemDescription(string str)
        {
            Column col = (Column)informer.GetConstructionItem(str);

            return CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, informer.GetLevelOf(col));
        }
        #endregion

        #region Units & their handling

        /// <summary>
        /// All four numbers share the UFORLEN unit kind, so their ExternalValue follows the current
        /// unit setting.
        /// </summary>
        private void InitUnits()
        {
            wx = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            wy = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            common_wx = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
            common_wy = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.UFORLEN);
        }

        /// <summary>
        /// Redraws stored values in the new units: wx and wy always, common values only if the last
        /// Regen found them shared; then unit strings are refreshed and the table rebuilt so levels
        /// are reconverted.
        /// </summary>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            m_view.Wx = wx.ExternalValue;
            m_view.Wy = wy.ExternalValue;
            if (common_wx_Exists)
            { m_view.CommonWx = common_wx.ExternalValue.ToString(); }
            if (common_wy_Exists)
            { m_view.CommonWy = common_wy.ExternalValue.ToString(); }
            
            unit_helper.UpdateStrings();
            GenerateViewDataSource(total_name_list, selectedColumnNamesList);
        }

        #endregion

        public IWindUtilityVco WindUtilityView
        {   get
            {   return m_view; }
        }

        #region Request methods
        private string SelectedItem
        {   set
            {   requestManager.RequestSelection(value); }
        }

        /// <summary>
        /// Checking all copies total_name_list into a new list, ending any sharing with the list
        /// passed in; unchecking clears the current list in place.
        /// </summary>
        private void CheckAll(bool select)
        {
            if (select)
            {
                selectedColumnNamesList = new List<string>(total_name_list);
            }
            else
            {
                selectedColumnNamesList.Clear();
            }
            
            Regen();

        }

        /// <summary>
        /// Adds or removes one name without creating duplicates, then redraws.
        /// </summary>
        private void CheckItem(string name, bool select)
        {
            if (select)
            {
                if (!selectedColumnNamesList.Contains(name))
                { selectedColumnNamesList.Add(name); }
            }
            else
            {
                if (selectedColumnNamesList.Contains(name))
                { selectedColumnNamesList.Remove(name); }
            }
            Regen();
        }


        /// <summary>
        /// Stores val as the external wx or wy value; with nothing selected that is all. Otherwise,
        /// for each selected name that resolves to a Column, every loading case of the matching
        /// wind type is deleted, and a new user loading case of type Wx or Wy is added with one
        /// distributed load under it. Returns true on every path.
        /// </summary>
        private bool RequestWindChange(double val, wind direction)
        {
            if (direction == wind.x)
            {
                wx.ExternalValue = val;
            }
            else
            {
                wy.ExternalValue = val;
            }

            if (selectedColumnNamesList == null || selectedColumnNamesList.Count == 0)
            {
                return true;
            }

            // Delete existing loads of the given direction
            

            foreach (string s in selectedColumnNamesList)
            {
                Column col = (Column)informer.GetConstructionItem(s);
                if (col != null)
                {
                    for (int i = 0; i < col.LoadingCases.NumberOfChildren; i++)
                    {
                        LinearLoadingCase llc = (LinearLoadingCase)col.LoadingCases[i];
                        if (_isCorrectType(direction, llc))
                        {
                            DeleteCommand delc = new DeleteCommand(m_construction, true, llc);
                            delc.Execute();
                            _command_list.Add(delc);
                            
                            // Steps back so the next pass reads the same index again, where the
                            // following case sits if the delete shifted the children down; e.g.
                            // deleting index 1 of 3 leaves the old index 2 at index 1.
                            i--;
                        }
                    }


                    UserLinearLoadingCase lc = (UserLinearLoadingCase)StructuralElementsFactory.CreateUserLinearLoadingCase(m_construction);

                    // Each AddCommand is preceded by selecting its intended parent, the column
                    // here and the new loading case below; keep that pairing when reordering.
                    m_construction.Select(col, false);
                    AddCommand cc = new AddCommand(m_construction, lc, true);
                    cc.Execute();
                    _command_list.Add(cc);


                    lc.LoadType = direction == wind.x ? LOAD_TYPE.Wx : LOAD_TYPE.Wy;
                    

                    // Y is only a default: LoadType was just set to Wx or Wy, so one of the two
                    // checks below always decides.
                    DIRECTION dir = DIRECTION.Y;

                    if (lc.LoadType == LOAD_TYPE.Wx)
                    {
                        dir = DIRECTION.X;
                    }
                    if (lc.LoadType == LOAD_TYPE.Wy)
                    {
                        dir = DIRECTION.Y;
                    }

                    DistributedLoad windLoad = (DistributedLoad)StructuralElementsFactory.CreateDistributedLoad(m_construction, dir, lc);
                    m_construction.Select(lc, false);
                    cc = new AddCommand(m_construction, windLoad, true);
                    cc.Execute();
                    _command_list.Add(cc);

                    // Set after the add ran: e.g. wx entered as 2 in external units gives Height1
                    // = Height2 = its internal value, a uniform load from position 0 over the full
                    // column line length.
                    if (direction == wind.x)
                    {
                        windLoad.Height1 = windLoad.Height2 = wx.InternalValue;
                    }
                    else
                    {
                        windLoad.Height1= windLoad.Height2 = wy.InternalValue;
                    }
                    windLoad.Position.X = 0;
                    windLoad.Length = col.Line.Length();
                }
            }
            Regen();
            return true;
        }

        enum wind
        {
            x, y
        }

        /// <summary>
        /// True only when the case's LoadType matches the direction: Wx for x, Wy for y.
        /// </summary>
        private bool _isCorrectType(wind direction, LinearLoadingCase lc)
        {
            if (direction == wind.x)
            {
                if (lc.LoadType == LOAD_TYPE.Wx)
                { return true; }
            }
            else
            {
                if (direction == wind.y && lc.LoadType == LOAD_TYPE.Wy)
                { return true; }
            }
            return false;
        }
        #endregion

        #region Updating
        /// <summary>
        /// Rebuilds the table, then takes the Wx and Wy load sums of the first found column as
        /// reference and clears a flag when a later column differs, stopping once both differ. E.g.
        /// Wx sums 3, 3, 5 blank the common Wx, while 3, 3, 3 show 3 in external units. Names that
        /// are not columns are skipped; if none resolve, both flags stay true and the reference 0
        /// is shown.
        /// </summary>
        private void Regen()
        {
            GenerateViewDataSource(total_name_list, selectedColumnNamesList);
            // With nothing selected both common fields are blank and no sums are read.
            if(selectedColumnNamesList == null || selectedColumnNamesList.Count == 0)
            {
                m_view.CommonWx = "";
                m_view.CommonWy = "";
                return;
            }
            common_wx_Exists = common_wy_Exists = true;
            double presetvalue_wx = 0;
            double presetvalue_wy = 0;
            bool presetvalues_exist = false;
            foreach (string s in selectedColumnNamesList)
            {
                Column col = (Column)informer.GetConstructionItem(s);
                if (col != null)
                {
                    double curvalue_wx = Operation_LoadEnvelop.GetLoadSum(col, LOAD_TYPE.Wx);
                    double curvalue_wy = Operation_LoadEnvelop.GetLoadSum(col, LOAD_TYPE.Wy);
                    if (!presetvalues_exist)
                    {
                        presetvalues_exist = true;
                        presetvalue_wx = curvalue_wx;
                        presetvalue_wy = curvalue_wy;
                    }
                    else
                    {
                        if (curvalue_wx != presetvalue_wx) {common_wx_Exists = false;}
                        if(curvalue_wy != presetvalue_wy) {common_wy_Exists = false;}
                        if(!common_wx_Exists && !common_wy_Exists) {break;}
                    }
                }
            }
            common_wx.InternalValue=presetvalue_wx;
            common_wy.InternalValue=presetvalue_wy;
            if (common_wx_Exists) { m_view.CommonWx = common_wx.ExternalValue.ToString(); }
            else {m_view.CommonWx = ""; }
            if (common_wy_Exists) { m_view.CommonWy = common_wy.ExternalValue.ToString(); }
            else { m_view.CommonWy = ""; }
        }

        /// <summary>
        /// Resets wx and wy to internal 0 and shows them with blank common fields; Regen then fills
        /// the table and any common values from the current selection.
        /// </summary>
        private void ShowInitialData()
        {
            wx.InternalValue = 0;
            wy.InternalValue = 0;
            
            m_view.Wx = wx.ExternalValue;
            m_view.Wy = wy.ExternalValue;
            m_view.CommonWx = "";
            m_view.CommonWy = "";
            
            Regen();
        }
        #endregion
    }

}
