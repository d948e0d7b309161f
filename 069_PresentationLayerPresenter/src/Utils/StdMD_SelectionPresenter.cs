/*
 * Drives a checklist of construction element names that switches between two lists. The runnable
 * list's checked names form the proposal read back through Source, while the non-runnable list is
 * shown read-only. Loading the view subscribes to unit changes and starts in RUNABLE mode.
 * _generate sorts the current list, drops the view's table and rebuilds it from total_name_list
 * and selected_name_list. Check, select-all and filter events edit selected_name_list, and
 * switching to NONRUNABLE or disposing while RUNABLE copies that selection into m_proposed_list.
 * Each row holds a name, its check state, the element's level in the displayed length unit and a
 * label for secondary beams.
 */
using System.Collections.Generic;
using PassiveView;
using PassiveView.Utilities;
using static PassiveView.Utilities.DataSetConnectorUtility;
using SupervisingController.Utilities;
using SupervisingController;
using BasicOperations;
using BuildingApp;
using BuildingKernel;
using BasicEnums;
using BuildingStruct;
using BuildingShell.Selection;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using UnitStringHelper = Global_Classes.UnitStringHelper;


namespace PresentationLayer.Presenter.Utils
{
    public class StdMD_SelectionPresenter : IStdMD_SelectionPresenter
    {
        private BuildingApp.Construction m_construction;

        /// <summary>
        /// This is the resource source for the type labels, taken from the construction's mediator
        /// in the constructor before InitTypes reads it.
        /// </summary>
        private Resourcer m_RM;
        private string strBeamRootSecondary = "";
        private string strCompositeBeamRootSecondary = "";

        private UnitStringHelper unit_helper;

        Informer informer;
        IRequestManager requestManager;
        StructuralElementsComparer m_comparer;
        /// <summary>
        /// m_proposed_list is replaced, never edited, by copies of the selection. The runnable and
        /// non-runnable lists are the caller's instances and are sorted in place by _generate.
        /// </summary>
        IList<string> m_proposed_list;
        IList<string> m_runable_list;
        IList<string> m_non_runable_list;
        /// <summary>
        /// Both are null until _generate first runs from m_view_Loaded, so the check, filter and
        /// units handlers rely on the view having loaded.
        /// </summary>
        IList<string> total_name_list;
        IList<string> selected_name_list;
        IStdMD_SelectionVco m_view;

        public StdMD_SelectionPresenter(IStdMD_SelectionVco view, IList<string> proposed_list, IList<string> runable_list,
            IList<string> non_runable_list, IRequestManager rm, Construction construction)
        {
            // The cast requires the construction to derive from ConstructionBase.
            m_RM = ((ConstructionBase)construction).Mediator.ResourcesAccess;
            InitUnits();
            unit_helper = new UnitStringHelper();
            m_view = view;
            requestManager = rm;
            informer = construction.Informer;
            m_construction = construction;
            m_comparer = new StructuralElementsComparer(informer);
            m_proposed_list = proposed_list;
            m_runable_list = runable_list;
            m_non_runable_list = non_runable_list;
            InitViewBindings();
            InitTypes();
        }
        private void InitTypes()
        {
            strBeamRootSecondary = m_RM.GetResourceString("IDS_BEAMROOT_S");
            strCompositeBeamRootSecondary = m_RM.GetResourceString("IDS_COMPOSITEBEAMROOT_S");
        }
        private void InitViewBindings()
        {
            m_view.CheckAllChange_Requested += new CheckAllChangedHandler(m_view_CheckAllChange_Requested);
            m_view.CheckElementChange_Requested += new CheckElementChangedHandler(m_view_CheckElementChange_Requested);
            
            m_view.Loaded += new System.EventHandler(m_view_Loaded);
            m_view.Disposed += new System.EventHandler(m_view_Disposed);
            m_view.SelectedItemChange_Requested += new SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);
            m_view.SelectOnlyThose_Requested += new SelectOnlyThoseFilterHandler(m_view_SelectByLevel_Requested);
            m_view.Type_Changed += new System.EventHandler(m_view_Type_Changed);
        }

        void m_view_Type_Changed(object sender, System.EventArgs e)
        {
            STDMD_ELEMENT_TYPE etype = m_view.StdElementType;
            _generate(etype);
        }

        void m_view_SelectByLevel_Requested(object obj, SpecificSelectionFilterEventArgs args)
        {
            // The filter replaces the whole selection with its names, skipping duplicates. Names
            // outside total_name_list stay selected but get no row, because GenerateViewDataSource
            // walks total_name_list only.
            selected_name_list.Clear();
            foreach (string nm in args.list)
            {
                if (!selected_name_list.Contains(nm))
                {
                    selected_name_list.Add(nm);
                }
            }
            this.GenerateViewDataSource(total_name_list, selected_name_list);
        }

        void m_view_Disposed(object sender, System.EventArgs e)
        {
            // A new delegate for the same method on the same instance compares equal, so this
            // removes the handler added in m_view_Loaded.
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
            // Only runnable checks are saved here. In NONRUNABLE mode the proposal was already
            // saved at the switch, and the cleared selection must not overwrite it.
            if (m_view.StdElementType == STDMD_ELEMENT_TYPE.RUNABLE)
            {
                m_proposed_list = copy_of(selected_name_list);
            }
        }

        void m_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
        {
            this.SelectedItem = args.name;
        }

        void m_view_Loaded(object sender, System.EventArgs e)
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
            // The view's mode is set before the list is built, so the mode the view shows and the
            // list it holds agree from the start.
            m_view.StdElementType = STDMD_ELEMENT_TYPE.RUNABLE;
            this._generate(STDMD_ELEMENT_TYPE.RUNABLE);
        }

        void m_view_CheckElementChange_Requested(object obj, SelectionOfElementEventArgs args)
        {
            CheckItem(args.name, args.select);
        }

        void m_view_CheckAllChange_Requested(object obj, SelectionOrNotEventArgs args)
        {
            CheckAll(args.select);
        }

        private void GenerateViewDataSource(IList<string> inlist, IList<string> insellist)
        {
            PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable data = null;
            // With an existing table, only the check and level columns are updated, with each row
            // found by name through the table's primary key, so every name must already have a
            // row. The type column is written only when the table is built.
            if (m_view.TargetList != null)
            {
                data = m_view.TargetList;
                foreach (string s in inlist)
                {
                    data.Rows.Find(s)[1] = insellist.Contains(s);
                    data.Rows.Find(s)[2] = this.getItemDescription(s);
                }
            }
            else
            {
                data = new PassiveView.Utilities.DataSetConnectorUtility.tblTargetItemDataTable();
                foreach (string s in inlist)
                {
                    data.Rows.Add(new object[] { s, insellist.Contains(s), this.getItemDescription(s), 
						getTypeString(s) }
                    );
                }
                m_view.TargetList = data;
            }
        }

        private string getTypeString(string str)
        {
            ModelComponent elm = informer.GetConstructionItem(str);
            
            // Composite secondary beams are tested first, then steel secondary beams. Any other
            // element, primary beams included, gets an empty label.
            if (elm is BuildingStruct.CompositeBeam &&
                ((elm as BuildingStruct.CompositeBeam).BeamType == BEAM_TYPE.SECONDARY))
                return strCompositeBeamRootSecondary;
            else if (elm is BuildingStruct.SteelBeam &&
                ((elm as BuildingStruct.SteelBeam).BeamType == BEAM_TYPE.SECONDARY))
                return strBeamRootSecondary;

            return "";
        }

        private double getItemDescription(string str)
        {
            ModelComponent elm = this.informer.GetConstructionItem(str);
            // The "description" column actually holds the element's level, converted by U_I2E from
            // the internal to the displayed length unit.
            return CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, informer.GetLevelOf(elm)); 
        }

        private void InitUnits()
        {
        }

        public void OnUnitsChanged(object anObj, System.EventArgs args)
        {
            unit_helper.UpdateStrings();
            // The table is refreshed in place, so only the level column picks up the new unit.
            this.GenerateViewDataSource(total_name_list, selected_name_list);
        }

        public IStdMD_SelectionVco StdMD_SelectionView
        {
            get { return m_view; }
        }
        
        private string SelectedItem
        {
            // This is write-only: assigning a name asks the request manager to select that
            // element, and nothing is stored here.
            set { requestManager.RequestSelection(value); }
        }

        private void CheckAll(bool select)
        {
            if (select)
            {
                // This is a new list rather than a reference to total_name_list, so later unchecks
                // cannot remove names from the list being shown.
                selected_name_list = new List<string>(total_name_list);
            }
            else
            {
                selected_name_list.Clear();
            }
            this.GenerateViewDataSource(total_name_list, selected_name_list);
        }

        /// <summary>
        /// Unlike CheckAll, this edits the selection without rebuilding the table. A name is added
        /// at most once.
        /// </summary>
        private void CheckItem(string name, bool select)
        {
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

        private void _generate(STDMD_ELEMENT_TYPE etype)
        {
            switch (etype)
            {
                case STDMD_ELEMENT_TYPE.RUNABLE:
                    // RUNABLE restores a copy of the saved proposal, so unchecking names edits
                    // only selected_name_list until it is copied back.
                    this.selected_name_list = copy_of(m_proposed_list);
                    this.total_name_list = m_runable_list;
                    m_view.EnableShowSelChanges = true;
                    m_view.EnableChecking = true;
                    break;
                case STDMD_ELEMENT_TYPE.NONRUNABLE:
                    // The copy is taken before Clear so the runnable checks survive. This needs
                    // selected_name_list to exist, which holds once m_view_Loaded has run the
                    // RUNABLE pass.
                    m_proposed_list = copy_of(selected_name_list);
                    this.selected_name_list.Clear();
                    total_name_list = m_non_runable_list;
                    m_view.EnableShowSelChanges = false;
                    m_view.EnableChecking = false;
                    break;
                default:
                    // Any other value leaves the lists and the view untouched.
                    return;
            }
            ((List<string>)total_name_list).Sort(m_comparer);
            // Dropping the table makes GenerateViewDataSource build fresh rows, since the new list
            // may hold different names than the old rows.
            this.m_view.TargetList = null;
            GenerateViewDataSource(total_name_list, selected_name_list);
        }

        private IList<string> copy_of(IList<string> input)
        {
            // This makes a shallow copy into a new list. For example, if proposal [B1, B2] is
            // copied to the selection and B2 is then unchecked, the proposal stays [B1, B2] until
            // the next copy back.
            IList<string> output = new List<string>();
            foreach (string s in input)
            {
                output.Add(s);
            }
            return output;
        }

        public IList<string> Source
        {
            // This reflects the selection only as of the last switch to NONRUNABLE or a disposal
            // in RUNABLE mode, not the live checks.
            get { return m_proposed_list; }
        }
    }
}
