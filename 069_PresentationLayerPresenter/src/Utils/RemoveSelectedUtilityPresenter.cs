/*
 * Shows a checklist of construction items and deletes the ticked ones from the model. The
 * constructor sorts the full id list, keeps the ticked-id list, binds the view events and creates
 * the handler that runs deletion. Every check, uncheck or filter edit changes the ticked list,
 * then rebuilds or refreshes the view's table. Each table row holds an id, its checked state, its
 * level in display length units, and a type label read from resources. Removal disables the view
 * and hands _remove to the handler. Each executed DeleteCommand is kept in Command_list, and the
 * view is enabled again when the handler raises OnFinished.
 */
using System;
using System.Collections.Generic;
using PassiveView.Utilities;
using SupervisingController.Utilities;
using BasicOperations;
using BasicEnums;
using BuildingApp;
using BuildingKernel;
using PassiveView;
using BuildingShell.Selection;
using BuildingStruct;
using BuildingApp.Command;
using BuildingApp.BuildingStruct.Creature.Linear;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using UnitStringHelper = Global_Classes.UnitStringHelper;

namespace PresentationLayer.Presenter.Utils
{
    public class RemoveSelectedUtilityPresenter : IRemoveSelectedUtilityPresenter
    {
        /// <summary>
        /// Runs _remove when removal is requested; its OnFinished event re-enables the view.
        /// </summary>
        ThreadedHndlr hndlr;

        private Construction m_construction;
        private UnitStringHelper unit_helper;
        /// <summary>
        /// Every DeleteCommand that _remove executes is appended here; the Command_list setter can
        /// replace the whole list.
        /// </summary>
        private IList<CommandBase> _command_list;
        /// <summary>
        /// Same list object the caller passed in: it is sorted in place in the constructor and
        /// shrunk by _remove, so the caller sees both changes.
        /// </summary>
        private IList<string> total_name_list;
        /// <summary>
        /// Starts as the caller's list, but CheckAll(true) swaps in a new copy, after which edits
        /// no longer reach the caller's list.
        /// </summary>
        private IList<string> selectedElementsList;
        private Resourcer m_RM;

        private IRequestManager requestManager;
        Informer informer;
        public IList<CommandBase> Command_list
        {
            get { return _command_list; }
            set { _command_list = value; }
        }

        #region String roots

        /// <summary>
        /// Type labels for the grid's last column; they stay empty until InitTypeStrings fills them
        /// from resources.
        /// </summary>
        string strBeamRootPrimary = String.Empty;
        string strBeamRootSecondary = String.Empty;
        string strCompositeBeamRootPrimary = String.Empty;
        string strCompositeBeamRootSecondary = String.Empty;
        string strSteelColumnRoot = String.Empty;
        string strConcreteColumnRoot = String.Empty;
        string strBracingRoot = String.Empty;
        string strPlateRoot = String.Empty;
        string strCompositeSlabRoot = String.Empty;
        string strShearWallRoot = String.Empty;
        string strSupportsRoot = String.Empty;
        string strConcreteBeamsRoot = String.Empty;
        string strStripFoundationsRoot = String.Empty;
        string strBasesRoot = String.Empty;

        #endregion

        IRemoveSelectedUtilityVco m_view;

        /// <summary>
        /// m_RM must be set before InitTypeStrings, because every label is read through it.
        /// </summary>
        public RemoveSelectedUtilityPresenter(IRemoveSelectedUtilityVco view, IRequestManager rm, Construction construction, IList<string> inlist, IList<string> insellist)
        {
            m_RM = construction.Mediator.ResourcesAccess;

            InitUnits();

            InitTypeStrings();

            // 1 crear la lista de comandos
            _command_list = new List<CommandBase>();
            // 2 crear el helper para las unidades
            unit_helper = new UnitStringHelper();

            m_view = view;
            m_construction = construction;

            requestManager = rm;
            informer = construction.Informer;

            StructuralElementsComparer comparer = new StructuralElementsComparer(informer);

            // The cast requires inlist to be a List<string>; any other IList implementation throws
            // InvalidCastException here.
            total_name_list = inlist;
            ((List<string>)total_name_list).Sort(comparer);

            selectedElementsList = insellist;

            InitViewBindings();

            hndlr = new ThreadedHndlr();
            hndlr.OnFinished += new OnFinishedDelegate(hndlr_OnFinished);
        }

        private void InitTypeStrings()
        {
            strBeamRootPrimary = m_RM.GetResourceString("IDS_BEAMROOT_P"); 
            strBeamRootSecondary = m_RM.GetResourceString("IDS_BEAMROOT_S"); 

            strCompositeBeamRootPrimary = m_RM.GetResourceString("IDS_COMPOSITEBEAMROOT_P");
            strCompositeBeamRootSecondary = m_RM.GetResourceString("IDS_COMPOSITEBEAMROOT_S");

            strSteelColumnRoot = m_RM.GetResourceString("IDS_STEELCOLUMNROOT"); 
            strConcreteColumnRoot = m_RM.GetResourceString("IDS_CONCRETECOLUMNROOT");
            strBracingRoot = m_RM.GetResourceString("IDS_BRACINGROOT");
            strPlateRoot = m_RM.GetResourceString("IDS_PLATEROOT");
            strCompositeSlabRoot = m_RM.GetResourceString("IDS_COMPSLABROOT");
            strShearWallRoot = m_RM.GetResourceString("IDS_SHEARWALLROOT"); 
            strSupportsRoot = m_RM.GetResourceString("IDS_SUPPORTSROOT"); 
            strConcreteBeamsRoot = m_RM.GetResourceString("IDS_CONCRETEBEAMSROOT"); 
            strStripFoundationsRoot = m_RM.GetResourceString("IDS_STRIPROOT");
            strBasesRoot = m_RM.GetResourceString("IDS_BASESROOT");
        }

        private void InitViewBindings()
        {
            //view checking
            m_view.CheckAllChange_Requested += new CheckAllChangedHandler(m_view_CheckAllChange_Requested);
            m_view.CheckElementChange_Requested += new CheckElementChangedHandler(m_view_CheckElementChange_Requested);
            m_view.Removal_Requested += new EventHandler(m_view_Removal_Requested);
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
            //view selection
            m_view.SelectedItemChange_Requested += new SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);
            // The "select only those" request is routed to m_view_SelectByLevel_Requested.
            m_view.SelectOnlyThose_Requested += new SelectOnlyThoseFilterHandler(m_view_SelectByLevel_Requested);
        }

        /// <summary>
        /// Replaces the whole selection with args.list and drops repeats, so ["B1","B1","C2"]
        /// becomes ["B1","C2"]. An id absent from total_name_list stays selected but gets no row,
        /// because the grid iterates total_name_list.
        /// </summary>
        void m_view_SelectByLevel_Requested(object obj, SpecificSelectionFilterEventArgs args)
        {
            selectedElementsList.Clear();
            foreach (string id in args.list)
            {
                if (!selectedElementsList.Contains(id))
                {
                    selectedElementsList.Add(id);
                }
            }
            GenerateViewDataSource(total_name_list, selectedElementsList);
        }

        void m_view_Disposed(object sender, EventArgs e)
        {
            // Undoes the subscription made in m_view_Loaded; a freshly built delegate removes it
            // because delegates compare by target and method.
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
        }

        void m_view_Removal_Requested(object sender, EventArgs e)
        {
            RemoveSelected();
        }

        void m_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
        {
            SelectedItem = args.name;
        }

        void m_view_Loaded(object sender, EventArgs e)
        {
            // Subscribing on load and unsubscribing on dispose limits unit-change refreshes to the
            // view's lifetime.
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            ShowInitialData();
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
        /// Works in two modes. If the view already holds a table, it updates the checked and level
        /// columns of each row found by id and leaves the type column as it is. Otherwise it builds
        /// a new table of id, checked, level and type label. In the update mode every id in inlist
        /// needs an existing row, because the Rows.Find result is indexed directly.
        /// </summary>
        private void GenerateViewDataSource(IList<string> inlist, IList<string> insellist)
        {
            //Generar el datasource del DataGrid enlazado.
            DataSetConnectorUtility.tblTargetItemDataTable m_dataTable = null;
            if (m_view.TargetList != null)
            {
                m_dataTable = m_view.TargetList;
                foreach (string id in inlist)
                {
                    // insellist.Contains is a linear scan, so this loop costs the total count
                    // times the selected count.
                    m_dataTable.Rows.Find(id)[1] = insellist.Contains(id);
                    m_dataTable.Rows.Find(id)[2] = getItemDescription(id);
                }
            }
            else
            {
                m_dataTable = new DataSetConnectorUtility.tblTargetItemDataTable();
                foreach (string id in inlist)
                {
                    m_dataTable.Rows.Add(new object[]{id,
                                                        insellist.Contains(id),
                                                        getItemDescription(id),
                                                        getTypeString(id)});
                }
            }
            m_view.TargetList = m_dataTable;
        }

        /// <summary>
        /// First match wins. A beam whose BeamType is neither PRIMARY nor SECONDARY matches no beam
        /// branch and falls through to the later tests. A null or unmatched node returns an empty
        /// string.
        /// </summary>
        private string getTypeString(string str)
        {
            ModelComponent node = informer.GetConstructionItem(str);

            if (node is Support)
            {
                return strSupportsRoot;
            }
            else if (node is SteelColumn)
            {
                return strSteelColumnRoot;
            }
            else if (node is ConcreteColumn)
            {
                return strConcreteColumnRoot;
            }
            else if ((node is CompositeBeam) && ((node as CompositeBeam).BeamType == BEAM_TYPE.PRIMARY))
            {
                return strCompositeBeamRootPrimary;
            }
            else if ((node is CompositeBeam) && ((node as CompositeBeam).BeamType == BEAM_TYPE.SECONDARY))
            {
                return strCompositeBeamRootSecondary;
            }
            else if ((node is BuildingStruct.SteelBeam) && ((node as BuildingStruct.SteelBeam).BeamType == BEAM_TYPE.PRIMARY))
            {
                return strBeamRootPrimary;
            }
            else if ((node is BuildingStruct.SteelBeam) && ((node as BuildingStruct.SteelBeam).BeamType == BEAM_TYPE.SECONDARY))
            {
                return strBeamRootSecondary;
            }
            else if (node is Bracing)
            {
                return strBracingRoot;
            }
            else if (node is ConcreteBeam)
            {
                return strConcreteBeamsRoot;
            }
            else if (node is Deck)
            {
                return strPlateRoot;
            }
            else if (node is CompositeSlab)
            {
                return strCompositeSlabRoot;
            }
            else if (node is ShearWall)
            {
                return strShearWallRoot;
            }
            else if (node is StripFoundation)
            {
                return strStripFoundationsRoot;
            }
            else if (node is BaseElement)
            {
                return strBasesRoot;
            }
            return "";
        }

        /// <summary>
        /// Despite the name, this returns the item's level converted from internal to display
        /// length units; that number fills the table's level column.
        /// </summary>
        private double getItemDescription(string str)
        {
            ModelComponent node = informer.GetConstructionItem(str);

            return CCS_UNITS.U_I2E( DERIVATIVE_PHYSICAL_UNITS.ULENGTH, informer.GetLevelOf(node));
        }

        private void InitUnits()
        {
        }

        /// <summary>
        /// Refreshes the unit strings, then rewrites the level values in the existing rows so they
        /// use the new units.
        /// </summary>
        public void OnUnitsChanged(object anObj, EventArgs args)
        {
            unit_helper.UpdateStrings();
            GenerateViewDataSource(total_name_list, selectedElementsList);
        }

        private void ShowInitialData()
        {
            // Clearing TargetList forces GenerateViewDataSource to build a fresh table, so ids
            // removed from total_name_list disappear rather than being looked up in old rows.
            m_view.TargetList = null;
            GenerateViewDataSource(total_name_list, selectedElementsList);
        }

        #region IRemoveSelectedUtilityPresenter Members

        public IRemoveSelectedUtilityVco RemoveSelectedUtilityView
        {
            get { return m_view; }
        }

        /// <summary>
        /// Write-only: setting a name asks requestManager to select that item in the model.
        /// </summary>
        private string SelectedItem
        {
            set { requestManager.RequestSelection(value); }
        }

        private void CheckAll(bool select)
        {
            if (select)
            {
                // A copy, so later unchecks cannot remove ids from total_name_list.
                selectedElementsList = new List<string>(total_name_list);
            }
            else
            {
                selectedElementsList.Clear();
            }
            GenerateViewDataSource(total_name_list, selectedElementsList);
        }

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

        private bool RemoveSelected()
        {
            // The view is disabled before the run so the user cannot change the lists while items
            // are being deleted; hndlr_OnFinished enables it again.
            m_view.EnableEnvironment = false;
            hndlr.Run(new callbackDelegate(_remove));
            // The result is true whether or not anything was deleted.
            return true;
        }

        private void _remove()
        {
            if (selectedElementsList == null || selectedElementsList.Count == 0)
            {
                return;
            }

            // The loop reads Count on every pass because deletions shrink the list as it runs.
            for (int i = 0; i < selectedElementsList.Count; i++)
            {
                string id = selectedElementsList[i];

                ModelComponent node = informer.GetConstructionItem(id);
                if (node != null)
                {
                    // Builds the delete command for this node against m_construction; executing it
                    // changes the model.
                    DeleteCommand meldevo = new DeleteCommand(m_construction, true, node);
                    meldevo.Execute();

                    _command_list.Add(meldevo);

                    // Removing the id shifts the next item into index i, and the decrement cancels
                    // the loop's i++. For ["A","B"], i=0 deletes A, i goes to -1 and back to 0,
                    // where B now sits. An id with no model node is skipped and stays selected.
                    i--; //because a deletion removes an item of the collection.

                    // Removing the id from both lists keeps the grid and the selection in step
                    // with the model.
                    total_name_list.Remove(id);
                    selectedElementsList.Remove(id);
                }
            }

            // Rebuilds the table from the shrunken total list after all deletions.
            ShowInitialData();
        }

        void hndlr_OnFinished(EventArgs args)
        {
            m_view.EnableEnvironment = true;
        }

        #endregion
    }
}
