/*
 * Shows a checklist of construction elements in a view, keeps track of which are ticked, and
 * places a bracing on each ticked element when asked. View events change the selection list, and
 * every change rebuilds or refreshes the view's table through GenerateViewDataSource. An add
 * request disables the view and passes _add to a ThreadedHndlr; its OnFinished event re-enables
 * the view. _add executes an AddCommand for each bracing it places and drops each braced element
 * from both lists. The unit-change subscription starts when the view is loaded and ends when it is
 * disposed; unit changes refresh the height shown and the level column.
 */
using System;
using System.Collections.Generic;
using System.Collections;

using BasicOperations;
using BasicEnums;

using PassiveView.Utilities;
using PassiveView;

using BuildingKernel;
using BuildingGeometry;
using BuildingMath;
using BuildingStruct;

using BuildingShell;
using BuildingShell.Validity;
using System.Data;
using BuildingApp;
using BuildingApp.Command;
using SupervisingController.Utilities;
using CCS_Number = Global_Classes.CCS_Number;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using UnitStringHelper = Global_Classes.UnitStringHelper;


namespace PresentationLayer.Presenter.Utils
{
    /// <summary>
    /// Passive-view presenter: the view only raises events, and this class answers them by writing
    /// view properties such as TargetList, Height, Distance and EnableEnvironment.
    /// </summary>
    public class BracingApplicationUtilityPresenter : IBracingApplicationUtilityPresenter
    {

        private BuildingApp.Construction m_construction;

        #region strings

        /// <summary>
        /// Filled from resources by InitTypeStrings and returned by getTypeString for the table's
        /// type column.
        /// </summary>
        string strBeamRootPrimary = "";
        string strBeamRootSecondary = "";
        string strCompositeBeamRootPrimary = "";
        string strCompositeBeamRootSecondary = "";



        #endregion

        #region notification system

        /// <summary>
        /// Its strings are refreshed in OnUnitsChanged so unit labels follow the current external
        /// unit.
        /// </summary>
        private Global_Classes.UnitStringHelper unit_helper;

        #endregion


        /// <summary>
        /// Holds one executed AddCommand per bracing placed by _add, in order of execution, for
        /// callers of Command_list.
        /// </summary>
        private IList<CommandBase> _command_list;

        public IList<CommandBase> Command_list
        {
            get { return _command_list; }
            set { _command_list = value; }
        }
        private ArrayList _items = new ArrayList();

        private IXtraSectionInfoProvider m_sectionInfoProvider;
        private IXtraMaterialInfoProvider m_materialInfoProvider;

        #region constructors

        /// <summary>
        /// The order matters: m_RM must be set before InitTypeStrings reads resources, and height
        /// must exist before any view event can write to it.
        /// </summary>
        public BracingApplicationUtilityPresenter(IBracingApplicationUtilityVco view, IRequestManager rm, IXtraSectionInfoProvider sectionProvider, IXtraMaterialInfoProvider materialProvider, Construction construction, IList<string> inlist, IList<string> insellist)
         {
             m_RM = construction.Mediator.ResourcesAccess;
             InitUnits();
             InitTypeStrings();
             _command_list = new List<CommandBase>();

            unit_helper = new UnitStringHelper();

            m_view = view;
            m_construction = construction;
            m_sectionInfoProvider = sectionProvider;
            m_materialInfoProvider = materialProvider;
            requestManager = rm;
            informer = construction.Informer;

            // Creating comparator for sorting the items for its selection
            BuildingShell.Selection.StructuralElementsComparer comparer = new BuildingShell.Selection.StructuralElementsComparer(informer);
            
            // inlist is kept by reference, so the sort and the removals in _add change the
            // caller's list too; the cast requires it to really be a List<string>.
            total_name_list = inlist;
            ((List<string>)total_name_list).Sort(comparer); // sorting the elements

            // Also kept by reference; CheckItem and the level filter change it in place, but
            // CheckAll(true) swaps in a new copy that the caller's list no longer follows.
            selectedElementsList = insellist;

            InitViewBindings();
            hndlr = new ThreadedHndlr();
            hndlr.OnFinished += new OnFinishedDelegate(hndlr_OnFinished);


        }

        #endregion

        private ThreadedHndlr hndlr;
        private IList<string> total_name_list;
        private IList<string> selectedElementsList;
        private Resourcer m_RM;

        private void InitTypeStrings()
        {
            strBeamRootPrimary = m_RM.GetResourceString("IDS_BEAMROOT_P");
            strBeamRootSecondary = m_RM.GetResourceString("IDS_BEAMROOT_S");
            strCompositeBeamRootPrimary = m_RM.GetResourceString("IDS_COMPOSITEBEAMROOT_P");
            strCompositeBeamRootSecondary = m_RM.GetResourceString("IDS_COMPOSITEBEAMROOT_S");
        }

        private void InitViewBindings()
        {
            m_view.CheckAllChange_Requested += new CheckAllChangedHandler(m_view_CheckAllChange_Requested);
            m_view.CheckElementChange_Requested += new CheckElementChangedHandler(m_view_CheckElementChange_Requested);

            m_view.AddBracing_Requested += new EventHandler(m_view_AddBracing_Requested);
            
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);

            m_view.SelectedItemChange_Requested += new SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);

            m_view.BracingType_Changed += new EventHandler(m_view_BracingType_Changed);

            m_view.Height_Changed += new EventHandler(m_view_Height_Changed);

            m_view.Distance_Changed += new EventHandler(m_view_Distance_Changed);

            m_view.SelectOnlyThose_Requested += new SelectOnlyThoseFilterHandler(m_view_SelectByLevel_Requested);
        }

        /// <summary>
        /// Replaces the selection with the filter's names, skipping duplicates; names not in
        /// total_name_list stay selected but get no row, because the table only lists
        /// total_name_list.
        /// </summary>
        void m_view_SelectByLevel_Requested(object obj, SpecificSelectionFilterEventArgs args)
        {
            // build the list        
            selectedElementsList.Clear();

            foreach (string name in args.list)
            {
                if (!selectedElementsList.Contains(name))
                {
                    selectedElementsList.Add(name);
                }
            }

            GenerateViewDataSource(total_name_list, selectedElementsList);
        }


        /// <summary>
        /// Distance is a percentage of element length, so it is clamped to 0..100 (150 becomes 100,
        /// -5 becomes 0) before _add divides it by 100.
        /// </summary>
        void m_view_Distance_Changed(object sender, EventArgs e)
        {
            if (m_view.Distance < 0) m_view.Distance = 0;
            if (m_view.Distance > 100) m_view.Distance = 100;
        }

        void m_view_Height_Changed(object sender, EventArgs e)
        {
            // The view value is in the current external unit; CCS_Number keeps the internal value
            // used for creation.
            height.ExternalValue = m_view.Height;
        }


        /// <summary>
        /// Only the Vx type uses a position along the element, so the distance field is enabled for
        /// it alone.
        /// </summary>
        void m_view_BracingType_Changed(object sender, EventArgs e)
        {
            BRACING_TYPE bt = m_view.BracingType;

            m_view.EnableDistance = bt == BRACING_TYPE.Vx;
        }


        void m_view_AddBracing_Requested(object sender, EventArgs e)
        {
            AddToSelected();
        }

        /// <summary>
        /// Removes the handler added in m_view_Loaded; a new delegate of the same method and target
        /// matches the subscribed one.
        /// </summary>
        void m_view_Disposed(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
        }

        void m_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
        {
            SelectedItem = args.name;
        }


        /// <summary>
        /// Subscribes to unit changes only once the view exists, then fills the table from the
        /// current lists.
        /// </summary>
        void m_view_Loaded(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);

            ShowInitialData();

            
            // Horizontal bracing is the default, and for it the distance field is disabled; only
            // Vx enables it, as m_view_BracingType_Changed also enforces.
            m_view.BracingType = BRACING_TYPE.V;
            m_view.Distance = 0;
            m_view.Height = 0;
            m_view.EnableDistance = false;
        }

        void m_view_CheckElementChange_Requested(object obj, SelectionOfElementEventArgs args)
        {
            // add/remove item
            CheckItem(args.name, args.select);
        }

        void m_view_CheckAllChange_Requested(object obj, SelectionOrNotEventArgs args)
        {
            //check/uncheck all
            CheckAll(args.select);
        }


        /// <summary>
        /// If the view already has a table, the rows are updated in place and found by their key;
        /// every name in inlist must already have a row. In that case only the selected flag and
        /// the level are rewritten; the type column is written only when a new table is built.
        /// </summary>
        private void GenerateViewDataSource(IList<string> inlist, IList<string> insellist)
        {

            DataSetConnectorUtility.tblTargetItemDataTable table = null;

            if (m_view.TargetList != null)
            {
                table = m_view.TargetList;

                foreach (string str in inlist)
                {
                    System.Data.DataRow row = table.Rows.Find(str);
                    row[1] = insellist.Contains(str);
                    row[2] = getItemDescription(str);
                }
            }
            else
            {
                table = new DataSetConnectorUtility.tblTargetItemDataTable();

                foreach (string str in inlist)
                {
                    table.Rows.Add(str, insellist.Contains(str), getItemDescription(str), getTypeString(str));
                }


                m_view.TargetList = table;
            }
            
        }

        

        /// <summary>
        /// Maps the component's kind and beam type to a resource string; components that match none
        /// of the four cases, or names that resolve to no component, get "".
        /// </summary>
        private string getTypeString(string str)
        {
            ModelComponent mc = informer.GetConstructionItem(str); 

            if (mc is CompositeBeam && (mc as CompositeBeam).BeamType == BEAM_TYPE.PRIMARY)
                return strCompositeBeamRootPrimary;
            else if (mc is CompositeBeam && (mc as CompositeBeam).BeamType == BEAM_TYPE.SECONDARY)
                return strCompositeBeamRootSecondary;
            else if (mc is SteelBeam && (mc as SteelBeam).BeamType == BEAM_TYPE.PRIMARY)
                return strBeamRootPrimary;
            else if (mc is SteelBeam && (mc as SteelBeam).BeamType == BEAM_TYPE.SECONDARY)
                return strBeamRootSecondary;

            return "";

        }

        /// <summary>
        /// Despite its name, returns the element's level, converted from the internal length unit
        /// to the current external one.
        /// </summary>
        private double getItemDescription(string str)
        {
            ModelComponent mc = informer.GetConstructionItem(str);
            double value = CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, informer.GetLevelOf(mc));

            return value;
        }

        #region units management

        CCS_Number height;

        /// <summary>
        /// Height is kept as a CCS_Number, so its internal value survives unit changes while the
        /// view shows its external value.
        /// </summary>
        private void InitUnits()
        {
            height = new CCS_Number(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
        }


        /// <summary>
        /// Re-displays the stored height in the new unit and refreshes the level column, which
        /// holds values converted to the unit.
        /// </summary>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {

            unit_helper.UpdateStrings();

            m_view.Height = height.ExternalValue;

            GenerateViewDataSource(total_name_list, selectedElementsList);
        }

        #endregion

        /// <summary>
        /// Clearing TargetList first forces a fresh table, which drops rows for names that _add
        /// removed; an in-place update would keep them.
        /// </summary>
        private void ShowInitialData()
        {
            m_view.TargetList = null;
            GenerateViewDataSource(total_name_list, selectedElementsList);
        }

        #region properties

        public IBracingApplicationUtilityVco BracingApplicationUtilityView
        {
            get { return m_view; }
        }

        /// <summary>
        /// Write-only: setting it asks the request manager to select the named element.
        /// </summary>
        private string SelectedItem
        {
            set
            {
                requestManager.RequestSelection(value);
            }
        }

        #endregion

        #region selection facilities

        /// <summary>
        /// Selecting all copies total_name_list, so later changes to the selection do not touch the
        /// full list.
        /// </summary>
        private void CheckAll(bool select)
        {
            if (select)
            {
                selectedElementsList = new List<string>(total_name_list);
            }
            else
            {
                selectedElementsList.Clear();
            }
            GenerateViewDataSource(total_name_list, selectedElementsList);
        }

        /// <summary>
        /// Adds or removes one name without creating duplicates, then refreshes the checkbox
        /// column.
        /// </summary>
        private void CheckItem(string name, bool select)
        {
            if (select)
            {
                if (!selectedElementsList.Contains(name))
                {
                    selectedElementsList.Add(name);
                } 
            }
            else 
            {
                if (selectedElementsList.Contains(name))
                {
                    selectedElementsList.Remove(name);
                }
                
            }
            GenerateViewDataSource(total_name_list, selectedElementsList);
        }

        #endregion

        #region main procedures

        BasicOperations.IRequestManager requestManager;
        BuildingApp.Informer informer;

        PassiveView.Utilities.IBracingApplicationUtilityVco m_view;

        #endregion

        public ArrayList Items
        {
            get { return _items; }
            set { _items = value; }
        }

        /// <summary>
        /// Runs through hndlr; reads the type, distance and internal height once, then uses them
        /// for every selected element.
        /// </summary>
        private void _add()
        {
            // exit procedure if there are no elements
            if (selectedElementsList == null || selectedElementsList.Count==0)
                return;

            BRACING_TYPE bracing_type = m_view.BracingType;
            // For example, a Distance of 25 gives 0.25, and on an element of length 8 a position
            // of 2 from the start node.
            double position_fractional = m_view.Distance / 100.0; // value between 0 and 1
            double height_value = height.InternalValue;
            

            // When a bracing is added, the key is removed from selectedElementsList, so the next
            // name shifts into index i; the i-- in the branch makes the loop visit that index
            // again.
            for (int i = 0; i < selectedElementsList.Count; i++)
            {
                string key = selectedElementsList[i];

                ModelComponent mc = informer.GetConstructionItem(key);
                

                if (mc != null)
                {
                    // Every selected component is treated as a LinearElement, since its length and
                    // its start and end nodes are read next.
                    LinearElement linear = mc as LinearElement;

                    double position = position_fractional * linear.Length();

                    ERROR_TYPE error = ERROR_TYPE.NO_ERROR;
                    // The bracing is built between the element's start and end node positions, at
                    // the given height, type and position along the element.
                    ModelComponent bracing = StructuralElementsFactory.CreateBracing(m_sectionInfoProvider, m_materialInfoProvider, m_construction, new BuildingMath.Vector(linear.Line.SNode.V.XYZ), new BuildingMath.Vector(linear.Line.ENode.V.XYZ), height_value, bracing_type, position, ref error);

                    // Only bracings that were created and pass the positioning check are added;
                    // elements that fail stay selected and listed, so they can be tried again.
                    if (bracing!=null && ValidityChecker.Instance.CheckPositioning(m_construction, bracing))
                    {
                        // Reports which element received which bracing, written as
                        // "element-->bracing".
                        string message = key + "-->" + bracing.Name;
                        BasicOperations.MessageBroadcaster.AddMessage(message, BasicOperations.MESSAGE_TYPE.INFORMATION);

                        // The command is executed at once and kept in _command_list.
                        AddCommand addCommand = new AddCommand(m_construction, bracing, true);
                        addCommand.Execute();
                        _command_list.Add(addCommand);

                        i--;
                        total_name_list.Remove(key);
                        selectedElementsList.Remove(key);
                    }

                    
                    
                }
            }

            // Rebuilds the table so braced elements disappear from it.
            ShowInitialData();

        }

        /// <summary>
        /// Disables the view before starting _add; hndlr_OnFinished re-enables it. Always returns
        /// true.
        /// </summary>
        private bool AddToSelected()
        {
            m_view.EnableEnvironment = false;
            hndlr.Run(new callbackDelegate(_add));

            return true;
        }


        /// <summary>
        /// Runs when hndlr reports that _add has finished, giving control back to the user.
        /// </summary>
        void hndlr_OnFinished(System.EventArgs args)
        {
            m_view.EnableEnvironment = true;
        }
    }
}
