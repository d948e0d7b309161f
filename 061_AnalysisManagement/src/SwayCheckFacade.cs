/*
 * Gathers, for every storey of the construction dataset, its height range, its physical columns
 * with their end nodes, and the sway result the adapter reports for it. SwayCheck_Storey and
 * SwayCheck_PhysicalColumn are plain holders. SwayCheckFacade fills a list of them once at
 * construction, provided the results file exists, and exposes it through List_storey together with
 * a fixed check limit.
 */
using System;
using System.Collections.Generic;
using System.IO;

using BuildingKernel;
using BasicOperations;
using AnalysisManagementKernel;
using BuildingStaticAnalysis;
using BuildingStaticAnalysis.T3L;

namespace AnalysisManagement
{
    #region Class to hold internal data
    public class SwayCheck_Storey : IComparable<SwayCheck_Storey> 
    {
        public List<SwayCheck_PhysicalColumn> ListPhysicalColumn = new List<SwayCheck_PhysicalColumn>();
        public String ID;
        public Double Start;
        public Double End;
        /// <summary>
        /// Mid-height of the storey, used for ordering: Start 3.0 and End 6.0 give 4.5.
        /// </summary>
        public Double Middle { get { return (Start + End) / 2.0; } }
        public Double Result;

        /// <summary>
        /// Oggetto contenente anche il risultato dello storey, nel caso in cui serva sapere anche quale combinazione abbia portato a questo risultato.
        /// </summary>
        public Instant_PermutabilityResult FullRes = new Instant_PermutabilityResult( DIRECTION.X , 0,0,0,0);
        
        /// <summary>
        /// Two storeys are equal when Start and End match exactly, whatever their ID; any other
        /// object, null included, falls back to object equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is SwayCheck_Storey))
                return base.Equals(obj);
            SwayCheck_Storey stor = (obj as SwayCheck_Storey);
            return (stor.End == End && stor.Start == Start);
        }
        #region IComparable<SwayCheck_Storey> Membri di

        /// <summary>
        /// Sorting by Middle orders storeys from bottom to top; storeys with different ranges but
        /// the same midpoint compare as 0, while Equals reports them as different.
        /// </summary>
        public int CompareTo(SwayCheck_Storey other)
        {
            return Middle.CompareTo(other.Middle);
        }

        #endregion
    }
    public class SwayCheck_PhysicalColumn
    {
        public BuildingStaticAnalysis.T3L.Node SNode;
        public BuildingStaticAnalysis.T3L.Node ENode;
        public String ColumnName;
    }
    #endregion

    public class SwayCheckFacade : ISwayModel
    {
        
        #region Fields
        /// <summary>
        /// Like state variable
        /// </summary>
        private bool m_results_are_current;

        /// <summary>
        /// Lista delle checks
        /// </summary>
        private List<SwayCheck_Storey> m_list_storey;

        /// <summary>
        /// Provide access to analysis results
        /// </summary>
        private ResultsAdapter resAdapter = null;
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
        public SwayCheckFacade(string xmlPath, string t3lpath, string ajfdir, string t3lname)
        {
            m_results_are_current = false;
            // Without the results file the facade stays not current and m_list_storey stays null.
            if (!File.Exists(xmlPath))
                return;

            m_results_are_current = true;
            resAdapter = new ResultsAdapter(xmlPath, t3lpath, ajfdir, t3lname);
            generate();
        }

        public SwayCheckFacade(IAnalysisResultsAdapter ada)
        {
            m_results_are_current = false;
            if (!File.Exists(BuildingKernel.DirectoriesManager.Instance.InstantDataFile))
                return;

            m_results_are_current = true;
            // The adapter must be a ResultsAdapter; any other implementation becomes null and
            // generate throws NullReferenceException.
            resAdapter = (ada as ResultsAdapter);
            generate();
        }
        #endregion
        /// <summary>
        /// La lista in cui sono restituisti i risultati.
        /// </summary>
        public List<SwayCheck_Storey> List_storey
        {
            get { return m_list_storey; }
        }
        /// <summary>
        /// Walks the storey table in row order, so List_storey keeps table order, not height order.
        /// </summary>
        private void generate()
        {
            m_list_storey = new List<SwayCheck_Storey>();
            ConstructionDataSet ds = this.resAdapter.ConstructionDataset;
            int maxrows = ds.tblStorey.Rows.Count;
            for (int i = 0; i <= maxrows - 1; i++)
            {
                ConstructionDataSet.tblStoreyRow str = (ds.tblStorey.Rows[i] as ConstructionDataSet.tblStoreyRow);
                SwayCheck_Storey stor = new SwayCheck_Storey();
                stor.ID = str.id;
                stor.Start = str.start;
                stor.End = str.end;
                // The columns are the child rows linked to this storey row.
                ConstructionDataSet.tblPhysicalColumnRow[] tblPhysicalColRows = str.GettblPhysicalColumnRows();
                int maxCols = tblPhysicalColRows.Length;
                for (int j = 0; j <= maxCols - 1; j++)
                {
                    ConstructionDataSet.tblPhysicalColumnRow physCol = tblPhysicalColRows[j];
                    SwayCheck_PhysicalColumn cli = new SwayCheck_PhysicalColumn();
                    cli.ColumnName = physCol.name;
                    cli.SNode = _makeNode(ds, physCol.startNode);
                    cli.ENode = _makeNode(ds, physCol.endNode);
                    stor.ListPhysicalColumn.Add(cli);
                }
                // Both the plain value and the full result are looked up by storey id; FullRes
                // replaces the default X-direction zero result set by the field initialiser.
                stor.Result = resAdapter.GetSwayStoreyResult(str.id);
                stor.FullRes = resAdapter.GetSwayStoreyFullResult(str.id);
                m_list_storey.Add(stor);
            }
        }

        private BuildingStaticAnalysis.T3L.Node _makeNode(ConstructionDataSet ds, string p)
        {
            // FindById returns null for an id absent from the Node table, and the next line then
            // throws NullReferenceException.
            ConstructionDataSet.NodeRow nodeRow = ds.Node.FindById(p);
            return new BuildingStaticAnalysis.T3L.Node(nodeRow.X, nodeRow.Y, nodeRow.Z, nodeRow.Id);
        }

        /// <summary>
        /// Returns the constant 0.16 whatever the data.
        /// </summary>
        public double GetCheckLimit()
        {
            return 0.16;
        }
    }
}
