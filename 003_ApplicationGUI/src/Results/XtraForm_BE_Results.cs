using PassiveView.Results;

namespace ApplicationGUI.Results
{
    /// <summary>
    /// Design results of the base elements (footings).
    /// </summary>
    public class XtraForm_BE_Results : XtraFormConcreteResultsBase, IBE_ResultsForm
    {
        private DataSetConcrete_BE_Results m_data;

        public DataSetConcrete_BE_Results dataTable
        {
            get { return m_data; }
            set
            {
                m_data = value;
                if (value != null) Bind(value.tbl_BE_TargetItem, value.tbl_BE_Result);
                else Bind(null, null);
            }
        }
    }
}
