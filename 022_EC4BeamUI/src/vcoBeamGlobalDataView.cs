/*
 * Provides the beam's global data screen. It exposes the material and building lookup tables of a
 * GlobalDataAdapter and forwards the add, remove and auto commands for the time list to it. Load
 * passes the undo flag to the adapter before the base reload and calls Init after it. Moving to
 * another grid row in "dsTimes" updates the adapter's selected time row.
 */
using System.Data;
using System.Windows.Forms;
using PriveVex.UIToolkit.UICommon;
using PriveVex.Framework.ViewProcess;
using PriveVex.Framework.ApplicationSystem;
using Global_Classes;
using EC4_Beam_UI.Views.Adapters;
using EC4_UI;

namespace EC4_Beam_UI
{
	public class vcoBeamGlobalDataView : vcoBeamViewBase
	{
		private GlobalDataAdapter m_GlobalDataAdapter;

		#region Properties

		public GlobalDataAdapter GlobalDataAdapter { get { return m_GlobalDataAdapter; } }
		
		public DataTable SteelGradesList				{ get { return m_GlobalDataAdapter.SteelGradesList	; } }
		public DataTable ConcreteReinfGradesList		{ get { return m_GlobalDataAdapter.ConcreteReinfGradesList	; } }
		public DataTable ConcreteIronSheetGradesList	{ get { return m_GlobalDataAdapter.ConcreteIronSheetGradesList	; } }
		public DataTable ConnectorSteelGradesList		{ get { return m_GlobalDataAdapter.ConnectorSteelGradesList	; } }
		public DataTable ConcreteStrengthClassList		{ get { return m_GlobalDataAdapter.ConcreteStrengthClassList	; } }
		public DataTable BeamPlacementList              { get { return m_GlobalDataAdapter.BeamPlacementList; } }
        public DataTable RoofOrFloorList                { get { return m_GlobalDataAdapter.RoofOrFloorList; } }
        public DataTable BuildingTypesList              { get { return m_GlobalDataAdapter.BuildingTypesList; } }
        public DataTable RoofTypesList                  { get { return m_GlobalDataAdapter.RoofTypesList; } }
        public DataTable TimesList { get { return m_GlobalDataAdapter.TimesTable; } }
		#endregion
		
		public vcoBeamGlobalDataView()
		{
			// The base constructor runs first and sets r_App, so the adapter gets the current beam
			// application.
			m_GlobalDataAdapter = new GlobalDataAdapter(r_App);
		}

		#region Overrides of ViewContextObjectBase

		public override void Load()
		{
			// The flag must reach the adapter before Init runs, because Init uses it to decide
			// whether to raise its change event.
			m_GlobalDataAdapter.InUndo = this.inUndo;
			base.Load();
			m_GlobalDataAdapter.Init();
		}

        public void AddTime()
        {
            m_GlobalDataAdapter.AddTime();
        }
        public void RemoveTime()
        {
            m_GlobalDataAdapter.RemoveTime();
        }
        public void AutoTime()
        {
            m_GlobalDataAdapter.AutoTime();
        }

        protected override void EditVMCalls()
        {
            // Only the "dsTimes" data source is set up again here, after the view completes and
            // after each undo, redo or units reload.
            EditViewManager("dsTimes");
        }
		#endregion

        public override void OnViewCompleted(ViewCompletedEventArgs e)
        {
            base.OnViewCompleted(e);
            EditVMCalls();
            // Redraws the beam graphics once the view has been built.
            r_workspace.UpdateOGL(APP.BEAM);
        }

        protected override void OnPositionChanged(object sender, EditViewNewRowEventArgs args)
        {
            // Only moves within "dsTimes" are tracked; row changes in other data sources are
            // ignored.
            switch (args.DataSourceId)
            {
                case "dsTimes":
                    m_GlobalDataAdapter.SelectedTimeRow = args.NewRow;
                    break;
            }
        }

	}
}
