/*
 * Presents the loading cases of the active beam as a one-column table of names and treats the
 * selected row as the active loading case. Assigning SelectedRow looks the case up by name,
 * refills the five child adapters from it and raises SelectedLoadingCaseChangedEvent; with no
 * match they are refilled with null. Load type and application phase are exposed as localized
 * strings and choice tables. InitRadios copies them from the active case, while the two Selected…
 * setters write a user's choice back to the model. The dontSet flag keeps that write-back from
 * running while InitRadios announces its own update.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Windows.Forms;
using EC4_Beam.EC4BeamApp;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4.BaseTypes;
using Global_Classes;
using EC4_UI.Events;

namespace EC4_Beam_UI.Views.Adapters
{
    public class LoadingCasesAdapter
    {
        protected EC4BeamApplication r_BeamApp;
        private LoadingCase r_ActiveLC;
        /// <summary>
        /// Set only while InitRadios raises SelectedLoadApplicationPhaseChanged. Handlers that
        /// assign the Selected… properties at that moment only store the string and do not write to
        /// the model.
        /// </summary>
        private bool dontSet = false;

        public event EventHandler SelectedLoadingCaseChangedEvent;
        public event LCRenamedEventHandler LCRenamed;

        /// <summary>
        /// Looked up through r_BeamApp on each access, which is why the constructor assigns
        /// r_BeamApp before loading any string.
        /// </summary>
        protected Resourcer Res
        {
            get { return r_BeamApp.Document.Construction.Mediator.Resources; }
        }
        /// <summary>
        /// A cast of the active sub-root: it is null when there is none and throws an
        /// InvalidCastException if the sub-root is of another type.
        /// </summary>
        protected Beam Beam
        {
            get { return (Beam)r_BeamApp.Document.Construction.ActiveSubRoot; }
        }
        public LoadingCase ActiveLC
        {
            get{return r_ActiveLC;}

        }


        /// <summary>
        /// Localized load-type names read from resources. The same strings fill the LoadTypes table
        /// and are compared in InitRadios and SetLoadType to map to and from LOAD_TYPE values.
        /// </summary>
        public string LoadType_G;
        public string LoadType_Q;
        public string LoadType_S;
        public string LoadType_Qser;
        public string LoadType_W;
        public string LoadType_Sn;
        public string LoadType_A;
        public string LoadType_T;

        /// <summary>
        /// Localized phase names, used the same way for the LoadApplicationPhases table and
        /// LOAD_APPLICATION_PHASE.
        /// </summary>
        private string LoadApplPhase_Before;
        private string LoadApplPhase_After;


        private DataTable m_LoadTypes;
        private DataTable m_LoadApplicationPhases;
        private String m_SelectedLoadType;
        private String m_SelectedLoadApplicationPhase;


        public event EventHandler SelectedLoadTypeChanged;
        public event EventHandler SelectedLoadApplicationPhaseChanged;

        /// <summary>
        /// Assigning stores the string and, unless dontSet is on, maps it to a LOAD_TYPE and writes
        /// it to the active case.
        /// </summary>
        public String SelectedLoadType
        {
            set
            {
                m_SelectedLoadType = value;
                if (!dontSet)
                {
                    this.SetLoadType();
                }
            }
            get { return m_SelectedLoadType; }
        }
        public String SelectedLoadApplicationPhase
        {
            
            set
            {
                m_SelectedLoadApplicationPhase = value;
                if (!dontSet)
                {
                    this.SetLoadApplicationPhase();
                }
            }
            get { return m_SelectedLoadApplicationPhase; }
        }

        public DataTable LoadTypes
        {
            get { return m_LoadTypes; }
        }

        public DataTable LoadApplicationPhases
        {
            get { return m_LoadApplicationPhases; }
        }

        public DataTable Table
        {
            get { return m_Table; }
        }

        /// <summary>
        /// Assigning runs HandleSelectionChange, so a row changes ActiveLC, refills the child
        /// tables and raises SelectedLoadingCaseChangedEvent; null empties the child tables.
        /// </summary>
        public DataRow SelectedRow
        {
            get { return r_SelectedRow; }
            set 
            { 
                r_SelectedRow = value;
                this.HandleSelectionChange(ref r_SelectedRow);
            }
        }


        public LCConcentratedLoadAdapter LCConcentratedLoadAdapter
        {
            get { return m_LCConcentratedLoadAdapter; }
        }

        public LCDistributedLoadAdapter LCDistributedLoadAdapter
        {
            get { return m_LCDistributedLoadAdapter; }
        }

        public LCMomentZAdapter LCMomentZAdapter
        {
            get { return m_LCMomentZAdapter; }
        }

        public LCShrinkageAdapter LCShrinkageAdapter
        {
            get { return m_LCShrinkageAdapter; }
        }

        public LCTemperatureAdapter LCTemperatureAdapter
        {
            get { return m_LCTemperatureAdapter; }
        }



        private DataTable m_Table;
        private DataRow r_SelectedRow;


        private LCConcentratedLoadAdapter m_LCConcentratedLoadAdapter;
        private LCDistributedLoadAdapter m_LCDistributedLoadAdapter;
        private LCMomentZAdapter m_LCMomentZAdapter;
        private LCShrinkageAdapter m_LCShrinkageAdapter;
        private LCTemperatureAdapter m_LCTemperatureAdapter;



        public LoadingCasesAdapter(EC4BeamApplication beamApp)
        {
            r_BeamApp = beamApp;
            
            LoadType_G = Res.GetString("NAME_LOAD_TYPE_G");
            LoadType_Q = Res.GetString("NAME_LOAD_TYPE_Q");
            LoadType_S = Res.GetString("NAME_LOAD_TYPE_S");
            LoadType_Qser = Res.GetString("NAME_LOAD_TYPE_QSER");
            LoadType_W = Res.GetString("NAME_LOAD_TYPE_W");
            LoadType_Sn = Res.GetString("NAME_LOAD_TYPE_SN");
            LoadType_A = Res.GetString("NAME_LOAD_TYPE_A");
            LoadType_T = Res.GetString("NAME_LOAD_TYPE_T");

            LoadApplPhase_Before = Res.GetString("NAME_BEFORE_CONCRETE_APPLICATION");
            LoadApplPhase_After = Res.GetString("NAME_AFTER_CONCRETE_APPLICATION");



            // Each choice table has a single "code" column whose values are the localized names,
            // in the order the rows are added.
            m_LoadTypes = new DataTable();
            m_LoadTypes.Columns.Add("code");
            m_LoadTypes.Rows.Add(LoadType_G);
            m_LoadTypes.Rows.Add(LoadType_Q);
            m_LoadTypes.Rows.Add(LoadType_S);
            m_LoadTypes.Rows.Add(LoadType_Qser);
            m_LoadTypes.Rows.Add(LoadType_W);
            m_LoadTypes.Rows.Add(LoadType_Sn);
            m_LoadTypes.Rows.Add(LoadType_A);
            m_LoadTypes.Rows.Add(LoadType_T);



            m_LoadApplicationPhases = new DataTable();
            m_LoadApplicationPhases.Columns.Add("code");
            m_LoadApplicationPhases.Rows.Add(LoadApplPhase_Before);
            m_LoadApplicationPhases.Rows.Add(LoadApplPhase_After);
         
            
            // r_ActiveLC is still null here, so the child adapters start without a loading case
            // until HandleSelectionChange fills them.
            m_LCConcentratedLoadAdapter = new LCConcentratedLoadAdapter(r_BeamApp, r_ActiveLC);
            m_LCDistributedLoadAdapter = new LCDistributedLoadAdapter(r_BeamApp, r_ActiveLC);
            m_LCMomentZAdapter = new LCMomentZAdapter(r_BeamApp, r_ActiveLC);
            m_LCShrinkageAdapter = new LCShrinkageAdapter(r_BeamApp, r_ActiveLC);
            m_LCTemperatureAdapter = new LCTemperatureAdapter(r_BeamApp, r_ActiveLC);



            m_Table = new DataTable();
            m_Table.ColumnChanging += new DataColumnChangeEventHandler(ColumnChanging);
            m_Table.Columns.Add(Res.GetString("NAME_NAME"));
            // With the name as primary key, adding a second row with an existing name throws a
            // ConstraintException.
            m_Table.PrimaryKey = new DataColumn[] { m_Table.Columns[0] };
        }

        /// <summary>
        /// Raised by the DataTable before a cell value is accepted. The row's current name in
        /// column 0 finds the loading case, and the last match wins. Only the name column gets
        /// special handling, but the accept, commit, notify and select steps run for any column of
        /// a found case.
        /// </summary>
        private void ColumnChanging(object sender, DataColumnChangeEventArgs args)
        {
            LoadingCase lc = null;
            for (int i = 0; i < Beam.BeamLoadingCases.NumberOfChildren; ++i)
            {
                if (Beam.BeamLoadingCases[i].Name == (string)args.Row[0])
                {
                    lc = (LoadingCase)Beam.BeamLoadingCases[i];
                }
            }
            if (lc != null)
            {
                if (args.Column.Caption == Res.GetString("NAME_NAME"))
                {
                    string oldLcName = lc.Name;
                    lc.SetName((string)args.ProposedValue);
                    // SetName may keep a name other than the proposed one; the proposed value is
                    // then replaced with it so the row and the model agree. LCRenamed is raised
                    // only when the proposed name was taken as is, and it carries the old and new
                    // names.
                    if (lc.Name != (string)args.ProposedValue)
                    {
                        args.ProposedValue = lc.Name;
                    }
                    else
                    {
                        if (LCRenamed != null)
                            LCRenamed(this, new EC4_UI.Events.LCRenamedEventArgs(oldLcName, (string)args.ProposedValue));
                    }
                }

                m_Table.AcceptChanges();
                lc.CommandHandler.Commit();
                r_BeamApp.Document.Construction.Mediator.NotifyModification();
                r_BeamApp.Document.Construction.Select(lc, true);
            }
        }

        public void Add()
        {
            // The new case is created with the beam's loading-case container selected and is read
            // back from the selection. Its name becomes a new row, which then becomes the
            // selection.
            r_BeamApp.Document.Construction.Select(Beam.BeamLoadingCases, true);
            r_BeamApp.Create();
            m_Table.Rows.Add(r_BeamApp.Document.Construction.Selected.Name);
            r_ActiveLC = (LoadingCase)r_BeamApp.Document.Construction.Selected;
            // Going through the property refills the child tables for the new case here.
            SelectedRow = Table.Rows[Table.Rows.Count - 1];

        }

        /// <summary>
        /// Deletes the first beam case whose name matches the selected row and removes that row. It
        /// then selects the first remaining row, or null, through the property, so the child tables
        /// are refilled or emptied.
        /// </summary>
        public void Remove()
        {
            if (this.SelectedRow != null)
            {
                for (int i = 0; i < Beam.BeamLoadingCases.NumberOfChildren; ++i)
                {
                    if (Beam.BeamLoadingCases[i].Name == (string)SelectedRow[0])
                    {
                        r_BeamApp.Document.Construction.Select(Beam.BeamLoadingCases[i], true);
                        r_BeamApp.DeleteSelected();
                        m_Table.Rows.Remove(SelectedRow);
                        if (m_Table.Rows.Count > 0)
                        {
                            SelectedRow = m_Table.Rows[0];
                        }
                        else
                        {
                            SelectedRow = null;
                        }

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Returns the application's checker results to the caller unchanged and does not touch the
        /// name table; InitTable rebuilds that table from the beam.
        /// </summary>
        public ValidityCheckerResults GenerateAutomatic()
        {
            return r_BeamApp.GenerateAutomaticLoadingCases();
        }


        public void InitTable()
        {
            // The name has to be read before the Clear below. A row already deleted or detached at
            // this point yields null, which falls back to selecting the first row.
            string selectedName = (r_SelectedRow != null && r_SelectedRow.RowState != DataRowState.Detached && r_SelectedRow.RowState != DataRowState.Deleted) ? (string)r_SelectedRow[0] : null;
            try
            {
                // The table is created only if it is missing, with the same handler, column and
                // key as in the constructor; otherwise it is only cleared.
                if (m_Table == null)
                {
                    m_Table = new DataTable();
                    m_Table.ColumnChanging += new DataColumnChangeEventHandler(ColumnChanging);
                    m_Table.Columns.Add(Res.GetString("NAME_NAME"));
                    m_Table.PrimaryKey = new DataColumn[] { m_Table.Columns[0] };
                }
                else
                {
                    m_Table.Clear();
                }
            }
            catch
            {
                MessageBox.Show("","");
            }

            // With no active sub-root no rows are added, and the selection below becomes null.
            if (Beam != null)
            {
                for (int i = 0; i < Beam.BeamLoadingCases.NumberOfChildren; ++i)
                {
                    string name = Beam.BeamLoadingCases[i].Name;
                    m_Table.Rows.Add(name);
                }
            }



            if (m_Table.Rows.Count > 0)
            {
                // The previous selection is looked up by name in the rebuilt rows, since its old
                // row object no longer belongs to the table; if the name is gone, the first row is
                // selected.
                DataRow match = m_Table.Rows[0];
                if (selectedName != null)
                {
                    for (int i = 0; i < m_Table.Rows.Count; ++i)
                    {
                        if(selectedName == (string)m_Table.Rows[i][0])
                        {
                            match = m_Table.Rows[i];
                            break;
                        }
                    }
                }
                // The selection is assigned through the property in both branches, even when the
                // same name is found again, so the child tables are refilled from the model after
                // every rebuild.
                SelectedRow = match;
            }
            else
            {
                SelectedRow = null;
            }
        }


        /// <summary>
        /// The parameter is passed by reference from r_SelectedRow, so the null test on it and the
        /// name read from r_SelectedRow concern the same row. SelectedLoadingCaseChangedEvent is
        /// raised for any non-null row, even when no case has that name. In that case, and for
        /// null, ActiveLC becomes null and all child tables are emptied.
        /// </summary>
        private void HandleSelectionChange(ref DataRow SelectedRow)
        {
            bool found = false;
            if (SelectedRow != null)
            {
                for (int i = 0; i < Beam.BeamLoadingCases.NumberOfChildren; ++i)
                {
                    if (Beam.BeamLoadingCases[i].Name == (string)r_SelectedRow[0])
                    {
                        r_ActiveLC = (LoadingCase)Beam.BeamLoadingCases[i];
                        m_LCConcentratedLoadAdapter.FillTable(r_ActiveLC);
                        m_LCDistributedLoadAdapter.FillTable(r_ActiveLC);
                        m_LCMomentZAdapter.FillTable(r_ActiveLC);
                        m_LCTemperatureAdapter.FillTable(r_ActiveLC);
                        m_LCShrinkageAdapter.FillTable(r_ActiveLC);
                        // Runs after the child tables are filled, syncing the type and phase
                        // strings to the new active case.
                        InitRadios();
                        found = true;
                        break;
                    }
                }
                if (SelectedLoadingCaseChangedEvent != null)
                {
                    SelectedLoadingCaseChangedEvent(this, EventArgs.Empty);
                }        
            }

            if (!found)
            {
                r_ActiveLC = null;
                m_LCConcentratedLoadAdapter.FillTable(null);
                m_LCDistributedLoadAdapter.FillTable(null);
                m_LCMomentZAdapter.FillTable(null);
                m_LCShrinkageAdapter.FillTable(null);
                m_LCTemperatureAdapter.FillTable(null);
                InitRadios();
            }
        }

        /// <summary>
        /// Does nothing without an active case, so the strings keep their earlier values. A phase
        /// outside the two known values also leaves the phase string unchanged.
        /// </summary>
        public void InitRadios()
        {
            if (r_ActiveLC != null)
            {
                if (r_ActiveLC.LoadApplicationPhase == EC4.BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
                {
                    m_SelectedLoadApplicationPhase = LoadApplPhase_Before;
                }
                else if (r_ActiveLC.LoadApplicationPhase == EC4.BaseTypes.LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION)
                {
                    m_SelectedLoadApplicationPhase = LoadApplPhase_After;
                }
                if (r_ActiveLC.LoadType == EC4.BaseTypes.LOAD_TYPE.G)
                {
                    m_SelectedLoadType = LoadType_G;
                }
                else if (r_ActiveLC.LoadType == EC4.BaseTypes.LOAD_TYPE.Q)
                {
                    m_SelectedLoadType = LoadType_Q;
                }
                else if (r_ActiveLC.LoadType == EC4.BaseTypes.LOAD_TYPE.S)
                {
                    m_SelectedLoadType = LoadType_S;
                }

                else if (r_ActiveLC.LoadType == EC4.BaseTypes.LOAD_TYPE.Qser)
                {
                    m_SelectedLoadType = LoadType_Qser;
                }

                else if (r_ActiveLC.LoadType == EC4.BaseTypes.LOAD_TYPE.W)
                {
                    m_SelectedLoadType = LoadType_W;
                }

                else if (r_ActiveLC.LoadType == EC4.BaseTypes.LOAD_TYPE.Sn)
                {
                    m_SelectedLoadType = LoadType_Sn;
                }

                else if (r_ActiveLC.LoadType == EC4.BaseTypes.LOAD_TYPE.A)
                {
                    m_SelectedLoadType = LoadType_A;
                }

                else if (r_ActiveLC.LoadType == EC4.BaseTypes.LOAD_TYPE.T)
                {
                    m_SelectedLoadType = LoadType_T;
                }

                // The displayed phase is then set by load type: G keeps the model's phase, Qser
                // shows Before, and every other known type shows After. For example, a Qser case
                // stored with phase After still shows Before. Only the fields are written here,
                // not the model.
                if (m_SelectedLoadType == LoadType_G)
                {
                }
                else if (m_SelectedLoadType == LoadType_Q)
                {
                    m_SelectedLoadApplicationPhase = LoadApplPhase_After;
                }
                else if (m_SelectedLoadType == LoadType_S)
                {
                    m_SelectedLoadApplicationPhase = LoadApplPhase_After;
                }

                else if (m_SelectedLoadType == LoadType_Qser)
                {
                    m_SelectedLoadApplicationPhase = LoadApplPhase_Before;
                }

                else if (m_SelectedLoadType == LoadType_W)
                {
                    m_SelectedLoadApplicationPhase = LoadApplPhase_After;
                }

                else if (m_SelectedLoadType == LoadType_Sn)
                {
                    m_SelectedLoadApplicationPhase = LoadApplPhase_After;
                }

                else if (m_SelectedLoadType == LoadType_A)
                {
                    m_SelectedLoadApplicationPhase = LoadApplPhase_After;
                }

                else if (m_SelectedLoadType == LoadType_T)
                {
                    m_SelectedLoadApplicationPhase = LoadApplPhase_After;
                }

                
                // Only the phase event is raised, and dontSet is on while it runs so that handlers
                // assigning the Selected… properties do not write back. SelectedLoadTypeChanged is
                // not raised here.
                dontSet = true;
                if (SelectedLoadApplicationPhaseChanged != null)
                {
                    SelectedLoadApplicationPhaseChanged(this, EventArgs.Empty);
                }
                dontSet = false;
            }
        }

     
        /// <summary>
        /// Starts from the case's current type, so a string matching no known name keeps that type.
        /// The choice is written with SetLoadTypeAndPhase and committed, then
        /// SelectedLoadTypeChanged is raised. Last, InitRadios refreshes both strings from the
        /// updated case.
        /// </summary>
        private void SetLoadType()
        {
            if (r_ActiveLC != null)
            {
                LOAD_TYPE type = r_ActiveLC.LoadType;

                if (m_SelectedLoadType == LoadType_G)
                {
                    type = LOAD_TYPE.G;

                }
                else if (m_SelectedLoadType == LoadType_Q)
                {
                    type = LOAD_TYPE.Q;
                }

                else if (m_SelectedLoadType == LoadType_S)
                {
                    type = LOAD_TYPE.S;
                }




                else if (m_SelectedLoadType == LoadType_Qser)
                {
                    type = LOAD_TYPE.Qser;
                }


                else if (m_SelectedLoadType == LoadType_W)
                {
                    type = LOAD_TYPE.W;
                }


                else if (m_SelectedLoadType == LoadType_Sn)
                {
                    type = LOAD_TYPE.Sn;
                }


                else if (m_SelectedLoadType == LoadType_A)
                {
                    type = LOAD_TYPE.A;
                }


                else if (m_SelectedLoadType == LoadType_T)
                {
                    type = LOAD_TYPE.T;
                }

                r_ActiveLC.SetLoadTypeAndPhase( type);
                r_ActiveLC.CommandHandler.Commit();

                if (SelectedLoadTypeChanged != null)
                {
                    SelectedLoadTypeChanged(this, EventArgs.Empty);
                }
                InitRadios();
            }
        }



        /// <summary>
        /// A string matching neither phase name sets nothing, but Commit still runs.
        /// </summary>
        private void SetLoadApplicationPhase()
        {
            if (r_ActiveLC != null)
            {
                if (m_SelectedLoadApplicationPhase == LoadApplPhase_Before)
                {
                    r_ActiveLC.SetLoadApplicationPhase(LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION);
                }
                else if (m_SelectedLoadApplicationPhase == LoadApplPhase_After)
                {
                    r_ActiveLC.SetLoadApplicationPhase(LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION);
                }
                r_ActiveLC.CommandHandler.Commit();
            }
        }
    }
}
