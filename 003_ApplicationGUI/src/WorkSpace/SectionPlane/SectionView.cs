/*
 * Shows sections as a DevExpress tree and turns each user action into an event for whatever
 * listens, holding no section data of its own. Plain "add" links raise their event with empty
 * arguments. The strip-foundation and concrete-column popup links pass a ConcreteSectionType.
 * Remove, edit, default and rename pass a section name taken from the tree. Callers push state
 * back through ActiveSection, TreeTable and Set_is_Default, which marshal onto the UI thread with
 * Invoke and then locate nodes by name through the recursive FindNode. State image 3 marks the
 * default section.
 */
using System.Windows.Forms;
using BasicOperations;
using BuildingMath;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using PassiveView;
using PassiveView.Workplane;
using PassiveView.WorkSpace;

namespace ApplicationGUI.WorkSpace.SectionPlane
{
    using System;

    public partial class SectionView : DevExpress.XtraEditors.XtraUserControl, ISectionCompleteListVco, ISectionListVco, IModelVco
    {
        private bool m_silent = false;
        #region ISectionListVco Members

        /// <summary>
        /// Each add event is raised with empty EventArgs from its link click; with no listener
        /// attached the click does nothing.
        /// </summary>
        public event EventHandler AddBeamSection_Requested;

        public event EventHandler AddColumnSection_Requested;

        public event EventHandler AddPlateSection_Requested;

        public event EventHandler AddBaseSection_Requested;

        public event EventHandler AddCompositeSlabSection_Requested;

        public event EventHandler AddShearWallSection_Requested;

        public event EventHandler AddBracingSection_Requested;

        public event EventHandler AddCompositeBeamSection_Requested;

        public event EventHandler AddConcreteBeamSection_Requested;

        /// <summary>
        /// The argument carries the ConcreteSectionType picked by whichever of the two links in
        /// popupContainerControl1 was clicked.
        /// </summary>
        public event PassiveView.WorkSpace.AddConcreteLinearSectionHandler AddConcreteColumnSection_Requested;

        public event PassiveView.WorkSpace.AddConcreteLinearSectionHandler AddConcreteStripFoundationSection_Requested;

        /// <summary>
        /// Listeners receive the focused node's name, which is null when no node is focused.
        /// </summary>
        public event RemoveElementHandler RemoveSection_Request;

        /// <summary>
        /// The listener's boolean answer becomes e.Valid in treeListSections_ValidatingEditor, so
        /// it decides whether the new name is kept.
        /// </summary>
        public event RenameElementHandler RenameSection_Request;

        public event SectionSelectionHandler Properties_Request;

        public event SectionSelectionHandler SelectedSectionChange_Request;

        public event PassiveView.Workplane.SectionSelectionHandler DefaultSectionChanged_Request;
        #endregion

        #region IModelVco Members

        public event EventHandler Loaded;

        #endregion

        # region IModelVco Members


        /// <summary>
        /// Asked before an in-place editor opens; a false answer cancels the edit.
        /// </summary>
        public event IsNodeEditable IsNodeEditable_Request;

        #endregion

        #region Delegates and Events

        /// <summary>
        /// Reads the first column of the focused node, which holds the section name, and returns
        /// null when nothing is focused.
        /// </summary>
        private string get_selected()
        {
            if (this.treeListSections.FocusedNode == null)
                return null;

            return this.treeListSections.FocusedNode[0].ToString();
        }

        /// <summary>
        /// If either the focused node or the listener is missing, the editor opens unchecked;
        /// otherwise the listener's false answer sets e.Cancel.
        /// </summary>
        private void treeListSections_ShowingEditor(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.treeListSections.FocusedNode != null && IsNodeEditable_Request != null)
                e.Cancel = !IsNodeEditable_Request(this,
                                                  new SelectionByNameEventArgs(
                                                      this.treeListSections.FocusedNode[0].ToString()));
        }

        private void linkLabelAddBSect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddBeamSection_Requested != null)
            {
                AddBeamSection_Requested(this, new EventArgs());
            }
        }

        private void linkLabelAddCSect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddColumnSection_Requested != null)
            {
                AddColumnSection_Requested(this, new EventArgs());
            }
        }

        private void linkLabelAddPSect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddPlateSection_Requested != null)
            {
                AddPlateSection_Requested(this, new EventArgs());
            }
        }

        private void linkLabelAddCSSect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddCompositeSlabSection_Requested != null)
            {
                AddCompositeSlabSection_Requested(this, new EventArgs());
            }
        }

        private void linkLabelAddSWSect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddShearWallSection_Requested != null)
            {
                AddShearWallSection_Requested(this, new EventArgs());
            }
        }

        /// <summary>
        /// The event is raised even when get_selected returns null, so listeners must handle a null
        /// name.
        /// </summary>
        private void linkLabelRemoveS_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string name = get_selected();

            if (RemoveSection_Request != null) RemoveSection_Request(this, new SelectionByNameEventArgs(name));
        }

        /// <summary>
        /// Double-clicking the tree raises the same event with the same name, so both paths stay
        /// identical.
        /// </summary>
        private void linkLabelEdit_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (Properties_Request != null)
            {
                Properties_Request(this, new SelectionByNameEventArgs(get_selected()));
            }
        }

        private void treeListSections_DoubleClick(object sender, EventArgs e)
        {
            if (Properties_Request != null)
            {
                Properties_Request(this, new SelectionByNameEventArgs(get_selected()));
            }
        }

        /// <summary>
        /// An unchanged name returns early and leaves e.Valid as the editor set it. For a change
        /// such as "A" to "B", both names go to the listener and its answer sets e.Valid. With no
        /// listener the rename is always rejected.
        /// </summary>
        private void treeListSections_ValidatingEditor(object sender, BaseContainerValidateEditorEventArgs e)
        {
            String txtNew = (string)e.Value;

            string txtOld = (string)treeListSections.FocusedNode[0];
            if (txtOld == txtNew)
                return;

            if (RenameSection_Request != null)
            {
                e.Valid = RenameSection_Request(this, new ElementNameChangeEventArgs(txtOld, txtNew));
            }
            else
                e.Valid = false;
        }

        private void linkLabelAddBrace_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddBracingSection_Requested != null)
            {
                AddBracingSection_Requested(this, new EventArgs());
            }
        }

        private void linkLabelSetDef_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            SetDefault();
        }

        /// <summary>
        /// Takes the name from Selection[0] rather than the focused node and only raises the event.
        /// The default icon is not changed here; Set_is_Default does that.
        /// </summary>
        private void SetDefault()
        {
            string name;

            TreeListNode node = treeListSections.Selection[0];
            if (node == null) return;

            name = (string)node[0];

            if (DefaultSectionChanged_Request != null)
            {
                DefaultSectionChanged_Request(this, new SelectionByNameEventArgs(name));
            }

        }

        private void linkLabelAddCBSect_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddCompositeBeamSection_Requested != null)
            {
                AddCompositeBeamSection_Requested(this, new EventArgs());
            }
        }

        private void linkLabelAddConcreteBeam_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddConcreteBeamSection_Requested != null)
            {
                AddConcreteBeamSection_Requested(this, new EventArgs());
            }
        }

        private void linkLabelAddSF_Ortho_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            addSF(ConcreteSectionType.ORTHOGONIC);
        }

        private void linkLabel_AddSF_Tau_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            addSF(ConcreteSectionType.TAU);
        }

        /// <summary>
        /// Shared by both strip-foundation links, which differ only in the type they pass.
        /// </summary>
        private void addSF(ConcreteSectionType type)
        {
            if (AddConcreteStripFoundationSection_Requested != null)
            {
                AddConcreteStripFoundationSection_Requested(this, new AddConcreteLineSectionEventArgs(type));
            }
        }

        private void linkLabelAddBaseSection_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (AddBaseSection_Requested != null)
            {
                AddBaseSection_Requested(this, new EventArgs());
            }
        }

        /// <summary>
        /// Compares only the children of root, never root itself, and tries all direct children
        /// before descending. A leaf returns null. For root with children A and B, where B has
        /// child C, searching "C" misses in the first loop, FindNode(A) returns null, and
        /// FindNode(B) returns C.
        /// </summary>
        private DevExpress.XtraTreeList.Nodes.TreeListNode FindNode(TreeListNode root, string name)
        {
            if (root.Nodes.Count == 0)
                return null;

            TreeListNode node;
            DevExpress.XtraTreeList.Nodes.TreeListNode result = null;

            foreach (TreeListNode child in root.Nodes)
            {
                if ((string)child[0] == name)
                    return child;
            }

            foreach (TreeListNode child in root.Nodes)
            {
                node = FindNode(child, name);
                if (node != null)
                { result = node; break; }
            }

            return result;
        }

        delegate void SetActiveSectionDelegate(string value);

        /// <summary>
        /// Searches under each top-level node in turn and focuses the first match; if nothing
        /// matches, focus stays where it was.
        /// </summary>
        private void SetActiveSection(string value)
        {
            TreeListNode node = null;

            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in this.treeListSections.Nodes)
            {
                node = FindNode(item, value);
                if (node != null)
                {
                    treeListSections.FocusedNode = node;
                    break;
                }
            }
        }

        /// <summary>
        /// Invoke needs the control's handle to exist, so setting this before the control is
        /// created throws instead of being queued.
        /// </summary>
        public string ActiveSection
        {
            set
            {
                Invoke(new SetActiveSectionDelegate(SetActiveSection), new object[] { value });
            }
        }

        /// <summary>
        /// Rebuilds the whole tree from scratch. A parentId of -1 makes a root node; any other
        /// value is passed to AppendNode as the parent node id, so it must refer to a node this
        /// loop has already appended. Rows marked isDefault get state image 3.
        /// </summary>
        private void SetTreeTable(PassiveView.MainView.TreeDataSet.tblTreeNodeDataTable value)
        {
            treeListSections.ClearNodes();
            TreeListNode node;

            foreach (PassiveView.MainView.TreeDataSet.tblTreeNodeRow row in value.Rows)
            {
                if (Convert.ToInt32(row.parentId) == -1)
                    node = treeListSections.AppendNode(new string[] { row.name }, null);
                else
                    node = treeListSections.AppendNode(new string[] { row.name },
                        Convert.ToInt32(row.parentId));

                if (row.isDefault)
                {
                    node.StateImageIndex = 3;
                }
            }
        }

        delegate void SetTreeTableDelegate(PassiveView.MainView.TreeDataSet.tblTreeNodeDataTable value);

        /// <summary>
        /// If Invoke throws, for example because no handle exists yet, the table is applied
        /// directly on the calling thread. A second failure is swallowed, which can leave the tree
        /// empty or partly filled.
        /// </summary>
        public PassiveView.MainView.TreeDataSet.tblTreeNodeDataTable TreeTable
        {
            set
            {
                try
                {
                    Invoke(new SetTreeTableDelegate(SetTreeTable), new object[] { value });
                }
                catch (Exception)
                {
                    try
                    {
                        SetTreeTable(value);
                    }
                    catch (Exception) { ; }
                }
            }
        }

        delegate void SetIsDefaultDelegate(string name, bool isDefault);

        /// <summary>
        /// Sets image 3 or -1 (no image) on the first node found and changes no other node, so
        /// clearing an earlier default needs its own call with false.
        /// </summary>
        private void SetIsDefault(string name, bool isDefault)
        {
            TreeListNode node = null;

            foreach (DevExpress.XtraTreeList.Nodes.TreeListNode item in this.treeListSections.Nodes)

            {
                node = FindNode(item, name);
                if (node != null)
                {
                    node.StateImageIndex = isDefault ? 3 : -1;
                    break;
                }

            }
        }

        /// <summary>
        /// Unlike TreeTable, there is no fallback here, so an Invoke failure reaches the caller.
        /// </summary>
        public void Set_is_Default(string name, bool isDefault)
        {
            Invoke(new SetIsDefaultDelegate(SetIsDefault), new object[] { name, isDefault });
        }

        #endregion

        /// <summary>
        /// Setting ParentLookAndFeel to null detaches this control's skin from its parent's.
        /// </summary>
        public SectionView()
        {
            this.InitializeComponent();
            this.LookAndFeel.ParentLookAndFeel = null;
            this.Load += new EventHandler(this.SectionView_Load);
        }

        /// <summary>
        /// Raised from the WinForms Load event, so the presenter fills the tree once the control
        /// has been created.
        /// </summary>
        private void SectionView_Load(object sender, EventArgs e)
        {
            if (Loaded != null)
                Loaded(this, new EventArgs());
        }

        /// <summary>
        /// Both concrete-column links share addCC and differ only in the ConcreteSectionType they
        /// pass.
        /// </summary>
        private void linkLabel_Add_CC_Ortho_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            addCC(ConcreteSectionType.ORTHOGONIC);
        }

        private void linkLabel_Add_CC_Circ_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            addCC(ConcreteSectionType.CIRC);

        }

        private void addCC(ConcreteSectionType type)
        {
            if (AddConcreteColumnSection_Requested != null)
            {
                AddConcreteColumnSection_Requested(this, new AddConcreteLineSectionEventArgs(type));
            }
        }

    }

}
