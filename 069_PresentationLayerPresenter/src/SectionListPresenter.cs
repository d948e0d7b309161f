/*
 * Keeps a tree of section names in a tblTreeNode data table and hands it to a section-list view.
 * The constructor builds fourteen fixed category rows with ids 0 to 13: three top-level groups and
 * eleven subcategories. It then adds section names from the provider as leaf rows under the
 * subcategories. View requests to change the default or the selected section resolve a name to its
 * subcategory row, then either update the provider and the default flags or raise
 * OnSectionTypeChanged. Database observer notifications rebuild the leaves unless m_silent is set.
 * SetDefaultSection sets m_silent while it writes to the provider, so notifications arriving
 * during that call do not refill the tree.
 */
namespace PresentationLayer.Presenter
{
	public class SectionListPresenter : SupervisingController.MainView.ISectionListPresenter, SupervisingController.MainView.IDBObserver
	{
		protected BasicOperations.Resourcer m_RM;

		private BuildingShell.IXtraSectionInfoProvider provider;
		private BasicOperations.IRequestManager manager;

		/// <summary>
		/// Category rows are kept as references so that GetSelected and SetDefaultSection can
		/// compare a looked-up parent row by identity.
		/// </summary>
		private PassiveView.MainView.TreeDataSet.tblTreeNodeRow
			LinearRootNode, SurfaceRootNode, FoundationRootNode,
			BeamRootNode, CompositeBeamRootNode, SteelColumnRootNode,
			ConcreteColumnRootNode, BracingsRootNode, PlateRootNode,
			CompositeSlabRootNode, ShearWallSlabRootNode,
			ConcreteBeamRootNode, ConcreteStripFoundationRootNode,
		BaseRootNode;

		protected PassiveView.MainView.TreeDataSet.tblTreeNodeDataTable tree;
		/// <summary>
		/// Equals the highest fixed category id assigned in InitializeTree.
		/// </summary>
		protected int MaxCategoryId = 13;

		private PassiveView.Workplane.ISectionListVco m_view;

		public SectionListPresenter (
			PassiveView.Workplane.ISectionListVco view,
			BuildingShell.IXtraSectionInfoProvider provider,
			BasicOperations.IRequestManager manager,
			BasicOperations.Resourcer res)
		{
			this.manager = manager;
			m_view = view;
			this.provider = provider;

			m_RM = res;

			// The tree is built and filled silently before the event bindings, so the table exists
			// when Loaded later pushes it to the view.
			InitializeTree ();
			InitViewBindings ();
		}

		protected virtual void InitViewBindings ()
		{
			((PassiveView.IModelVco)m_view).Disposed += new System.EventHandler(m_view_Disposed);

			m_view.DefaultSectionChanged_Request +=
				new PassiveView.Workplane.SectionSelectionHandler (m_view_DefaultSectionChanged_Request);

			((PassiveView.IModelVco)m_view).Loaded += new System.EventHandler(m_view_Loaded);

			m_view.SelectedSectionChange_Request +=
				new PassiveView.Workplane.SectionSelectionHandler (m_view_SelectedSectionChange_Request);

		}

		private void m_view_SelectedSectionChange_Request (object obj, PassiveView.SelectionByNameEventArgs args)
		{
			SetSelectedSection (args.name);
		}

		private void m_view_Loaded (object sender, System.EventArgs e)
		{
			FillTree (false);
		}

		private void m_view_DefaultSectionChanged_Request (object obj,
		    PassiveView.SelectionByNameEventArgs args)
		{
			SetDefaultSection (args.name);
			return;
		}

		private void m_view_Disposed (object sender, System.EventArgs e)
		{
			if (Disposed != null)
				Disposed (this, e);
		}

		/// <summary>
		/// Maps a section name to its category enum through its parent row. A name that is missing,
		/// duplicated or belongs to a category row gives Undefined; for example, the beam category
		/// row's parent is the linear root, which matches no branch and falls to Undefined.
		/// </summary>
		private SupervisingController.MainView.SELECTED_SECTION GetSelected (string name)
		{
			PassiveView.MainView.TreeDataSet.tblTreeNodeRow found_parent = GetParentRow (name);

			if (found_parent == null)
				return SupervisingController.MainView.SELECTED_SECTION.Undefined;

			if (found_parent == BeamRootNode)
				return SupervisingController.MainView.SELECTED_SECTION.Beam;

			if (found_parent == CompositeBeamRootNode)
				return SupervisingController.MainView.SELECTED_SECTION.CompositeBeam;

			if (found_parent == SteelColumnRootNode)
				return SupervisingController.MainView.SELECTED_SECTION.SteelColumn;

			if (found_parent == ConcreteColumnRootNode)
				return SupervisingController.MainView.SELECTED_SECTION.ConcreteColumn;

			if (found_parent == BracingsRootNode)
				return SupervisingController.MainView.SELECTED_SECTION.Bracing;

			if (found_parent == PlateRootNode)
				return SupervisingController.MainView.SELECTED_SECTION.Plate;

			if (found_parent == CompositeSlabRootNode)
				return SupervisingController.MainView.SELECTED_SECTION.CompositeSlab;

			if (found_parent == ShearWallSlabRootNode)
				return SupervisingController.MainView.SELECTED_SECTION.ShearWall;

			if (found_parent == ConcreteBeamRootNode)
				return SupervisingController.MainView.SELECTED_SECTION.ConcreteBeam;

			if (found_parent == ConcreteStripFoundationRootNode)
				return SupervisingController.MainView.SELECTED_SECTION.ConcreteStripFoundation;

			if (found_parent == BaseRootNode)
				return SupervisingController.MainView.SELECTED_SECTION.BaseElement;

			return SupervisingController.MainView.SELECTED_SECTION.Undefined;
		}

		private void InitializeTree ()
		{
			string foundation_str = m_RM.GetResourceString ("IDS_FOUNDATIONSECTROOT");
			string linear_str = m_RM.GetResourceString ("IDS_LINEARSECTROOT");
			string surface_str = m_RM.GetResourceString ("IDS_SURFACESECTROOT");
			string beams_str = m_RM.GetResourceString ("IDS_BEAMSECTROOT");
			string composite_beams_str = m_RM.GetResourceString ("IDS_COMPOSITEBEAMSECTROOT");
			string columns_str = m_RM.GetResourceString ("IDS_STEELCOLUMNSECTROOT");
			string concrete_columns_str = m_RM.GetResourceString ("IDS_CONCRETECOLUMNSECTROOT");
			string bracings_str = m_RM.GetResourceString ("IDS_BRACINGSECTROOT");
			string concrete_beam_str = m_RM.GetResourceString ("IDS_CONCRETEBEAMSECTROOT");
			string plates_str = m_RM.GetResourceString ("IDS_PLATESECTROOT");
			string composite_slabs_str = m_RM.GetResourceString ("IDS_COMPSLABSECTROOT");
			string shearwall_str = m_RM.GetResourceString ("IDS_SHEARWALLSECTROOT");
			string strip_foundation_str = m_RM.GetResourceString ("IDS_CONCRETESTRIPFOUNDATIONSECTROOT");
			string base_str = m_RM.GetResourceString ("IDS_BASESECTROOT");

			tree = new PassiveView.MainView.TreeDataSet.tblTreeNodeDataTable ();
			// Each row is added as (id, name, parent id, default flag). Ids 0 to 2 are roots with
			// parent -1, ids 3 to 8 sit under linear (0), 9 to 11 under surface (1), and 12 to 13
			// under foundation (2).
			LinearRootNode = (PassiveView.MainView.TreeDataSet.tblTreeNodeRow)tree.Rows.Add (0, linear_str, -1, false);
			SurfaceRootNode = (PassiveView.MainView.TreeDataSet.tblTreeNodeRow)tree.Rows.Add (1, surface_str, -1, false);
			FoundationRootNode = (PassiveView.MainView.TreeDataSet.tblTreeNodeRow)tree.Rows.Add (2, foundation_str, -1, false);
			BeamRootNode = (PassiveView.MainView.TreeDataSet.tblTreeNodeRow)tree.Rows.Add (3, beams_str, 0, false);
			CompositeBeamRootNode = (PassiveView.MainView.TreeDataSet.tblTreeNodeRow)tree.Rows.Add (4, composite_beams_str, 0, false);
			SteelColumnRootNode = (PassiveView.MainView.TreeDataSet.tblTreeNodeRow)tree.Rows.Add (5, columns_str, 0, false);
			ConcreteColumnRootNode = (PassiveView.MainView.TreeDataSet.tblTreeNodeRow)tree.Rows.Add (6, concrete_columns_str, 0, false);
			BracingsRootNode = (PassiveView.MainView.TreeDataSet.tblTreeNodeRow)tree.Rows.Add (7, bracings_str, 0, false);
			ConcreteBeamRootNode = (PassiveView.MainView.TreeDataSet.tblTreeNodeRow)tree.Rows.Add (8, concrete_beam_str, 0, false);
			CompositeSlabRootNode = (PassiveView.MainView.TreeDataSet.tblTreeNodeRow)tree.Rows.Add (9, composite_slabs_str, 1, false);
			ShearWallSlabRootNode = (PassiveView.MainView.TreeDataSet.tblTreeNodeRow)tree.Rows.Add (10, shearwall_str, 1, false);
			PlateRootNode = (PassiveView.MainView.TreeDataSet.tblTreeNodeRow)tree.Rows.Add (11, plates_str, 1, false);
			ConcreteStripFoundationRootNode = (PassiveView.MainView.TreeDataSet.tblTreeNodeRow)tree.Rows.Add (12, strip_foundation_str, 2, false);
			BaseRootNode = (PassiveView.MainView.TreeDataSet.tblTreeNodeRow)tree.Rows.Add (13, base_str, 2, false);

			FillTree (true);
		}

		public PassiveView.Workplane.ISectionListVco View {
			get {
				return m_view;
			}
		}

		/// <summary>
		/// Rebuilds only the leaves. Removing the grandchildren of the three roots leaves the
		/// fourteen category rows, so new ids start at 14; two beam sections would get ids 14 and
		/// 15, and the next category continues from 16. A leaf is flagged default when its name
		/// equals the provider's default for that category, so none is flagged when no name
		/// matches. With silent set, the table is not pushed to the view.
		/// </summary>
		private void FillTree (bool silent)
		{
			DeleteGrandChildRows (LinearRootNode.id);
			DeleteGrandChildRows (SurfaceRootNode.id);
			DeleteGrandChildRows (FoundationRootNode.id);

			int id_count = tree.Rows.Count;

			string default_beam_name = provider.GetDefaultBeamSection ();
			// fill beam section names
			System.Collections.Generic.List<string> beam_sections = (System.Collections.Generic.List<string>)provider.GetBeamSections ();

			foreach (string name in beam_sections) {
				tree.Rows.Add (id_count++, name, BeamRootNode.id, default_beam_name == name, true);
			}

			string default_base_name = provider.GetDefaultBaseSection ();
			// fill base section names
			System.Collections.Generic.List<string> base_sections = (System.Collections.Generic.List<string>)provider.GetBaseSections ();

			foreach (string name in base_sections) {
				tree.Rows.Add (id_count++, name, BaseRootNode.id, default_base_name == name, true);
			}


			string default_composite_beam_name = provider.GetDefaultCompositeBeamSection ();
			// fill composite beam section names
			System.Collections.Generic.List<string> composite_beam_sections = (System.Collections.Generic.List<string>)provider.GetCompositeBeamSections ();
			foreach (string name in composite_beam_sections) {
				tree.Rows.Add (id_count++, name, CompositeBeamRootNode.id, default_composite_beam_name == name, true);
			}


			string default_column_name = provider.GetDefaultColumnSection ();
			// fill column section names
			System.Collections.Generic.List<string> column_sections = (System.Collections.Generic.List<string>)provider.GetColumnSections ();
			foreach (string name in column_sections) {
				tree.Rows.Add (id_count++, name, SteelColumnRootNode.id, default_column_name == name, true);
			}

			string default_concreteColumnName = provider.GetDefaultConcreteColumnSection ();
			// fill concrete column section names
			System.Collections.Generic.List<string> concrete_column_sections = (System.Collections.Generic.List<string>)provider.GetConcreteColumnSections ();
			foreach (string name in concrete_column_sections) {
				tree.Rows.Add (id_count++, name, ConcreteColumnRootNode.id, default_concreteColumnName == name, true);
			}

			string default_concreteBeamName = provider.GetDefaultConcreteBeamSection ();
			// fill concrete beam section names
			System.Collections.Generic.List<string> concrete_beam_sections = (System.Collections.Generic.List<string>)provider.GetConcreteBeamSections ();
			foreach (string name in concrete_beam_sections) {
				tree.Rows.Add (id_count++, name, ConcreteBeamRootNode.id, default_concreteBeamName == name, true);
			}


			string default_concreteStripFoundationName = provider.GetDefaultConcreteStripFoundationSection ();
			// fill concrete strip foundation section names
			System.Collections.Generic.List<string> concreteStripFoundation_sections = (System.Collections.Generic.List<string>)provider.GetConcreteStripFoundationSections ();
			foreach (string name in concreteStripFoundation_sections) {
				tree.Rows.Add (id_count++, name, ConcreteStripFoundationRootNode.id, default_concreteStripFoundationName == name, true);
			}

			string default_bracing_name = provider.GetDefaultBracingSection ();
			// fill tabulate bracing section names
			System.Collections.Generic.List<string> bracing_sections = (System.Collections.Generic.List<string>)provider.GetBracingSections ();
			foreach (string name in bracing_sections) {
				tree.Rows.Add (id_count++, name, BracingsRootNode.id, default_bracing_name == name, true);
			}
			// fill plate section names
			string default_slab_name = provider.GetDefaultSlabSection ();

			System.Collections.Generic.List<string> slab_sections = (System.Collections.Generic.List<string>)provider.GetSlabSections ();
			foreach (string name in slab_sections) {
				tree.Rows.Add (id_count++, name, PlateRootNode.id, default_slab_name == name, true);
			}

			// fill composite slab section names
			string default_composite_slab_name = provider.GetDefaultCompositeSlabSection ();

			System.Collections.Generic.List<string> composite_slab_sections = (System.Collections.Generic.List<string>)provider.GetCompositeSlabSections ();

			foreach (string name in composite_slab_sections) {
				tree.Rows.Add (id_count++, name, CompositeSlabRootNode.id, default_composite_slab_name == name, true);
			}
			string default_sw_name = provider.GetDefaultShearWallSection ();

			System.Collections.Generic.List<string> sw_sections = (System.Collections.Generic.List<string>)provider.GetShearWallSections ();
			foreach (string name in sw_sections) {
				tree.Rows.Add (id_count++, name, ShearWallSlabRootNode.id, default_sw_name == name, true);
			}

			if (!silent)
				m_view.TreeTable = tree;

		}

		/// <summary>
		/// Selects the category rows under a root and clears each one's children, so the root and
		/// category rows themselves stay.
		/// </summary>
		private void DeleteGrandChildRows (string id)
		{
			System.Data.DataRow[] found_childrows = tree.Select ("parentid ='" + id + "'");
			foreach (System.Data.DataRow row in found_childrows) {
				DeleteChildRows (((PassiveView.MainView.TreeDataSet.tblTreeNodeRow)row).id);
			}
		}

		/// <summary>
		/// Deletes all child rows of a node
		/// </summary>
		/// <param name="id">Parent id</param>
		private void DeleteChildRows (string id)
		{
			// Select returns an array snapshot, so removing rows inside the loop does not disturb
			// the iteration.
			System.Data.DataRow[] found_childrows = tree.Select ("parentid ='" + id + "'");
			foreach (System.Data.DataRow row in found_childrows) {
				// remove the row from the data table
				tree.Rows.Remove (row);
			}
		}

		/// <summary>
		/// Doubles single quotes for DataTable filter syntax; a name containing ' is matched as ''.
		/// </summary>
		private static string EscapeFilterValue (string value)
		{
			return value == null ? null : value.Replace ("'", "''");
		}

		/// <summary>
		/// Exactly one row must carry the name; zero or several matches return null, so a name used
		/// in two categories cannot be resolved.
		/// </summary>
		private PassiveView.MainView.TreeDataSet.tblTreeNodeRow GetParentRow (string name)
		{
			System.Data.DataRow[] found_rows =
				tree.Select ("name='" + EscapeFilterValue (name) + "'");

			if (found_rows.Length != 1)
				return null;

			PassiveView.MainView.TreeDataSet.tblTreeNodeRow node =
				(PassiveView.MainView.TreeDataSet.tblTreeNodeRow)found_rows [0];

			// Root rows have parent -1, which FindByid does not find, so their lookup returns
			// null.
			string id = node.parentId;

			PassiveView.MainView.TreeDataSet.tblTreeNodeRow parent =
				tree.FindByid (id);

			return parent;
		}

		/// <summary>
		/// Only leaves under the eleven handled subcategories are accepted. For any other parent,
		/// found becomes false and nothing is written.
		/// </summary>
		private void SetDefaultSection (string name)
		{
			PassiveView.MainView.TreeDataSet.tblTreeNodeRow parent = GetParentRow (name);

			if (parent == null)
				return;

			// Suppresses FillTree from observer notifications while the provider is updated and
			// the flags are rewritten.
			m_silent = true;
			bool found = true;

			if (parent == BeamRootNode)
				provider.SetDefaultBeamSection (name, false);
			else if (parent == BaseRootNode)
				provider.SetDefaultBaseSection (name, false);
			else if (parent == CompositeBeamRootNode)
				provider.SetDefaultCompositeBeamSection (name, false);
			else if (parent == SteelColumnRootNode)
				provider.SetDefaultColumnSection (name, false);
			else if (parent == ConcreteColumnRootNode)
				provider.SetDefaultConcreteColumnSection (name, false);
			else if (parent == BracingsRootNode)
				provider.SetDefaultBracingSection (name, false);
			else if (parent == PlateRootNode)
				provider.SetDefaultPlateSection (name, false);
			else if (parent == CompositeSlabRootNode)
				provider.SetDefaultCompositeSlabSection (name, false);
			else if (parent == ShearWallSlabRootNode)
				provider.SetDefaultShearWallSection (name, false);
			else if (parent == ConcreteBeamRootNode)
				provider.SetDefaultConcreteBeamSection (name, false);
			else if (parent == ConcreteStripFoundationRootNode)
				provider.SetDefaultConcreteStripFoundationSection (name, false);
			else
				found = false;

			if (found) {
				System.Data.DataRow[] found_rows = tree.Select ("parentid='" + parent.id + "'");
				PassiveView.MainView.TreeDataSet.tblTreeNodeRow row;

				foreach (System.Data.DataRow item in found_rows) {
					row = (PassiveView.MainView.TreeDataSet.tblTreeNodeRow)item;
					// Every sibling is compared, so the previous default is cleared and exactly
					// the named row becomes default, and each flag is mirrored to the view.
					row.isDefault = row.name == name;
					m_view.Set_is_Default (row.name, row.isDefault);
				}
			}

			m_silent = false;
		}

		public event SupervisingController.MainView.OnSectionTypeChangedHandler OnSectionTypeChanged;

		/// <summary>
		/// Raised even when the name resolves to Undefined, so listeners also see selections of
		/// roots or unknown names.
		/// </summary>
		private void SetSelectedSection (string name)
		{
			SupervisingController.MainView.SELECTED_SECTION section_type = GetSelected (name);

			if (OnSectionTypeChanged != null)
				OnSectionTypeChanged (this,
										new SupervisingController.MainView.SectionTypeChangedEventArgs (section_type));
		}

		/// <summary>
		/// Setter only. The value must be an IXtraSectionInfoProvider or the cast throws, and the
		/// leaves are then refilled and pushed to the view.
		/// </summary>
		public BuildingApp.ISectionInfoProvider SectionInfoProvider {
			set {
				provider = (BuildingShell.IXtraSectionInfoProvider)value;
				FillTree (false);
			}
		}

		# region IDBObserver Members
		/// <summary>
		/// True only while SetDefaultSection is running.
		/// </summary>
		protected bool m_silent;

		public virtual void NotifyDBModified ()
		{
			if (!m_silent)
				FillTree (false);
		}

		public event System.EventHandler Disposed;

		/// <summary>
		/// Objects other than SectionTypeBase do not change the tree and are ignored.
		/// </summary>
		public virtual void NotifyAdded (object obj)
		{
			if (! (obj is BuildingKernel.SectionTypeBase))
				return;

			if (!m_silent)
				FillTree (false);
		}

		public virtual void NotifyRemoved (object obj)
		{
			if (! (obj is BuildingKernel.SectionTypeBase))
				return;
			if (!m_silent)
				FillTree (false);
		}

		#endregion
	}
}
