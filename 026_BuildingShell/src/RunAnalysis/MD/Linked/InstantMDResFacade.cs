using InstantMemberDesign;
using AnalysisManagementKernel;
using BuildingShell.RunAnalysis.Analysis;
using BuildingShell.RunAnalysis;
using System.Windows.Forms;
using BuildingKernel;

namespace BuildingShell.RunAnalysis.MD.Linked
{
    /// <summary>
    /// Read side of cached member-design check results for one model component. It loads them from
    /// the output XML when they are current at construction time, or on first request once current.
    /// </summary>
    public class InstantMDResFacade
    {
        MD_ResultsInfoProvider m_provider;
        MemeberDesignModel m_calculationHandler;
        ModelComponent m_component;
        private InstantResultsFacade instant_results_fac;
        public InstantResultsFacade Instant_results_fac
        {
            get { return instant_results_fac; }
            set { instant_results_fac = value; }
        }
        public InstantMDResFacade(ModelComponent component, MemeberDesignModel mdModel, InstantResultsFacade fac)
        {
            m_calculationHandler = mdModel;
            m_component = component;
            instant_results_fac=fac;
            // Results count as current only when both the analysis results and this component's
            // design results are current.
            m_curr = this.instant_results_fac.Results_are_current && this.m_calculationHandler.ResultsAreCurrent(this.m_component);
            m_shouldHave = this.m_calculationHandler.ShouldHaveResults(component);
            if (this.m_curr)
            {
                // file path
                string file_path=DirectoriesManager.Instance.GetMemeberDesign_OutputFileName(this.m_component.Name);
                // Read the dataset
                InstantMemberDesign.MD_Output_DataSet ds = new InstantMemberDesign.MD_Output_DataSet();
                // The dataset is read here when current. Otherwise m_provider stays null until
                // GetCheckResult finds the results current.
                ds.ReadXml(file_path);
                // provider
                m_provider = new MD_ResultsInfoProvider(ds, this.instant_results_fac.Adapter as ResultsAdapter);
            }
        }
        private bool m_curr;
        public bool ResultsAreCurrent
        {
            get
            {
                // Evaluated again on every read, so it can turn false after construction. The
                // provider loaded earlier is not reloaded.
                m_curr = this.instant_results_fac.Results_are_current && this.m_calculationHandler.ResultsAreCurrent(this.m_component);
                return m_curr;
            }
        }
        public bool ShouldHave
        {
            get { return m_shouldHave; }
            set { m_shouldHave = value; }
        }
        private bool m_shouldHave;
        public InstantMemberDesign.MD_Result GetCheckResult()
        {
            if (m_provider == null && this.ResultsAreCurrent)
            {
                InstantMemberDesign.MD_Output_DataSet ds = new InstantMemberDesign.MD_Output_DataSet();
                ds.ReadXml(DirectoriesManager.Instance.GetMemeberDesign_OutputFileName(this.m_component.Name));
                m_provider = new MD_ResultsInfoProvider(ds, this.instant_results_fac.Adapter as ResultsAdapter);
            }
            return m_provider.GetMaxResult();
        }
        /// <summary>
        /// If there are no results returns ""
        /// </summary>
        /// <returns></returns>
        public string GetReportsFileName()
        {

            if (!this.ResultsAreCurrent)
                return "";
            // The reports file name is the component name itself.
            return m_component.Name;
        }


    }
}
