/*
 * Shows slab analysis results by passing each property through to a ResultsDataAdapter built in
 * the constructor, so the view holds no result data of its own. Load initializes the adapter only
 * when the application reports results for the slab. OnViewCompleted then connects the adapter's
 * draw, grid and file-read events to the workspace and to handlers, and UnRegisterEventHandlers
 * detaches them again. Page changes set the adapter's selected result type and turn the source
 * selectors on or off. Setting the source type or the force changes what the adapter exposes and
 * causes a rebind or a redraw.
 */
namespace EC4_Slab_UI
{
    using PriveVex.UIToolkit.UICommon;
    using EC4_Slab_Dll;
    using EC4_Slab_UI.Views.Adapters;
    using EC4_UI;
    using EC4_UI.Events;
    using System;
    using System.Data;

    // -------------------------------------------------------------------------------------------------------------

    public class vcoResultsView : vcoSlabViewBase
    {
        /// <summary>
        /// Holds every selection and result table behind this view. It is created once and never
        /// replaced, so the handlers attached in OnViewCompleted and removed in
        /// UnRegisterEventHandlers belong to the same adapter.
        /// </summary>
        ResultsDataAdapter m_ResultsDataAdapter;

        // -------------------------------------------------------------------------------------------------------------

        public vcoResultsView()
        {
            // Built from r_SlabApp when the view is constructed, before Load runs. The getters
            // below can therefore be called as soon as the view exists, even though the tables are
            // only set up later by Init.
            m_ResultsDataAdapter = new ResultsDataAdapter(r_SlabApp);
        }

        // -------------------------------------------------------------------------------------------------------------

        public event EventHandler SelectedSourceTypeChanged;
        public string SelectedSourceType
        {
            get
            {
                return m_ResultsDataAdapter.SelectedSourceType;
            }
            set
            {
                m_ResultsDataAdapter.SelectedSourceType = value;
                // The adapter is updated first so that rebinding dsSources reads the source list
                // for the new source type. Swapping these two lines would bind the list for the
                // previous type.
                ViewManager().Rebind("dsSources");
            }
        }

        // -------------------------------------------------------------------------------------------------------------

        public event EventHandler SelectedSourceChanged;

        public string SelectedSource
        {
            get
            {
                return m_ResultsDataAdapter.SelectedSource;
            }
            set
            {
                m_ResultsDataAdapter.SelectedSource = value;
            }
        }

        // -------------------------------------------------------------------------------------------------------------

        public event EventHandler SelectedForceChanged;

        public string SelectedForce
        {
            get
            {
                return m_ResultsDataAdapter.SelectedForce;
            }
            set
            {
                // Compared before assigning, because once the assignment runs the adapter already
                // holds the new value and this test would always be false.
                bool changedForceType = m_ResultsDataAdapter.SelectedForce != value;
                m_ResultsDataAdapter.SelectedForce = value;
                // The plot is redrawn only when something has subscribed to SelectedForceChanged
                // and the force actually differs. For example, setting the same force twice
                // redraws at most once. With no subscriber, the adapter value still changes but
                // nothing is redrawn.
                if (SelectedForceChanged != null)
                {
                    if (changedForceType)
                    {
                        m_ResultsDataAdapter.RedrawPlotArea();
                    }
                }
            }
        }

        // -------------------------------------------------------------------------------------------------------------

        public ResultsDataAdapter ResultsDataAdapter
        {
            get
            {
                return m_ResultsDataAdapter;
            }
        }

        // -------------------------------------------------------------------------------------------------------------

        public System.Data.DataTable ReactionsList
        {
            get
            {
                return m_ResultsDataAdapter.ReactionsList;
            }
        }

        // -------------------------------------------------------------------------------------------------------------

        public System.Data.DataTable DisplacementsList
        {
            get
            {
                return m_ResultsDataAdapter.DisplacementsList;
            }
        }

        // -------------------------------------------------------------------------------------------------------------

        public System.Data.DataTable ForcesList
        {
            get
            {
                return m_ResultsDataAdapter.ForcesList;
            }
        }

        // -------------------------------------------------------------------------------------------------------------

        public System.Data.DataTable SourceTypesList
        {
            get
            {
                return m_ResultsDataAdapter.SourceTypesList;
            }
        }

        // -------------------------------------------------------------------------------------------------------------

        public System.Data.DataTable SourcesList
        {
            get
            {
                return m_ResultsDataAdapter.SourcesList;
            }
        }

        // -------------------------------------------------------------------------------------------------------------

        public System.Data.DataTable ResultsGrid
        {
            get
            {
                return m_ResultsDataAdapter.Grid;
            }
        }

        // -------------------------------------------------------------------------------------------------------------

        public System.Data.DataTable LeftRight
        {
            get
            {
                return m_ResultsDataAdapter.LeftRight;
            }
        }

        // -------------------------------------------------------------------------------------------------------------

        public System.Data.DataTable SPPositions
        {
            get
            {
                return m_ResultsDataAdapter.SPPositions;
            }
        }

        // -------------------------------------------------------------------------------------------------------------

        public override void Load()
        {
            // InUndo is handed to the adapter before base.Load and Init run, so the adapter sees
            // the undo state during both.
            m_ResultsDataAdapter.InUndo = inUndo;
            base.Load();
            // When the slab has no results, Init is skipped and the adapter stays uninitialized.
            if (r_SlabApp.CheckForResults(r_Slab))
            {
                m_ResultsDataAdapter.Init();
                if (inUndo)
                {
                    // Only during undo is dsSPPositions rebound here, so controls bound to it read
                    // the adapter's state after Init.
                    ViewManager().Rebind("dsSPPositions");
                }
            }
        }

        // -------------------------------------------------------------------------------------------------------------

        protected override void EditVMCalls()
        {
        }

        // -------------------------------------------------------------------------------------------------------------

        public override void OnViewCompleted(ViewCompletedEventArgs e)
        {
            base.OnViewCompleted(e);

            CheckIfResultsAreCurrent();

            ClearPlots();

            // register event handlers
            m_ResultsDataAdapter.DrawEvent += new DrawEventHandler(r_workspace.Draw);
            m_ResultsDataAdapter.DrawReactionsEvent += new DrawReactionsEventHandler(r_workspace.DrawReactions);
            m_ResultsDataAdapter.DrawReactionsLimitsEvent += new DrawReactionsLimitsEventHandler(r_workspace.DrawReactionsLimits);
            m_ResultsDataAdapter.DoBeforeDrawEvent += new DoBeforeDrawEventHandler(r_workspace.DoBeforeDraw);
            m_ResultsDataAdapter.DoAfterDrawEvent += new EventHandler(r_workspace.DoAfterDraw);
            m_ResultsDataAdapter.ClearDrawingEvent += new EventHandler(r_workspace.ClearDrawing);
            // Grid drawing and results-file read failures go to handlers on this view instead of
            // to the workspace.
            m_ResultsDataAdapter.DoBeforeGridDrawEvent += pDoBeforeGridDrawEvent;
            m_ResultsDataAdapter.DoAfterGridDrawEvent += pDoAfterGridDrawEvent;
            m_ResultsDataAdapter.ResultsFileReadFailedEvent += pFileReadFailedEvent;

            // Called only after all handlers are attached, so any adapter events raised during
            // this update already have their handlers.
            r_workspace.UpdateResults(APP.SLAB);

            // Both source selectors start disabled. OnViewPageChanged enables them on any page
            // other than pgSectionProperties.
            ViewState("rdSourceTypes").Disabled = true;
            ViewState("rdSources").Disabled = true;
        }

        // -------------------------------------------------------------------------------------------------------------

        protected override void UnRegisterEventHandlers()
        {
            base.UnRegisterEventHandlers();

            // unregister event handlers
            m_ResultsDataAdapter.DrawEvent -= new DrawEventHandler(r_workspace.Draw);
            // Detaching with new delegate instances works because delegates compare equal when
            // they share the same target and method. All nine handlers attached in OnViewCompleted
            // are removed here, in a different order, which does not affect removal. r_workspace
            // must still refer to the same object it did at attach time, or the workspace handlers
            // will not match and stay attached.
            m_ResultsDataAdapter.DrawReactionsEvent -= new DrawReactionsEventHandler(r_workspace.DrawReactions);
            m_ResultsDataAdapter.DrawReactionsLimitsEvent -= new DrawReactionsLimitsEventHandler(r_workspace.DrawReactionsLimits);
            m_ResultsDataAdapter.DoBeforeDrawEvent -= new DoBeforeDrawEventHandler(r_workspace.DoBeforeDraw);
            m_ResultsDataAdapter.DoAfterDrawEvent -= new EventHandler(r_workspace.DoAfterDraw);
            m_ResultsDataAdapter.DoBeforeGridDrawEvent -= pDoBeforeGridDrawEvent;
            m_ResultsDataAdapter.DoAfterGridDrawEvent -= pDoAfterGridDrawEvent;
            m_ResultsDataAdapter.ResultsFileReadFailedEvent -= pFileReadFailedEvent;
            m_ResultsDataAdapter.ClearDrawingEvent -= new EventHandler(r_workspace.ClearDrawing);
        }

        // -------------------------------------------------------------------------------------------------------------

        protected override void OnViewPageChanged(object sender, ViewEventArgs e)
        {
            base.OnViewPageChanged(sender, e);

            // Starts as false, so the three result pages and any page id not listed below all
            // enable the source selectors.
            bool isSP = false;

            // An id that matches no case leaves the adapter's selected result type as it was.
            switch (e.Id)
            {
                case "pgSectionProperties":
                    isSP = true;
                    m_ResultsDataAdapter.Selected_Result_Type = RESULT_TYPES.Section_Properties;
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
            }

            // Only the section properties page disables both selectors. For example, switching
            // from pgSectionProperties to pgForces sets the result type to Forces and enables
            // rdSourceTypes and rdSources again.
            if ( isSP )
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
    }
}
