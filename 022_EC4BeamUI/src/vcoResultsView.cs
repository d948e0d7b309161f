/*
 * Results view for the beam, built as a thin layer over a ResultsDataAdapter: it forwards
 * selections and result tables to the adapter and raises change events. Load passes the undo flag
 * to the adapter and initialises it only when the application reports results for the beam. When
 * the view completes, the adapter's drawing events are connected to the workspace and the
 * workspace's chart picks to the adapter; UnRegisterEventHandlers removes each of these. Switching
 * pages sets the result type on the adapter and turns the source selectors on or off.
 */
using System;
using System.Data;
using PriveVex.UIToolkit.UICommon;


using EC4_Beam;
using EC4_Beam.EC4BeamApp;
using EC4_Beam_UI.Views;
using EC4_Beam_UI.Views.Adapters;
using EC4_UI;

using PriveVex.Windows.Forms;
using Global_Classes;
using EC4.BaseTypes;
using EC4_UI.Events;
using DevExpress.XtraGrid;

namespace EC4_Beam_UI
{
	public class vcoResultsView : vcoBeamViewBase
	{
		/// <summary>
		/// Assigned only in the constructor, so every property below can read it without a null
		/// check.
		/// </summary>
		private ResultsDataAdapter m_ResultsDataAdapter;

		#region Events
		public event EventHandler SelectedSourceTypeChanged;
		public event EventHandler SelectedSourceChanged;
		public event EventHandler SelectedForceChanged;
		#endregion

		#region Properties
		public string SelectedSourceType
        {
			get 
            { 
                return m_ResultsDataAdapter.SelectedSourceType; 
            }
			set 
		    {
				m_ResultsDataAdapter.SelectedSourceType = value;
                ViewManager().Rebind("dsSources");
				// Raised only when a handler is attached; the
				// sources list is rebound first so handlers see the sources of the new type.
				if (SelectedSourceTypeChanged != null)
					SelectedSourceTypeChanged(this, EventArgs.Empty);
			}
		}
		public string SelectedSource
        {
			get 
            { 
                return m_ResultsDataAdapter.SelectedSource; 
            }
			set 
		    {
				m_ResultsDataAdapter.SelectedSource = value;
				// Raised only when a handler is attached, like SelectedSourceType.
				if (SelectedSourceChanged != null)
					SelectedSourceChanged(this, EventArgs.Empty);
			}
		}
		public string SelectedForce 
        {
			get { return m_ResultsDataAdapter.SelectedForce; }
			set 
			{
				// The comparison runs before the assignment so it sees the old force; choosing the
				// same force again, or having no listener, raises no event and skips the redraw.
				bool valueChanged = (m_ResultsDataAdapter.SelectedForce != value);
				m_ResultsDataAdapter.SelectedForce = value;
                if (SelectedForceChanged != null)
                {
                    if (valueChanged)
                    {
                        SelectedForceChanged(this, EventArgs.Empty);
                        m_ResultsDataAdapter.RedrawPlotArea();
                    }
                }
			}
		}

		public ResultsDataAdapter ResultsDataAdapter
		{
			get 
            { 
                return m_ResultsDataAdapter; 
            }
		}
		/// <summary>
		/// Each list property only forwards the adapter's table, for binding by the view.
		/// </summary>
		public DataTable EFWList 
		{
			get 
            { 
                return m_ResultsDataAdapter.EFWList; 
            }
		}
		public DataTable ClassificationList 
        {
			get { return m_ResultsDataAdapter.ClassificationList; }
		}
		public DataTable ReactionsList 
		{
			get { return m_ResultsDataAdapter.ReactionsList; }
		}
		public DataTable DisplacementsList 
		{
			get { return m_ResultsDataAdapter.DisplacementsList; }
		}
		public DataTable ForcesList
		{
			get { return m_ResultsDataAdapter.ForcesList; }
		}
		public DataTable StressesList
		{
			get { return m_ResultsDataAdapter.StressesList; }
		}
		public DataTable SourceTypesList 
		{
			get { return m_ResultsDataAdapter.SourceTypesList; }
		}
		public DataTable SourcesList 
		{
			get { return m_ResultsDataAdapter.SourcesList; }
		}
		public DataTable ResultsGrid
		{
			get { return m_ResultsDataAdapter.Grid; }
		}
        public DataTable LeftRight
		{
			get { return m_ResultsDataAdapter.LeftRight; }
		}

        public DataTable SPPositions
        {
            get { return m_ResultsDataAdapter.SPPositions; }
        }
        public DataTable SPEFW
        {
            get { return m_ResultsDataAdapter.SPEFW; }
        }

		#endregion

		public vcoResultsView()
		{
			m_ResultsDataAdapter = new ResultsDataAdapter(r_App);
		}

		#region View overrides
		public override void Load()
		{
			// The undo flag is passed on before base.Load runs, so the adapter already knows
			// whether this load comes from an undo.
			m_ResultsDataAdapter.InUndo = inUndo;
			base.Load();
            // Without results for the beam the adapter is not initialised.
            if (r_App.CheckForResults(r_Beam))
			{
				m_ResultsDataAdapter.Init();
                if (inUndo)
                {
                    // During undo the dsSPPositions data source is also rebound after the adapter
                    // has been initialised again.
                    this.ViewManager().Rebind("dsSPPositions");
                }
            }
		}

		protected override void EditVMCalls()
		{
		}

		public override void OnViewCompleted(ViewCompletedEventArgs e)
		{
			base.OnViewCompleted (e);

			// Result staleness is checked and old plots cleared before any drawing handler is
			// attached.
			CheckIfResultsAreCurrent();
			ClearPlots();

            // Picks in the workspace chart go to the adapter, and the adapter's drawing requests
            // go to the workspace; the grid-draw and file-read events go to handlers of this view.
            r_workspace.PickInChartEvent += new EC4_UI.Events.PickInChartEventHandler(m_ResultsDataAdapter.PickInChartEvent);
            m_ResultsDataAdapter.DrawClassAreaEvent += new DrawEventHandler(r_workspace.DrawClassArea);
            m_ResultsDataAdapter.DrawEvent += new DrawEventHandler(r_workspace.Draw);
            m_ResultsDataAdapter.DrawReactionsEvent += new DrawReactionsEventHandler(r_workspace.DrawReactions);
			m_ResultsDataAdapter.DoBeforeDrawEvent += new EC4_UI.Events.DoBeforeDrawEventHandler(r_workspace.DoBeforeDraw);
			m_ResultsDataAdapter.DoAfterDrawEvent += new System.EventHandler(r_workspace.DoAfterDraw);
			m_ResultsDataAdapter.ClearDrawingEvent += new System.EventHandler(r_workspace.ClearDrawing);
			m_ResultsDataAdapter.DoBeforeGridDrawEvent += new EventHandler(pDoBeforeGridDrawEvent);
			m_ResultsDataAdapter.DoAfterGridDrawEvent += new EventHandler(pDoAfterGridDrawEvent);
			m_ResultsDataAdapter.ResultsFileReadFailedEvent  += new EventHandler(pFileReadFailedEvent);
			// The workspace is asked to update only once all of these handlers are in place.
			r_workspace.UpdateResults(EC4_UI.APP.BEAM); 

			// Both selectors start disabled, the same state OnViewPageChanged gives the section
			// properties page.
			ViewState("rdSourceTypes").Disabled = true;
			ViewState("rdSources").Disabled     = true;
		}

		protected override void UnRegisterEventHandlers()
		{
			base.UnRegisterEventHandlers ();

            // Removing newly built delegates works because delegates to the same method and target
            // compare equal; each subscription made in OnViewCompleted is removed here.
            m_ResultsDataAdapter.DrawClassAreaEvent -= new DrawEventHandler(r_workspace.DrawClassArea);
			m_ResultsDataAdapter.DrawEvent -= new DrawEventHandler(r_workspace.Draw);
			m_ResultsDataAdapter.DrawReactionsEvent -= new DrawReactionsEventHandler(r_workspace.DrawReactions);
			m_ResultsDataAdapter.DoBeforeDrawEvent -= new EC4_UI.Events.DoBeforeDrawEventHandler(r_workspace.DoBeforeDraw);
			m_ResultsDataAdapter.DoAfterDrawEvent -= new System.EventHandler(r_workspace.DoAfterDraw);
			m_ResultsDataAdapter.DoBeforeGridDrawEvent -= new EventHandler(pDoBeforeGridDrawEvent);
			m_ResultsDataAdapter.DoAfterGridDrawEvent -= new EventHandler(pDoAfterGridDrawEvent);
			m_ResultsDataAdapter.ResultsFileReadFailedEvent -= new EventHandler(pFileReadFailedEvent);
			m_ResultsDataAdapter.ClearDrawingEvent -= new System.EventHandler(r_workspace.ClearDrawing);

            r_workspace.PickInChartEvent -= new PickInChartEventHandler(m_ResultsDataAdapter.PickInChartEvent);

		}

		protected override void OnViewPageChanged(object sender, ViewEventArgs e)
		{
			base.OnViewPageChanged (sender, e);

			bool enableDropdowns = false;
			// Page ids not listed leave the result type unchanged and fall through to enabling
			// both selectors.
			switch (e.Id)
			{
				case "pgSectionProperties":
					enableDropdowns = true;
					m_ResultsDataAdapter.Selected_Result_Type = RESULT_TYPES.Section_Properties;
					break;
				case "pgFIS":
					m_ResultsDataAdapter.Selected_Result_Type = RESULT_TYPES.FIS;
					break;
				case "pgEFW":
					m_ResultsDataAdapter.Selected_Result_Type = RESULT_TYPES.EFW;
					break;
				case "pgClassification":
					m_ResultsDataAdapter.Selected_Result_Type = RESULT_TYPES.Classification;
					break;
				case "pgReactions":
					m_ResultsDataAdapter.Selected_Result_Type = RESULT_TYPES.Reactions;
					break;
				case "pgDisplacements":
					m_ResultsDataAdapter.Selected_Result_Type = RESULT_TYPES.Displacements;
					break;
				case "pgForces":
					m_ResultsDataAdapter.Selected_Result_Type = RESULT_TYPES.Forces;
					break;
				case "pgStresses":
					m_ResultsDataAdapter.Selected_Result_Type = RESULT_TYPES.Stresses;
					break;
			}

			// The section properties page disables the source type and source selectors; every
			// other page enables them.
			if (enableDropdowns)
			{
				ViewState("rdSourceTypes").Disabled = true;
				ViewState("rdSources").Disabled = true;
			}
			else
			{
				ViewState("rdSourceTypes").Disabled = false;
				ViewState("rdSources").Disabled = false;
			}
		}
		#endregion 
	}
}
