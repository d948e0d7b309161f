using System;
using System.Data;
using System.Collections;
using PriveVex.UIToolkit.UICommon;
using PriveVex.Framework.ViewProcess;
using EC4_UI;
using EC4_Beam_UI.Views.Adapters;

namespace EC4_Beam_UI
{
	/// <summary>
	/// View controller for the beam's segments, supports, temporary supports, section regions and
	/// connector regions.
	/// Segments make up the beam length, so adding or removing one rebuilds every grid.
	/// </summary>
	public class vcoStructuralDataView : vcoBeamViewBase
	{
	#region Data Members
		private SegmentsAdapter m_SegmentsAdapter;
		private SupportsAdapter m_SupportsAdapter;
		private TempSupportsAdapter m_TempSupportsAdapter;
		private SectionRegionsAdapter m_SectionRegionsAdapter;
		private ConnectorRegionsAdapter m_ConnectorRegionsAdapter;
		private ArrayList m_SectionTypeNames;
	#endregion

	#region Properties
		/// <summary>
		/// Bound as dsSegments.
		/// </summary>
		public DataTable SegmentsTable			{ get { return m_SegmentsAdapter.Table; } }
		/// <summary>
		/// Bound as dsSupports.
		/// </summary>
		public DataTable SupportsTable			{ get { return m_SupportsAdapter.Table; } }
		/// <summary>
		/// Bound as dsTempSupports.
		/// </summary>
		public DataTable TempSupportsTable		{ get { return m_TempSupportsAdapter.Table; } }
		/// <summary>
		/// Bound as dsSectionRegions.
		/// </summary>
		public DataTable SectionRegionsTable	{ get { return m_SectionRegionsAdapter.Table; } }
		/// <summary>
		/// Bound as dsConnectorRegions.
		/// </summary>
		public DataTable ConnectorRegionsTable	{ get { return m_ConnectorRegionsAdapter.Table; } }
		/// <summary>
		/// SectionTypeComboNode list of the beam's section types, bound to the section type combo
		/// of the section regions grid as dsrSectionTypeNames.
		/// </summary>
		public ArrayList SectionTypeNames		{ get { return m_SectionTypeNames; } }
	#endregion

	#region Constructor(s)
		public vcoStructuralDataView()
		{
			m_SectionTypeNames = new ArrayList();

			// r_App is already set by the base constructor; the adapter constructors read the
			// column captions through it.
			m_SegmentsAdapter = new SegmentsAdapter(r_App);
			m_SupportsAdapter = new SupportsAdapter(r_App);
			m_TempSupportsAdapter = new TempSupportsAdapter(r_App);
			m_SectionRegionsAdapter = new SectionRegionsAdapter(r_App);
			m_ConnectorRegionsAdapter = new ConnectorRegionsAdapter(r_App);
		}
	#endregion

	#region Buttons
		/// <summary>
		/// Each adds a record to the active beam through its adapter, which shows it as the last
		/// row of its table, or removes the adapter's selected record.
		/// </summary>
		public void AddSegment()				{ m_SegmentsAdapter.Add(); }
		public void RemoveSegment()				{ m_SegmentsAdapter.Remove(); }
		public void AddSupport()				{ m_SupportsAdapter.Add(); }
		public void RemoveSupport()				{ m_SupportsAdapter.Remove(); }
		public void AddTempSupport()			{ m_TempSupportsAdapter.Add(); }
		public void RemoveTempSupport()			{ m_TempSupportsAdapter.Remove(); }
		public void AddSectionRegion()			{ m_SectionRegionsAdapter.Add(); }
		public void RemoveSectionRegion()		{ m_SectionRegionsAdapter.Remove(); }
		public void AddConnectorRegion()		{ m_ConnectorRegionsAdapter.Add(); }
		public void RemoveConnectorRegion()		{ m_ConnectorRegionsAdapter.Remove(); }
	#endregion

	#region Helper Functions
		/// <summary>
		/// Refills the section type list when section types change and makes the combo pick it up,
		/// since ArrayList raises no change notifications.
		/// </summary>
		protected override void pNotifySectionTypesChanged(object sender, EventArgs args)
		{
			base.pNotifySectionTypesChanged(sender, args);
			PopulateSectionTypesArray();
			ViewManager().Rebind("dsrSectionTypeNames");
		}

	#endregion

	#region Private Functions
		/// <summary>
		/// SelectedRow is null once the last record is gone (or no beam is active), so there is no
		/// row to find then.
		/// </summary>
		private void FindSelectedRow(StructuralDataAdapterBase adapter, string dataSourceId)
		{
			if (null != adapter.SelectedRow)
			{
				string NAME = Res.GetString("NAME_NAME");
				EditViewManager(dataSourceId).FindRow(NAME, adapter.SelectedRow[NAME]);
			}
		}

		/// <summary>
		/// Fills the list bound to the section type combo with the beam's section type names,
		/// sorted ordinally.
		/// </summary>
		private void PopulateSectionTypesArray()
		{
			ArrayList sortedSectionTypeNamesList = new ArrayList(r_App.Document.Construction.Sections.Keys);
			m_SectionTypeNames.Clear();
			sortedSectionTypeNamesList.Sort();

			for (int i = 0; i < sortedSectionTypeNamesList.Count; i++)
			{
				m_SectionTypeNames.Add(new SectionTypeComboNode((string)sortedSectionTypeNamesList[i]));
			}
		}

		/// <summary>
		/// Rebuilds all five tables from the active beam.
		/// </summary>
		private void RedrawTables()
		{
			m_SegmentsAdapter.InitTable();
			m_SupportsAdapter.InitTable();
			m_TempSupportsAdapter.InitTable();
			m_SectionRegionsAdapter.InitTable();
			m_ConnectorRegionsAdapter.InitTable();
		}
	#endregion

	#region CDView Functions
		/// <summary>
		/// Loads the view: fetches the active beam again (base) and fills the section type list
		/// and the tables from it.
		/// </summary>
		public override void Load()
		{
			base.Load();
			PopulateSectionTypesArray();
			RedrawTables();
		}

		protected override void EditVMCalls()
		{
			EditViewManager("dsSegments");
			EditViewManager("dsSupports");
			EditViewManager("dsTempSupports");
			EditViewManager("dsSectionRegions");
			EditViewManager("dsConnectorRegions");
		}
	#endregion

	#region Overrides
		/// <summary>
		/// Shows the beam in the 3D view, puts the grids in edit mode and selects each grid's
		/// first row, which is the row its adapter selected on InitTable.
		/// </summary>
		public override void OnViewCompleted(ViewCompletedEventArgs e)
		{
			base.OnViewCompleted(e);
			r_workspace.UpdateOGL(APP.BEAM);

			EditVMCalls();

			FindSelectedRow(m_SegmentsAdapter, "dsSegments");
			FindSelectedRow(m_SupportsAdapter, "dsSupports");
			FindSelectedRow(m_TempSupportsAdapter, "dsTempSupports");
			FindSelectedRow(m_SectionRegionsAdapter, "dsSectionRegions");
			FindSelectedRow(m_ConnectorRegionsAdapter, "dsConnectorRegions");
		}

		/// <summary>
		/// Grid navigation sets the adapter selection, which Remove acts on.
		/// </summary>
		protected override void OnPositionChanged(object sender, EditViewNewRowEventArgs args)
		{
			switch (args.DataSourceId)
			{
				case "dsSegments":
					m_SegmentsAdapter.SelectedRow = args.NewRow as DataRow;
					break;
				case "dsSupports":
					m_SupportsAdapter.SelectedRow = args.NewRow as DataRow;
					break;
				case "dsTempSupports":
					m_TempSupportsAdapter.SelectedRow = args.NewRow as DataRow;
					break;
				case "dsSectionRegions":
					m_SectionRegionsAdapter.SelectedRow = args.NewRow as DataRow;
					break;
				case "dsConnectorRegions":
					m_ConnectorRegionsAdapter.SelectedRow = args.NewRow as DataRow;
					break;
				default:
					break;
			}
		}
	#endregion
	}
}
