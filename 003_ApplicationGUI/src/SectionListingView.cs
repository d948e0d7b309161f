/*
 * A tree-list user control that shows a hierarchy of named sections and reports user choices as
 * requests carrying the section name. The presenter fills it through TreeTable and marks defaults
 * through Set_is_Default; both marshal onto the UI thread with Invoke. Selection and focus changes
 * raise SelectedSectionChange_Request, while double-click or the link raises
 * DefaultSectionChanged_Request. Every UI handler returns early while m_silent is true.
 */
using System;
using System.Windows.Forms;
using PassiveView.Workplane;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;

namespace ApplicationGUI
{
    public partial class SectionListingView : XtraUserControl, ISectionListVco, PassiveView.IModelVco
    {

        public SectionListingView()
        {
            InitializeComponent();
            // Detaching from the parent's look-and-feel lets this control keep its own skin
            // settings instead of inheriting the container's.
            LookAndFeel.ParentLookAndFeel = null;
        }
        /// <summary>
        /// While true, the UI event handlers do nothing, so no requests are raised.
        /// </summary>
        private bool m_silent;
        private void treeListSections_DoubleClick(object sender, EventArgs e)
        {
            if (m_silent) return;
            SetDefault();
        }

        private void linkLabelSetDef_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (m_silent) return;
            SetDefault();
        }
        private void SetDefault()
        {
            // Reads the name from the first selected node's first column and sends it as the
            // requested default; nothing is raised without a subscriber.
            TreeListNode node = treeListSections.Selection[0];
            if (node == null) return;
            string text = (string)node[0];
            if (DefaultSectionChanged_Request != null)
                DefaultSectionChanged_Request(this, new PassiveView.SelectionByNameEventArgs(text));
        }

        private void RaiseSelectionEvent()
        {
            TreeListNode node = treeListSections.Selection[0];
            if (node == null) return;
            string text = (string)node[0];
            if (SelectedSectionChange_Request != null)
                SelectedSectionChange_Request(this, new PassiveView.SelectionByNameEventArgs(text));
        }


        private void treeListSections_SelectionChanged(object sender, EventArgs e)
        {
            if (m_silent) return;
            RaiseSelectionEvent();
        }

        private void treeListSections_FocusedNodeChanged(object sender, FocusedNodeChangedEventArgs e)
        {
            if (m_silent) return;
            RaiseSelectionEvent();
        }

        private delegate void SetTreeTableDelegate(PassiveView.MainView.TreeDataSet.tblTreeNodeDataTable value);
        /// <summary>
        /// Rebuilds the whole tree from the table, in row order.
        /// </summary>
        private void SetTreeTable(PassiveView.MainView.TreeDataSet.tblTreeNodeDataTable value)
        {
            treeListSections.ClearNodes();
            foreach (PassiveView.MainView.TreeDataSet.tblTreeNodeRow row in value.Rows)
            {
                TreeListNode node;
                // A parentId of -1 makes a root node; any other value is used as the TreeList node
                // id of the parent, so a parent row must be appended before its children.
                if (Convert.ToInt32(row.parentId) == -1)
                    node = treeListSections.AppendNode(new object[] { row.name }, null);
                else
                    node = treeListSections.AppendNode(new object[] { row.name }, Convert.ToInt32(row.parentId));
                // State image 3 marks the default section; SetIsDefault clears it with -1.
                if (row.isDefault)
                    node.StateImageIndex = 3;
            }
        }
        public PassiveView.MainView.TreeDataSet.tblTreeNodeDataTable TreeTable
        {
            set
            {
                try
                {
                    // Invoke runs the rebuild on the control's UI thread; if that throws, the
                    // rebuild is tried directly and any second failure is dropped.
                    this.Invoke(new SetTreeTableDelegate(SetTreeTable), new object[] { value });
                }
                catch (Exception)
                {
                    try
                    {
                        SetTreeTable(value);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Compares only the descendants of root, not root itself: all direct children are checked
        /// first, then each child's subtree in order, returning the first match or null.
        /// </summary>
        private TreeListNode FindNode(TreeListNode root, string name)
        {
            if(root.Nodes.Count==0)
                return null;
            foreach (TreeListNode node in root.Nodes)
            {
                if ((string)node[0] == name)
                    return node;
                
            }
            foreach (TreeListNode child in root.Nodes)
            {
                TreeListNode finded = FindNode(child, name);
                if (finded != null)
                    return finded;
            }
            return null;
        }

        private delegate void SetIsDefaultDelegate(string name, bool isDefault);
        private void SetIsDefault(string name, bool isDefault)
        {
            // Searches beneath each top-level node in turn and updates only the first match.
            foreach (TreeListNode node in treeListSections.Nodes)
            {
                TreeListNode finded = FindNode(node, name);
                if (finded != null)
                {
                    finded.StateImageIndex = isDefault ? 3 : -1;
                    break;
                }
            }
        }
        public void Set_is_Default(string name, bool isDefault)
        {
            // Always goes through Invoke, so the control needs a window handle before this is
            // called.
            this.Invoke(new SetIsDefaultDelegate(SetIsDefault), new object[] { name, isDefault });
        }

        public event SectionSelectionHandler SelectedSectionChange_Request;
        public event SectionSelectionHandler DefaultSectionChanged_Request;

        private event EventHandler loaded;

        /// <summary>
        /// Exposes the private loaded event, which is raised once the control's Load event fires.
        /// </summary>
        public event EventHandler Loaded
        {
            add { this.loaded += value; }
            remove { this.loaded -= value; }
        }

        private void SectionListingView_Load(object sender, EventArgs e)
        {
            if (this.loaded != null)
            {
                loaded(this, new EventArgs());
            }
        }

    }
}
