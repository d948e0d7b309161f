/*
 * Backs the column design-checks view: it exposes a ChecksDataAdapter's data tables and
 * selections, runs the checks, and shows the results on a per-load-case or summary page. Changing
 * a selection or running CHECK_THE_LOT leads to Plot, which picks the page from the selected
 * result type and fills the tables only once results exist. OnViewCompleted connects the adapter's
 * drawing, grid and message events to the shared workspace and to the base class's handlers.
 * UnRegisterEventHandlers, run by the base class when the view closes, removes those same
 * connections.
 */
using System;
using System.Data;
using System.Windows.Forms;

using DevExpress.XtraGrid; 
using DevExpress.XtraGrid.Views.Grid; 
using DevExpress.XtraGrid.Views.Base; 

using PriveVex.UIToolkit.UICommon;
using PriveVex.Framework.ApplicationSystem;
using PriveVex.Framework.ViewProcess;

using EC4;
using EC4.BaseTypes;
using EC4.Column;



using EC4_UI;
using EC4_UI.Events;
using EC4_UI.Views;

using EC4_Column.Construction_Data_Structure.Composite_Children; 
using EC4_Column_UI.Views.Adapters;

namespace EC4_Column_UI
{
    public class vcoChecksView : vcoColumnViewBase
    {
        #region Data Properties

        /// <summary>
        /// Id of the page last reported by OnViewPageChanged. It is null until the first page
        /// change, and Load passes it to the adapter's Init each time.
        /// </summary>
        private string m_ActivePage;
        private string m_LicenseMessage;
        private ChecksDataAdapter m_ChecksDataAdapter;
        /// <summary>
        /// Set only in the constructor, so every data table property below reads from the same
        /// adapter for the view's lifetime.
        /// </summary>
        public ChecksDataAdapter ChecksDataAdapter { get { return m_ChecksDataAdapter; } }

        public DataTable LoadingCases
        {
            get { return m_ChecksDataAdapter.LoadingCases; }
        }

        public DataTable ResultTypes
        {
            get { return m_ChecksDataAdapter.ResultTypes; }
        }

        public DataTable ResultAxes
        {
            get { return m_ChecksDataAdapter.ResultAxes; }
        }

        public DataTable ChecksGrid
        {
            get { return m_ChecksDataAdapter.Grid; }
        }

        public DataTable SummaryShearDataGrid
        {
            get { return m_ChecksDataAdapter.SummaryShearDataGrid; }
        }
        public DataTable SummaryBNCDataGrid
        {
            get { return m_ChecksDataAdapter.SummaryBNCDataGrid; }
        }
        public DataTable PerLCShearDataGrid
        {
            get { return m_ChecksDataAdapter.PerLCShearDataGrid; }
        }
        public DataTable PerLCBNCDataGrid
        {
            get { return m_ChecksDataAdapter.PerLCBNCDataGrid; }
        }

        public string LicenseMessage
        {
            get { return m_LicenseMessage; }
        }

        public string Selected_LC_Name
        {
            get { return m_ChecksDataAdapter.Selected_LC_Name; }
            // Unlike the two selections below, this setter re-plots on every assignment, even when
            // the name does not change.
            set 
            { 
                m_ChecksDataAdapter.Selected_LC_Name = value; 
                Plot();
            }
        }

        public string SelectedResultType
        {
            get { return m_ChecksDataAdapter.SelectedResultType; }
            set
            {
                // An assignment equal to the current type does not trigger Plot.
                if (value != m_ChecksDataAdapter.SelectedResultType)
                {
                    m_ChecksDataAdapter.SelectedResultType = value;
                    Plot();
                }
            }
        }

        public string SelectedResultAxis
        {
            get { return m_ChecksDataAdapter.SelectedResultAxis; }
            set
            {
                if (value != m_ChecksDataAdapter.SelectedResultAxis)
                {
                    m_ChecksDataAdapter.SelectedResultAxis = value;
                    Plot();
                }
            }
        }
        #endregion Data Properties

        /// <summary>
        /// The base constructor has already set r_App, which the adapter is built from. Clearing
        /// the check results means the view opens with no results, and m_Calculated stays false
        /// until CHECK_THE_LOT runs.
        /// </summary>
        public vcoChecksView()
        {

            m_ChecksDataAdapter = new ChecksDataAdapter(r_App);
            r_App.Check.ClearResults();
        }

        /// <summary>
        /// Stays false until CHECK_THE_LOT has results (a column with construction errors has
        /// none). Until then Plot only switches pages and skips filling the tables and the
        /// per-load-case plot.
        /// </summary>
        bool m_Calculated = false;
        public void CHECK_THE_LOT()
        {
            m_ChecksDataAdapter.CHECK_THE_LOT();
            // A null Design_Check_Data after the check means no results, so Plot only switches
            // pages.
            m_Calculated = r_App.Check.Design_Check_Data != null;

            Plot();
        }

        /// <summary>
        /// Only the perLC and summary result types select a page. For any other type neither branch
        /// runs and the current page stays. Geometry check results are shown whatever the type and
        /// whether or not results exist.
        /// </summary>
        private void Plot()
        {
            if (m_ChecksDataAdapter.SelectedResultType == m_ChecksDataAdapter.perLC)
            {
                if (m_Calculated)
                {
                    m_ChecksDataAdapter.UpdatePlot();
                }
                ViewManager().SelectPage("pgPerLC");
                if (m_Calculated)
                {
                    m_ChecksDataAdapter.PopulatePerLCTables();
                }
            }
            else if (m_ChecksDataAdapter.SelectedResultType == m_ChecksDataAdapter.summary)
            {
                // The summary branch has no plot to update, so it empties the workspace drawing
                // and the dgGrid columns before showing pgSummary.
                ClearPlots();
                ViewManager().SelectPage("pgSummary");
                if (m_Calculated)
                {
                    m_ChecksDataAdapter.PopulateSummaryTables();
                }
            }
            m_ChecksDataAdapter.DisplayGeometryCheckResults();
        }

        public override void Load()
        {
            // base.Load refreshes r_workspace, r_App and r_Column before the adapter is
            // initialised with the remembered page and the view is re-plotted.
            base.Load();
            m_ChecksDataAdapter.Init(m_ActivePage);
            Plot();
        }
        #region Must be overridden methods
        protected override void EditVMCalls()
        {

        }
        #endregion Must be overridden methods

        #region EventHandling
        /// <summary>
        /// The base call subscribes the workspace notifications first. The plots are cleared before
        /// the adapter is wired, and UpdateResults runs last, once every handler is attached.
        /// </summary>
        public override void OnViewCompleted(ViewCompletedEventArgs e)
        {
            base.OnViewCompleted(e);

            this.ClearPlots();

            m_ChecksDataAdapter.DrawClassAreaEvent +=new DrawEventHandler(r_workspace.DrawClassArea);
            m_ChecksDataAdapter.DrawEvent += new DrawEventHandler(r_workspace.Draw);
            m_ChecksDataAdapter.DoBeforeDrawEvent += new DoBeforeDrawEventHandler(r_workspace.DoBeforeDraw);
            m_ChecksDataAdapter.DoAfterDrawEvent += new EventHandler(r_workspace.DoAfterDraw);
            m_ChecksDataAdapter.DoBeforeGridDrawEvent += new EventHandler(this.pDoBeforeGridDrawEvent);
            m_ChecksDataAdapter.DoAfterGridDrawEvent += new EventHandler(this.pDoAfterGridDrawEvent);
            m_ChecksDataAdapter.ResultsFileReadFailedEvent += new EventHandler(this.pFileReadFailedEvent);
            m_ChecksDataAdapter.PostMessageEvent += new PostMessageEventHandler(this.pPostMessageEvent);
            m_ChecksDataAdapter.DrawCurveEvent +=new EC4_UI.Events.DrawEventHandler(r_workspace.DrawCurve);
            r_workspace.UpdateResults(APP.COLUMN);


        }

        /// <summary>
        /// Each -= builds a new delegate that compares equal to the one added, because delegates
        /// match on target and method. This list has to match the nine subscriptions in
        /// OnViewCompleted, or the adapter keeps references to stale handlers.
        /// </summary>
        protected override void UnRegisterEventHandlers()
        {
            base.UnRegisterEventHandlers();

            m_ChecksDataAdapter.DrawClassAreaEvent -= new DrawEventHandler(r_workspace.DrawClassArea);
            m_ChecksDataAdapter.DrawEvent -= new DrawEventHandler(r_workspace.Draw);
            m_ChecksDataAdapter.DoBeforeDrawEvent -= new DoBeforeDrawEventHandler(r_workspace.DoBeforeDraw);
            m_ChecksDataAdapter.DoAfterDrawEvent -= new EventHandler(r_workspace.DoAfterDraw);
            m_ChecksDataAdapter.DoBeforeGridDrawEvent -= new EventHandler(this.pDoBeforeGridDrawEvent);
            m_ChecksDataAdapter.DoAfterGridDrawEvent -= new EventHandler(this.pDoAfterGridDrawEvent);
            m_ChecksDataAdapter.ResultsFileReadFailedEvent -= new EventHandler(this.pFileReadFailedEvent);
            m_ChecksDataAdapter.PostMessageEvent -= new PostMessageEventHandler(this.pPostMessageEvent);
            m_ChecksDataAdapter.DrawCurveEvent -= new EC4_UI.Events.DrawEventHandler(r_workspace.DrawCurve);
        }


        // Page Change Event
        protected override void OnViewPageChanged(object sender, ViewEventArgs e)
        {
            base.OnViewPageChanged(sender, e);
            // Recorded for the next Load, which hands it to the adapter's Init.
            m_ActivePage = e.Id;
        }


        #endregion EventHandling
    }


}
