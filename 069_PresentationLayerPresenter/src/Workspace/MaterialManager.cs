/*
 * Keeps a tree table of materials for a material list view. The table holds seven fixed category
 * rows with ids 0 to 6 and, under them, one row per material name from the info provider, flagged
 * when it is that category's default. View requests to add, remove, rename, edit or mark a default
 * material go to the operations adapter or the info provider, and tree rows are then updated in
 * place or rebuilt. Before another material is shown for editing, the previous one is committed as
 * an undoable change if the view manager reports it dirty. As a database observer, it rebuilds the
 * tree on changes unless m_silent is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using static PassiveView.MainView.TreeDataSet;
using BuildingApp;
using SupervisingController.WorkSpace;
using SupervisingController.MainView;
using PassiveView.WorkSpace;

using BasicOperations;
using BuildingShell;
using BuildingKernel;
using BuildingStruct.Material;
using PassiveView;
namespace PresentationLayer.Presenter.Workspace
{
    public class MaterialManager : IMaterialManager, IDBObserver
    {
        /// <summary>
        /// Table handed to the view. Column 0 is the id, column 1 the name and column 2 the parent
        /// id; category rows have parent -1, and material rows point to their category's id.
        /// </summary>
        protected tblTreeNodeDataTable tree;
        protected Resourcer m_RM;
        /// <summary>
        /// stores an appriciative Id
        /// </summary>
        private tblTreeNodeRow MatSteelRootNode;
        /// <summary>
        /// The category root rows, with MatSteelRootNode above, are kept so FillTree can clear
        /// their children and SetDefaultMaterial can match a material's parent row against them by
        /// reference.
        /// </summary>
        private tblTreeNodeRow MatSteelSheetRootNode;
        private tblTreeNodeRow MatSteelStudRootNode;
        private tblTreeNodeRow MatSteelReinfRootNode;
        private tblTreeNodeRow MatConcreteRootNode;
        private tblTreeNodeRow MatUserRootNode;
        private tblTreeNodeRow MatSoilRootNode;

		/// <summary>
		/// Highest category id. Material rows are numbered from MaxCategoryId + 1, and
		/// IsNodeEditable uses this value to tell materials from categories.
		/// </summary>
		private int MaxCategoryId;
        /// <summary>
        /// Set while this class itself changes materials, so the IDBObserver callbacks skip
        /// FillTree during that change.
        /// </summary>
        private bool m_silent = false;
		private IRequestManager m_RequestManager;
        private IMaterialOperationsAdapter m_MaterialOperationsAdapter;

        private IMaterialListVco m_view;
        private IXtraMaterialInfoProvider m_MaterialInfoProvider;
        private IMaterialViewManager m_MaterialViewManager;
        public MaterialManager(IMaterialListVco view,IXtraMaterialInfoProvider provider,
		                       IRequestManager manager,IMaterialOperationsAdapter adapter, 
		                       IMaterialViewManager viewManager,Resourcer res)
        {
			m_RM = res;  

        	
            m_view = view;
            m_MaterialInfoProvider = provider;
			m_RequestManager = manager;
			m_MaterialOperationsAdapter = adapter;
			m_MaterialViewManager = viewManager;
        	
			// InitializeTree calls FillTree, which reads m_MaterialInfoProvider and m_view, so
			// both must be assigned first.
			InitializeTree();
        	
            InitViewBindings();
        }


        private void InitViewBindings()
        {
			m_view.Disposed += new EventHandler(m_view_Disposed);
			m_view.AddMaterialConcrete_Request += new EventHandler(m_view_AddMaterialConcrete_Request);
			m_view.AddMaterialReinforcement_Request += new EventHandler(m_view_AddMaterialReinforcement_Request);
			m_view.AddMaterialSteel_Request += new EventHandler(m_view_AddMaterialSteel_Request);
			m_view.AddMaterialSteelSheet_Request += new EventHandler(m_view_AddMaterialSteelSheet_Request);
			m_view.AddMaterialStud_Request += new EventHandler(m_view_AddMaterialStud_Request);
			m_view.AddMaterialUser_Request += new EventHandler(m_view_AddMaterialUser_Request);
			m_view.AddMaterialSoil_Request += new EventHandler(m_view_AddMaterialSoil_Request);
			m_view.BeginEdit_Request += new MaterialSelectionHandler(m_view_BeginEdit_Request);
			m_view.DefaultMaterialChanged_Request += new MaterialSelectionHandler(m_view_DefaultMaterialChanged_Request);
			m_view.EndEdit_Request += new EventHandler(m_view_EndEdit_Request);
			m_view.Loaded += new EventHandler(m_view_Loaded);
			m_view.RemoveMaterial_Request += new RemoveElementHandler(m_view_RemoveMaterial_Request);
			m_view.RenameMaterial_Request += new RenameElementHandler(m_view_RenameMaterial_Request);
			m_view.IsNodeEditable_Request += new IsNodeEditable(m_view_IsNodeEditable_Request);
        }
		#region Event Handler

		bool m_view_IsNodeEditable_Request(object sender, SelectionByNameEventArgs args)
		{
			return IsNodeEditable(args.name);
		}

		bool m_view_RenameMaterial_Request(object obj, ElementNameChangeEventArgs args)
		{
			return RenameMaterial(args.Old_name,args.New_name);
		}

		void m_view_RemoveMaterial_Request(object obj, SelectionByNameEventArgs args)
		{
			RemoveMaterial(args.name);
		}

		
		/// <summary>
		/// FillTree runs both at construction and on Loaded, so the view receives a freshly built
		/// tree each time it loads.
		/// </summary>
		private void m_view_Loaded(object sender, EventArgs e)
		{
			FillTree();
		}

		private void m_view_EndEdit_Request(object sender, EventArgs e)
		{
			EndEditMaterial();
		}
		
		private void m_view_DefaultMaterialChanged_Request(object obj, SelectionByNameEventArgs args)
		{
            SetDefaultMaterial(args.name);
		}

		private void m_view_BeginEdit_Request(object obj, SelectionByNameEventArgs args)
		{
			EditMaterial(args.name);
		}
		
		private void m_view_AddMaterialUser_Request(object sender, EventArgs e)
		{
			AddMaterialUser();
		}

		private void m_view_AddMaterialSoil_Request(object sender, EventArgs e)
		{
			AddMaterialSoil();
		}

		private void m_view_AddMaterialStud_Request(object sender, EventArgs e)
		{
			AddMaterialStud();
		}

		private void m_view_AddMaterialSteelSheet_Request(object sender, EventArgs e)
		{
			AddMaterialSteelSheet();
		}

		private void m_view_AddMaterialSteel_Request(object sender, EventArgs e)
		{
			AddMaterialSteel();
		}

		private void m_view_AddMaterialReinforcement_Request(object sender, EventArgs e)
		{
			AddMaterialReinforcement();
		}

		private void m_view_AddMaterialConcrete_Request(object sender, EventArgs e)
		{
			AddMaterialConcrete();
		}
        #endregion
        private void m_view_Disposed(object sender, EventArgs e)
        {
            // Purpose: raise the Disposed event so the presenter could be notified that it should remove itself
            if (Disposed != null)
                Disposed(this, e);
        }
		
		
		#region tree ma
		/// <summary>
		/// Root ids are 0 to 6 in the order steel, sheet, stud, reinforcement, concrete, soil,
		/// user. A parent of -1 marks a top-level row.
		/// </summary>
		private void InitializeTree()
		{
			string SteelRoot = m_RM.GetResourceString("IDS_MATSTEELROOT");
			string SteelSheetRoot = m_RM.GetResourceString("IDS_MATSTEELSHEETROOT");
			string SteelReinfRoot = m_RM.GetResourceString("IDS_MATSTEELREINFROOT");
			string SteelStudRoot = m_RM.GetResourceString("IDS_MATSTEELSTUDROOT");
			string ConcreteRoot = m_RM.GetResourceString("IDS_MATCONCRETEROOT");
			string UserRoot = m_RM.GetResourceString("IDS_MATUSERROOT");
			string SoilRoot = m_RM.GetResourceString("IDS_MATSOILROOT");
			
			tree = new tblTreeNodeDataTable();
			MatSteelRootNode = (tblTreeNodeRow)tree.Rows.Add(0, SteelRoot, -1,false);
			MatSteelSheetRootNode =(tblTreeNodeRow)tree.Rows.Add(1, SteelSheetRoot, -1,false);
			MatSteelStudRootNode = (tblTreeNodeRow)tree.Rows.Add(2, SteelStudRoot, -1,false);
			MatSteelReinfRootNode= (tblTreeNodeRow)tree.Rows.Add(3, SteelReinfRoot, -1,false);
			MatConcreteRootNode = (tblTreeNodeRow)tree.Rows.Add(4, ConcreteRoot, -1,false);
			MatSoilRootNode = (tblTreeNodeRow)tree.Rows.Add(5, SoilRoot, -1,false);
			MatUserRootNode = (tblTreeNodeRow)tree.Rows.Add(6, UserRoot, -1,false);
			
			// Must equal the highest root id above, because material ids start after it and
			// IsNodeEditable treats ids at or below it as categories.
			MaxCategoryId = 6;

			// fill with data
			FillTree();
		}


		/// <summary>
		/// Rebuilds every material row from the info provider. Ids restart at MaxCategoryId + 1 on
		/// each rebuild, so a material's id can change between rebuilds; the rest of this class
		/// therefore looks rows up by name. For example, with two steel materials and one sheet
		/// material, the steel rows get ids 7 and 8 and the sheet row gets 9.
		/// </summary>
		private void FillTree()
		{
			// remove the old children
			DeleteChildRows(MatSteelRootNode.id);
			DeleteChildRows(MatSteelSheetRootNode.id);
			DeleteChildRows(MatSteelStudRootNode.id);
			DeleteChildRows(MatSteelReinfRootNode.id);
			DeleteChildRows(MatConcreteRootNode.id);
			DeleteChildRows(MatSoilRootNode.id);
			DeleteChildRows(MatUserRootNode.id);
			
			int Id = MaxCategoryId + 1;
			string defaultMat = m_MaterialInfoProvider.GetDefaultSteelMaterial();
			foreach (string str in m_MaterialInfoProvider.GetMaterialsSteel())
			{
				// A row is flagged default when its name equals the provider's default for that
				// category. Soil and user rows are always added with the flag false.
				tree.Rows.Add(Id++,str,MatSteelRootNode.id, (defaultMat == str),true);
			}
			
			defaultMat = m_MaterialInfoProvider.GetDefaultSteelSheetMaterial();
			foreach (string str in m_MaterialInfoProvider.GetMaterialsSteelSheet())
			{
				tree.Rows.Add(Id++,str,MatSteelSheetRootNode.id, (defaultMat == str),true);
			}
			
			defaultMat = m_MaterialInfoProvider.GetDefaultStudMaterial();
			foreach (string str in m_MaterialInfoProvider.GetMaterialsSteelStud())
			{
				tree.Rows.Add(Id++,str,MatSteelStudRootNode.id, (defaultMat == str),true);
			}
			
			defaultMat = m_MaterialInfoProvider.GetDefaultReinforcementMaterial();
			foreach (string str in m_MaterialInfoProvider.GetMaterialsSteelReinf())
			{
				tree.Rows.Add(Id++,str,MatSteelReinfRootNode.id, (defaultMat == str),true);
			}
			
			defaultMat = m_MaterialInfoProvider.GetDefaultConcreteMaterial();
			foreach (string str in m_MaterialInfoProvider.GetMaterialsConcrete())
			{
				tree.Rows.Add(Id++,str,MatConcreteRootNode.id, (defaultMat == str),true);
			}
			
			foreach (string str in m_MaterialInfoProvider.GetMaterialsSoil())
			{
				tree.Rows.Add(Id++, str,MatSoilRootNode.id, false,true);
			}
			foreach (string str in m_MaterialInfoProvider.GetMaterialsUsers())
			{
				tree.Rows.Add(Id++, str,MatUserRootNode.id, false,true);
			}
			// Assigning the table and clearing ActiveView gives the view the rebuilt tree with no
			// material editor shown.
			m_view.TreeTable = tree;
			m_view.ActiveView = null;
		}

		/// <summary>
		/// Doubles single quotes so a value can sit inside a quoted DataTable.Select literal; for
		/// example, S'1 becomes S''1.
		/// </summary>
		private static string EscapeFilterValue(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		/// <summary>
		/// Removes every row whose parent id equals the given id. Select collects the matches
		/// first, so removing them does not disturb the loop.
		/// </summary>
		private void DeleteChildRows(string id)
		{
			// use select for this
			DataRow[] rows = tree.Select("parentid ='" + EscapeFilterValue(id) + "'");
			foreach (DataRow row in rows)
			{
				tree.Rows.Remove(row);
			}
		}
		
		/// <summary>
		/// Finds the category row of a material by its name. Returns null when the name matches no
		/// row or more than one row, or when the parent id matches no row, as for a category row
		/// whose parent is -1.
		/// </summary>
		private tblTreeNodeRow GetParentRow(string name)
		{
			DataRow[] rowRet = tree.Select("name='" + EscapeFilterValue(name) + "'");
			if (rowRet.Length != 1)
				return null;
			tblTreeNodeRow cur = rowRet[0] as tblTreeNodeRow;
			string parentId = cur.parentId;
			tblTreeNodeRow matRet = tree.FindByid(parentId);
			return matRet;
		}
		/// <summary>
		/// Sends the new default for the material's category to the info provider, then sets
		/// isDefault on every sibling row and in the view. m_silent keeps the IDBObserver callbacks
		/// from rebuilding the tree while the provider changes.
		/// </summary>
		private void SetDefaultMaterial(string name)
		{
			tblTreeNodeRow matRet = GetParentRow(name);
			if (matRet == null)
				return;
			m_silent = true;
            bool go_on = true;
			if (matRet == MatSteelRootNode)
			{
				m_MaterialInfoProvider.SetDefaultSteelMaterial(name, false);
			}
			else if (matRet == MatSteelSheetRootNode)
			{
                m_MaterialInfoProvider.SetDefaultSteelSheetMaterial(name, false);
			}
			else if (matRet == MatSteelStudRootNode)
			{
                m_MaterialInfoProvider.SetDefaultStudMaterial(name, false);
			}
			else if (matRet == MatSteelReinfRootNode)
			{
                m_MaterialInfoProvider.SetDefaultReinforcementMaterial(name, false);
			}
			else if (matRet == MatConcreteRootNode)
			{
                m_MaterialInfoProvider.SetDefaultConcretMaterial(name, false);
			}
			else if (matRet == MatSoilRootNode)
			{
                m_MaterialInfoProvider.SetDefaultSoilMaterial(name, false);
			}
            else
            {
                // For the user category, or any other parent row, no default is set and the rows
                // stay unchanged.
                go_on = false;
            }
            if (go_on)
            {
                // need also to visualize this change...
                // fot this all mat elements could be selected and info should set accordingly
                
                DataRow[] rowRets = tree.Select("parentid='" + EscapeFilterValue(matRet.id) + "'");
                foreach (DataRow row in rowRets)
                {
                    tblTreeNodeRow myrow = row as tblTreeNodeRow;
                    // Only rows with the chosen name become default; all their siblings are
                    // cleared, both in the table and in the view.
                    myrow.isDefault = (myrow.name == name);
                    m_view.Set_is_Default(myrow.name, myrow.isDefault);
                }
                
            }
            m_silent = false;
		}

		public IMaterialOperationsAdapter MaterialOperationsAdapter
		{
			set
			{ m_MaterialOperationsAdapter = value;}
		}
		#endregion

        #region Implementing Manager interface
        public IMaterialListVco View
        {
            get
            {
                return m_view;
            }
        }
        /// <summary>
        /// The cast throws InvalidCastException unless the provider implements
        /// IXtraMaterialInfoProvider. Replacing the provider rebuilds the tree at once from the new
        /// source.
        /// </summary>
        public IMaterialInfoProvider MaterialInfoProvider
        {
            set
            {
                m_MaterialInfoProvider = (IXtraMaterialInfoProvider)value;
                FillTree();
            }
        }
        /// <summary>
        /// sets the material View Manager
        /// </summary>
        public IMaterialViewManager MaterialViewManager
        {
            set { m_MaterialViewManager = value; }
        }
        #endregion

        #region Controll Material
        private void AddMaterialSteel()
        {
            string matStr = m_MaterialOperationsAdapter.AddMaterialSteel();
            afterAddition(matStr);
        }

		private void AddMaterialConcrete()
		{
            string matStr = m_MaterialOperationsAdapter.AddMaterialConcrete();
            afterAddition(matStr);
		}

		private void AddMaterialSteelSheet()
		{
            string matStr = m_MaterialOperationsAdapter.AddMaterialSteelSheet();
            afterAddition(matStr);
		}

		private void AddMaterialStud()
		{
            string matStr = m_MaterialOperationsAdapter.AddMaterialStud();
            afterAddition(matStr);
		}

		private void AddMaterialReinforcement()
		{
            string matStr = m_MaterialOperationsAdapter.AddMaterialReinforcement();
            afterAddition(matStr);
		}
		private void AddMaterialUser()
		{
            string matStr = m_MaterialOperationsAdapter.AddMaterialUser();
            afterAddition(matStr);

		}
		private void AddMaterialSoil()
		{
            string matStr = m_MaterialOperationsAdapter.AddMaterialSoil();
            afterAddition(matStr);
		}

        /// <summary>
        /// Selects the new material's name in the view and opens it for editing. EditMaterial first
        /// commits any pending edit of the previous material.
        /// </summary>
        private void afterAddition(string str)
        {
            m_view.ActiveMaterial = str;
            EditMaterial(str);
        }
        /// <summary>
		/// removes a mateial from the database and all analysis elements affected have to be reanalysed
		/// </summary>
		/// <param name="id">name of the Material to delete</param>
		/// <returns>true when material is removed else FALSE</returns>
		private bool RemoveMaterial(string id)
		{
			// try to figure out which kind it is
			DataRow[] rowRet = tree.Select("name='" + EscapeFilterValue(id) + "'");
			
			// A name that matches no row or several rows aborts before anything is removed.
			if (rowRet.Length != 1)
				return false;
			// Column 2 holds the parent id. The second Select finds the category row so that its
			// name (column 1) can become the active node after removal.
			string parId = (string)rowRet[0][2];
			rowRet = tree.Select("id='" + EscapeFilterValue(parId) + "'");
			
			if (rowRet.Length != 1)
				return false;
			string parname = (string)rowRet[0][1];

            bool ret = m_MaterialOperationsAdapter.RemoveMaterial(id);
			
			if (ret)
			{
				// The category name is passed to EditMaterial; if the adapter returns no material
				// for it, the editor is cleared.
				m_view.ActiveMaterial = parname;
				EditMaterial(parname);
				return true;
			}
			return false;
		}
		/// <summary>
		/// renames a Material
		/// </summary>
		/// <param name="oldVal">the old name value</param>
		/// <param name="newVal">the new name value</param>
		/// <returns>true when rename was possible</returns>
		private bool RenameMaterial(string oldVal, string newVal)
		{
			// m_silent covers only the adapter call, so no notification from the rename rebuilds
			// the tree before the row is renamed in place below.
			m_silent = true;
            bool ret = m_MaterialOperationsAdapter.RenameMaterial(oldVal, newVal);

			m_silent = false;
			if (ret)
			{
				// Returns false when the old name matches no row or several rows; otherwise the
				// name column is overwritten with the new name.
				DataRow[] rowRet = tree.Select("name='" + EscapeFilterValue(oldVal) + "'");
				if (rowRet.Length != 1)
					return false;
				rowRet[0][1] = newVal;
				return true;
			}
			else
			{
				// A failed rename is reported as an existing-material error message, and the view
				// receives false.
				string matexT = m_RM.GetResourceString("MSG_MATERIALEXISTANT");
				MessageBroadcaster.AddMessage(matexT, MESSAGE_TYPE.ERROR);
				return false;
			}
		}

		/// <summary>
		/// Only material rows are editable: exactly one row must have the name, and its id must be
		/// above MaxCategoryId. For example, the steel root with id 0 gives false and a material
		/// row with id 7 gives true.
		/// </summary>
		private bool IsNodeEditable(string name)
		{
			DataRow[] rowRet = tree.Select("name='" + EscapeFilterValue(name) + "'");
			
			if (rowRet.Length != 1)
				return false;
			if (Convert.ToInt32(rowRet[0][0]) > MaxCategoryId)
				return true;
			return false;
		}
        #endregion

        #region IDBObserver Members
        /// <summary>
        /// All three callbacks rebuild the whole tree unless m_silent is set. NotifyAdded and
        /// NotifyRemoved ignore objects that are not MaterialBase.
        /// </summary>
        public void NotifyDBModified()
        {
            if (!m_silent) FillTree();
        }

        public void NotifyAdded(object obj)
        {
            if (!(obj is MaterialBase))
                return;
            if (!m_silent) FillTree();
        }

        public void NotifyRemoved(object obj)
        {
            if (!(obj is MaterialBase))
                return;
            if (!m_silent) FillTree();
        }
        #endregion
        #region IWindow<SupervisingController> Members

        public event EventHandler Disposed;

        #endregion
        #region MaterialEdit
        /// <summary>
        /// Commits or discards the current edit, then asks the adapter for the material by name. A
        /// null result clears the editor. Otherwise the view manager receives the material as its
        /// data source and generates the editor view, which becomes ActiveView.
        /// </summary>
        private void EditMaterial(string id)
        {
            EndEditMaterial();
            MaterialBase mMat = m_MaterialOperationsAdapter.GetMaterial(id);
            if (mMat == null)
            {
                m_view.ActiveView = null;
                return;
            }
            m_MaterialViewManager.DataSource = mMat;
            object myView = m_MaterialViewManager.GenerateView();
            m_view.ActiveView = myView;
        }
        /// <summary>
        /// When the view manager reports changes, they are committed as one undo step labelled with
        /// the resource text plus the material ID, and the adapter is told the material changed.
        /// Otherwise the material's pending command list is reset.
        /// </summary>
        private void EndEditMaterial()
        {
            MaterialBase mMat = m_MaterialViewManager.DataSource;
            if (m_MaterialViewManager.Dirty)
            {
                mMat.CommandHandler.Commit(m_RM.GetResourceString("UNDO_MESSAGE_CHANGE_MATERIAL") + mMat.ID);
                m_MaterialOperationsAdapter.NotifyMaterialChanged(mMat);
            }
            else
            {
                if (mMat != null)
                    mMat.CommandHandler.ResetList();
            }

        }
        #endregion
        /// <summary>
        /// Sets the resource source here and on the view manager so both use the same strings;
        /// m_MaterialViewManager must already be set.
        /// </summary>
        public Resourcer ResourceMan
        {
            set 
            { 
                m_RM = value;
                m_MaterialViewManager.Res = value;
            }
        }
    }
}
