/*
 * Shows the per-storey results of a sway check as a table and lets the user select a storey's
 * columns in the model. The constructor wires the view's Loaded, Disposed and selection events and
 * subscribes to the global units-changed event. Loaded and each unit change rebuild the table
 * through ShowModel, and Disposed unsubscribes. Selecting a row turns its id back into a storey
 * index, looks up each of that storey's columns by name and passes the list to the request
 * manager.
 */
using System;

using System.Collections;

using SupervisingController;

using SupervisingController.Results;

using PassiveView;

using PassiveView.Results;
using PassiveView.Utilities;

using BasicOperations;
using BuildingMath;



using AnalysisManagementKernel;
using AnalysisManagement;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter.Results
{
	public class SwayPresenter:ISwayPresenter
	{
        private Resourcer m_RM;
        private IRequestManager reqMan;
        private BuildingApp.Informer m_informer;

        private ISwayVco m_view;
        private ISwayModel m_anal;

        public SwayPresenter(
            ISwayModel anal,
            ISwayVco view, IRequestManager rm, BuildingApp.Informer info,
            Resourcer res)
        {
            m_informer = info;
            m_RM = res;
			
				m_view = view;
            reqMan = rm;
            m_anal = anal;
            InitViewBindings();
			InitUnits();
        }

        private void InitUnits()
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
        }

        private void InitViewBindings()
        {
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);

            m_view.SelectedItemChange_Requested += new SelectedItemChangedHandler(m_view_SelectedItemChange_Requested);

        }

        /// <summary>
        /// Row names are the 1-based ids that ShowModel writes, so "3" selects List_storey[2]. A
        /// name that is not an integer string makes Convert.ToInt32 throw FormatException.
        /// </summary>
        private void m_view_SelectedItemChange_Requested(object obj, SelectionByNameEventArgs args)
        {
            string hash_key = args.name;

            int i = System.Convert.ToInt32(hash_key);
            i -= 1;

            SwayCheck_Storey story = m_anal.List_storey[i];
            // get all physical elements contained in the story
            ArrayList columns = new ArrayList();
            
            foreach( SwayCheck_PhysicalColumn pc in story.ListPhysicalColumn)
            {
                  BuildingKernel.ModelComponent mc = m_informer.GetConstructionItem(pc.ColumnName);
                  columns.Add(mc);
            }

            reqMan.RequestSelection(columns);
        }
        private void m_view_Disposed(object sender, System.EventArgs e)
        {
            // Removing a new delegate instance works because delegates compare equal by target and
            // method. Without this, the units event would keep calling ShowModel after the view is
            // gone.
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
        }
        public void OnUnitsChanged(object anObj, System.EventArgs args)
        {
            ShowModel();
        }
        private void m_view_Loaded(object sender, EventArgs e)
        {
            ShowModel();
        }

        #region ISwayPresenter Members

        public ISwayVco View
        {
            get {  return m_view; }
        }

        public ISwayModel Model
        {
            get { return m_anal; }
        }

        private void ShowModel()
        {
            // Stale results produce an empty table instead of old values.
            if (!m_anal.Results_are_current)
            {
                m_view.Data = new DataSetSway();
                return;
            }
            DataSetSway dt = new DataSetSway();
            // uni serves as the number of decimals for lengths converted to display units, so the
            // storey bounds are rounded after conversion.
            int uni = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.ULENGTH);
            int dec = Geometry._Decimals_Ratios_Tolerance;
            double tol = Geometry._Comparison_General_Tolerance;

            for ( int i = 0; i < m_anal.List_storey.Count; i++ )
            {
                SwayCheck_Storey story = m_anal.List_storey[i];
                
                DataSetSway.tblSwayStoreyRow row = dt.tblSwayStorey.NewtblSwayStoreyRow();
                row.id = (i+1).ToString();
                row.zlow = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, story.Start), uni);
                row.zup = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, story.End), uni);
                             
                // The sign becomes a direction suffix. With dec = 3 and tol below 0.012, a Result
                // of -0.0123 shows "0.012 - y" and +0.0123 shows "0.012 - x"; values within ±tol
                // get no suffix.
                row.result = (Math.Abs( Math.Round( story.Result, dec ) )).ToString();
                if ( story.Result >= tol )
                {
                    row.result += " - x";
                }
                else if ( story.Result <= -tol )
                {
                    row.result += " - y";
                }
                // The pass test uses the unrounded magnitude and is strict, so a Result exactly at
                // the limit fails.
                row.isOk = (Math.Abs(story.Result) < m_anal.GetCheckLimit());
                
                dt.tblSwayStorey.AddtblSwayStoreyRow(row);
            }
            m_view.Data = dt;
        }
        #endregion

	}
}
