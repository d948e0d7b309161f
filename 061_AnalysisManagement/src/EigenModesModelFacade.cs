/*
 * Loads the eigen-mode table of an analysis, normalises each mode's participation by the total
 * mass in X, Y and Z, and records for each direction the period of the mode with the largest
 * participation. When the results file is missing, either constructor only marks the results as
 * not current. Otherwise it generates the list and then searches it, in that order, because the
 * search reads the normalised values.
 */
using System.IO;
using System.Collections.Generic;

using BuildingKernel;
using BuildingStaticAnalysis;
using BuildingApp;
using BuildingBasicStructuralElements;

using AnalysisManagementKernel;
using BasicOperations ;

namespace AnalysisManagement
{
    /// <summary>
    /// Access to the data of the construction dataset class
    /// Eigen modes
    /// </summary>
    public class EigenModesModelFacade : IEigenModesModel
    {
        #region Fields
        /// <summary>
        /// Like state variable
        /// </summary>
        private bool m_results_are_current ;
        /// <summary>
        /// Eigen modes
        /// </summary>
        private IList<Instant_EigenResult> genList = null;
        /// <summary>
        /// Provide access to analysis results
        /// </summary>
        private ResultsAdapter resAdapter = null;

        private double m_txx;
        private double m_tyy;
        private double m_tzz;
        #endregion

        #region Properties
        public bool Results_are_current
        {
            get
            {
                return m_results_are_current;
            }
        }
        #endregion

        #region Constructors
        public EigenModesModelFacade(string xmlPath, string t3lpath, string ajfdir, string t3lname)
        {
            m_results_are_current = false;
            // When the file is missing, resAdapter and the list stay null and the three periods
            // stay 0, so GetEigenRes returns null.
            if (!File.Exists(xmlPath))
                return;

            m_results_are_current = true;
            resAdapter = new ResultsAdapter(xmlPath, t3lpath, ajfdir, t3lname);

            generateList();
            findCriticalT();

        }
        public EigenModesModelFacade(ResultsAdapter ada)
        {
            m_results_are_current = false;
            // This overload checks the data file named by DirectoriesManager, not a path taken
            // from the given adapter.
            if (!File.Exists(DirectoriesManager.Instance.InstantDataFile))
                return;

            m_results_are_current = true;
            resAdapter = ada;

            generateList();
            findCriticalT();

        }
        #endregion

        #region Private methods
        private void findCriticalT()
        {
            // Each period stays 0 when no mode has a participation above 0 in that direction.
            m_txx = 0;
            m_tyy = 0;
            m_tzz = 0;

            double xx = 0;
            double yy = 0;
            double zz = 0;

            foreach (Instant_EigenResult r in genList)
            {
                // The comparison is strict, so with equal participations the earlier mode keeps
                // the period; for example, X participations 0.10, 0.62, 0.62 select the second
                // mode's T.
                if (r.PercentageX > xx)
                {
                    xx = r.PercentageX;
                    m_txx = r.T;
                }
                if (r.PercentageY > yy)
                {
                    yy = r.PercentageY;
                    m_tyy = r.T;
                }
                if (r.PercentageZ > zz)
                {
                    zz = r.PercentageZ;
                    m_tzz = r.T;
                }
            }
        }
        /// <summary>
        /// Generate a list of nodes from dataset
        /// </summary>
        private void generateList()
        {
            genList = new List<Instant_EigenResult>();
            double tmx = resAdapter.TotalMass_X;
            double tmy = resAdapter.TotalMass_Y;
            double tmz = resAdapter.TotalMass_Z;

            // A zero total mass in any direction makes the product zero, and the list is then left
            // empty instead of dividing by zero.
            if ((tmx * tmy * tmz) == 0)
                return;
            
            // The PercentageX, PercentageY and PercentageZ of each returned result are overwritten
            // with the normalised value; a PercentageX of 150 with a total X mass of 1000 becomes
            // 0.15.
            genList = resAdapter.GetEigenResults();
            foreach (Instant_EigenResult i in genList)
            {
                i.PercentageX = i.PercentageX / tmx;
                i.PercentageY = i.PercentageY / tmy;
                i.PercentageZ = i.PercentageZ / tmz;
            }

        }
        #endregion

        #region IEigenModesModel members

        public IList<Instant_EigenResult> GetEigenRes()
        {
            // Returns the list the facade holds: null when construction stopped early, empty when
            // a total mass was zero.
            return genList;
        }

        public double Tcrit_xx
        {
            get
            {
                return m_txx;
            }
        }
        public double Tcrit_yy
        {
            get
            {
                return m_tyy;
            }
        }
        public double Tcrit_zz
        {
            get
            {
                return m_tzz;
            }
        }
        #endregion
    }
}
