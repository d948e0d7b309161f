/*
 * Drives a loads editing screen. Three adapters supply DataTables: one for loading cases, with
 * five sub-tables for the kinds of load, and one each for SLS and ULS combinations. Each is bound
 * to a named data source through the view manager. Every combination table holds one double column
 * per loading case, named after that case, so adding, removing or renaming a case also changes the
 * matching column in both combination tables, followed by ResetComboGrids and a rebind of
 * "dsCombinationsSLS" and "dsCombinationsULS". Load fills the tables, OnViewCompleted wires
 * adapter events and positions every data source, OnPositionChanged copies the focused row back
 * into the matching adapter, and UpdateRadios enables or disables controls from the active loading
 * case and redraws.
 */
#region Using Directives
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;

using PriveVex.Framework.ViewProcess;
using PriveVex.UIToolkit.UICommon;

using EC4_UI;
using EC4_UI.Events;

using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab_UI.Views.Adapters;
using EC4.BaseTypes;
#endregion

namespace EC4_Slab_UI 
{
	public class vcoLoadsView : vcoSlabViewBase
	{
        /// <summary>
        /// Owns the loading cases table and five sub-adapters, one per kind of load. Its
        /// SelectedRow is the case the view works on, and its events drive the handlers wired in
        /// OnViewCompleted.
        /// </summary>
        private LoadingCasesAdapter m_LCAdapter;
        /// <summary>
        /// The combination tables carry one column per loading case name, and this class keeps
        /// those columns in step with the loading cases table.
        /// </summary>
        private CombinationsSLSAdapter m_CombinationsSLSAdapter;
        private CombinationsULSAdapter m_CombinationsULSAdapter;

        /// <summary>
        /// LoadTypes and LoadApplicationPhases are forwarded from the loading case adapter, so they
        /// are only usable once m_LCAdapter exists.
        /// </summary>
        public DataTable LoadTypes { get { return m_LCAdapter.LoadTypes; } }
        public DataTable LoadApplicationPhases { get { return m_LCAdapter.LoadApplicationPhases; } }

        #region Exposed Data Tables

        /// <summary>
        /// The adapter itself is exposed alongside its tables, and each load table below is reached
        /// through one of its sub-adapters.
        /// </summary>
        public LoadingCasesAdapter LoadingCaseDataAdapter { get { return this.m_LCAdapter; } }
        public DataTable LoadingCasesTable { get { return this.m_LCAdapter.Table; } }

        public DataTable LCConcentratedLoadTable { get { return this.m_LCAdapter.LCConcentratedLoadAdapter.Table; } }
        public DataTable LCDistributedLoadTable { get { return this.m_LCAdapter.LCDistributedLoadAdapter.Table; } }
        public DataTable LCTransLinearLoadTable { get { return this.m_LCAdapter.LCTransLinearLoadAdapter.Table; } }
        public DataTable LCLongLinearLoadTable { get { return this.m_LCAdapter.LCLongLinearLoadAdapter.Table; } }
        public DataTable LCMomentZTable { get { return this.m_LCAdapter.LCMomentZAdapter.Table; } }

        // -- Combinations -- //
        public DataTable CombinationsSLSTable { get { return this.m_CombinationsSLSAdapter.Table; } }
        public DataTable CombinationsULSTable { get { return this.m_CombinationsULSAdapter.Table; } }

        #endregion

        #region ctor
        /// <summary>
        /// The adapters are only created here. Their tables are filled later, by InitTable in Load.
        /// </summary>
        public vcoLoadsView()
        {
            // The base constructor has already run at this point, so r_SlabApp holds whatever the
            // base assigned to it.
            this.m_LCAdapter = new LoadingCasesAdapter(r_SlabApp);
            this.m_CombinationsSLSAdapter = new CombinationsSLSAdapter(r_SlabApp);
            this.m_CombinationsULSAdapter = new CombinationsULSAdapter(r_SlabApp);
        }
        #endregion

        #region Operations
        // ------------------------------------------------------------------- //
        //    Add/Remove Loading Cases
        // ------------------------------------------------------------------- //
        /// <summary>
        /// Adds a new loading case
        /// </summary>
        public void AddLoadingCase()
        {
            //LC
            this.m_LCAdapter.Add();

            //Drawings
            UpdateRadios(true);

            //Get focus
            this.EditViewManager("dsLoadingCases").FindRow(EC4_UI.Res.GetString("NAME_NAME"), this.m_LCAdapter.SelectedRow[EC4_UI.Res.GetString("NAME_NAME")]);
            // Grid columns are cleared before the combination tables change schema, so the grids
            // keep no stale columns when they are rebound.
            ResetComboGrids();

            //Add new loading case to combinations table
            LoadingCase lc = (LoadingCase)this.r_SlabApp.Document.Construction.Selected;
            // Two separate columns are built because a DataColumn can belong to only one table.
            // DefaultValue 0 with AllowDBNull false gives every existing combination row a 0 in
            // the new column instead of null.
            DataColumn dc1 = new DataColumn(lc.Name, typeof(double)); dc1.DefaultValue = 0; dc1.AllowDBNull = false;
            DataColumn dc2 = new DataColumn(lc.Name, typeof(double)); dc2.DefaultValue = 0; dc2.AllowDBNull = false;
            this.m_CombinationsSLSAdapter.Table.Columns.Add(dc1);
            this.m_CombinationsULSAdapter.Table.Columns.Add(dc2);
            // AcceptChanges marks the rows as unchanged, so the schema change does not leave
            // pending row edits behind.
            this.m_CombinationsSLSAdapter.Table.AcceptChanges();
            this.m_CombinationsULSAdapter.Table.AcceptChanges();
            // Rebinding makes both combination grids pick up the added column.
            this.ViewManager().Rebind("dsCombinationsSLS");
            this.ViewManager().Rebind("dsCombinationsULS");
        }

        /// <summary>
        /// Removes a loading case
        /// </summary>
        public void RemoveLoadingCase()
        {
            // With no selected case, nothing is removed and the combination tables are left
            // untouched.
            if (this.m_LCAdapter.SelectedRow == null) return;
            // The name is read before Remove, because the row is gone afterwards. Column 0 is
            // taken as the name column, and its value must equal a combination column name for the
            // removal below.
            String strNameOfLCToDelete = (String)this.m_LCAdapter.SelectedRow[0];
            
            //LC
            this.m_LCAdapter.Remove();

            //Get focus
            if (this.m_LCAdapter.Table.Rows.Count > 0)
            {
                // Focus moves to the first remaining case. When the table is empty, no row is
                // focused.
                this.EditViewManager("dsLoadingCases").FindRow(EC4_UI.Res.GetString("NAME_NAME"), this.m_LCAdapter.Table.Rows[0][EC4_UI.Res.GetString("NAME_NAME")]);
            }

            // When this was the last case, UpdateRadios takes its empty-table branch and disables
            // the phase and load type groups.
            UpdateRadios(true);
            ResetComboGrids();

            //Remove column of loading case from combinations table
            if (this.m_CombinationsSLSAdapter.Table.Columns.Count > 1)
            {
                // Columns.Remove by name requires that column to exist. The count check keeps at
                // least one column, so a table holding only its first column is left as it is.
                this.m_CombinationsSLSAdapter.Table.Columns.Remove(strNameOfLCToDelete);
            }
            if (this.m_CombinationsULSAdapter.Table.Columns.Count > 1)
            {
                this.m_CombinationsULSAdapter.Table.Columns.Remove(strNameOfLCToDelete);
            }
            // Both grids are rebound after the columns change, just as they are in AddLoadingCase.
            this.ViewManager().Rebind("dsCombinationsSLS");
            this.ViewManager().Rebind("dsCombinationsULS");
        }


		/// <summary>
		/// Removes all the combinations
		/// </summary>
        /// <param name="silent">Set to true when called when raw data change and user gets no confirmation. Confirm flag causes data to be erased</param>
        private void RemoveAllCombinationsX(bool silent)
        {
            // Starting from Yes lets the silent path go ahead without showing a dialog.
            DialogResult confirm = DialogResult.Yes;
            if (!silent)
            {
                confirm = MessageBox.Show(EC4_UI.Res.GetString("MSG_CONFIRM_DELETION"), EC4_UI.Res.GetString("MSG_ATTENTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }

            // Nothing changes unless the user confirmed or the call was silent.
            if (confirm == DialogResult.Yes)
            {
                //LC
                this.r_SlabApp.RemoveLCs_Combins(true);
                // The document is changed first, with true passed where RemoveAllLoadingCases
                // passes false. The grids are then cleared and the combination tables rebuilt from
                // the new state.
                ResetComboGrids();

                // Only the combination tables are reinitialised here; the loading cases table
                // keeps its rows.
                this.m_CombinationsSLSAdapter.InitTable();
                this.m_CombinationsULSAdapter.InitTable();
                this.ViewManager().Rebind("dsCombinationsSLS");
                this.ViewManager().Rebind("dsCombinationsULS");
            }          
        }
        

        /// <summary>
        /// Public entry point that always asks the user for confirmation before clearing.
        /// </summary>
        public void RemoveAllCombinations()
        {
            RemoveAllCombinationsX(false); // non-silent      
        }

        public void RemoveAllLoadingCases()
        {
            // Declining the dialog leaves the document and every table unchanged.
            DialogResult confirm = MessageBox.Show(EC4_UI.Res.GetString("MSG_CONFIRM_DELETION"), EC4_UI.Res.GetString("MSG_ATTENTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (confirm == DialogResult.Yes)
            {
                //LC
                this.r_SlabApp.RemoveLCs_Combins(false);
                // After the document is cleared, all three tables are reinitialised so they match
                // the now empty data.
                ResetComboGrids();

                //Views and Results
                this.m_LCAdapter.InitTable();

                this.m_CombinationsSLSAdapter.InitTable();
                this.m_CombinationsULSAdapter.InitTable();

                // Rebind with no id is followed by explicit rebinds of both combination sources,
                // matching how GenerateLoadingCases refreshes.
                this.ViewManager().Rebind();
                this.ViewManager().Rebind("dsCombinationsSLS");
                this.ViewManager().Rebind("dsCombinationsULS");

                // Runs last, so with no cases left it disables the phase and load type groups and
                // calls UpdateOGL.
                UpdateRadios(true);
            }
        }

        // ------------------------------------------------------------------- //
        //    Generate Loading Cases
        // ------------------------------------------------------------------- //
        public void GenerateLoadingCases()
        {
            //Confirm that old design information will be deleted
            DialogResult confirm = MessageBox.Show(EC4_UI.Res.GetString("MSG_AUTOMATIC_DELETION_WARNING"), EC4_UI.Res.GetString("MSG_ATTENTION"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            // Declining leaves the existing loading cases and combinations unchanged.
            if (confirm == DialogResult.Yes)
            {
                //Produce construction errors if setting automatic loading cases doesn't satisfy requirenments
                EC4.BaseTypes.SlabValidityCheckerResults validChecker = this.m_LCAdapter.GenerateAutomatic();
                // An invalid result leaves every table as it was. The checker results are
                // published as construction errors and a warning is shown.
                if (!validChecker.Valid)
                {
                    // The results are passed by reference to the base class publisher.
                    base.PublishConstructionErrors(ref validChecker);
                    MessageBox.Show(EC4_UI.Res.GetString("MSG_CONSTR_ERRORS"), EC4_UI.Res.GetString("MSG_ATTENTION"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    //Views and Results
                    this.ResetComboGrids();
                    // On success, the loading cases table and both combination tables are rebuilt
                    // from the generated data, then rebound and redrawn.
                    this.m_LCAdapter.InitTable();

                    this.m_CombinationsSLSAdapter.InitTable();
                    this.m_CombinationsULSAdapter.InitTable();

                    this.ViewManager().Rebind();
                    this.ViewManager().Rebind("dsCombinationsSLS");
                    this.ViewManager().Rebind("dsCombinationsULS");
                    UpdateRadios(true);
                }

                // This information message follows both outcomes, whenever the user confirmed the
                // first dialog.
                MessageBox.Show(EC4_UI.Res.GetString("MSG_SNOW_ONLY_GREECE"), EC4_UI.Res.GetString("MSG_SNOW_ONLY_GREECE_HEADER"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Alert for introducing new snow loads with 2010, only available in Greece
        /// </summary>
        public void GenerateCombinations()
        {
            // Unlike GenerateLoadingCases, no confirmation is asked; the message is shown first
            // and generation always follows.
            MessageBox.Show(EC4_UI.Res.GetString("MSG_SNOW_ONLY_GREECE"), EC4_UI.Res.GetString("MSG_SNOW_ONLY_GREECE_HEADER"), MessageBoxButtons.OK, MessageBoxIcon.Information);

            // Grids are cleared before generation because the combination tables are rebuilt
            // afterwards with a possibly different set of columns.
            ResetComboGrids();
            this.r_SlabApp.GenerateAutomaticCombinations(false);

            // Only the combination tables are reinitialised; the loading cases are not touched.
            this.m_CombinationsSLSAdapter.InitTable();
            this.m_CombinationsULSAdapter.InitTable();
            this.ViewManager().Rebind("dsCombinationsSLS");
            this.ViewManager().Rebind("dsCombinationsULS");
        }


        /// <summary>
        /// Adds a new combination
        /// </summary>
        public void AddCombinationSLS()
        {
            //Comb
            this.m_CombinationsSLSAdapter.Add();
            // The resource string is the name column's key. FindRow focuses the row whose name
            // equals the selected row's value, which relies on Add leaving the new row selected.
            string fieldToFind = EC4_UI.Res.GetString("NAME_NAME");
            this.EditViewManager("dsCombinationsSLS").FindRow(fieldToFind, this.m_CombinationsSLSAdapter.SelectedRow[fieldToFind]);
        }
        /// <summary>
        /// Removes a combination
        /// </summary>
        public void RemoveCombinationSLS()
        {
            // After Remove, the adapter may have no selected row, for example when the table
            // became empty, so focus is only moved when one exists.
            this.m_CombinationsSLSAdapter.Remove();

            string fieldToFind = EC4_UI.Res.GetString("NAME_NAME");
			//Get focus
            if (this.m_CombinationsSLSAdapter.SelectedRow != null)
            {
                this.EditViewManager("dsCombinationsSLS").FindRow(fieldToFind, this.m_CombinationsSLSAdapter.SelectedRow[fieldToFind]);
            }
        }

        /// <summary>
        /// Adds a new combination
        /// </summary>
        public void AddCombinationULS()
        {
            // The same add-then-focus pattern as the SLS combinations, here on the ULS data
            // source.
            this.m_CombinationsULSAdapter.Add();
            this.EditViewManager("dsCombinationsULS").FindRow(EC4_UI.Res.GetString("NAME_NAME"), this.m_CombinationsULSAdapter.SelectedRow[EC4_UI.Res.GetString("NAME_NAME")]);
        }
        /// <summary>
        /// Removes a combination
        /// </summary>
        public void RemoveCombinationULS()
        {
            this.m_CombinationsULSAdapter.Remove();
            // Skips refocusing when removal left no selected ULS combination.
            if (this.m_CombinationsULSAdapter.SelectedRow != null)
            {
                this.EditViewManager("dsCombinationsULS").FindRow(EC4_UI.Res.GetString("NAME_NAME"), this.m_CombinationsULSAdapter.SelectedRow[EC4_UI.Res.GetString("NAME_NAME")]);
            }
        }

        /// <summary>
        /// Adds a new concentrated load
        /// </summary>
        public void AddConcentratedLoad()
        {
            // Every load kind follows this pattern: the sub-adapter's Add, then FindRow on that
            // kind's data source using the name of the row the adapter now has selected.
            this.m_LCAdapter.LCConcentratedLoadAdapter.Add();
            this.EditViewManager("dsLCConcentratedLoads").FindRow(EC4_UI.Res.GetString("NAME_NAME"), this.m_LCAdapter.LCConcentratedLoadAdapter.SelectedRow[EC4_UI.Res.GetString("NAME_NAME")]);
        }
        /// <summary>
        /// Removes a concentrated load
        /// </summary>
        public void RemoveConcentratedLoad()
        {
            // Every load kind removes through its sub-adapter and refocuses only while a selected
            // row remains.
            this.m_LCAdapter.LCConcentratedLoadAdapter.Remove();
            if (this.m_LCAdapter.LCConcentratedLoadAdapter.SelectedRow != null)
            {
                this.EditViewManager("dsLCConcentratedLoads").FindRow(EC4_UI.Res.GetString("NAME_NAME"), this.m_LCAdapter.LCConcentratedLoadAdapter.SelectedRow[EC4_UI.Res.GetString("NAME_NAME")]);
            }
        }

        /// <summary>
        /// Adds a new distributed load
        /// </summary>
        public void AddDistributedLoad()
        {
            this.m_LCAdapter.LCDistributedLoadAdapter.Add();
            this.EditViewManager("dsLCDistributedLoads").FindRow(EC4_UI.Res.GetString("NAME_NAME"), this.m_LCAdapter.LCDistributedLoadAdapter.SelectedRow[EC4_UI.Res.GetString("NAME_NAME")]);
        }
        /// <summary>
        /// Removes a distributed load
        /// </summary>
        public void RemoveDistributedLoad()
        {
            this.m_LCAdapter.LCDistributedLoadAdapter.Remove();
            if (this.m_LCAdapter.LCDistributedLoadAdapter.SelectedRow != null)
            {
                this.EditViewManager("dsLCDistributedLoads").FindRow(EC4_UI.Res.GetString("NAME_NAME"), this.m_LCAdapter.LCDistributedLoadAdapter.SelectedRow[EC4_UI.Res.GetString("NAME_NAME")]);
            }
        }

        /// <summary>
        /// Adds a new Trans. Linear Load
        /// </summary>
        public void AddTransLinearLoad()
        {
            this.m_LCAdapter.LCTransLinearLoadAdapter.Add();
            this.EditViewManager("dsLCTransLinearLoads").FindRow(EC4_UI.Res.GetString("NAME_NAME"), this.m_LCAdapter.LCTransLinearLoadAdapter.SelectedRow[EC4_UI.Res.GetString("NAME_NAME")]);
        }
        /// <summary>
        /// Removes a Trans. Linear Load
        /// </summary>
        public void RemoveTransLinearLoad()
        {
            this.m_LCAdapter.LCTransLinearLoadAdapter.Remove();
            if (this.m_LCAdapter.LCTransLinearLoadAdapter.SelectedRow != null)
            {
                this.EditViewManager("dsLCTransLinearLoads").FindRow(EC4_UI.Res.GetString("NAME_NAME"), this.m_LCAdapter.LCTransLinearLoadAdapter.SelectedRow[EC4_UI.Res.GetString("NAME_NAME")]);
            }
        }

        /// <summary>
        /// Adds a new Long. Linear Load
        /// </summary>
        public void AddLongLinearLoad()
        {
            this.m_LCAdapter.LCLongLinearLoadAdapter.Add();
            this.EditViewManager("dsLCLongLinearLoads").FindRow(EC4_UI.Res.GetString("NAME_NAME"), this.m_LCAdapter.LCLongLinearLoadAdapter.SelectedRow[EC4_UI.Res.GetString("NAME_NAME")]);
        }
        /// <summary>
        /// Removes a Long. Linear Load
        /// </summary>
        public void RemoveLongLinearLoad()
        {
            this.m_LCAdapter.LCLongLinearLoadAdapter.Remove();
            if (this.m_LCAdapter.LCLongLinearLoadAdapter.SelectedRow != null)
            {
                this.EditViewManager("dsLCLongLinearLoads").FindRow(EC4_UI.Res.GetString("NAME_NAME"), this.m_LCAdapter.LCLongLinearLoadAdapter.SelectedRow[EC4_UI.Res.GetString("NAME_NAME")]);
            }
        }

        /// <summary>
        /// Adds a new Moment
        /// </summary>
        public void AddMomentZ()
        {
            this.m_LCAdapter.LCMomentZAdapter.Add();
            this.EditViewManager("dsLCMomentZ").FindRow(EC4_UI.Res.GetString("NAME_NAME"), this.m_LCAdapter.LCMomentZAdapter.SelectedRow[EC4_UI.Res.GetString("NAME_NAME")]);
        }
        /// <summary>
        /// Removes a Moment
        /// </summary>
        public void RemoveMomentZ()
        {
            this.m_LCAdapter.LCMomentZAdapter.Remove();
            if (this.m_LCAdapter.LCMomentZAdapter.SelectedRow != null)
            {
                this.EditViewManager("dsLCMomentZ").FindRow(EC4_UI.Res.GetString("NAME_NAME"), this.m_LCAdapter.LCMomentZAdapter.SelectedRow[EC4_UI.Res.GetString("NAME_NAME")]);
            }
        }

        /// <summary>
        /// The phase group is enabled only for LoadType_G and disabled for Q, Qser, W and Sn. Any
        /// other load type leaves the group's state as it was.
        /// </summary>
        private void SetLoadApplicationPhaseState()
        {
            //Automaticaly select the stage of application
            if (m_LCAdapter.SelectedLoadType == m_LCAdapter.LoadType_G)
            {
                this.ViewState("gbLoadApplicationPhase").Disabled = false;
            }
            else if (m_LCAdapter.SelectedLoadType == m_LCAdapter.LoadType_Q)
            {
                this.ViewState("gbLoadApplicationPhase").Disabled = true;
            }
            else if (m_LCAdapter.SelectedLoadType == m_LCAdapter.LoadType_Qser)
            {
                this.ViewState("gbLoadApplicationPhase").Disabled = true;
            }
            else if (m_LCAdapter.SelectedLoadType == m_LCAdapter.LoadType_W)
            {
                this.ViewState("gbLoadApplicationPhase").Disabled = true;
            }
            else if (m_LCAdapter.SelectedLoadType == m_LCAdapter.LoadType_Sn)
            {
                this.ViewState("gbLoadApplicationPhase").Disabled = true;
            }
        }


        // ------------------------------------------------------------------- //
        //    Event Handler Methods
        // ------------------------------------------------------------------- //
        /// <summary>
        /// Handles the event raised when the combo box with the loading types gets changed
        /// </summary>
        private void pLoadTypeChanged(object sender, EventArgs e)
        {
            // Runs whenever the adapter reports a new load type, so the phase group follows the
            // current choice.
            SetLoadApplicationPhaseState();
        }


        /// <summary>
        /// A change of loading case refreshes the enabled state and redraws, because the new case
        /// may be a mirror.
        /// </summary>
        private void pSelectedLoadingCaseChangedEvent(object sender, EventArgs e)
        {
            UpdateRadios(true);
        }

        /// <summary>
        /// Combination columns are keyed by case name, so a rename must rename them too.
        /// Columns[e.OldName] returns null when no such column exists, so the old name must be
        /// present in both tables.
        /// </summary>
        private void pLCAdapter_LCRenamed(object sender, LCRenamedEventArgs e)
        {
            ResetComboGrids();
            
			//Update name in combinations tables
            this.m_CombinationsSLSAdapter.Table.Columns[e.OldName].ColumnName = e.NewName;
            this.m_CombinationsULSAdapter.Table.Columns[e.OldName].ColumnName = e.NewName;
            // AcceptChanges and both rebinds follow the same sequence as AddLoadingCase, so the
            // grids show the new header.
            this.m_CombinationsSLSAdapter.Table.AcceptChanges();
            this.m_CombinationsULSAdapter.Table.AcceptChanges();
            this.ViewManager().Rebind("dsCombinationsSLS");
            this.ViewManager().Rebind("dsCombinationsULS");
        }


        #region Undo_Redo
        /// <summary>
        /// Shared body for undo and redo. Grids are cleared before the base handler runs, then both
        /// combination sources are rebound, and the radios are rebuilt.
        /// </summary>
        private void undoredo(object sender, EventArgs e, bool undo)
        {
            ResetComboGrids();

            // The flag chooses which base notification is forwarded; the steps before and after
            // are the same for both.
            if (undo)
                base.pNotifyUndoCalled(sender, e);
            else
                base.pNotifyRedoCalled(sender, e);

            this.ViewManager().Rebind("dsCombinationsSLS");
            this.ViewManager().Rebind("dsCombinationsULS");

            //Updates all radios for displaying. It is essential for an undo might cause the
            //appearence of a new loading case or member
            m_LCAdapter.InitRadios();
            //new change for undo support. if we are in view the first load of load masks will not be correct if we dont call the next.
            this.UpdateRadios(true);
        }

        protected override void pNotifyUndoCalled(object sender, EventArgs e)
        {
            undoredo(sender, e, true);
        }

        protected override void pNotifyRedoCalled(object sender, EventArgs e)
        {
            undoredo(sender, e, false);
        }

        /// <summary>
        /// The base class handles the unit change first, then the view redraws so the loads appear
        /// in the new units.
        /// </summary>
        protected override void pUnitsChangedCalled(object sender, EventArgs e)
        {
            base.pUnitsChangedCalled(sender, e);
            UpdateRadios(true);
        }
   #endregion

   #endregion

        /// <summary>
        /// Clears combination data grids
        /// </summary>
        private void ResetComboGrids()
        {
            // Validation is suspended while the columns are cleared and resumed afterwards. The
            // casts require both controls to be GridControls whose MainView is a GridView.
            base.ViewManager().SuspendValidation();
            DevExpress.XtraGrid.GridControl gridControlSLS = (DevExpress.XtraGrid.GridControl)base.ViewManager().GetControl("dgCombinationsSLS");
            DevExpress.XtraGrid.GridControl gridControlULS = (DevExpress.XtraGrid.GridControl)base.ViewManager().GetControl("dgCombinationsULS");
            ((DevExpress.XtraGrid.Views.Grid.GridView)gridControlSLS.MainView).Columns.Clear();
            ((DevExpress.XtraGrid.Views.Grid.GridView)gridControlULS.MainView).Columns.Clear();
            base.ViewManager().ResumeValidation();
        }


        // ------------------------------------------------------------------- //
        //    ViewInit, EditVMCalls, UpdateRadios
        // ------------------------------------------------------------------- //

        public override void Load()
        {
            // The base load runs first, then the loading cases table is filled before the two
            // combination tables.
            base.Load();
            m_LCAdapter.InitTable();
            this.m_CombinationsSLSAdapter.InitTable();
            this.m_CombinationsULSAdapter.InitTable();
        }

        /// <summary>
        /// Opens each of the eight data source ids and discards the results. These ids must match
        /// those used by Rebind, FindRow and OnPositionChanged.
        /// </summary>
        protected override void EditVMCalls()
        {
            base.EditViewManager("dsLoadingCases");

            base.EditViewManager("dsLCConcentratedLoads");
            base.EditViewManager("dsLCDistributedLoads");
            base.EditViewManager("dsLCTransLinearLoads");
            base.EditViewManager("dsLCLongLinearLoads");
            base.EditViewManager("dsLCMomentZ");

            base.EditViewManager("dsCombinationsSLS");
            base.EditViewManager("dsCombinationsULS");
        }

        /// <summary>
        /// Updates radiobuttons that are disabled when no loading cases are defined or 
        /// when the user decides to display loads from a mirror loading case
        /// </summary>
        private void UpdateRadios(bool alsodraw)
        {
            //Radios disabled when there is no data to look at
            if (this.m_LCAdapter.Table.Rows.Count == 0)
            {
                // With no cases, only the phase and load type groups are disabled. The five load
                // pages keep whatever state they had.
                base.ViewState("gbLoadApplicationPhase").Disabled = true;
                base.ViewState("rdLoadType").Disabled = true;

                //Update drawing
                if (alsodraw && !inUndo)
                    r_workspace.UpdateOGL(EC4_UI.APP.SLAB);
            }
            else
            {
                // ActiveLC is used only when the table has rows, since the mirror checks below
                // dereference it.
                LoadingCase lc = this.m_LCAdapter.ActiveLC;

                // A mirror case disables both groups, so its load type and phase cannot be edited.
                base.ViewState("gbLoadApplicationPhase").Disabled = lc.IsMirror;
                base.ViewState("rdLoadType").Disabled = lc.IsMirror;

                //Radios disabled when there is no data to look at
                if (!lc.IsMirror)
                {
                    // Only called for non-mirror cases, because for LoadType_G it would enable the
                    // phase group again after the line above disabled it.
                    SetLoadApplicationPhaseState();
                }

                // A mirror case also disables all five load pages. A non-mirror case enables them.
                base.ViewState("pgConcentratedLoads").Disabled = lc.IsMirror;
                base.ViewState("pgDistributedLoads").Disabled = lc.IsMirror;
                base.ViewState("pgMomentZ").Disabled = lc.IsMirror;
                base.ViewState("pgTransLinearLoads").Disabled = lc.IsMirror;
                base.ViewState("pgLongLinearLoads").Disabled = lc.IsMirror;

                // Drawing is skipped while inUndo is set. Here the loads of the case named in
                // column 0 of the selected row are drawn, whereas the empty branch calls
                // UpdateOGL.
                if (alsodraw && !inUndo)
                    this.r_workspace.UpdateLoadsGDI(EC4_UI.APP.SLAB, (string)this.m_LCAdapter.SelectedRow[0]);
            }          
        }

        /// <summary>
        /// Runs after the view is built. It opens the data sources, subscribes the three adapter
        /// handlers, positions each source and refreshes the radios.
        /// </summary>
        public override void OnViewCompleted(ViewCompletedEventArgs e)
        {
            base.OnViewCompleted(e);
            EditVMCalls();

            //Event Handlers
            this.m_LCAdapter.SelectedLoadTypeChanged += new EventHandler(pLoadTypeChanged);
            // These subscriptions are paired with the removals in UnRegisterEventHandlers. Each
            // removal names the same method, so delegate equality matches it.
            this.m_LCAdapter.SelectedLoadingCaseChangedEvent += new EventHandler(pSelectedLoadingCaseChangedEvent);
            m_LCAdapter.LCRenamed += new LCRenamedEventHandler(pLCAdapter_LCRenamed);

            //Place data view in same LC
            string fieldToFind = EC4_UI.Res.GetString("NAME_NAME");
            // Each check uses a non-null selection as the sign that the table has rows, but
            // focuses that table's first row rather than the selected one.
            if (this.m_LCAdapter.SelectedRow != null)
            {
                this.EditViewManager("dsLoadingCases").FindRow(fieldToFind, this.m_LCAdapter.Table.Rows[0][fieldToFind]);
            }
            if (this.m_LCAdapter.LCConcentratedLoadAdapter.SelectedRow != null)
            {
                this.EditViewManager("dsLCConcentratedLoads").FindRow(fieldToFind, this.m_LCAdapter.LCConcentratedLoadAdapter.Table.Rows[0][fieldToFind]);
            }
            if (this.m_LCAdapter.LCDistributedLoadAdapter.SelectedRow != null)
            {
                this.EditViewManager("dsLCDistributedLoads").FindRow(fieldToFind, this.m_LCAdapter.LCDistributedLoadAdapter.Table.Rows[0][fieldToFind]);
            }
            if (this.m_LCAdapter.LCTransLinearLoadAdapter.SelectedRow != null)
            {
                this.EditViewManager("dsLCTransLinearLoads").FindRow(fieldToFind, this.m_LCAdapter.LCTransLinearLoadAdapter.Table.Rows[0][fieldToFind]);
            }
            if (this.m_LCAdapter.LCLongLinearLoadAdapter.SelectedRow != null)
            {
                this.EditViewManager("dsLCLongLinearLoads").FindRow(fieldToFind, this.m_LCAdapter.LCLongLinearLoadAdapter.Table.Rows[0][fieldToFind]);
            }
            if (this.m_LCAdapter.LCMomentZAdapter.SelectedRow != null)
            {
                this.EditViewManager("dsLCMomentZ").FindRow(fieldToFind, this.m_LCAdapter.LCMomentZAdapter.Table.Rows[0][fieldToFind]);
            }
            if (this.m_CombinationsSLSAdapter.SelectedRow != null)
            {
                this.EditViewManager("dsCombinationsSLS").FindRow(fieldToFind, this.m_CombinationsSLSAdapter.Table.Rows[0][fieldToFind]);
            }
            if (this.m_CombinationsULSAdapter.SelectedRow != null)
            {
                this.EditViewManager("dsCombinationsULS").FindRow(fieldToFind, this.m_CombinationsULSAdapter.Table.Rows[0][fieldToFind]);
            }
            
            //Updates all radios for displaying
            m_LCAdapter.InitRadios();
            // InitRadios on the adapter comes first, then UpdateRadios sets the enabled states
            // from the active case and draws.
            UpdateRadios(true);
        }

        /// <summary>
        /// The base unregistration runs, then the three handlers added in OnViewCompleted are
        /// removed.
        /// </summary>
        protected override void UnRegisterEventHandlers()
        {
            base.UnRegisterEventHandlers();

            this.m_LCAdapter.SelectedLoadTypeChanged -= new EventHandler(pLoadTypeChanged);
            this.m_LCAdapter.SelectedLoadingCaseChangedEvent -= new EventHandler(pSelectedLoadingCaseChangedEvent);
            m_LCAdapter.LCRenamed -= new LCRenamedEventHandler(pLCAdapter_LCRenamed);
        }     

        /// <summary>
        /// Determines the screen that the new focus must appear
        /// </summary>
        /// <param name="sender">Recieves its sender, i.e. a DataView</param>
        /// <param name="args">Recieves the new row. That's the row next to focus</param>
        protected override void OnPositionChanged(object sender, EditViewNewRowEventArgs args)
        {
            // Routes the focused row into the adapter that owns the data source, so SelectedRow
            // follows the grid focus. Ids not listed fall to default and are ignored.
            switch (args.DataSourceId)
            {
                case "dsLoadingCases":
                    this.m_LCAdapter.SelectedRow = args.NewRow;
                    break;
                case "dsLCConcentratedLoads":
                    this.m_LCAdapter.LCConcentratedLoadAdapter.SelectedRow = args.NewRow;
                    break;
                case "dsLCDistributedLoads":
                    this.m_LCAdapter.LCDistributedLoadAdapter.SelectedRow = args.NewRow;
                    break;
                case "dsLCTransLinearLoads":
                    this.m_LCAdapter.LCTransLinearLoadAdapter.SelectedRow = args.NewRow;
                    break;
                case "dsLCLongLinearLoads":
                    this.m_LCAdapter.LCLongLinearLoadAdapter.SelectedRow = args.NewRow;
                    break;
				case "dsLCMomentZ":
                    this.m_LCAdapter.LCMomentZAdapter.SelectedRow = args.NewRow;
                    break;
                case "dsCombinationsSLS":
                    this.m_CombinationsSLSAdapter.SelectedRow = args.NewRow;
                    break;
                case "dsCombinationsULS":
                    this.m_CombinationsULSAdapter.SelectedRow = args.NewRow;
                    break;
                default:
                    break;
            }
        }
    }
}
