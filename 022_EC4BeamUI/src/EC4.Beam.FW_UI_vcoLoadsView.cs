/*
 * Editing controller for the beam loads workspace, built on three adapters that share r_App:
 * loading cases (with five sub-adapters for concentrated loads, distributed loads, Z moments,
 * shrinkage and temperature) and the SLS and ULS combination tables. Each loading case also
 * appears as a column, named after the case, in both combination tables. Adding, removing and
 * renaming a case therefore changes those columns too, always in the same order: clear the
 * combination grid columns, change the table, then rebind. Adapter events are subscribed in
 * OnViewCompleted and removed in UnRegisterEventHandlers. Row changes in the edit views are passed
 * to the matching adapter through OnPositionChanged.
 */
namespace EC4_Beam_UI
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Windows.Forms;
    using PriveVex.Framework.ViewProcess;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid;
    using EC4.BaseTypes;
    using EC4_Beam.Construction_Data_Structure.Composite_Children;
    using EC4_UI;
    using EC4_UI.Events;
    using Global_Classes;
    using EC4_Beam_UI;
    using EC4_Beam_UI.Views.Adapters;

    /// <summary>
    /// Loads workspace
    /// </summary>
    public class vcoLoadsView : vcoBeamViewBase
    {
        /// <summary>
        /// Raised when the loading cases has changed.
        /// </summary>
        public event EventHandler LoadingCasesTableChanged;

        /// <summary>
        /// Loading case data adapter
        /// </summary>
        private LoadingCasesAdapter m_LCAdapter;
        /// <summary>
        /// Combinations sls adapter
        /// </summary>
        private CombinationsSLSAdapter m_CombinationsSLSAdapter;
        /// <summary>
        /// Combinations ULS adapter
        /// </summary>
        private CombinationsULSAdapter m_CombinationsULSAdapter;
        /// <summary>
        /// Load types
        /// </summary>
        public DataTable LoadTypes
        {
            get
            {
                // Comes from the loading case adapter, not from this view, so it reflects whatever
                // that adapter's tables hold.
                return m_LCAdapter.LoadTypes;
            }
        }

        /// <summary>
        /// Load application phases
        /// </summary>
        public DataTable LoadApplicationPhases
        {
            get
            {
                return m_LCAdapter.LoadApplicationPhases;
            }
        }

        /// <summary>
        /// Loading case data adapter
        /// </summary>
        public LoadingCasesAdapter LoadingCaseDataAdapter
        {
            get
            {
                return m_LCAdapter;
            }
        }

        /// <summary>
        /// LoadngCasesTable
        /// </summary>
        public DataTable LoadingCasesTable
        {
            get
            {
                return m_LCAdapter.Table;
            }
        }

        /// <summary>
        /// These five load-detail tables are read through the loading case adapter's sub-adapters,
        /// so they belong to that adapter's current state.
        /// </summary>
        public DataTable LCConcentratedLoadTable
        {
            get
            {
                return m_LCAdapter.LCConcentratedLoadAdapter.Table;
            }
        }

        public DataTable LCDistributedLoadTable
        {
            get
            {
                return m_LCAdapter.LCDistributedLoadAdapter.Table;
            }
        }

        public DataTable LCMomentZTable
        {
            get
            {
                return m_LCAdapter.LCMomentZAdapter.Table;
            }
        }

        public DataTable LCShrinkageTable
        {
            get
            {
                return m_LCAdapter.LCShrinkageAdapter.Table;
            }
        }

        public DataTable LCTemperatureTable
        {
            get
            {
                return m_LCAdapter.LCTemperatureAdapter.Table;
            }
        }

        /// <summary>
        /// Combinations sls Table
        /// </summary>
        public DataTable CombinationsSLSTable
        {
            get
            {
                return m_CombinationsSLSAdapter.Table;
            }
        }

        /// <summary>
        /// Has the same layout as the SLS table: one column per loading case, added, removed and
        /// renamed together with it.
        /// </summary>
        public DataTable CombinationsULSTable
        {
            get
            {
                return m_CombinationsULSAdapter.Table;
            }
        }

        /// <summary>
        /// Only read by GenerateCombinations, which passes it on to
        /// r_App.GenerateAutomaticCombinations; it starts false and changes only through the
        /// setter.
        /// </summary>
        private bool m_GenerateFireCombinations;

        public bool GenerateFireCombinations
        {
            get
            {
                return m_GenerateFireCombinations;
            }
            set
            {
                m_GenerateFireCombinations = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the vcoLoadsView class
        /// </summary>
        public vcoLoadsView() 
            : base()
        {
            // All three adapters are built on the same r_App, so they work on one shared document.
            m_LCAdapter = new LoadingCasesAdapter(r_App);
            m_CombinationsSLSAdapter = new CombinationsSLSAdapter(r_App);
            m_CombinationsULSAdapter = new CombinationsULSAdapter(r_App);
            // Fire combinations are not generated until the GenerateFireCombinations setter turns
            // this on.
            m_GenerateFireCombinations = false;
        }

        #region buttonFuncs
        /// <summary>
        /// Add a loading case
        /// </summary>
        public void AddLoadingCase()
        {
            m_LCAdapter.Add();
            // Refreshes the radio groups and redraws the loads for the new selection before the
            // edit view is moved to the new row.
            UpdateRadios(true);

            string name = Res.GetString("NAME_NAME");
            // Moves the loading cases edit view to the row the adapter marked as selected after
            // Add, found by its localized name column.
            EditViewManager("dsLoadingCases").FindRow(name, m_LCAdapter.SelectedRow[name]);

            // The combination grids lose their columns before a column is added to either
            // combination table, so the following Rebind shows the new case.
            ResetComboGrids();

            // Cast to LoadingCase, so Add must leave the new case as the construction's selected
            // item; any other selection throws InvalidCastException here.
            LoadingCase selLC = (LoadingCase)r_App.Document.Construction.Selected;

            // The new column's name is the case name, because rename and remove later find the
            // column by that name; both columns are double.
            DataColumn slsColumn = new DataColumn(selLC.Name, typeof(double));
            DataColumn ulsColumn = new DataColumn(selLC.Name, typeof(double));
            // With a default of 0 and nulls not allowed, every existing combination row gets
            // factor 0 for the new case instead of an empty cell.
            slsColumn.DefaultValue = 0;
            ulsColumn.DefaultValue = 0;
            slsColumn.AllowDBNull = false;
            ulsColumn.AllowDBNull = false;

            m_CombinationsSLSAdapter.Table.Columns.Add(slsColumn);
            m_CombinationsULSAdapter.Table.Columns.Add(ulsColumn);

            // Commits pending row changes in both combination tables once the new column is in
            // place.
            m_CombinationsSLSAdapter.Table.AcceptChanges();
            m_CombinationsULSAdapter.Table.AcceptChanges();

            // Rebinds only the two combination data sources, the only ones whose schema changed.
            ViewManager().Rebind("dsCombinationsSLS");
            ViewManager().Rebind("dsCombinationsULS");
        }

        /// <summary>
        /// Remove the Loading case
        /// </summary>
        public void RemoveLoadingCase()
        {
            // With no selected case there is nothing to remove and nothing to refresh.
            if (m_LCAdapter.SelectedRow == null)
            {
                return;
            }

            // The name is read from column 0 before Remove, because removal changes the selection;
            // it is later used as the combination column name.
            string lcName = (string)m_LCAdapter.SelectedRow[0];
            m_LCAdapter.Remove();

            // Moves the edit view to the first remaining case; when the table is now empty, no row
            // is looked up.
            if (m_LCAdapter.Table.Rows.Count > 0)
            {
                string name = Res.GetString("NAME_NAME");
                EditViewManager("dsLoadingCases").FindRow(name, m_LCAdapter.Table.Rows[0][name]);
            }

            UpdateRadios(true);

            // Grid columns are cleared before the combination column is dropped, as in
            // AddLoadingCase.
            ResetComboGrids();

            // Commit to comb SLS table
            if (m_CombinationsSLSAdapter.Table.Columns.Count > 1)
            {
                // DataColumnCollection.Remove(string) throws ArgumentException when no column has
                // that name, so the removed case must have a column here; the count guard leaves a
                // table with a single column untouched.
                m_CombinationsSLSAdapter.Table.Columns.Remove(lcName);
            }

            // Commit to comb ULS table
            if (m_CombinationsULSAdapter.Table.Columns.Count > 1)
            {
                m_CombinationsULSAdapter.Table.Columns.Remove(lcName);
            }

            ViewManager().Rebind("dsCombinationsSLS");
            ViewManager().Rebind("dsCombinationsULS");
        }

        /// <summary>
        /// Remove all the combinations
        /// </summary>
        private void RemoveAllCombinationsX(bool silent)
        {
            // OK is the default, so a silent call goes on as if the user had confirmed.
            DialogResult result = DialogResult.OK;
            
            if (!silent)
            {
                // Only a non-silent call asks the user, and Cancel leaves everything unchanged.
                result = MessageBox.Show(Res.GetString("MSG_CONFIRM_DELETION"), Res.GetString("MSG_ATTENTION"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            }
               
            if (result == DialogResult.OK)
            {
                // Passes true, while RemoveAllLoadingCases passes false, to the same r_App removal
                // call.
                r_App.RemoveLCs_Combins(true); 

                ResetComboGrids();
                
                // Reloads both combination tables from the document, after the grids were cleared,
                // and then rebinds them.
                m_CombinationsSLSAdapter.InitTable();
                m_CombinationsULSAdapter.InitTable();
                
                ViewManager().Rebind("dsCombinationsSLS");
                ViewManager().Rebind("dsCombinationsULS");
            }
        }

        /// <summary>
        /// Always asks the user for confirmation before removing.
        /// </summary>
        public void RemoveAllCombinations()
        {
            RemoveAllCombinationsX(false);
        }

        /// <summary>
        /// Remove all the loading cases
        /// </summary>
        public void RemoveAllLoadingCases()
        {
            DialogResult result = MessageBox.Show(Res.GetString("MSG_CONFIRM_DELETION"), Res.GetString("MSG_ATTENTION"), MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result == DialogResult.OK)
            {
                // Removes through r_App first; the three tables are then rebuilt from the document
                // rather than edited row by row.
                r_App.RemoveLCs_Combins(false);               

                ResetComboGrids();
                
                m_LCAdapter.InitTable();
                m_CombinationsSLSAdapter.InitTable();
                m_CombinationsULSAdapter.InitTable();
                
                // The plain Rebind call refreshes the view's own bindings, and the two named calls
                // refresh the combination grids, whose columns depend on the new case list.
                ViewManager().Rebind();
                ViewManager().Rebind("dsCombinationsSLS");
                ViewManager().Rebind("dsCombinationsULS");

                // Called last so the radio state and drawing reflect the now empty or rebuilt
                // loading case table.
                UpdateRadios(true);
            }
        }

        /// <summary>
        /// Generate loading cases
        /// </summary>
        public void GenerateLoadingCases()
        {
            DialogResult result = MessageBox.Show(Res.GetString("MSG_AUTOMATIC_DELETION_WARNING"), Res.GetString("MSG_WARNING") + ": ", MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
            if (result == DialogResult.OK)
            {
                // Automatic generation returns validity results; the local tables are reloaded
                // only when the construction was valid.
                ValidityCheckerResults results = m_LCAdapter.GenerateAutomatic();

                if (!results.Valid)
                {
                    // On invalid results the errors are published and a warning shown, and no
                    // table is reloaded or rebound.
                    PublishConstructionErrors(ref results);
                    MessageBox.Show(Res.GetString("MSG_THERE_ARE_CONSTRUCTION_ERRORS_LC_GEN"), Res.GetString("MSG_THERE_ARE_CONSTRUCTION_ERRORS_HEADER"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {

                    ResetComboGrids();

                    m_LCAdapter.InitTable();
                    m_CombinationsSLSAdapter.InitTable();
                    m_CombinationsULSAdapter.InitTable();

                    ViewManager().Rebind();
                    ViewManager().Rebind("dsCombinationsSLS");
                    ViewManager().Rebind("dsCombinationsULS");
                    UpdateRadios(true);
                }

                // This informational message is shown after both the valid and the invalid branch.
                MessageBox.Show(Res.GetString("MSG_SNOW_ONLY_GREECE"), Res.GetString("MSG_SNOW_ONLY_GREECE_HEADER"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Generate automatic combinations
        /// </summary>
        public void GenerateCombinations()
        {

            // Shown before generating, with no confirmation; generation always runs.
            MessageBox.Show(Res.GetString("MSG_SNOW_ONLY_GREECE"), Res.GetString("MSG_SNOW_ONLY_GREECE_HEADER"), MessageBoxButtons.OK, MessageBoxIcon.Information);

            ResetComboGrids();

            // The current GenerateFireCombinations setting decides whether r_App also generates
            // fire combinations.
            r_App.GenerateAutomaticCombinations(m_GenerateFireCombinations);

            // Only the combination tables are reloaded; the loading cases are not touched by this
            // path.
            m_CombinationsSLSAdapter.InitTable();
            m_CombinationsULSAdapter.InitTable();
            
            ViewManager().Rebind("dsCombinationsSLS");           
            ViewManager().Rebind("dsCombinationsULS");
                       
        }

        /// <summary>
        /// Add a combination sls
        /// </summary>
        public void AddCombinationSLS()
        {
            m_CombinationsSLSAdapter.Add();
            string name = Res.GetString("NAME_NAME");
            // The edit view is moved only when Add left a selected row; otherwise the grid keeps
            // its position.
            if (m_CombinationsSLSAdapter.SelectedRow != null)
            {
                EditViewManager("dsCombinationsSLS").FindRow(name, m_CombinationsSLSAdapter.SelectedRow[name]);
            }
        }

        /// <summary>
        /// Remove a combination sls
        /// </summary>
        public void RemoveCombinationSLS()
        {
            // After Remove the adapter's SelectedRow is whatever row it chose next; when it is
            // null, the edit view is not moved.
            m_CombinationsSLSAdapter.Remove();

            if (m_CombinationsSLSAdapter.SelectedRow != null)
            {
                string name = Res.GetString("NAME_NAME");
                EditViewManager("dsCombinationsSLS").FindRow(name, m_CombinationsSLSAdapter.SelectedRow[name]);
            }
        }

        /// <summary>
        /// Add a combination uls
        /// </summary>
        public void AddCombinationULS()
        {
            // Follows the same add-then-find pattern as AddCombinationSLS, against the ULS adapter
            // and edit view.
            m_CombinationsULSAdapter.Add();
            if (m_CombinationsULSAdapter.SelectedRow != null)
            {
                string name = Res.GetString("NAME_NAME");
                EditViewManager("dsCombinationsULS").FindRow(name, m_CombinationsULSAdapter.SelectedRow[name]);
            }
        }

        /// <summary>
        /// Remove a combination uls
        /// </summary>
        public void RemoveCombinationULS()
        {
            m_CombinationsULSAdapter.Remove();

            if (m_CombinationsULSAdapter.SelectedRow != null)
            {
                string name = Res.GetString("NAME_NAME");
                EditViewManager("dsCombinationsULS").FindRow(name, m_CombinationsULSAdapter.SelectedRow[name]);
            }
        }

        #region loadingcases operations
        /// <summary>
        /// Each Add/Remove pair below works on one loading case sub-adapter and moves that
        /// sub-adapter's edit view to its selected row, if there is one.
        /// </summary>
        public void AddConcentratedLoad()
        {
            m_LCAdapter.LCConcentratedLoadAdapter.Add();
            if (m_LCAdapter.LCConcentratedLoadAdapter.SelectedRow != null)
            {
                string name = Res.GetString("NAME_NAME");
                EditViewManager("dsLCConcentratedLoads").FindRow(name, m_LCAdapter.LCConcentratedLoadAdapter.SelectedRow[name]);
            }
        }

        public void RemoveConcentratedLoad()
        {
            // Removes from the concentrated load sub-adapter, then follows its new selection as
            // the combination removals do.
            m_LCAdapter.LCConcentratedLoadAdapter.Remove();

            if (m_LCAdapter.LCConcentratedLoadAdapter.SelectedRow != null)
            {
                string name = Res.GetString("NAME_NAME");
                EditViewManager("dsLCConcentratedLoads").FindRow(name, m_LCAdapter.LCConcentratedLoadAdapter.SelectedRow[name]);
            }
        }

        public void AddDistributedLoad()
        {
            // Same pattern against the distributed load sub-adapter and the dsLCDistributedLoads
            // view.
            m_LCAdapter.LCDistributedLoadAdapter.Add();
            if (m_LCAdapter.LCDistributedLoadAdapter.SelectedRow != null)
            {
                string name = Res.GetString("NAME_NAME");
                EditViewManager("dsLCDistributedLoads").FindRow(name, m_LCAdapter.LCDistributedLoadAdapter.SelectedRow[name]);
            }
        }

        public void RemoveDistributedLoad()
        {
            m_LCAdapter.LCDistributedLoadAdapter.Remove();

            if (m_LCAdapter.LCDistributedLoadAdapter.SelectedRow != null)
            {
                string name = Res.GetString("NAME_NAME");
                EditViewManager("dsLCDistributedLoads").FindRow(name, m_LCAdapter.LCDistributedLoadAdapter.SelectedRow[name]);
            }
        }

        public void AddMomentZ()
        {
            // Same pattern against the Z-moment sub-adapter and the dsLCMomentZ view.
            m_LCAdapter.LCMomentZAdapter.Add();
            if (m_LCAdapter.LCMomentZAdapter.SelectedRow != null)
            {
                string name = Res.GetString("NAME_NAME");
                EditViewManager("dsLCMomentZ").FindRow(name, m_LCAdapter.LCMomentZAdapter.SelectedRow[name]);
            }
        }

        public void RemoveMomentZ()
        {
            m_LCAdapter.LCMomentZAdapter.Remove();

            if (m_LCAdapter.LCMomentZAdapter.SelectedRow != null)
            {
                string name = Res.GetString("NAME_NAME");
                EditViewManager("dsLCMomentZ").FindRow(name, m_LCAdapter.LCMomentZAdapter.SelectedRow[name]);
            }
        }

        public void AddShrinkage()
        {
            // Same pattern against the shrinkage sub-adapter and the dsLCShrinkage view.
            m_LCAdapter.LCShrinkageAdapter.Add();
            if (m_LCAdapter.LCShrinkageAdapter.SelectedRow != null)
            {
                string name = Res.GetString("NAME_NAME");
                EditViewManager("dsLCShrinkage").FindRow(name, m_LCAdapter.LCShrinkageAdapter.SelectedRow[name]);
            }
        }

        public void RemoveShrinkage()
        {
            m_LCAdapter.LCShrinkageAdapter.Remove();

            if (m_LCAdapter.LCShrinkageAdapter.SelectedRow != null)
            {
                string name = Res.GetString("NAME_NAME");
                EditViewManager("dsLCShrinkage").FindRow(name, m_LCAdapter.LCShrinkageAdapter.SelectedRow[name]);
            }
        }

        public void AddTemperature()
        {
            // Same pattern against the temperature sub-adapter and the dsLCTemperature view.
            m_LCAdapter.LCTemperatureAdapter.Add();
            if (m_LCAdapter.LCTemperatureAdapter.SelectedRow != null)
            {
                string name = Res.GetString("NAME_NAME");
                EditViewManager("dsLCTemperature").FindRow(name, m_LCAdapter.LCTemperatureAdapter.SelectedRow[name]);
            }
        }

        public void RemoveTemperature()
        {
            m_LCAdapter.LCTemperatureAdapter.Remove();

            if (m_LCAdapter.LCTemperatureAdapter.SelectedRow != null)
            {
                string name = Res.GetString("NAME_NAME");
                EditViewManager("dsLCTemperature").FindRow(name, m_LCAdapter.LCTemperatureAdapter.SelectedRow[name]);
            }
        }
        #endregion

        #endregion buttonFuncs


        #region RadioSelector

        /// <summary>
        /// Set the application phase applicable state
        /// </summary>
        private void SetLoadApplicationPhaseState()
        {
            // The application phase group is enabled only for load type G, and disabled for the
            // seven other types listed here. A type that matches none of them leaves the group's
            // state unchanged.
            if (m_LCAdapter.SelectedLoadType == m_LCAdapter.LoadType_G)
            {
                ViewState("gbLoadApplicationPhase").Disabled = false;
            }
            else if (m_LCAdapter.SelectedLoadType == m_LCAdapter.LoadType_Q)
            {
                ViewState("gbLoadApplicationPhase").Disabled = true;
            }
            else if (m_LCAdapter.SelectedLoadType == m_LCAdapter.LoadType_S)
            {
                ViewState("gbLoadApplicationPhase").Disabled = true;
            }
            else if (m_LCAdapter.SelectedLoadType == m_LCAdapter.LoadType_Qser)
            {
                ViewState("gbLoadApplicationPhase").Disabled = true;
            }
            else if (m_LCAdapter.SelectedLoadType == m_LCAdapter.LoadType_W)
            {
                ViewState("gbLoadApplicationPhase").Disabled = true;
            }
            else if (m_LCAdapter.SelectedLoadType == m_LCAdapter.LoadType_Sn)
            {
                ViewState("gbLoadApplicationPhase").Disabled = true;
            }
            else if (m_LCAdapter.SelectedLoadType == m_LCAdapter.LoadType_A)
            {
                ViewState("gbLoadApplicationPhase").Disabled = true;
            }
            else if (m_LCAdapter.SelectedLoadType == m_LCAdapter.LoadType_T)
            {
                ViewState("gbLoadApplicationPhase").Disabled = true;
            }
        }

        /// <summary>
        /// Loading Cases load type changed event delegate
        /// </summary>
        private void pLoadTypeChanged(object sender, EventArgs e)
        {
            // Subscribed to SelectedLoadTypeChanged in OnViewCompleted, so changing the load type
            // immediately updates the application phase group.
            SetLoadApplicationPhaseState();
        }

        #endregion RadioSelector

        #region Event delegates

        /// <summary>
        /// Event handler for m_LCAdapter.selectedLoadingCaseChangedEvent
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void pSelectedLoadingCaseChangedEvent(object sender, EventArgs e)
        {
            // Selecting another loading case refreshes the enabled states and redraws the loads
            // for the new case.
            UpdateRadios(true);
        }

        /// <summary>
        /// Event handler for m_LCAdapter.LCRenamed
        /// </summary>
        /// <param name="sender">m_LCAdapter</param>
        /// <param name="e">LCRenamedEventArgs</param>
        private void pLCAdapter_LCRenamed(object sender, LCRenamedEventArgs e)
        {
            // Grid columns are cleared before the combination columns are renamed, so the rebind
            // shows the new header.
            ResetComboGrids();
            // Indexing a DataColumnCollection by a missing name returns null, so both combination
            // tables must already have a column named e.OldName; otherwise this throws
            // NullReferenceException.
            m_CombinationsSLSAdapter.Table.Columns[e.OldName].ColumnName = e.NewName;
            m_CombinationsULSAdapter.Table.Columns[e.OldName].ColumnName = e.NewName;
            
            m_CombinationsSLSAdapter.Table.AcceptChanges();
            m_CombinationsULSAdapter.Table.AcceptChanges();

            ViewManager().Rebind("dsCombinationsSLS");           
            ViewManager().Rebind("dsCombinationsULS");


        }

        #endregion Event delegates

        #region Undo/Redo
        /// <summary>
        /// Shared by undo and redo: the grids are cleared before the base class restores the
        /// document, then both combination sources are rebound and the radios rebuilt.
        /// </summary>
        private void undoredo(object sender, EventArgs e, bool undo)
        {
            ResetComboGrids();
            if(undo)
            {
                // The base undo handler is called between ResetComboGrids and the rebind, because
                // the restored document may have a different set of case columns.
                base.pNotifyUndoCalled(sender, e);
            }else
            {
                base.pNotifyRedoCalled(sender, e);
            }
            
            ViewManager().Rebind("dsCombinationsSLS");           
            ViewManager().Rebind("dsCombinationsULS");

            // The radio data is rebuilt from the restored document before UpdateRadios reads the
            // active case.
            m_LCAdapter.InitRadios();
            UpdateRadios(true);
        }

        protected override void pNotifyUndoCalled(object sender, EventArgs e)
        {
            // Runs the undo path of undoredo.
            undoredo(sender, e, true);            
        }

        protected override void pNotifyRedoCalled(object sender, EventArgs e)
        {
            // Runs the redo path of undoredo.
            undoredo(sender, e, false);
        }

        #endregion Undo/Redo

        #region UnitsChanged
        protected override void pUnitsChangedCalled(object sender, EventArgs e)
        {
            // After the base class handles the unit change, UpdateRadios(true) redraws the loads
            // for the selected case, unless an undo is in progress.
            base.pUnitsChangedCalled(sender, e);
            UpdateRadios(true);
        }
        #endregion UnitsChanged

        #region miscellaneous
        private void ResetComboGrids()
        {
            // Validation is suspended while both grids' columns are cleared and resumed
            // afterwards. Each caller changes or reloads the table schema right after this and
            // then rebinds.
            ViewManager().SuspendValidation();
            // The casts expect both controls to be DevExpress GridControls whose MainView is a
            // GridView; otherwise they throw InvalidCastException.
            GridControl combSLS = (GridControl)ViewManager().GetControl("dgCombinationsSLS");
            GridControl combULS = (GridControl)ViewManager().GetControl("dgCombinationsULS");
            ((GridView)combSLS.MainView).Columns.Clear();
            ((GridView)combULS.MainView).Columns.Clear();
            ViewManager().ResumeValidation();
        }

        /// <summary>
        /// Loads the workspace. Called after the construction has been loaded.
        /// </summary>
        public override void Load()
        {
            // The base load runs first; then all three adapters reload their tables from the
            // construction just loaded.
            base.Load();

            m_LCAdapter.InitTable();
            m_CombinationsSLSAdapter.InitTable();
            m_CombinationsULSAdapter.InitTable();
        }

        #endregion miscellaneous

        #region EditVM calls

        /// <summary>
        /// Manages the EditViews. Initialize the edit viewmanager and sets nessecary eventhandler 
        /// for the edit views.
        /// </summary>
        protected override void EditVMCalls()
        {
            // Each of the eight data source ids is requested once, so every edit view manager
            // exists before FindRow calls or OnPositionChanged routing use it.
            EditViewManager("dsLoadingCases");
            EditViewManager("dsLCConcentratedLoads");
            EditViewManager("dsLCDistributedLoads");
            EditViewManager("dsLCMomentZ");
            EditViewManager("dsLCShrinkage");
            EditViewManager("dsLCTemperature");
            EditViewManager("dsCombinationsSLS");
            EditViewManager("dsCombinationsULS");
        }

        #endregion

        #region pdevelopment
        /// <summary>
        /// With an empty loading case table, both the application phase group and the load type
        /// radios are disabled, and the five load pages keep their previous state. When alsodraw is
        /// true and no undo is running, the whole beam is redrawn through UpdateOGL.
        /// </summary>
        private void UpdateRadios(bool alsodraw)
        {
            if (m_LCAdapter.Table.Rows.Count == 0)
            {

                ViewState("gbLoadApplicationPhase").Disabled = true;
                ViewState("rdLoadType").Disabled = true;

                if (alsodraw && !inUndo)
                {
                    r_workspace.UpdateOGL(EC4_UI.APP.BEAM);
                }
                
                return;
            }
            else
            {
                // A mirror case locks the phase group, the load type radios and all five load
                // pages. A non-mirror case enables them, then applies the load-type rule.
                LoadingCase lc = LoadingCaseDataAdapter.ActiveLC;

                ViewState("gbLoadApplicationPhase").Disabled = lc.IsMirror;
                ViewState("rdLoadType").Disabled = lc.IsMirror;

                if (!lc.IsMirror)
                {
                    // May disable the phase group again. Example: a non-mirror case of type Q is
                    // first enabled above, then disabled by SetLoadApplicationPhaseState.
                    SetLoadApplicationPhaseState();
                }


                ViewState("pgConcentratedLoads").Disabled = lc.IsMirror;
                ViewState("pgDistributedLoads").Disabled = lc.IsMirror;
                ViewState("pgMomentZ").Disabled = lc.IsMirror;
                ViewState("pgShrinkage").Disabled = lc.IsMirror;
                ViewState("pgTemperature").Disabled = lc.IsMirror;

                if (alsodraw && !inUndo)
                {
                    // Draws the loads of the selected case by its column-0 name; this is skipped
                    // during undo and when alsodraw is false.
                    r_workspace.UpdateLoadsGDI(EC4_UI.APP.BEAM, (string)m_LCAdapter.SelectedRow[0]);
                }
            }            

        }
        #endregion pdevelopment


        #region used from composite app UI construction workspace
        /// <summary>
        /// Raised once the ViewManager adds a view to its StackedLayoutCollection. This occurs during CombinedView Creation.
        /// </summary>
        /// <param name="e">ViewCompletedEventArgs</param>
        public override void OnViewCompleted(PriveVex.UIToolkit.UICommon.ViewCompletedEventArgs e)
        {
            // Runs in order: base view setup, edit view managers, adapter event subscriptions,
            // initial edit view positions, then the radios and drawing.
            base.OnViewCompleted(e);
            EditVMCalls();
            // These three subscriptions are removed in UnRegisterEventHandlers with the same
            // handler methods.
            m_LCAdapter.SelectedLoadTypeChanged += new EventHandler(pLoadTypeChanged);
            m_LCAdapter.SelectedLoadingCaseChangedEvent += new EventHandler(pSelectedLoadingCaseChangedEvent);
            m_LCAdapter.LCRenamed += new LCRenamedEventHandler(pLCAdapter_LCRenamed);
            // Set the values of the edit views
            string name = Res.GetString("NAME_NAME");

            // For each adapter with a selected row, the edit view is positioned on that table's
            // first row, found by the localized name column.
            if (m_LCAdapter.SelectedRow != null)
            {
                EditViewManager("dsLoadingCases").FindRow(name, m_LCAdapter.Table.Rows[0][name]);
            }

            if (m_LCAdapter.LCConcentratedLoadAdapter.SelectedRow != null)
            {
                EditViewManager("dsLCConcentratedLoads").FindRow(name, m_LCAdapter.LCConcentratedLoadAdapter.Table.Rows[0][name]);
            }

            if (m_LCAdapter.LCDistributedLoadAdapter.SelectedRow != null)
            {
                EditViewManager("dsLCDistributedLoads").FindRow(name, m_LCAdapter.LCDistributedLoadAdapter.Table.Rows[0][name]);
            }

            if (m_LCAdapter.LCMomentZAdapter.SelectedRow != null)
            {
                EditViewManager("dsLCMomentZ").FindRow(name, m_LCAdapter.LCMomentZAdapter.Table.Rows[0][name]);
            }

            if (m_LCAdapter.LCShrinkageAdapter.SelectedRow != null)
            {
                EditViewManager("dsLCShrinkage").FindRow(name, m_LCAdapter.LCShrinkageAdapter.Table.Rows[0][name]);
            }

            if (m_LCAdapter.LCTemperatureAdapter.SelectedRow != null)
            {
                EditViewManager("dsLCTemperature").FindRow(name, m_LCAdapter.LCTemperatureAdapter.Table.Rows[0][name]);
            }

            if (m_CombinationsSLSAdapter.SelectedRow != null)
            {
                EditViewManager("dsCombinationsSLS").FindRow(name, m_CombinationsSLSAdapter.Table.Rows[0][name]);
            }

            if (m_CombinationsULSAdapter.SelectedRow != null)
            {
                EditViewManager("dsCombinationsULS").FindRow(name, m_CombinationsULSAdapter.Table.Rows[0][name]);
            }

            // Builds the radio data, then applies enabled states and draws the loads for the
            // initial selection.
            m_LCAdapter.InitRadios();
            UpdateRadios(true);
        }

        protected override void UnRegisterEventHandlers()
        {
            // Base handlers are removed first, then the three adapter subscriptions made in
            // OnViewCompleted.
            base.UnRegisterEventHandlers();
            // remove eventhandlers
            m_LCAdapter.SelectedLoadTypeChanged -= new EventHandler(pLoadTypeChanged);
            m_LCAdapter.SelectedLoadingCaseChangedEvent -= new EventHandler(pSelectedLoadingCaseChangedEvent);
            m_LCAdapter.LCRenamed -= new LCRenamedEventHandler(pLCAdapter_LCRenamed);
        }

        /// <summary>
        /// Raised when the selected row in the edit views changes
        /// </summary>
        /// <param name="sender">PriveVex.Framework.ViewProcess.EditViewManager</param>
        /// <param name="args">PriveVex.Framework.ViewProcess.EditViewNewRowEventArgs</param>
        protected override void OnPositionChanged(object sender, EditViewNewRowEventArgs args)
        {
            // Passes the edit view's new row to the adapter that owns that data source id; unknown
            // ids are ignored. Setting the loading case adapter's row is what can raise the
            // selection and load type events handled above.
            switch (args.DataSourceId)
            {
                case "dsLoadingCases":
                    m_LCAdapter.SelectedRow = args.NewRow;
                    break;
                case "dsLCConcentratedLoads":
                    m_LCAdapter.LCConcentratedLoadAdapter.SelectedRow = args.NewRow;
                    break;
                case "dsLCDistributedLoads":
                    m_LCAdapter.LCDistributedLoadAdapter.SelectedRow = args.NewRow;
                    break;
                case "dsLCMomentZ":
                    m_LCAdapter.LCMomentZAdapter.SelectedRow = args.NewRow;
                    break;
                case "dsLCShrinkage":
                    m_LCAdapter.LCShrinkageAdapter.SelectedRow = args.NewRow;
                    break;
                case "dsLCTemperature":
                    m_LCAdapter.LCTemperatureAdapter.SelectedRow = args.NewRow;
                    break;
                case "dsCombinationsSLS":
                    m_CombinationsSLSAdapter.SelectedRow = args.NewRow;
                    break;
                case "dsCombinationsULS":
                    m_CombinationsULSAdapter.SelectedRow = args.NewRow;
                    break;
                default:
                    break;
            }

          
        }

        #endregion used from composite app UI construction workspace


    }
}
