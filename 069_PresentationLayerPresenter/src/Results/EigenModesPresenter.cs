/*
 * Builds the modal results table for an eigenmode analysis and pushes it into a passive view. The
 * constructor wires the view's Loaded and Disposed events and subscribes to the global unit-change
 * event. Loaded and every unit change both rerun ShowModel, which rebuilds the whole table from
 * the model's current results, so the periods shown follow the active time unit. Disposal of the
 * view removes the unit subscription, which ties the presenter's lifetime to the view's.
 */
using System;
using SupervisingController;
using SupervisingController.Results;
using PassiveView;

using BasicEnums;
using BasicOperations;
using BuildingMath;
using BuildingGeometry;
using BuildingBasicStructuralElements;
using BuildingApp;
using BuildingStruct;
using AnalysisManagement;
using BuildingStaticAnalysis;
using AnalysisManagementKernel;
using PassiveView.Results;
using PresentationLayer;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;

namespace PresentationLayer.Presenter.Results
{
    public class EigenModesPresenter : IEigenModesPresenter
    {
        #region class members
        private Resourcer m_RM;
        private IEigenVco m_view;
        private IEigenModesModel m_anal;
        #endregion

        #region constructors
        public EigenModesPresenter(IEigenModesModel anal, IEigenVco view,Resourcer res)
        {
            m_RM = res;
            this.m_view = view;
            this.m_anal = anal;
            // View bindings come first. InitUnits subscribes to a static event, which keeps this
            // presenter reachable until m_view_Disposed removes the handler.
            InitViewBindings();
            InitUnits();
        }
        #endregion

        #region private methods
        private void InitUnits()
        {
            CCS_UNITS.OnUnitsChanged += new UnitsChangedEventHandler(OnUnitsChanged);
        }

        private void InitViewBindings()
        {
            m_view.Loaded += new EventHandler(m_view_Loaded);
            m_view.Disposed += new EventHandler(m_view_Disposed);
        }

        private void m_view_Disposed(object sender, EventArgs e)
        {
            // A new delegate built from the same instance method compares equal to the one added
            // in InitUnits, so this removal detaches that handler.
            CCS_UNITS.OnUnitsChanged -= new UnitsChangedEventHandler(OnUnitsChanged);
        }

        

        public void OnUnitsChanged(Object anObj,EventArgs args)
        {
            ShowModel();
        }

        void m_view_Loaded(object sender, EventArgs e)
        {
            // The flag is the inverse of the configuration switch: when Y modes are disabled, the
            // view is told Y does not participate. It is set before ShowModel, so the table is
            // filled with the flag already in place.
            m_view.Y_NotParticipate = !(ConfigurationAdapter.AnalysisAdapter.Enable_Y_Modes);
            ShowModel();
        }
        #endregion

        #region Properties
        public IEigenVco View
        {
            get { return m_view; }
        }

        public IEigenModesModel Model
        {
            get { return this.m_anal; }
        }
        #endregion

        #region Presenting
        void ShowModel()
        {
            // Stale results give an empty table. The totals keep whatever they last showed,
            // because this branch returns before any Total is set.
            if ( ! m_anal.Results_are_current)
            {
                m_view.Table = new DataSetEigen.tblEigenDataTable();
                return;
            }
            DataSetEigen.tblEigenDataTable table = new DataSetEigen.tblEigenDataTable();
            double acumPX = 0.0;
            double acumPY = 0.0;
            double acumPZ = 0.0;
            double acumPRZ = 0.0;
            int Decimals_Time = CCS_UNITS.U_Format(DERIVATIVE_PHYSICAL_UNITS.UTIME);
            int Decimals_Percent = BuildingMath.Geometry._Decimals_Percentage_Tolerance;
            DataSetEigen.tblEigenRow row;
            // Each mode's period goes through the internal-to-external time conversion and is
            // rounded to the unit's display decimals. Participation values arrive as fractions and
            // are rounded before being scaled by 100. With, say, 3 percentage decimals, 0.41237
            // becomes 0.412 and then 41.2.
            foreach (Instant_EigenResult res in m_anal.GetEigenRes())
            {
                row = table.NewtblEigenRow();
                row.id = res.Eigen_mode.ToString();
                row.Mode = res.Eigen_mode.ToString();
                row.T = Math.Round(CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UTIME, res.T), Decimals_Time);
                row.Mx = 100 * Math.Round(res.PercentageX, Decimals_Percent);
                row.My = 100 * Math.Round(res.PercentageY, Decimals_Percent);
                row.Mz = 100 * Math.Round(res.PercentageZ, Decimals_Percent);
                // The running sums use the unrounded fractions, narrowed to float, so the totals
                // do not carry per-row rounding.
                acumPX = acumPX + 100f * Convert.ToSingle(res.PercentageX);            
                acumPY = acumPY + 100f * Convert.ToSingle(res.PercentageY);            
                acumPZ = acumPZ + 100f * Convert.ToSingle(res.PercentageZ);       
                
                #region NEW simu_v2.0
                // Only rotation about Z is accumulated; the X and Y rotational columns are always
                // written as zero.
                row.RMx = 0;
                row.RMy = 0;
                row.RMz = 100 * Math.Round(res.PercentageRZ, Decimals_Percent);
                acumPRZ = acumPRZ + 100f * Convert.ToSingle(res.PercentageRZ);
                #endregion
                
                table.AddtblEigenRow(row);
            }
            m_view.Table = table;
            // Totals are rounded and then capped at 100. For example, rows of 60.4 and 39.8 sum to
            // 100.2, which is shown as 100.
            m_view.TotalX = Math.Min(Math.Round(acumPX, Decimals_Percent), 100);
            m_view.TotalY = Math.Min(Math.Round(acumPY, Decimals_Percent), 100);
            m_view.TotalZ = Math.Min(Math.Round(acumPZ, Decimals_Percent), 100);

            #region NEW simu_v2.0
            m_view.TotalRZ = Math.Min(Math.Round(acumPRZ, Decimals_Percent), 100);
            #endregion

        }

        #endregion
    }
}
