/*
 * A view over the slab's global data that owns a GlobalDataAdapter and exposes its lookup tables
 * (reinforcement, sheet and connector grades, concrete strength classes, roof or floor, building
 * types and roof types) for binding. Load copies the view's undo flag to the adapter before the
 * base load and then initialises the adapter; on completion the view calls the workspace's
 * UpdateOGL for the slab application.
 */
using System.Windows.Forms;
using System.Data;
using Global_Classes;
using EC4_Slab;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.EC4SlabApp;
using EC4_Slab_UI.Views.Adapters;
using EC4_UI;
using EC4_Slab_UI;
using PriveVex.UIToolkit.UICommon;
using EC4_Slab.Construction_Data_Structure.Composite_Children;

namespace EC4_Slab_UI
{
	public class vcoSlabGlobalDataView : vcoSlabViewBase
    {
    #region Data Members
        private GlobalDataAdapter m_GlobalDataAdapter;

    #endregion   
    
    #region Properties

        public GlobalDataAdapter GlobalDataAdapter
        {
            get { return m_GlobalDataAdapter; }
        }

        /// <summary>
        /// Each list property only forwards to the adapter; the view keeps none of these tables
        /// itself.
        /// </summary>
        public DataTable ConcreteReinfGradesList
        {
            get{ return m_GlobalDataAdapter.ConcreteReinfGradesList; }
        }

        public DataTable ConcreteIronSheetGradesList
        {
            get{ return m_GlobalDataAdapter.ConcreteIronSheetGradesList; }
        }

        public DataTable ConnectorSteelGradesList
        {
            get{ return m_GlobalDataAdapter.ConnectorSteelGradesList; }
        }

        public DataTable ConcreteStrengthClassList
        {
            get{ return m_GlobalDataAdapter.ConcreteStrengthClassList; }
        }

        public DataTable RoofOrFloorList
        {
            get{ return m_GlobalDataAdapter.RoofOrFloorList; }
        }

        public DataTable BuildingTypesList
        {
            get{ return m_GlobalDataAdapter.BuildingTypesList; }
        }

        public DataTable RoofTypesList
        {
            get{ return m_GlobalDataAdapter.RoofTypesList; }
        }
	#endregion

	#region Constructor(s)
        public vcoSlabGlobalDataView()
        {
            m_GlobalDataAdapter = new GlobalDataAdapter(r_SlabApp);
        }
	#endregion

	#region Overridden CDView Methods
		// Handle the loading process in eifCDDataView
		public override void Load()
		{
            // InUndo is set first so the adapter's Init, which runs after the base load, sees the
            // undo state of this load.
            m_GlobalDataAdapter.InUndo = inUndo;
            base.Load();
            m_GlobalDataAdapter.Init();
		}

		// Make all the edit view manager calls here
		protected override void EditVMCalls()
		{
		}

		// Handle the OnViewCompleted event to reset the Active Application and
		// to load the grid values.
		public override void OnViewCompleted(ViewCompletedEventArgs e)
		{
			base.OnViewCompleted(e);
			r_workspace.UpdateOGL(EC4_UI.APP.SLAB);
		}
	#endregion
    }
}
