using System;
using System.Windows.Forms;
using System.Data;
using System.Collections;
using Global_Classes;
using EC4_Slab;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.EC4SlabApp;
using EC4_Slab_UI.Views.Adapters;
using PriveVex.Framework.ViewProcess;
using EC4_UI;
using EC4_Slab_UI;
using PriveVex.UIToolkit.UICommon;
using EC4_Slab.Construction_Data_Structure.Composite_Children;

namespace EC4_Slab_UI
{
	/// <summary>
	/// View controller for slab length, supports, temporary supports and section regions; length
	/// and support edits rebuild the dependent grids.
	/// </summary>
	public class vcoStructuralDataView : vcoSlabViewBase
    {
    #region Data Members
		private string m_SelectedSectionType;

		private SlabStructureAdapter m_SlabStructureAdapter;
		private SupportsAdapter m_SupportsAdapter;
		private TempSupportsAdapter m_TempSupportsAdapter;
		private SectionRegionsAdapter m_SectionRegionsAdapter;
		private ArrayList m_SectionTypeNames;
    #endregion   
    
    #region Properties
		/// <summary>
		/// Name of the currently selected section type.
		/// </summary>
		public string SelectedSectionType
		{
			get{ return m_SelectedSectionType; }
			set{ m_SelectedSectionType = value; }
		}

		/// <summary>
		/// The SlabStructureAdapter
		/// </summary>
		public SlabStructureAdapter SlabStructureAdapter
		{
			get{ return m_SlabStructureAdapter; }
		}

		/// <summary>
		/// DataTable of the ST_DATA_STRUCTURE_SUPPORTS Table
		/// </summary>
		public DataTable SupportsTable
		{
			get{ return m_SupportsAdapter.Table; }
		}

		/// <summary>
		/// DataTable of the ST_DATA_STRUCTURE_TEMP_SUPPORTS Table
		/// </summary>
		public DataTable TempSupportsTable
		{
			get{ return m_TempSupportsAdapter.Table; }
		}

		/// <summary>
		/// DataTable of the ST_DATA_STRUCTURE_SECTION_REGIONS Table
		/// </summary>
		public DataTable SectionRegionsTable
		{
			get{ return m_SectionRegionsAdapter.Table; }
		}

		/// <summary>
		/// ArrayList of SectionTypeNames.
		/// </summary>
		public ArrayList SectionTypeNames
		{
			get{ return m_SectionTypeNames; }
		}
	#endregion

	#region Constructor(s)
        public vcoStructuralDataView()
        {
			m_SectionTypeNames = new ArrayList();

			// r_SlabApp must already be set by the base constructor, because the adapter
			// constructors read resources through it.
			m_SlabStructureAdapter = new SlabStructureAdapter(r_SlabApp);
			m_SupportsAdapter = new SupportsAdapter(r_SlabApp);
			m_TempSupportsAdapter = new TempSupportsAdapter(r_SlabApp);
			m_SectionRegionsAdapter = new SectionRegionsAdapter(r_SlabApp);

			m_SupportsAdapter.SupportPositionChanged +=
				new EventHandler(m_SupportsAdapter_SupportPositionChanged);
			m_TempSupportsAdapter.SupportPositionChanged +=
				new EventHandler(m_TempSupportsAdapter_SupportPositionChanged);
			m_SlabStructureAdapter.SlabLengthChanged +=
				new EventHandler(m_SlabStructureAdapter_SlabLengthChanged);
        }
	#endregion

		#region Helper Functions
		/// <summary>
		/// This override for the notification of section types on the active
		/// slab repopulates the ComboBox, and forces it to be redrawn.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="args"></param>
		protected override void pNotifySectionTypesChanged(object sender, EventArgs args)
		{
			base.pNotifySectionTypesChanged(sender, args);
			PopulateSectionTypesArray();

			// Rebind makes the combo box pick up the refilled list, since ArrayList raises no
			// change notifications.
			ViewManager().Rebind("dsrSectionTypeNames");
		}

		/// <summary>
		/// Adds a new support to the section. Adds a new record to the data table
		/// and finds and selects the row in the associated grid.
		/// </summary>
		public void AddSupport()
		{
			m_SupportsAdapter.Add();
			EditViewManager("dsSupports").
				FindRow(Res.GetString("NAME_NAME"), m_SupportsAdapter.SelectedRow[Res.GetString("NAME_NAME")]);

			// Load rebuilds every table after the add, so SelectedRow must be read for FindRow
			// before this call.
			Load();
		}

		/// <summary>
		/// Removes the selected support from the section, finds the next record
		/// in the data table, and selects the row in the associated grid
		/// </summary>
		public void RemoveSupport()
		{
			m_SupportsAdapter.Remove();

			// SelectedRow is null once the last support is removed, so there is no row to find.
			if (null != m_SupportsAdapter.SelectedRow)
			{
				EditViewManager("dsSupports").
					FindRow(Res.GetString("NAME_NAME"), m_SupportsAdapter.SelectedRow[Res.GetString("NAME_NAME")]);
			}

			Load();
		}

		/// <summary>
		/// Adds a new temporary support to the section. Adds a new record to the data table
		/// and finds and selects the row in the associated grid.
		/// </summary>
		public void AddTempSupport()
		{
			m_TempSupportsAdapter.Add();
			// Unlike AddSupport, the view is not reloaded, so the other tables are not rebuilt.
			EditViewManager("dsTempSupports").
				FindRow(Res.GetString("NAME_NAME"), m_TempSupportsAdapter.SelectedRow[Res.GetString("NAME_NAME")]);
		}

		/// <summary>
		/// Removes the selected temporary support from the section, finds the next record
		/// in the data table, and selects the row in the associated grid
		/// </summary>
		public void RemoveTempSupport()
		{
			m_TempSupportsAdapter.Remove();

			if (null != m_TempSupportsAdapter.SelectedRow)
			{
				EditViewManager("dsTempSupports").
					FindRow(Res.GetString("NAME_NAME"), m_TempSupportsAdapter.SelectedRow[Res.GetString("NAME_NAME")]);
			}
		}
		#endregion

		#region Private Functions
		/// <summary>
		/// Function to populate an Array with all of the SectionTypeNames
		/// This is bound to the combo box
		/// </summary>
		private void PopulateSectionTypesArray()
		{         
			System.Collections.ArrayList sortedSectionTypeNamesList =
				new System.Collections.ArrayList(r_SlabApp.Document.Construction.Sections.Keys);
			// Sections.Keys is copied before the list is cleared, so the rebuilt list gives the
			// order after sorting.
			m_SectionTypeNames.Clear();

			// Sorted by ordinal string comparison through ArrayList.Sort, so the combo lists the
			// names alphabetically.
			sortedSectionTypeNamesList.Sort();

			for (int i = 0 ; i < sortedSectionTypeNamesList.Count; i++)
			{
				m_SectionTypeNames.Add(
					new SectionTypeComboNode((string)sortedSectionTypeNamesList[i]));
			}
		}
		#endregion

		#region CDView Functions

		/// <summary>
		/// Loads the view.
		/// Initialises the grids and adapters.
		/// </summary>
		public override void Load()
		{
			base.Load();

			// InUndo has to be set before Init, which raises SlabLengthChanged when an undo is in
			// progress.
			m_SlabStructureAdapter.InUndo = inUndo;
			m_SlabStructureAdapter.Init();

			PopulateSectionTypesArray();
			RedrawTables();
		}

		protected override void EditVMCalls()
		{
			EditViewManager("dsSupports");
			EditViewManager("dsTempSupports");
			EditViewManager("dsSectionRegions");
		}
		#endregion

        #region Overrides
		/// <summary>
		/// Handle the OnViewCompleted event to reset the Active Application and
		/// to load the grid values.
		/// </summary>
		public override void OnViewCompleted(ViewCompletedEventArgs e)
		{
			base.OnViewCompleted(e);
			r_workspace.UpdateOGL(EC4_UI.APP.SLAB);

			EditVMCalls();

			//To make the bar stay the same after the combo box selection changed (basically when
			//form reloads itself)
			string NAME = Res.GetString("NAME_NAME");
			// The grid is set back to the first row here, not to the stored selection, which keeps
			// the selection bar steady after a reload.
			if (null != m_SupportsAdapter.SelectedRow)
				EditViewManager("dsSupports").FindRow(NAME, 
					m_SupportsAdapter.Table.Rows[0][NAME]);
			
			if (null != m_TempSupportsAdapter.SelectedRow)
				EditViewManager("dsTempSupports").FindRow(NAME, 
					m_TempSupportsAdapter.Table.Rows[0][NAME]);

			if(null != m_SectionRegionsAdapter.SelectedRow)
				EditViewManager("dsSectionRegions").FindRow(NAME, 
					m_SectionRegionsAdapter.Table.Rows[0][NAME]);
		}

        /// <summary>
        /// Finds the selected row based on the new row added to the control.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        protected override void OnPositionChanged(object sender, EditViewNewRowEventArgs args)
        {
            switch (args.DataSourceId)
            {
				case "dsSupports":
					// Grid navigation sets the adapter selection, which Remove depends on.
					m_SupportsAdapter.SelectedRow = args.NewRow;
					break;
				case "dsTempSupports":
					m_TempSupportsAdapter.SelectedRow = args.NewRow;
					break;
				case "dsSectionRegions":
					m_SectionRegionsAdapter.SelectedRow = args.NewRow;
					break;
				default:
					break;
			}
		}
		#endregion

		#region Event Sinks
		/// <summary>
		/// Event sink responsible for notifying the views of a change to a supports data.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_SupportsAdapter_SupportPositionChanged(object sender, EventArgs e)
		{
			RedrawTables();
		}

		/// <summary>
		/// Event sink responsible for notifying the views of a change to a temporary supports data.
		/// Also redraws the tables with the new values.
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void m_TempSupportsAdapter_SupportPositionChanged(object sender, EventArgs e)
		{
			m_TempSupportsAdapter.InitTable();
		}

		/// <summary>
		/// Event sink responsible for notifying the views of a change to the slab's length.
		/// </summary>
        private void m_SlabStructureAdapter_SlabLengthChanged(object sender, System.EventArgs e)
		{
			// During undo the event comes from Init, and Load redraws the tables anyway, so no
			// extra redraw or notice is sent.
			if (false == inUndo)
			{
				RedrawTables();
				r_SlabApp.Document.Construction.Mediator.NotifyModification();
			}
		}
		#endregion

		#region Private Functions

		/// <summary>
		/// Redraws the tables on changing of the length.
		/// These are derived from the slab length.
		/// </summary>
		private void RedrawTables()
		{
			// Supports, temporary supports and regions all depend on slab length, so all three are
			// rebuilt together.
			m_SupportsAdapter.InitTable();
			m_TempSupportsAdapter.InitTable();
			m_SectionRegionsAdapter.InitTable();
		}
		#endregion
	}
}
