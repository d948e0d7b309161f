/*
 * Presenter for the full section list in the workspace, extending SectionListPresenter with
 * adding, removing, renaming, editability checks and property requests. Each add request goes to
 * the ISectionOperationsAdapter, and its result becomes the view's active section. Remove, rename
 * and editability look up rows by name in the inherited tree DataTable, using filter strings with
 * quotes escaped. A properties request fetches the section from the adapter and raises
 * OnAskedProperties with it.
 */
using System;
using System.Data;
using BasicOperations;
using BuildingKernel;
using PassiveView;
using PassiveView.WorkSpace;
using SupervisingController.MainView;
using SupervisingController.WorkSpace;
using BuildingShell;
using BuildingApp;

namespace PresentationLayer.Presenter.Workspace
{
    public class SectionManager : SectionListPresenter, ISectionManager
    {
        /// <summary>
        /// The view, provider, manager and resources go to the base class; the operations adapter
        /// is kept here and used by every add, remove, rename and edit.
        /// </summary>
        public SectionManager(ISectionCompleteListVco view, IXtraSectionInfoProvider provider,
            IRequestManager manager, ISectionOperationsAdapter adapter, Resourcer res)
            : base(view, provider, manager, res)
        {
            this.m_sectionOperationsAdapter = adapter;
        }

        #region base stuff
        /// <summary>
        /// Base bindings come first, then handlers for the events that only the complete list view
        /// offers, reached through the myView cast.
        /// </summary>
        protected override void InitViewBindings()
        {
            base.InitViewBindings();
            myView.AddBaseSection_Requested += new EventHandler(myView_AddBaseSection_Requested);
            myView.AddBeamSection_Requested += new EventHandler(myView_AddBeamSection_Requested);
            myView.AddBracingSection_Requested += new EventHandler(myView_AddBracingSection_Requested);
            myView.AddColumnSection_Requested += new EventHandler(myView_AddColumnSection_Requested);
            myView.AddCompositeBeamSection_Requested += new EventHandler(myView_AddCompositeBeamSection_Requested);
            myView.AddCompositeSlabSection_Requested += new EventHandler(myView_AddCompositeSlabSection_Requested);
            myView.AddConcreteBeamSection_Requested += new EventHandler(myView_AddConcreteBeamSection_Requested);
            myView.AddConcreteColumnSection_Requested += new AddConcreteLinearSectionHandler(myView_AddConcreteColumnSection_Requested);
            myView.AddConcreteStripFoundationSection_Requested += new AddConcreteLinearSectionHandler(myView_AddConcreteStripFoundationSection_Requested);
            myView.AddPlateSection_Requested += new EventHandler(myView_AddPlateSection_Requested);
            myView.AddShearWallSection_Requested += new EventHandler(myView_AddShearWallSection_Requested);
            myView.Properties_Request += new PassiveView.Workplane.SectionSelectionHandler(myView_Properties_Request);
            myView.RemoveSection_Request += new RemoveElementHandler(myView_RemoveSection_Request);
            myView.RenameSection_Request += new RenameElementHandler(myView_RenameSection_Request);
            myView.IsNodeEditable_Request += new IsNodeEditable(myView_IsNodeEditable_Request);
        }

        private bool myView_IsNodeEditable_Request(object sender, SelectionByNameEventArgs args)
        {
            return IsNodeEditable(args.name);
        }

        private bool myView_RenameSection_Request(object obj, ElementNameChangeEventArgs args)
        {
            return RenameSection(args.Old_name, args.New_name);
        }

        private void myView_RemoveSection_Request(object obj, SelectionByNameEventArgs args)
        {
            RemoveSection(args.name);
        }

        private void myView_Properties_Request(object obj, SelectionByNameEventArgs args)
        {
            EditSection(args.name);
        }

        private void myView_AddShearWallSection_Requested(object sender, EventArgs e)
        {
            AddShearWallSection();
        }

        private void myView_AddPlateSection_Requested(object sender, EventArgs e)
        {
            AddPlateSection();
        }

        private void myView_AddConcreteStripFoundationSection_Requested(object sender, AddConcreteLineSectionEventArgs args)
        {
            AddConcreteStripFoundationSection(args.type);
        }

        private void myView_AddConcreteColumnSection_Requested(object sender, AddConcreteLineSectionEventArgs args)
        {
            AddConcreteColumnSection(args.type);
        }

        /// <summary>
        /// Concrete beam sections are always added with the ORTHOGONIC type; column and strip
        /// foundation requests carry their type in the event args.
        /// </summary>
        private void myView_AddConcreteBeamSection_Requested(object sender, EventArgs e)
        {
            AddConcreteBeamSection(ConcreteSectionType.ORTHOGONIC);
        }

        private void myView_AddCompositeSlabSection_Requested(object sender, EventArgs e)
        {
            AddCompositeSlabSection();
        }

        private void myView_AddCompositeBeamSection_Requested(object sender, EventArgs e)
        {
            AddCompositeBeamSection();
        }

        private void myView_AddColumnSection_Requested(object sender, EventArgs e)
        {
            AddColumnSection();
        }

        private void myView_AddBracingSection_Requested(object sender, EventArgs e)
        {
            AddBracingSection();
        }

        private void myView_AddBeamSection_Requested(object sender, EventArgs e)
        {
            AddBeamSection();
        }

        private void myView_AddBaseSection_Requested(object sender, EventArgs e)
        {
            AddBaseSection();
        }
        #endregion
        /// <summary>
        /// Set in the constructor and replaceable through the write-only property below.
        /// </summary>
        private ISectionOperationsAdapter m_sectionOperationsAdapter;
        public ISectionOperationsAdapter SectionOperationsAdapter
        {
            set { this.m_sectionOperationsAdapter = value; }
        }
        private OnAskedPropertiesHandler m_onAskedProperties;
        /// <summary>
        /// An "as" cast, so it yields null when View is not an ISectionCompleteListVco.
        /// </summary>
        private ISectionCompleteListVco myView
        {
            get
            {
                return this.View as ISectionCompleteListVco;
            }
        }

        /// <summary>
        /// The adapter's return value becomes the view's active section; the same pattern holds for
        /// every Add method below.
        /// </summary>
        private void AddBeamSection()
        {
            myView.ActiveSection = m_sectionOperationsAdapter.AddBeamSection();
        }

        private void AddColumnSection()
        {
            myView.ActiveSection = m_sectionOperationsAdapter.AddColumnSection();
        }

        private void AddPlateSection()
        {
            myView.ActiveSection = m_sectionOperationsAdapter.AddPlateSection();
        }

        private void AddBaseSection()
        {
            myView.ActiveSection = m_sectionOperationsAdapter.AddBaseSection();
        }

        private void AddCompositeSlabSection()
        {
            myView.ActiveSection = m_sectionOperationsAdapter.AddCompositeSlabSection();
        }

        private void AddShearWallSection()
        {
            myView.ActiveSection = m_sectionOperationsAdapter.AddShearWallSection();
        }

        private void AddBracingSection()
        {
            myView.ActiveSection = m_sectionOperationsAdapter.AddBracingSection();
        }

        private void AddCompositeBeamSection()
        {
            myView.ActiveSection = m_sectionOperationsAdapter.AddCompositeBeamSection();
        }

        private void AddConcreteBeamSection(ConcreteSectionType type)
        {
            myView.ActiveSection = m_sectionOperationsAdapter.AddConcreteBeamSection(type);
        }
        private void AddConcreteStripFoundationSection(ConcreteSectionType type)
        {
            myView.ActiveSection = m_sectionOperationsAdapter.AddConcreteStripFoundationSection(type);
        }


        /// <summary>
        /// A CIRC column section is not added. An information message from the resources is
        /// broadcast instead, and the active section stays as it was.
        /// </summary>
        private void AddConcreteColumnSection(ConcreteSectionType type)
        {
            if (type == ConcreteSectionType.CIRC)
            {
                MessageBroadcaster.AddMessage(m_RM.GetResourceString("MSG_NEXT_VERSION"), MESSAGE_TYPE.INFORMATION);
                return;
            }
            myView.ActiveSection = m_sectionOperationsAdapter.AddConcreteColumnSection(type);
        }

        /// <summary>
        /// Doubles single quotes so a name placed inside '...' in a DataTable.Select filter stays
        /// one literal. Example: a'b becomes a''b. Null stays null, and the filter then reads
        /// name=''.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// The section must match exactly one row by name, and its parent (column 2, matched on id)
        /// must also match exactly one row. Otherwise nothing is removed. After a successful
        /// removal the parent's name (column 1) becomes the active section.
        /// </summary>
        private void RemoveSection(string id)
        {
            DataRow[] res = (tree as DataTable).Select("name='" + EscapeFilterValue(id) + "'");
            if (res.Length != 1)
            {
                return;
            }
            string parentID = (string)res[0][2];
            res = (tree as DataTable).Select("id='" + EscapeFilterValue(parentID) + "'");
            if (res.Length != 1)
            {
                return;
            }
            string parent_name = (string)res[0][1];

            bool result = m_sectionOperationsAdapter.RemoveSection(id);
            if (result)
            {
                myView.ActiveSection = parent_name;
            }
        }

        /// <summary>
        /// m_silent is raised only around the adapter call. After an accepted rename, column 1 of
        /// the single row with the old name gets the new name. If no unique row is found, false is
        /// returned although the adapter already renamed the section. Any refusal is reported with
        /// the section-exists message.
        /// </summary>
        private bool RenameSection(string oldVal, string newVal)
        {
            m_silent = true;
            bool result = m_sectionOperationsAdapter.RenameSection(oldVal, newVal);
            m_silent = false;
            if (result)
            {
                DataRow[] res = (tree as DataTable).Select("name='" + EscapeFilterValue(oldVal) + "'");
                if (res.Length != 1)
                {
                    return false;
                }
                res[0][1] = newVal;
                return true;
            }
            else
            {
                string sect_exists_msg = m_RM.GetResourceString("MSG_SECTIONEXISTANT");
                MessageBroadcaster.AddMessage(sect_exists_msg, MESSAGE_TYPE.ERROR);
                return false;
            }
        }

        /// <summary>
        /// Exactly one row must match the name. The node is editable when its column 0 value, as an
        /// int, is greater than MaxCategoryId. Example: with MaxCategoryId 5, a value of 7 is
        /// editable and 5 is not.
        /// </summary>
        private bool IsNodeEditable(string name)
        {
            string safe = name;
            safe = name.Replace("'", "''");
            string str_search = "name='" + safe + "'";
            DataRow[] res = (tree as DataTable).Select(str_search);
            if (res.Length != 1)
            {
                return false;
            }
            int maxCategory = Convert.ToInt32(res[0][0]);
            if (maxCategory > MaxCategoryId)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Unknown IDs are ignored. A found section is passed to OnAskedProperties listeners
        /// wrapped in ModelEventArgs.
        /// </summary>
        private void EditSection(string id)
        {
            SectionTypeBase foundSection = m_sectionOperationsAdapter.GetSection(id);
            if (foundSection == null)
            {
                return;
            }
            if (m_onAskedProperties != null)
            {
                m_onAskedProperties(this, new ModelEventArgs(foundSection));
            }
        }

        #region ISectionManager Members

        /// <summary>
        /// Explicit accessors store handlers in m_onAskedProperties, the delegate that EditSection
        /// invokes.
        /// </summary>
        public event OnAskedPropertiesHandler OnAskedProperties
        {
            add { this.m_onAskedProperties += value; }
            remove { this.m_onAskedProperties -= value; }
        }
        #endregion

    }
}
