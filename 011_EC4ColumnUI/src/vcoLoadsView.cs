/*
 * Edit view that passes data between the framework's view managers and a LoadingCasesAdapter,
 * which owns the loading-case tables and the selected load. The adapter is created in the
 * constructor and initialised in Load. OnViewCompleted wires the adapter's drawing and selection
 * events to the workspace and to this view, and UnRegisterEventHandlers detaches the same set. Row
 * moves in "dsLoadingCases" become the adapter's selected row. The adapter then reports back
 * through events that redraw loads in the workspace and rebind "dsSelectedLoadTable". The view
 * re-raises the selected-load change, and its own postfix change, to outside listeners.
 */
using System;
using PriveVex.Framework.ViewProcess;
using PriveVex.UIToolkit.UICommon;
using EC4_Column_UI.Views.Adapters;
using System.Windows.Forms;
using System.Data;

using EC4.Tools;
using EC4_UI.Views;
using EC4;
using EC4.BaseTypes;
using EC4_Column_UI;
using EC4_UI;
using EC4_Column.Construction_Data_Structure.Composite_Children;
namespace EC4_Column_UI
{
	/// <summary>
	/// Edit view for the loading cases of a column
	/// </summary>
	/// 
	public class vcoLoadsView : vcoColumnViewBase
	{
        #region Events
        /// <summary>
        /// Raised when selected load changes
        /// </summary>
        public event System.EventHandler SelectedLoadChanged;
        /// <summary>
        /// Raised when tool's postfix changes
        /// </summary>
        public event System.EventHandler ToolPostfixChanged;
        #endregion

		#region Public E-Properties

        /// <summary>
        /// The tables exposed below are read through this adapter on every access, so they always
        /// show the adapter's current contents.
        /// </summary>
        public LoadingCasesAdapter LoadingCaseAdapter
        {
            get { return m_LCAdapter; }
        }
        /// <summary>
        /// Gets the Loads table
        /// </summary>
        public System.Data.DataTable Loads
        {
            get
            {
                return m_LCAdapter.Loads;
            }
        }
        /// <summary>
        /// Gets the Loading cases table
        /// </summary>
        public System.Data.DataTable LoadingCasesTable
        {
            get
            {
                return m_LCAdapter.Table;
            }
        }
        /// <summary>
        /// Gets the selected load's table
        /// </summary>
        public System.Data.DataTable SelectedLoadTable
        {
            get
            {
                return m_LCAdapter.SelectedLoadTable;
            }
        }
        /// <summary>
        /// Gets Tool's postfix
        /// </summary>
        public string ToolPostfix
        {
            get
            {
                // Fx, Fy and Fz give the force unit postfix, and My and Mz give the moment
                // postfix; any other selected load falls through to the literal "ERROR".
                if (m_LCAdapter.SelectedLoad == m_LCAdapter.load_Fx)
                    return UnitStringHelper.Force_Postfix;
                if (m_LCAdapter.SelectedLoad == m_LCAdapter.load_Fy)
                    return UnitStringHelper.Force_Postfix;
                if (m_LCAdapter.SelectedLoad == m_LCAdapter.load_Fz)
                    return UnitStringHelper.Force_Postfix;
                if (m_LCAdapter.SelectedLoad == m_LCAdapter.load_My)
                    return UnitStringHelper.Moment_Postfix;
                if (m_LCAdapter.SelectedLoad == m_LCAdapter.load_Mz)
                    return UnitStringHelper.Moment_Postfix;
                return "ERROR";
            }
        }


        /// <summary>
        /// Setting a load always raises ToolPostfixChanged, even when the value is unchanged,
        /// because the postfix is derived from the selected load.
        /// </summary>
        public string SelectedLoad
        {
            get { return m_LCAdapter.SelectedLoad; } 
            set { m_LCAdapter.SelectedLoad = value;
                  if( ToolPostfixChanged != null) ToolPostfixChanged(this, System.EventArgs.Empty);
            }
        }
        #endregion

        #region Private E-Attributes
        /// <summary>
        /// Created once in the constructor and used by every member; the handlers attached in
        /// OnViewCompleted keep references into this view and the workspace until they are removed.
        /// </summary>
        private EC4_Column_UI.Views.Adapters.LoadingCasesAdapter m_LCAdapter;
        #endregion

		#region Protected E-Methods
        /// <summary>
        /// Constructor
        /// </summary>
        public vcoLoadsView()
        {
           // r_App comes from the base class, so the base constructor must have set it before this
           // line runs.
           m_LCAdapter = new  LoadingCasesAdapter(r_App);
        }

        public void CreateValuesWithLerp()
        {
            m_LCAdapter.CreateValuesWithLerp();
        }

        public void CreateValuesParabolicly()
        {
            m_LCAdapter.CreateValuesParabolicly();
        }

        /// <summary>
        /// Adds a new loading case
        /// </summary>
        public void AddLoadingCase()
        {
            // Validation is held off while the adapter adds the case. The new case is then read
            // from the construction's current selection, so Add must leave it selected or the
            // LoadingCase cast throws.
            ViewManager().SuspendValidation();
            m_LCAdapter.Add();
            LoadingCase newLC = (LoadingCase)r_App.Document.Construction.Selected;
            ViewManager().ResumeValidation();
            // The grid row is found by matching the localized name column against the new case's
            // name.
            string fldName = Res.GetString("NAME_NAME");
            EditViewManager("dsLoadingCases").FindRow(fldName, newLC.Name);
        }
        /// <summary>
        /// Removes a loading case
        /// </summary>
        public void RemoveLoadingCase()
        {
            // With no selected row nothing is removed. After a removal the grid moves to the first
            // remaining row, and it is left where it is if the table is now empty.
            if (m_LCAdapter.SelectedRow == null) return;
            m_LCAdapter.Remove();
            if (m_LCAdapter.Table.Rows.Count > 0)
            {
                EditViewManager("dsLoadingCases").FindRow(Res.GetString("NAME_NAME"),
                    m_LCAdapter.Table.Rows[0][Res.GetString("NAME_NAME")]);
            }
        }

        private void pSelectedLoadingCaseChangedEvent(object sender, System.EventArgs e)
        {
            if (m_LCAdapter.SelectedRow != null)
            {
                // Column 0 of the selected row is cast to String and passed as the case to draw,
                // so that column must hold a string.
                r_workspace.UpdateLoadsGDI(EC4_UI.APP.COLUMN, (String)m_LCAdapter.SelectedRow[0]);
            }
        }


        public override void Load()
        {
            // The undo flag must reach the adapter before base.Load and Init run. On undo, the
            // load and grid position are restored to the adapter's selected row.
            m_LCAdapter.InUndo = inUndo;
            base.Load();
            m_LCAdapter.Init();
            if (inUndo)
            {
                m_LCAdapter.UpdateLoad();
                String fldName = Res.GetString("NAME_NAME");
                if(m_LCAdapter.SelectedRow != null)
                    EditViewManager("dsLoadingCases").FindRow(fldName, m_LCAdapter.SelectedRow[0]);
            }
        }

        protected override void EditVMCalls()
        {
            // Obtains the edit manager for "dsLoadingCases" without using the result, then rebinds
            // the selected-load table.
            EditViewManager("dsLoadingCases");
			ViewManager().Rebind("dsSelectedLoadTable");
        }

        public override void OnViewCompleted(ViewCompletedEventArgs e)
        {
            base.OnViewCompleted(e);
            EditVMCalls();

            // Each handler added here is removed in UnRegisterEventHandlers. Removing with a new
            // delegate works because delegates to the same target and method compare equal.
            m_LCAdapter.DrawEvent += new EC4_UI.Events.DrawEventHandler(r_workspace.Draw);
            m_LCAdapter.DoBeforeDrawEvent += new EC4_UI.Events.DoBeforeDrawEventHandler(r_workspace.DoBeforeDraw);
            m_LCAdapter.DoAfterDrawEvent += new System.EventHandler(r_workspace.DoAfterDraw);
            m_LCAdapter.ClearDrawingEvent += new System.EventHandler(r_workspace.ClearDrawing);

            m_LCAdapter.SelectedLoadingCaseChangedEvent += new System.EventHandler(this.pSelectedLoadingCaseChangedEvent);
            m_LCAdapter.SelectedLoadChanged += new System.EventHandler(m_LCAdapter_SelectedLoadChanged);
            m_LCAdapter.UpdtOGL += new System.EventHandler(UpdtOGL);
            m_LCAdapter.RebindTable += new System.EventHandler(RebindTable);

            m_LCAdapter.UpdateLoad();
            String fldName = Res.GetString("NAME_NAME");
            // Guarded by the adapter having a selected row, the grid is positioned on the first
            // row of the loading-case table.
            if (m_LCAdapter.SelectedRow != null)
                EditViewManager("dsLoadingCases").FindRow(fldName, m_LCAdapter.Table.Rows[0][fldName]);
        }

        protected override void UnRegisterEventHandlers()
        {
            base.UnRegisterEventHandlers();
            // Must mirror the additions in OnViewCompleted one for one; any handler left attached
            // keeps the adapter calling into this view and the workspace.
            m_LCAdapter.DrawEvent -= new EC4_UI.Events.DrawEventHandler(r_workspace.Draw);
            m_LCAdapter.DoBeforeDrawEvent -= new EC4_UI.Events.DoBeforeDrawEventHandler(r_workspace.DoBeforeDraw);
            m_LCAdapter.DoAfterDrawEvent -= new System.EventHandler(r_workspace.DoAfterDraw);
            m_LCAdapter.ClearDrawingEvent -= new System.EventHandler(r_workspace.ClearDrawing);

            m_LCAdapter.SelectedLoadingCaseChangedEvent -= new System.EventHandler(this.pSelectedLoadingCaseChangedEvent);
            m_LCAdapter.SelectedLoadChanged -= new System.EventHandler(m_LCAdapter_SelectedLoadChanged);
            m_LCAdapter.UpdtOGL -= new System.EventHandler(UpdtOGL);
            m_LCAdapter.RebindTable -= new System.EventHandler(RebindTable);
        }

        protected override void OnPositionChanged(object sender,
            PriveVex.Framework.ViewProcess.EditViewNewRowEventArgs args)
        {
            // Only position changes in "dsLoadingCases" reach the adapter; moves in any other data
            // source, including the selected-load table, are ignored.
            switch (args.DataSourceId)
            {
                case "dsLoadingCases":
                    m_LCAdapter.SelectedRow = args.NewRow;
                    break;
            }
        }

        private void m_LCAdapter_SelectedLoadChanged(object sender, System.EventArgs e)
        {
            // Re-raised with this view as sender, so listeners never see the adapter.
            if (SelectedLoadChanged != null)
                SelectedLoadChanged(this, System.EventArgs.Empty);
        }

        private void UpdtOGL(object sender, System.EventArgs e)
        {
            // Asks the workspace to refresh its column rendering when the adapter signals a
            // change.
            r_workspace.UpdateOGL(EC4_UI.APP.COLUMN);
        }

        private void RebindTable(object sender, System.EventArgs e)
        {
            // Raised by the adapter so the grid bound to "dsSelectedLoadTable" picks up the
            // adapter's changed table.
            ViewManager().Rebind("dsSelectedLoadTable");
        }

        #endregion
    }
}
