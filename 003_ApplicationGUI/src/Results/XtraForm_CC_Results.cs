using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PassiveView.Results;

namespace ApplicationGUI.Results
{
    /// <summary>
    /// Design results of the concrete columns; the reinforcement shown is that of the critical or
    /// of the non-critical zone.
    /// </summary>
    public class XtraForm_CC_Results : XtraFormConcreteResultsBase, ICC_ResultsForm
    {
        private DataSetConcrete_CC_Results m_data;
        private RadioGroup radioGroupZone = new RadioGroup();

        public XtraForm_CC_Results()
        {
            radioGroupZone.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(CCMD_ReinfZone.Critical, "Critical"),
                new RadioGroupItem(CCMD_ReinfZone.Non_Critical, "Non critical")});
            radioGroupZone.SelectedIndex = 0;
            panelOptions.Controls.Add(radioGroupZone);
            radioGroupZone.SelectedIndexChanged += delegate { Raise(ReinfZone_Changed); };
        }

        public CCMD_ReinfZone Zone
        {
            get { return radioGroupZone.SelectedIndex == 1 ? CCMD_ReinfZone.Non_Critical : CCMD_ReinfZone.Critical; }
            set
            {
                m_silent = true;
                radioGroupZone.SelectedIndex = value == CCMD_ReinfZone.Non_Critical ? 1 : 0;
                m_silent = false;
            }
        }

        public event EventHandler ReinfZone_Changed;

        public DataSetConcrete_CC_Results dataTable
        {
            get { return m_data; }
            set
            {
                m_data = value;
                if (value != null) Bind(value.tbl_CC_TargetItem, value.tbl_CC_Result);
                else Bind(null, null);
            }
        }
    }
}
