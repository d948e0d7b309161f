/*
 * Keeps a DataTable of tree rows that lists the active building's structural elements under twelve
 * fixed category rows, and hands that table to the view. InitializeTree creates the category rows
 * with ids 0 to 11 and parent -1. A full fill in _ft then clears their children, adds one row per
 * element with ids counting up from 12, stores the table on the view and records the next free id.
 * After that, observer notifications keep the table in step: additions re-list or append rows in
 * one category, and removals and renames edit the single row with that name, each change also
 * being pushed to the view node by node. Select, locate, remove and properties requests from the
 * view become Informer lookups followed by request-manager calls or the OnAskedProperties event,
 * while a units change or a new Informer triggers a full refill.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using BuildingKernel;
using BuildingApp;
using BuildingApp.BuildingStruct;
using BuildingApp.BuildingStruct.Creature.Linear;
using BuildingStruct;
using BasicOperations;
using BuildingShell;
using PassiveView;
using PassiveView.Workplane;
using SupervisingController;
using SupervisingController.WorkSpace;
using SupervisingController.MainView;
using static PassiveView.MainView.TreeDataSet;
using PassiveView.WorkSpace;
using BasicEnums;
using BuildingShell.Selection;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter.Workspace
{
	// Semantic Item Nomenclature
	//<T> : Tree

	// Instance operational fields
	//<M> : Steel Beams
	//<N> : Composite Beams
	//<O> : Steel Columns
	//<P> : Concrete Columns
	//<Q> : Bracings
	//<R> : Plates
	//<S> : Composite Slabs
	//<U> : Shear Walls
	//<V> : Supports
	//<W> : Concrete Beams
	//<X> : Strip Foundations
	//<Y> : Foundations

	public class StructuralListPresenter : IStructuralListPresenter, IObserver
	{
		/// <summary>
		/// Holds both the category rows and the element rows. Columns are positional in every
		/// Rows.Add call: id, name, parentid, element type, description. Category rows fill only
		/// the first three, and column 0 (id) and column 1 (name) are also read by index further
		/// down.
		/// </summary>
		protected PassiveView.MainView.TreeDataSet.tblTreeNodeElementDataTable tree;

		#region Resources Manager
		protected Resourcer m_RM;
		#endregion    

		/// <summary>
		/// Receives the remove and selection requests; this presenter never removes model items
		/// itself.
		/// </summary>
		private IXtraRequestManager m_manager;
		/// <summary>
		/// Source of construction lookups by name, of element levels, and of the active building
		/// used by the filter.
		/// </summary>
		private Informer            m_informer;
		
		/// <summary>
		/// The twelve category rows created in InitializeTree. Element rows point at them through
		/// their parentid, and their name is the key the view uses for UpdateNodesOf and
		/// AppendNodeAt.
		/// </summary>
		private tblTreeNodeElementRow BeamRootNode,
			CompositeBeamRootNode,
			SteelColumnRootNode,
			ConcreteColumnRootNode,
			BracingsRootNode,
			PlateRootNode,
			CompositeSlabRootNode,
			ShearWallRootNode,
			SupportsRootNode,
			ConcreteBeamsRootNode,
			StripFoundationsRootNode,
			BaseRootNode;
				
		/// <summary>
		/// Highest category id. Every row with a larger id is an element row, which is the test
		/// IsNodeEditable uses, and _ft starts numbering element rows at MaxCategoryId + 1.
		/// </summary>
		int MaxCategoryId;

		/// <summary>
		/// Supplies the per-type element lists of the active building. It is rebuilt whenever the
		/// Informer is replaced.
		/// </summary>
		FilterManager           filter;

		private IStructuralListVco m_view;

		/// <summary>
		/// Runs the full fill through Run; its OnFinished event is wired to an empty handler.
		/// </summary>
		private ThreadedHndlr hndlr;

		/// <summary>
		/// Next id to hand out for an element row. _ft sets it to one past the last id it used, and
		/// each AddComponent row takes it and increments it, so ids grow across incremental
		/// additions and are reset only by the next full fill.
		/// </summary>
		private int NextAvailableId;

		public Informer Informer
		{
			// The filter is rebuilt before FillTree so that the refill reads the new Informer's
			// active building rather than the previous one.
			set { m_informer = value; filter = new FilterManager(value.Construction.ActiveBuilding); FillTree();}
		}

		public StructuralListPresenter(IStructuralListVco view, IXtraRequestManager manager, Informer info, Resourcer res)
		{
			hndlr = new ThreadedHndlr();
			hndlr.OnFinished += new OnFinishedDelegate(hndlr_OnFinished);

			m_RM = res;
			m_view = view;
			m_manager = manager;
			m_informer = info;

			filter = new FilterManager(m_informer.Construction.ActiveBuilding);

			// InitializeTree already calls FillTree, so the first fill is requested before the
			// view's events are bound here.
			InitializeTree();
			InitViewBindings();

			// The matching removal happens in m_view_Disposed, so unit changes stop refilling the
			// tree once the view is gone.
			CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(this.OnUnitsChanged);
		}

		/// <summary>
		/// Completion of a fill triggers nothing further here.
		/// </summary>
		private void hndlr_OnFinished(EventArgs args)
		{			
		}

		#region View Initialization and Event Handling

		private void InitViewBindings()
		{
			m_view.Disposed += new EventHandler(m_view_Disposed);
			m_view.Loaded += new EventHandler(m_view_Loaded);

			m_view.Properties_Request += new SelectedItemChangedHandler(m_view_Properties_Request);
			m_view.RemoveElement_Request += new RemoveElementHandler(m_view_RemoveElement_Request);
			m_view.SelectedItemChange_Requested += new SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);
			
			m_view.LocateItem_Requested += new SelectedItemChangedHandler(m_view_LocateItem_Requested);
		}

		/// <summary>
		/// Locating and selecting an item take the same path: a single lookup by name, then a
		/// selection request by that name.
		/// </summary>
		private void m_view_LocateItem_Requested(object obj, SelectionByNameEventArgs args)
		{
			SelectElement(args.name, false);
		}

		private void m_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
		{
			SelectElement(args.name,false);
		}

		/// <summary>
		/// Only asks for removal. The tree row goes away later, in NotifyRemoved, if the removal is
		/// carried out.
		/// </summary>
		private void m_view_RemoveElement_Request(object obj, SelectionByNameEventArgs args)
		{
			RemoveElement(args.name);
		}

		private void m_view_Properties_Request(Object obj, SelectionByNameEventArgs args)
		{
			EditElement(args.name);
		}

		private void m_view_Loaded(object sender, EventArgs e)
		{
			// Removing first matters because a delegate built from the same target and method
			// compares equal. The constructor's subscription is dropped and re-added, so one units
			// change leads to one refill instead of two.
			CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
			CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);

			// Fills again on load, so the view gets a table built against the current building and
			// units.
			FillTree();
		}

		public void OnUnitsChanged(object anObj, EventArgs args)
		{
			// Each row's description holds a converted level, so every row is rebuilt in the new
			// display units.
			FillTree();
		}

		/// <summary>
		/// Despite its name, this returns a number: the component's level converted from internal
		/// to display units as a length. That value is written into each row's description
		/// column.
		/// </summary>
		private double getItemDescription(ModelComponent component)
		{
			return CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, m_informer.GetLevelOf(component));
		}

		private void m_view_Disposed(object sender, EventArgs e)
		{
			// Unsubscribes from the units event so it no longer calls into this presenter, then
			// forwards the disposal to this presenter's own Disposed listeners.
			CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);

			if (Disposed != null)
			{
				Disposed(this, e);
			}
		}
		#endregion

		#region Methods of IPresenter interface
		/// <summary>
		/// Builds a new, empty table and one root row per category, captioned from resource
		/// strings. The literal ids 0 to 11 must stay contiguous and end at MaxCategoryId, because
		/// _ft clears children by looping over 0..MaxCategoryId. A new category therefore needs a
		/// root row here, a larger MaxCategoryId, and matching blocks in _ft and AddComponent.
		/// </summary>
		private void InitializeTree()
		{						
			const string W_VIEW_ROOT = "IDS_BEAMROOT";
			const string W_VIEW_NODES_COMPOSITEBEAMS = "IDS_COMPOSITEBEAMROOT";
			const string W_VIEW_NODES_STEELCOLUMNS = "IDS_STEELCOLUMNROOT";
			const string W_VIEW_NODES_CONCRETECOLUMNS = "IDS_CONCRETECOLUMNROOT";
			const string W_VIEW_NODES_BRACINGS = "IDS_BRACINGROOT";
			const string W_VIEW_NODES_PLATES = "IDS_PLATEROOT";
			const string W_VIEW_NODES_COMPSLABS = "IDS_COMPSLABROOT";			
			const string W_VIEW_NODES_SHEARWALLS = "IDS_SHEARWALLROOT";			
			const string W_VIEW_NODES_SUPPORTS = "IDS_SUPPORTSROOT";			
			const string W_VIEW_NODES_CONCRETEBEAMS = "IDS_CONCRETEBEAMSROOT";
			const string W_VIEW_NODES_STRIPFOUNDATIONS = "IDS_STRIPROOT";			
			const string W_VIEW_NODES_FOUNDATIONBASES = "IDS_BASESROOT";

			// Captions are read once. Setting ResourceMan later does not change the text of these
			// root rows.
			string	rootRes = m_RM.GetResourceString(W_VIEW_ROOT),
           		compositebeamsRoot = m_RM.GetResourceString(W_VIEW_NODES_COMPOSITEBEAMS),
				steelcolumnsRoot = m_RM.GetResourceString(W_VIEW_NODES_STEELCOLUMNS),
				concretecolumnsRoot = m_RM.GetResourceString(W_VIEW_NODES_CONCRETECOLUMNS),
				bracingsRoot = m_RM.GetResourceString(W_VIEW_NODES_BRACINGS),
				platesRoot = m_RM.GetResourceString(W_VIEW_NODES_PLATES),
				compslabsRoot = m_RM.GetResourceString(W_VIEW_NODES_COMPSLABS),
				shearwallsRoot = m_RM.GetResourceString(W_VIEW_NODES_SHEARWALLS),
				supportsRoot = m_RM.GetResourceString(W_VIEW_NODES_SUPPORTS),
				concretebeamsRoot = m_RM.GetResourceString(W_VIEW_NODES_CONCRETEBEAMS),
				stripfoundationsRoot = m_RM.GetResourceString(W_VIEW_NODES_STRIPFOUNDATIONS),
				foundationsbasesRoot = m_RM.GetResourceString(W_VIEW_NODES_FOUNDATIONBASES);      

			tree = new tblTreeNodeElementDataTable();	

			BeamRootNode = (tblTreeNodeElementRow)(tree.Rows.Add(
				0,		 // Absolute root for Beams 
				rootRes, 
				-1));

			CompositeBeamRootNode = (tblTreeNodeElementRow)(tree.Rows.Add(
				1,		 // Root for Composite Beams 
				compositebeamsRoot, 
				-1 ));

			SteelColumnRootNode = (tblTreeNodeElementRow)(tree.Rows.Add(
				2,	
				steelcolumnsRoot,
				-1));

			ConcreteColumnRootNode = (tblTreeNodeElementRow)(tree.Rows.Add(
				3,	
				concretecolumnsRoot,
				-1));

			BracingsRootNode = (tblTreeNodeElementRow)(tree.Rows.Add(
				4,	
				bracingsRoot,
				-1));

			PlateRootNode = (tblTreeNodeElementRow)(tree.Rows.Add(
				5,
				platesRoot,
				-1));
			
			CompositeSlabRootNode = (tblTreeNodeElementRow)(tree.Rows.Add(
				6,
				compslabsRoot,
				-1));
			
			ShearWallRootNode = (tblTreeNodeElementRow)(tree.Rows.Add(
				7,
				shearwallsRoot,
				-1));
			
			SupportsRootNode = (tblTreeNodeElementRow)(tree.Rows.Add(
				8,
				supportsRoot,
				-1));
			
			ConcreteBeamsRootNode = (tblTreeNodeElementRow)(tree.Rows.Add(
				9,
				concretebeamsRoot,
				-1));
			
			StripFoundationsRootNode = (tblTreeNodeElementRow)(tree.Rows.Add(
				10,
				stripfoundationsRoot,
				-1));
			
			BaseRootNode = (tblTreeNodeElementRow)(tree.Rows.Add(
				11,
				foundationsbasesRoot,
				-1));
			
			// Must equal the last root id above; element numbering begins right after it.
			MaxCategoryId = 11;

			FillTree();
		}
		#endregion

		/// <summary>
		/// Gives access to the view this presenter drives.
		/// </summary>
		public IStructuralListVco View { get { return m_view; } }

		//Removes Elements children of a concrete Element
		private void DeleteChildRows(string id)
		{
            // Removes only the direct children of one category row. The id is a category number,
            // so it is placed in the filter expression without escaping.
            DataRow[] rows = tree.Select("parentid ='" + id + "'");
			foreach (DataRow row in rows)
			{
				tree.Rows.Remove(row);
			}
		}

		/// <summary>
		/// Doubles each single quote so a name can be placed inside a quoted DataTable filter
		/// literal. For example, O'Neil becomes O''Neil and the filter reads name='O''Neil'. A null
		/// name stays null.
		/// </summary>
		private static string EscapeFilterValue(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}

		private void FillTree()
		{
			// The OnFinished handler is empty, so nothing runs after the fill completes.
			hndlr.Run(new callbackDelegate(_ft));
			return;
		}

		/// <summary>
		/// Rebuilds every element row from scratch. It clears the children of category rows
		/// 0..MaxCategoryId, lists each element type through the filter, and adds rows with ids
		/// from MaxCategoryId + 1 upward. For example, with three steel beams and two composite
		/// beams the rows get ids 12, 13, 14 and 15, 16, and with nothing else NextAvailableId ends
		/// at 17.
		/// </summary>
		private void _ft()
		{ 
			// With no active building the table and view are left as they were, including the
			// previous children and NextAvailableId.
			if (m_informer.Construction.ActiveBuilding == null)
				return;

			// Only the five linear types (steel, composite and concrete beams, steel and concrete
			// columns) are sorted with this comparer. The remaining categories keep the order the
			// filter returns.
			LinearElementComparer lec = new LinearElementComparer(m_informer);

			// Clearing all children first is what lets element ids restart at MaxCategoryId + 1
			// without colliding with rows from an earlier fill.
			for (int j = 0; j <= MaxCategoryId; j++)
			{
				DeleteChildRows(j.ToString());
			}
			int cont = MaxCategoryId+1;
			
			String sName;
			List<ModelComponent> cList;
			
			// The cast assumes GetListOf returns a List of ModelComponent; any other collection
			// type throws here.
			cList = (List<ModelComponent>)filter.GetListOf(typeof(SteelBeam));
            cList.Sort(lec);
            foreach (ModelComponent oM in cList)
			{
				MessageBroadcaster.AddMessage(this.m_RM.GetResourceString("MSG_PROCESSING") + oM.Name, MESSAGE_TYPE.LIGHT);
				sName = oM.Name;
				// Vierendeel beams get their own element type but stay under the same steel beam
				// root; composite beams use the same split below.
				if ((oM as SteelBeam).BeamType == BEAM_TYPE.VIERENDEEL)
				{
					this.tree.Rows.Add( // <<M>> Vierendeel
								cont++, 
								sName, 
								BeamRootNode.id, 
								ELEMENT_TYPE.STEEL_BEAM_VIERENDEEL,getItemDescription(oM));         
				}
				else
				{
					this.tree.Rows.Add( // Steel Beam
								cont++, 
								sName, 
								BeamRootNode.id, 
								ELEMENT_TYPE.PrimarySteelBeam,getItemDescription(oM));	
				}
			}

			cList = (List<ModelComponent>)filter.GetListOf(typeof(CompositeBeam));
            cList.Sort(lec);
            foreach (ModelComponent oN in cList)
			{
				MessageBroadcaster.AddMessage(this.m_RM.GetResourceString("MSG_PROCESSING") + oN.Name, MESSAGE_TYPE.LIGHT);
				sName = oN.Name;
				if ((oN as CompositeBeam).BeamType == BEAM_TYPE.VIERENDEEL)	
				{
					this.tree.Rows.Add( // <<N>> Composite Beam Vierendeel
						cont++,
						sName,
						this.CompositeBeamRootNode.id,
						ELEMENT_TYPE.COMPOSITE_BEAM_VIERENDEEL,getItemDescription(oN));
				}
				else
				{
					this.tree.Rows.Add( // <<N>> Composite Beam
						cont++,
						sName,
						this.CompositeBeamRootNode.id,
						ELEMENT_TYPE.PrimaryCompositeBeam,getItemDescription(oN));
				}
			}

			cList = (List<ModelComponent>)filter.GetListOf(typeof(ConcreteBeam));
            cList.Sort(lec);
            foreach (ModelComponent oW in cList)
			{
				MessageBroadcaster.AddMessage(this.m_RM.GetResourceString("MSG_PROCESSING") + oW.Name, MESSAGE_TYPE.LIGHT);
				sName = oW.Name;
				this.tree.Rows.Add( // <<W>> Concrete Beam
							cont++,
							sName,
							this.ConcreteBeamsRootNode.id,
							ELEMENT_TYPE.ConcreteBeam,getItemDescription(oW));
			}

			cList = (List<ModelComponent>)filter.GetListOf(typeof(SteelColumn));
            cList.Sort(lec);
            foreach (ModelComponent oO in cList)
			{
				MessageBroadcaster.AddMessage(this.m_RM.GetResourceString("MSG_PROCESSING") + oO.Name, MESSAGE_TYPE.LIGHT);
				sName = oO.Name;
				this.tree.Rows.Add( // <<O>> Steel Column
							cont++,
							sName,
							this.SteelColumnRootNode.id,
							ELEMENT_TYPE.SteelColumn,getItemDescription(oO));
			}
			
			cList = (List<ModelComponent>)filter.GetListOf(typeof(ConcreteColumn));
            cList.Sort(lec);
            foreach (ModelComponent oP in cList)
			{
				MessageBroadcaster.AddMessage(this.m_RM.GetResourceString("MSG_PROCESSING") + oP.Name, MESSAGE_TYPE.LIGHT);
				sName = oP.Name;
				this.tree.Rows.Add( // <<P>> Concrete Column
							cont++,
							sName,
							this.ConcreteColumnRootNode.id,
							ELEMENT_TYPE.ConcreteColumn,getItemDescription(oP));
			}

			// From here on the lists are added in filter order without sorting.
			cList = (List<ModelComponent>)filter.GetListOf(typeof(Bracing));
            foreach (ModelComponent oQ in cList)
			{
				MessageBroadcaster.AddMessage(this.m_RM.GetResourceString("MSG_PROCESSING") + oQ.Name, MESSAGE_TYPE.LIGHT);
				sName = oQ.Name;
				this.tree.Rows.Add( // <<Q>> Bracing
							cont++,
							sName,
							this.BracingsRootNode.id,
							ELEMENT_TYPE.Bracing,getItemDescription(oQ));
			}

			cList = (List<ModelComponent>)filter.GetListOf(typeof(Deck));
            foreach (ModelComponent oR in cList)
			{
				MessageBroadcaster.AddMessage(this.m_RM.GetResourceString("MSG_PROCESSING") + oR.Name, MESSAGE_TYPE.LIGHT);
				sName = oR.Name;
				this.tree.Rows.Add( // <<R>> Plate
							cont++,
							sName,
							this.PlateRootNode.id,
							ELEMENT_TYPE.Slab,getItemDescription(oR));
			}

			cList = (List<ModelComponent>)filter.GetListOf(typeof(CompositeSlab));
            foreach (ModelComponent oS in cList)
			{
				MessageBroadcaster.AddMessage(this.m_RM.GetResourceString("MSG_PROCESSING") + oS.Name, MESSAGE_TYPE.LIGHT);
				sName = oS.Name;
				this.tree.Rows.Add( // <<S>> Composite Slab
					cont++,
					sName,
					this.CompositeSlabRootNode.id,
					ELEMENT_TYPE.CompositeSlab,getItemDescription(oS));
			}
			
			cList = (List<ModelComponent>)filter.GetListOf(typeof(ShearWall));
            foreach (ModelComponent oU in cList)
			{
				MessageBroadcaster.AddMessage(this.m_RM.GetResourceString("MSG_PROCESSING") + oU.Name, MESSAGE_TYPE.LIGHT);
				sName = oU.Name;
				this.tree.Rows.Add( // <<U>> Shear Wall
							cont++,
							sName,
							this.ShearWallRootNode.id,
							ELEMENT_TYPE.ShearWall,getItemDescription(oU));
			}
			
			cList = (List<ModelComponent>)filter.GetListOf(typeof(Support));
            foreach (ModelComponent oV in cList)
			{
				MessageBroadcaster.AddMessage(this.m_RM.GetResourceString("MSG_PROCESSING") + oV.Name, MESSAGE_TYPE.LIGHT);
				sName = oV.Name;
				this.tree.Rows.Add( // <<V>> Support
							cont++,
							sName,
							this.SupportsRootNode.id,
							ELEMENT_TYPE.Support,getItemDescription(oV));
			}	    
			
			cList = (List<ModelComponent>)filter.GetListOf(typeof(StripFoundation));
            foreach (ModelComponent oX in cList)
			{
				MessageBroadcaster.AddMessage(this.m_RM.GetResourceString("MSG_PROCESSING") + oX.Name, MESSAGE_TYPE.LIGHT);
				sName = oX.Name;
				this.tree.Rows.Add( // <<X>> Foundation
							cont++,
							sName,
							this.StripFoundationsRootNode.id,
							ELEMENT_TYPE.StripFoundation,getItemDescription(oX));
			}
			
			cList = (List<ModelComponent>)filter.GetListOf(typeof(BaseElement));
            foreach (ModelComponent oY in cList)
			{
				MessageBroadcaster.AddMessage(this.m_RM.GetResourceString("MSG_PROCESSING") + oY.Name, MESSAGE_TYPE.LIGHT);
				sName = oY.Name;
				this.tree.Rows.Add( // <<Y>> Foundationbase
					cont++,
					sName,
					this.BaseRootNode.id,
					ELEMENT_TYPE.Base,getItemDescription(oY));
			}			

			// The view receives the whole table at once only in this full fill; later changes
			// reach it through the per-node calls.
			m_view.TreeTable = tree;
			// cont is now one past the last id used, so AddComponent continues numbering from
			// here.
			this.NextAvailableId = cont;
		}

		/// <summary>
		/// True only for element rows, meaning exactly one row has this name and its id is above
		/// MaxCategoryId. Category rows, unknown names and names shared by several rows all give
		/// false.
		/// </summary>
		private bool IsNodeEditable(string name)
		{			
			DataRow[] rows = tree.Select("name='" + EscapeFilterValue(name) + "'");
			if (rows.Length != 1)
			{
				return false;
			}
			// Column 0 is the id, for example 12 gives true and 11 (the bases root) gives false.
			if (Convert.ToInt32(rows[0][0]) > MaxCategoryId)
			{
				return true; // Node of a concrete element so it is editable
			}
			else
			{   
				return false;
			}
		}

		/// <summary>
		/// Adds the tree entries for a newly added component. The first type check that matches
		/// does all the work and returns, and a component of any other type only produces the
		/// processing message. The five linear types re-list their whole category so the sorted
		/// order is kept. Each other type appends one row at the end of its category.
		/// </summary>
		private void AddComponent(ModelComponent modelComponent)
		{			
			string sMessage = this.m_RM.GetResourceString("MSG_PROCESSING") + modelComponent.Name;
			MessageBroadcaster.AddMessage(sMessage, MESSAGE_TYPE.LIGHT);
			// Built for every call, though only the linear branches sort with it.
			LinearElementComparer lec = new LinearElementComparer(m_informer);
			if (  modelComponent is SteelBeam )
			{
				/////////////////////////////////////////////////////////////////////////////////////////////
				// <<M>> Steel Beams
				/////////////////////////////////////////////////////////////////////////////////////////////
				DeleteChildRows( BeamRootNode.id );	

				// Existing children are cleared first and the full sorted list is re-added with
				// fresh ids. For example, with NextAvailableId 17 and three steel beams after the
				// addition, the rows get 17, 18, 19 and the counter ends at 20. The old ids 12 to
				// 14 are not reused.
				List<ModelComponent> cList;
				String sName;

				cList = (List<ModelComponent>)filter.GetListOf(typeof(SteelBeam));								
                cList.Sort(lec);
                foreach (ModelComponent omc in cList)
				{																
					sName = omc.Name;
					if ((omc as SteelBeam).BeamType == BEAM_TYPE.VIERENDEEL)
					{
						this.tree.Rows.Add( // <<M>> Vierendeel
							this.NextAvailableId++,
							sName,
							BeamRootNode.id,
							ELEMENT_TYPE.STEEL_BEAM_VIERENDEEL,getItemDescription(omc));
					}
					else
					{
						this.tree.Rows.Add( // Steel Beam
							this.NextAvailableId++, 
							sName,
							BeamRootNode.id,
							ELEMENT_TYPE.PrimarySteelBeam,getItemDescription(omc)); 
					}					
				}	
				// The view is given the category root's name and the complete new set of child
				// rows, matching the whole-category rebuild above.
				m_view.UpdateNodesOf(BeamRootNode.name, (tblTreeNodeElementRow[])tree.Select("parentid='" + this.BeamRootNode.id + "'"));				
				return;
			}
			// The same clear, re-list, sort and push sequence as for steel beams, here under the
			// composite beam root.
			if ( modelComponent is CompositeBeam )
			{
				/////////////////////////////////////////////////////////////////////////////////////////////
				// <<N>> Composite Beams
				/////////////////////////////////////////////////////////////////////////////////////////////
				DeleteChildRows( CompositeBeamRootNode.id );

				List<ModelComponent> cList;
				String sName;								

				cList = (List<ModelComponent>)filter.GetListOf(typeof(CompositeBeam));
                cList.Sort(lec);
                foreach (ModelComponent omc in cList)
				{														
					sName = omc.Name;
					if ((omc as CompositeBeam).BeamType == BEAM_TYPE.VIERENDEEL)
					{
						this.tree.Rows.Add( // <<N>> Composite Beam Vierendeel
							this.NextAvailableId++,
							sName,
							this.CompositeBeamRootNode.id,
							ELEMENT_TYPE.COMPOSITE_BEAM_VIERENDEEL,getItemDescription(omc));						
					}
					else
					{
						this.tree.Rows.Add( // <<N>> Composite Beam
							this.NextAvailableId++,
							sName,
							this.CompositeBeamRootNode.id,
							ELEMENT_TYPE.PrimaryCompositeBeam,getItemDescription(omc));						
					}
				}				
				m_view.UpdateNodesOf(CompositeBeamRootNode.name, (tblTreeNodeElementRow[])tree.Select("parentid='" + this.CompositeBeamRootNode.id + "'"));				
				return;
			}
			if ( modelComponent is ConcreteBeam )
			{
				/////////////////////////////////////////////////////////////////////////////////////////////
				// <<W>> Concrete Beams
				/////////////////////////////////////////////////////////////////////////////////////////////
				DeleteChildRows( ConcreteBeamsRootNode.id );

				List<ModelComponent> cList = (List<ModelComponent>)filter.GetListOf(typeof(ConcreteBeam));
                cList.Sort(lec);
                foreach (ModelComponent omc in cList)
				{												
					this.tree.Rows.Add( // <<W>> Concrete Beam
						this.NextAvailableId++,
						omc.Name,
						this.ConcreteBeamsRootNode.id,
						ELEMENT_TYPE.ConcreteBeam,getItemDescription(omc));
				}	
				m_view.UpdateNodesOf(ConcreteBeamsRootNode.name, (tblTreeNodeElementRow[])tree.Select("parentid='" + this.ConcreteBeamsRootNode.id + "'"));				
				return;
			}
			if ( modelComponent is SteelColumn )
			{
				/////////////////////////////////////////////////////////////////////////////////////////////
				// <<O>> Steel Columns
				/////////////////////////////////////////////////////////////////////////////////////////////
				DeleteChildRows( SteelColumnRootNode.id );	

				List<ModelComponent> cList;
				String sName;

				cList = (List<ModelComponent>)filter.GetListOf(typeof(SteelColumn));
                cList.Sort(lec);
                foreach (ModelComponent omc in cList)
				{					
					sName = omc.Name;
					this.tree.Rows.Add( // <<O>> Steel Column
						this.NextAvailableId++,
						sName,
						this.SteelColumnRootNode.id,
						ELEMENT_TYPE.SteelColumn,getItemDescription(omc));
				}				
				m_view.UpdateNodesOf(SteelColumnRootNode.name, (tblTreeNodeElementRow[])tree.Select("parentid='" + this.SteelColumnRootNode.id + "'"));				
				return;
			}
			if ( modelComponent is ConcreteColumn )
			{
				/////////////////////////////////////////////////////////////////////////////////////////////
				// <<P>> Concrete Columns
				/////////////////////////////////////////////////////////////////////////////////////////////
				DeleteChildRows( ConcreteColumnRootNode.id );

				List<ModelComponent> cList;
				String sName;

				cList = (List<ModelComponent>)filter.GetListOf(typeof(ConcreteColumn));
                cList.Sort(lec);
                foreach (ModelComponent omc in cList)
				{					
					sName = omc.Name;
					this.tree.Rows.Add( // <<P>> Concrete Column
						this.NextAvailableId++,
						sName,
						this.ConcreteColumnRootNode.id,
						ELEMENT_TYPE.ConcreteColumn,getItemDescription(omc));
				}					
				m_view.UpdateNodesOf(ConcreteColumnRootNode.name, (tblTreeNodeElementRow[])tree.Select("parentid='" + this.ConcreteColumnRootNode.id + "'"));				
				return;
			}
			if( modelComponent is Bracing )
			{
				/////////////////////////////////////////////////////////////////////////////////////////////
				// <<Q>> Bracing
				/////////////////////////////////////////////////////////////////////////////////////////////
				DataRow rtree = tree.Rows.Add( // <<Q>> Bracing
					this.NextAvailableId++,
					modelComponent.Name,
					this.BracingsRootNode.id,
					ELEMENT_TYPE.Bracing,getItemDescription(modelComponent));
				// Only the new row is appended, so for this and the following non-linear types the
				// view shows additions in arrival order, not re-sorted.
				m_view.AppendNodeAt(BracingsRootNode.name, (tblTreeNodeElementRow)rtree);				
				return;
			}			
			if( modelComponent is Deck )
			{
				/////////////////////////////////////////////////////////////////////////////////////////////
				// <<R>> Decks
				/////////////////////////////////////////////////////////////////////////////////////////////
				DataRow rtree = tree.Rows.Add( // <<R>> Deck
					this.NextAvailableId++,
					modelComponent.Name,
					this.PlateRootNode.id,
					ELEMENT_TYPE.Slab,getItemDescription(modelComponent));
				m_view.AppendNodeAt(PlateRootNode.name, (tblTreeNodeElementRow)rtree);				
				return;
			}			
			if( modelComponent is CompositeSlab )
			{
				/////////////////////////////////////////////////////////////////////////////////////////////
				// <<S>> Composite Slabs
				/////////////////////////////////////////////////////////////////////////////////////////////
				DataRow rtree = tree.Rows.Add( // <<S>> Composite Slab
					this.NextAvailableId++,
					modelComponent.Name,
					this.CompositeSlabRootNode.id,
					ELEMENT_TYPE.CompositeSlab,getItemDescription(modelComponent));
				m_view.AppendNodeAt(this.CompositeSlabRootNode.name, (tblTreeNodeElementRow)rtree);				
				return;
			}			
			if( modelComponent is ShearWall )
			{
				/////////////////////////////////////////////////////////////////////////////////////////////
				// <<U>> Shear Walls
				/////////////////////////////////////////////////////////////////////////////////////////////
				DataRow rtree = tree.Rows.Add( // <<U>> Shear Wall
					this.NextAvailableId++,
					modelComponent.Name,
					this.ShearWallRootNode.id,
					ELEMENT_TYPE.ShearWall,getItemDescription(modelComponent));
				m_view.AppendNodeAt(this.ShearWallRootNode.name, (tblTreeNodeElementRow)rtree);				
				return;
			}			
			if( modelComponent is Support )
			{
				/////////////////////////////////////////////////////////////////////////////////////////////
				// <<V>> Supports
				/////////////////////////////////////////////////////////////////////////////////////////////
				DataRow rtree = tree.Rows.Add( // <<V>> Support
					this.NextAvailableId++,
					modelComponent.Name,
					this.SupportsRootNode.id,
					ELEMENT_TYPE.Support,getItemDescription(modelComponent));
				m_view.AppendNodeAt(this.SupportsRootNode.name, (tblTreeNodeElementRow)rtree);				
				return;
			}			
			// Bases are checked before strip foundations, so the first matching check decides the
			// category.
			if( modelComponent is BaseElement )
			{                
				/////////////////////////////////////////////////////////////////////////////////////////////
				// <<Y>> Foundations bases
				/////////////////////////////////////////////////////////////////////////////////////////////
				DataRow rtree = tree.Rows.Add( // <<Y>> Foundationbase
					this.NextAvailableId++,
					modelComponent.Name,
					this.BaseRootNode.id,
					ELEMENT_TYPE.Base,getItemDescription(modelComponent));
				m_view.AppendNodeAt(this.BaseRootNode.name, (tblTreeNodeElementRow)rtree);				
				return;
			}			   
			if( modelComponent is StripFoundation)
			{
				/////////////////////////////////////////////////////////////////////////////////////////////
				// <<X>> Foundation Links
				/////////////////////////////////////////////////////////////////////////////////////////////
				DataRow rtree = tree.Rows.Add( // <<X>> Foundation
					this.NextAvailableId++,
					modelComponent.Name,
					this.StripFoundationsRootNode.id,
					ELEMENT_TYPE.StripFoundation,getItemDescription(modelComponent));
				m_view.AppendNodeAt(this.StripFoundationsRootNode.name, (tblTreeNodeElementRow)rtree);				
				return;
			}			
		}

		/// <summary>
		/// Removes the row whose name matches the component and tells the view to drop the node by
		/// that name. Nothing happens unless exactly one row matches, so duplicate or unknown names
		/// leave both table and view untouched.
		/// </summary>
		private void RemoveComponent(ModelComponent modelComponent)
		{
			string sName = modelComponent.Name;
            DataRow[] rows = tree.Select("name ='" + EscapeFilterValue(sName) + "'");
			if (rows.Length != 1)
				return;
			tree.Rows.Remove(rows[0]);
			m_view.RemoveNode(sName);
		}

		/// <summary>
		/// Despite the parameter name, callers pass the tree item's name. Returns false when no
		/// construction item has it; otherwise returns whatever the request manager answers.
		/// </summary>
		private bool RemoveElement(string id)
		{               
			ModelComponent selElement =  m_informer.GetConstructionItem(id);
			if (selElement ==null)
				return false;
            
			bool hasBeenRemoved = m_manager.RequestRemove(selElement);            
            
			return hasBeenRemoved;
		}

		/// <summary>
		/// The looked-up item is passed on unchecked, so listeners may receive event args built
		/// from a lookup that found nothing.
		/// </summary>
		private void EditElement(string id)
		{
			if( OnAskedProperties != null )
				OnAskedProperties( this, new SupervisingController.MainView.ModelEventArgs( m_informer.GetConstructionItem(id) ) );
		}

		#region IObserver Members
		/// <summary>
		/// Raised when the view is disposed, after the units subscription has been removed.
		/// </summary>
		public event EventHandler Disposed;

		/// <summary>
		/// Raised when the view asks for an element's properties, carrying the construction item
		/// found by name.
		/// </summary>
		public event OnAskedPropertiesHandler OnAskedProperties;

		/// <summary>
		/// Non-ModelComponent objects are ignored.
		/// </summary>
		public void NotifyAdded(object component)
		{
			if( component is ModelComponent )
				AddComponent( component as ModelComponent );
		}

		public void NotifyRemoved(object component)
		{
			if( component is ModelComponent )
				RemoveComponent( component as ModelComponent );
		}

		/// <summary>
		/// Modifications leave the tree as it is; a changed level is shown only after the next fill
		/// or a re-listing by AddComponent.
		/// </summary>
		public void NotifyModified(object obj)
		{

		}

		public void NotifyMove(object component)
		{
		}

		/// <summary>
		/// The view node is selected only when a redraw is requested and the object is a
		/// ModelComponent; it is found by the component's name.
		/// </summary>
		public void NotifySelected(object selected, bool redraw)
		{
			if( redraw && selected is ModelComponent )
				m_view.SelectNode( (selected as ModelComponent).Name );
		}

		public void NotifyOpen()
		{
		}

		/// <summary>
		/// Renames the single row with the old name (column 1 holds the name) and the matching view
		/// node. With zero or several matches, neither is changed.
		/// </summary>
		public void NotifyRename(string oldName, string newName, Type typeOfObject)
		{
			DataRow[] rows = tree.Select("name ='" + EscapeFilterValue(oldName) + "'");
			if(rows.Length == 1)
			{
				rows[0][1] = newName;
				m_view.RenameNode(oldName, newName);
			}
		}
		#endregion

		/// <summary>
		/// With anything false, the name is resolved to one construction item and selection is
		/// requested by that item's name. With anything true, the first non-null result of
		/// LocateConstructionItem is wrapped in an ArrayList and sent as the selection, and the
		/// loop stops after that first hit. Returns whether something was selected.
		/// </summary>
		private bool SelectElement(string id, bool anything)
		{
			if (anything)
			{
				bool found = false;

				ArrayList hv = new ArrayList();
				foreach (ModelComponent modelComponent in m_informer.LocateConstructionItem( id ))	
				{
					if (modelComponent != null)
					{
						hv.Add(modelComponent);
						// The request is made inside the loop, but the break right after means it
						// runs at most once.
						m_manager.RequestSelection(hv);
						found = true;
						break;
					}
				}

				return found;
			}
			else
			{
				ModelComponent selElement =  m_informer.GetConstructionItem(id);
				if(selElement != null)
				{
					m_manager.RequestSelection(selElement.Name);                    
					return true;
				}
				return false;
			}
		}
		/// <summary>
		/// Replaces the resource source for later lookups, such as processing messages. Root
		/// captions already in the tree keep their text.
		/// </summary>
		public Resourcer ResourceMan
		{ set { m_RM = value; } }
	}
}
