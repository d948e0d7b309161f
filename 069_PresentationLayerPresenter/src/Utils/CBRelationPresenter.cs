using System;
using System.Collections;
using System.Collections.Generic;
using PassiveView.Utilities;
using PassiveView;
using SupervisingController.Utilities;
using BuildingApp;
using BuildingKernel;
using BasicOperations;
using BuildingShell.Operations;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
namespace PresentationLayer.Presenter.Utils
{
    /// <summary>
    /// This is a presenter for a modifiable tree of elements of the system.
    /// The allowed elements to include in the tree are the one that does not
    /// relate to elements such as sections, materials, structural parts, grids and
    /// loads. In fact, this are the elements such as the nodes, the linear elements
    /// as columns and beams, cables and special elements. 
    /// It provides fully functionality of CBRelation.
    /// The SelectElement request selects the model element of the tree item.
    /// </summary>
    public class CBRelationPresenter : ICBRelationPresenter
    {
        private Informer m_informer;
        private IRequestManager m_manager;
        private DataSetCBRelations m_dataSet;
        private ICBRelationVco m_View;
        private IDictionary<string, string> m_proposed_dictionary;
        private IDictionary<string, string> m_dictionary;

        /// <summary>
        /// Create a CBRelationPresenter with the VCO from the library PassiveView
        /// </summary>
        public CBRelationPresenter(ICBRelationVco view, IDictionary<string, string> proposed_input, IDictionary<string, string> input, 
            IRequestManager rm, Informer info)
        {
            m_proposed_dictionary = proposed_input;
            m_dictionary = input;
            m_View = view;
            m_manager = rm;
            m_informer = info;
            m_dataSet = new DataSetCBRelations();

            DictionaryToDataSet();
            InitViewBindings();
        }

        private void InitViewBindings()
        {
            m_View.BatchFinished += new EventHandler(m_View_BatchFinished);
            m_View.Loaded += new EventHandler(m_View_Loaded);
            m_View.MoveToList_Requested += new PassiveView.Utilities.ActionToItemHandler(m_View_MoveToList_Requested);
            m_View.MoveToTree_Requested += new ActionToItemHandler(m_View_MoveToTree_Requested);
            m_View.SelectItem_Requested += new ActionToItemHandler(m_View_SelectItem_Requested);
            m_View.SetParent_Requested += new SetParentHandler(m_View_SetParent_Requested);
            m_View.RestoreRequested += new EventHandler(m_View_RestoreRequested);
        }

        void m_View_RestoreRequested(object sender, EventArgs e)
        {
            // The working dictionary becomes a copy of the proposed dictionary, so later
            // Source reads clear and refill the copy only.
            m_dictionary = new Dictionary<string, string>(m_proposed_dictionary);
            DictionaryToDataSet();
            ShowModel();
        }

        void m_View_SetParent_Requested(object oj, SetItemsParentEventArgs args)
        {
            SetParent(args.name, args.parent_name);
        }

        private void m_View_SelectItem_Requested(object obj, SelectionByNameEventArgs args)
        {
            SelectElement(args.name);
        }

        private void m_View_MoveToTree_Requested(object obj, SelectionByNameEventArgs args)
        {
            MoveToTree(args.name);
        }

        private void m_View_MoveToList_Requested(object obj, SelectionByNameEventArgs args)
        {
            MoveToList(args.name);
        }

        private void m_View_Loaded(object sender, EventArgs e)
        {
            ShowModel();
        }

        void m_View_BatchFinished(object sender, EventArgs e)
        {
            TreatBatch();
        }

        private void TreatBatch()
        {
            
            ShowModel();
        }

        /// <summary>
        /// Returns the element's level, converted from internal to external length units, and it is
        /// stored as the row description.
        /// </summary>
        private double getItemDescription(string str)
        {
            ModelComponent element = m_informer.GetConstructionItem(str);
            return CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_informer.GetLevelOf(element));
        }
        private double getItemLength(string str)
        {
            ModelComponent element = m_informer.GetConstructionItem(str);
            // Rounds the length in internal units before the unit conversion. The cast assumes
            // every element is a LinearElement; for any other type the cast gives null and
            // Length() throws.
            return CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Math.Round((element as BuildingStruct.LinearElement).Length()));
        }

        

        /// <summary>
        /// Rebuilds both tables from m_dictionary. Each value is the parent id of its key, and a
        /// value equal to its key (or null) means "no parent". The first pass creates root rows for
        /// every referenced parent, so children added in the second pass find their parent already
        /// in tblNode.
        /// </summary>
        private void DictionaryToDataSet()
        {
            m_dataSet.Clear();
            foreach (string str in m_dictionary.Keys)
            {
                string parentStr = m_dictionary[str];
                if (parentStr != null && parentStr != str)// not null parent?
                {
                    DataSetCBRelations.tblNodeRow parentRow = m_dataSet.tblNode.FindByid(parentStr);
                    // A parent is added as a root row (parentId null) only once, even when several
                    // keys point to it. Its own parent link, if any, is not set in this pass.
                    if (parentRow == null)// Parent is not recorded at tree level, but it may have parents up ones
                    {
                        m_dataSet.tblNode.Rows.Add(parentStr, null, this.getItemDescription(parentStr), this.getItemLength(parentStr));
                    }
                }
            }


            // record lonely elements
            foreach (string str in m_dictionary.Keys)
            {
                string parentStr = m_dictionary[str];
                // An element with no parent goes to the free list unless the first pass already
                // placed it in the tree as some other element's parent. For example, with {A:A,
                // B:A}, A is a tree root and does not also appear in the list.
                if (parentStr == null || str == parentStr)// no parent? then belongs to list
                {
                    DataSetCBRelations.tblNodeRow studentRow = m_dataSet.tblNode.FindByid(str);
                    if (studentRow == null)
                    {
                        m_dataSet.tblNodeList.Rows.Add(str, this.getItemDescription(str), this.getItemLength(str));
                    }
                }
                else
                {
                    // Tree rows are added with their parent. The parent row already exists from
                    // the first pass, so FindByid lookups against it succeed.
                    m_dataSet.tblNode.Rows.Add(str, parentStr, this.getItemDescription(str), this.getItemLength(str));
                }
            }
        }

        /// <summary>
        /// Writes the tables back into m_dictionary using the same encoding DictionaryToDataSet
        /// reads: a root or list element maps to itself. Dictionary.Add throws if an id is present
        /// in both tables or twice in one.
        /// </summary>
        private void DataSetToDictionary()
        {
            m_dictionary.Clear();
            // all the three elements at tree must be in m_part
            foreach (DataSetCBRelations.tblNodeRow treeRow in m_dataSet.tblNode.Rows)
            {
                if (treeRow.parentId == null)
                {
                    m_dictionary.Add(treeRow.id, treeRow.id);
                }
                else
                {
                    m_dictionary.Add(treeRow.id, treeRow.parentId);
                }
            }
            foreach (DataSetCBRelations.tblNodeListRow listRow in m_dataSet.tblNodeList.Rows)
            {
                m_dictionary.Add(listRow.id, listRow.id);
            }
         
        }

     

        #region ICBRelationPresenter Members

        public IRequestManager RequestManager
        {
            get { return m_manager; }
        }

        public ICBRelationVco View
        {
            get { return m_View; }
        }

        public IDictionary<string, string> Source
        {
            // The getter has a side effect: it re-serialises the current tables into the
            // dictionary on every read.
            get { DataSetToDictionary();return m_dictionary; }
        }

        /// <summary>
        /// Moves a tree row and its direct children to the free list. Grandchildren stay in tblNode
        /// with a parentId that now points at a removed row. Returns false when id is not in the
        /// tree.
        /// </summary>
        private bool MoveToList(string id)
        {
            DataSetCBRelations.tblNodeRow nodeRow = m_dataSet.tblNode.FindByid(id);
            if (nodeRow == null)
            {
                return false;
            }
            // treat first the children
            System.Data.DataRow[] childs = m_dataSet.tblNode.Select("parentId ='" + id.Replace("'", "''") + "'");
            foreach (DataSetCBRelations.tblNodeRow childRow in childs)
            {
                m_dataSet.tblNodeList.Rows.Add(childRow.id, childRow.description, childRow.length);
                m_dataSet.tblNode.Rows.Remove(childRow);
            }
            // add to list
            m_dataSet.tblNodeList.Rows.Add(nodeRow.id, nodeRow.description, nodeRow.length);
            // remove from tree
            m_dataSet.tblNode.Rows.Remove(nodeRow);
            return true;
        }

        /// <summary>
        /// Moves a list item into the tree as a root (null parent). Returns false when the id is
        /// not in the list.
        /// </summary>
        private bool MoveToTree(string id)
        {
            DataSetCBRelations.tblNodeListRow relationRow = m_dataSet.tblNodeList.FindByid(id);

            if (relationRow == null)// no in list, so is not in tree
            {
                return false;
            }
            // add to tree
            m_dataSet.tblNode.Rows.Add(relationRow.id, null, relationRow.description, relationRow.length);
            // remove from list
            m_dataSet.tblNodeList.Rows.Remove(relationRow);
            return true;
        }

        /// <summary>
        /// Only a root row can become a parent, which keeps the tree two levels deep. An id that is
        /// still in the list is first moved to the tree, and then the call is repeated, at which
        /// point it finds the row. The method returns true even when the id is in neither table.
        /// </summary>
        private bool SetParent(string id, string pId)
        {

            DataSetCBRelations.tblNodeRow parentRow = m_dataSet.tblNode.FindByid(pId);

            if (parentRow == null || parentRow.parentId != null)// the row does not exist or already has parent
            {
                return false;
            }
            DataSetCBRelations.tblNodeRow nodeRow = m_dataSet.tblNode.FindByid(id);
            if (nodeRow != null)
            {
                if (m_dataSet.tblNode.Select("parentId ='" + id.Replace("'", "''") + "'").Length > 0)
                {
                    return false;
                }
                nodeRow.parentId = pId;
        
            }
            else
            {
                if (MoveToTree(id))
                {
                    SetParent(id, pId);
                }

            }
            return true;
        }

        #endregion

        #region IModelPresenter Members

        private void ShowModel()
        {
            m_View.DataSet = m_dataSet;
        }

        private bool SelectElement(string id)
        {
            // RequestSelection takes a list, so the single element is wrapped in one.
            ArrayList list = new ArrayList();
            ModelComponent element = m_informer.GetConstructionItem(id);
            if (element != null)
            {
                list.Add(element);
                m_manager.RequestSelection(list);
                return true;
            }
            return false;
        }

        #endregion
    }
}
