/*
 * Lets the user pick steel or composite beams from a checked list and switch the checked ones
 * between primary and secondary. View events reach handlers wired in the constructor, and each one
 * edits the selected-name list or the element type, then rebuilds or patches the view's table
 * through GenerateViewDataSource. _generate loads and sorts the names for one element class and
 * records that class in m_type. ChangePriority later uses m_type to keep only checked names of
 * exactly that class before asking the request manager for changes. Units changes are followed
 * from view load until view disposal.
 */
using System;
using System.Collections;
using BasicOperations;
using System.Collections.Generic;
using BuildingApp;
using BuildingKernel;
using BuildingShell;
using PassiveView.Utilities;
using BuildingStruct;
using BuildingShell.Selection;
using PassiveView;
using BasicEnums;
using SupervisingController.Utilities;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using UnitStringHelper = Global_Classes.UnitStringHelper;
using tblTargetItemDataTable = PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable;

namespace PresentationLayer.Presenter.Utils
{
    public class PriorityUtilityPresenter : IPriorityUtilityPresenter
    {
        /// <summary>
        /// The two kinds of element the list can show; the two root resource labels map onto these
        /// in m_hashTypes.
        /// </summary>
        private enum ELEM_TYPE {SteelBeam,
                                CompositeBeam}
        private UnitStringHelper unit_helper;
        private Construction m_construction;
        /// <summary>
        /// Maps each root label shown in the element-type box to its ELEM_TYPE, so the text the
        /// view reports can be turned back into a kind.
        /// </summary>
        private Hashtable m_hashTypes;
        private StructuralElementsComparer m_comparer;
        /// <summary>
        /// Names of all elements of the current kind, sorted with m_comparer; replaced on each
        /// _generate.
        /// </summary>
        private IList<string> total_name_list;
        /// <summary>
        /// Checked names; ChangePriority filters them by m_type before using them.
        /// </summary>
        private IList<string> selected_name_list;
        private Resourcer m_RM;
        string strBeamRoot = "";
        string strCompositeBeamRoot = "";
        /// <summary>
        /// Primary and secondary labels for each kind, written into a row's type column by
        /// getTypeString.
        /// </summary>
        string strBeamRootPrimary = "";
        string strBeamRootSecondary = "";
        string strCompositeBeamRootPrimary = "";
        string strCompositeBeamRootSecondary = "";
        
        IXtraRequestManager requestManager;
        Informer informer;
        IPriorityUtilityVco m_view;
        /// <summary>
        /// Class of the elements currently listed; null if _generate met an unknown kind, and then
        /// no checked name passes the filter in _formAnAcceptableList.
        /// </summary>
        private Type m_type;

        public PriorityUtilityPresenter(IPriorityUtilityVco view, IXtraRequestManager rm,
            Construction construction, IList<string> insellist)
        {
            // The resource access is taken first because InitTypes reads every label from it.
            m_RM = construction.Mediator.ResourcesAccess;
            InitUnits();

            unit_helper = new UnitStringHelper();
            m_view = view;
            requestManager = rm;
            informer = construction.Informer;
            m_construction = construction;
            m_comparer = new StructuralElementsComparer(informer);
            selected_name_list = insellist;
            // Handlers are only attached here; none runs until the view raises events, by which
            // time InitTypes has filled the type map.
            InitViewBindings();
            InitTypes();
        }
        private void InitTypes()
        {
            strBeamRoot = m_RM.GetResourceString("IDS_BEAMROOT");
            strCompositeBeamRoot = m_RM.GetResourceString("IDS_COMPOSITEBEAMROOT");

            strBeamRootPrimary = m_RM.GetResourceString("IDS_BEAMROOT_P");
            strBeamRootSecondary = m_RM.GetResourceString("IDS_BEAMROOT_S");

            strCompositeBeamRootPrimary = m_RM.GetResourceString("IDS_COMPOSITEBEAMROOT_P");
            strCompositeBeamRootSecondary = m_RM.GetResourceString("IDS_COMPOSITEBEAMROOT_S");


            // Both keys are resource strings, so Hashtable.Add throws ArgumentException if the two
            // root labels have the same text.
            m_hashTypes = new Hashtable();
            m_hashTypes.Add(strBeamRoot, ELEM_TYPE.SteelBeam);
            m_hashTypes.Add(strCompositeBeamRoot, ELEM_TYPE.CompositeBeam);
        }
        private void InitViewBindings()
        {
            m_view.CheckAllChange_Requested +=
                    new CheckAllChangedHandler(m_view_CheckAllChange_Requested);
            m_view.CheckElementChange_Requested +=
                    new CheckElementChangedHandler(m_view_CheckElementChange_Requested);
            m_view.ElementType_Changed += new EventHandler(m_view_ElementType_Changed);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
            m_view.SelectedItemChange_Requested +=
                    new SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);
            m_view.SelectOnlyThose_Requested += new SelectOnlyThoseFilterHandler(m_view_SelectByLevel_Requested);
            m_view.Priority_Changed += new EventHandler(m_view_Priority_Changed);
        }
        void m_view_Priority_Changed(object sender, EventArgs e)
        {
            ChangePriority(m_view.BeamType);
        }
        void m_view_SelectByLevel_Requested(Object obj, SpecificSelectionFilterEventArgs args)
        {
            // A level filter replaces the whole selection; a name that appears twice in the
            // incoming list is kept once.
            selected_name_list.Clear();
            foreach (string name in args.list)
            {
                if (!selected_name_list.Contains(name))
                {
                    selected_name_list.Add(name);
                }
            }
            GenerateViewDataSource(total_name_list, selected_name_list);
        }
        void m_view_Disposed(object sender, EventArgs e)
        {
            // A new delegate for the same method and target compares equal, so this removes the
            // handler attached in m_view_Loaded.
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
        }
        void m_view_ElementType_Changed(object sender, EventArgs e)
        {
            // The displayed root label is looked up in m_hashTypes and unboxed to ELEM_TYPE to
            // pick which class to list.
            _generate((ELEM_TYPE)m_hashTypes[m_view.ElementType]);
        }
        void m_view_SelectedItemChange_Requested(Object obj, SelectionByNameEventArgs args)
        {
            SelectedItem = args.name;
        }
        void m_view_Loaded(object sender, EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);


            List<string> list = new List<string>();
            foreach (string key in m_hashTypes.Keys)
            {
                list.Add(key);
            }
            
            m_view.ElementTypes_list = list;
            m_view.ElementType = list[0];
            _generate(ELEM_TYPE.CompositeBeam);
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
            string str = m_view.ElementType;
            // When the chosen type is one of the two root labels, str becomes null and each row
            // gets its own primary or secondary label from getTypeString; any other text is
            // written unchanged into every row's type column.
            if (str == strBeamRoot ||
                str == strCompositeBeamRoot)
            {
                str = null;
            }
            tblTargetItemDataTable myDataTable =  null;
            // An existing table is patched in place: Rows.Find uses the name as key, column 1 is
            // the check mark and column 2 the level, and the type column keeps its value.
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
                // Otherwise a new table is built with the columns name, checked, level and type
                // label; for example, a checked primary composite beam gives the row {name, true,
                // level, composite primary label}.
                myDataTable = new tblTargetItemDataTable();

                foreach (String aName in inlist)
                {
                    if (str != null)
                    {
                        myDataTable.Rows.Add(new object[] { aName, 
                        insellist.Contains(aName), 
                            getItemDescription(aName),
                        str});
                    }
                    else
                    {
                        myDataTable.Rows.Add(new object[] { aName, 
                        insellist.Contains(aName), 
                            getItemDescription(aName),
                            getTypeString(aName)});
                    }
                }
                m_view.TargetList = myDataTable;
            }
        }
        string getTypeString(string str)
        {
            // Resolves the name and returns the label for its class and BeamType; any other
            // component or beam type gives an empty string.
            ModelComponent member = informer.GetConstructionItem(str);
            if (member is CompositeBeam && (member as CompositeBeam).BeamType == BEAM_TYPE.PRIMARY)
            {
                return strCompositeBeamRootPrimary;
            }
            else if (member is CompositeBeam 
                && (member as CompositeBeam).BeamType == BEAM_TYPE.SECONDARY)
            {
                return strCompositeBeamRootSecondary;
            }
            else if (member is SteelBeam && (member as SteelBeam).BeamType == BEAM_TYPE.PRIMARY)
            {
                return strBeamRootPrimary;
            }
            else if (member is SteelBeam && (member as SteelBeam).BeamType == BEAM_TYPE.SECONDARY)
            {
                return strBeamRootSecondary;
            }
            return "";
        }

        double getItemDescription(string str)
        {
            ModelComponent anObj = informer.GetConstructionItem(str);
            // The element's level is converted from internal to display length units, so the
            // column follows the current unit system.
            return CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, informer.GetLevelOf(anObj));
        }
        private void InitUnits()
        {
        }
        public void OnUnitsChanged(Object anObj, EventArgs args)
        {
            // Labels are refreshed first, then the level column is refreshed with values in the
            // new unit.
            unit_helper.UpdateStrings();
            GenerateViewDataSource(total_name_list, selected_name_list);
        }

        #region Props
        public IPriorityUtilityVco PriorityUtilityView
        {
            get { return m_view; }
        }
        private string SelectedItem
        {
            set
            {
                // Setting the property only forwards the name to the request manager as a
                // selection request; there is no getter.
                requestManager.RequestSelection(value);
            }
        }
        #endregion Props
        #region Priv.Methods 
        private void CheckAll(bool select)
        {
            if (select)
            {
                // Selecting all replaces the list with a copy of every listed name, so the list
                // passed to the constructor is no longer the one being changed.
                selected_name_list = new List<string>(total_name_list);
            }
            else
            {
                selected_name_list.Clear();
            }
            GenerateViewDataSource(total_name_list, selected_name_list);
        }
        private void CheckItem(string name, bool select)
        {
            // Changes only the selection list and does not call GenerateViewDataSource.
            if (select)
            {
                if (!selected_name_list.Contains(name))
                {
                    selected_name_list.Add(name);
                }
            }
            else
            {
                if (selected_name_list.Contains(name))
                {
                    selected_name_list.Remove(name);
                }
            }
        }

        private void _generate(ELEM_TYPE eType)
        {
            switch(eType)
            {
                case ELEM_TYPE.CompositeBeam:
                    // Each case loads the names of one class from the model and records that class
                    // for ChangePriority.
                    total_name_list = BuildingShell.Operations.Operations.GetListOfModelComponentNames(m_construction, typeof(CompositeBeam));
                    m_type = typeof(CompositeBeam);
                    break;
                case ELEM_TYPE.SteelBeam:
                    total_name_list = BuildingShell.Operations.Operations.GetListOfModelComponentNames(m_construction, typeof(SteelBeam));
                    m_type = typeof(SteelBeam);
                    break;
                default:
                    m_type = null;
                    return;
            }

            (total_name_list as List<string>).Sort(m_comparer);
            // Clearing the table makes GenerateViewDataSource build a new one instead of calling
            // Rows.Find for names of the new kind in rows of the old kind.
            m_view.TargetList = null;
            GenerateViewDataSource(total_name_list, selected_name_list);
        }

        List<string> _formAnAcceptableList(Type type)
        {
            List<string> acceptableList = new List<string>();
            ModelComponent aComp;
            foreach (string str in selected_name_list)
            {
                aComp = informer.GetConstructionItem(str);
                // The types must match exactly: an object of a subclass of the listed class does
                // not pass, and a null type lets nothing through.
                if (aComp.GetType() == type)
                {
                    acceptableList.Add(str);
                }
            }

            return acceptableList;
        }
        private void ChangePriority(BEAM_TYPE priority)
        {
            // With nothing checked, no request is made and the table is left as it is.
            if (selected_name_list == null ||
                selected_name_list.Count == 0)
            {
                return;
            }
            List<string> acceptableList = _formAnAcceptableList(m_type);
            
            ModelComponent aCom;
            Beam aBeam;
            foreach (string elName in acceptableList)
            {
                aCom = informer.GetConstructionItem(elName);
                aBeam = aCom as Beam;
                // Beams already at the requested priority are skipped, so a request is sent only
                // for beams whose type differs.
                if (aBeam.BeamType != priority)
                {
                    requestManager.RequestBeamPriorityChange(aBeam, priority);
                }
            }

            tblTargetItemDataTable myDataTable = null;
            if (m_view.TargetList != null)
            {
                myDataTable = m_view.TargetList;

                // Only the type column of the filtered rows is rewritten, reading each beam's
                // BeamType again after the requests.
                foreach (string aTgt in acceptableList)
                {
                    myDataTable.Rows.Find(aTgt)[3] = getTypeString(aTgt);
                }
            }
        }
        #endregion Priv.Methods 
    }
}
