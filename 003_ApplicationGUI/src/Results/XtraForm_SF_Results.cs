using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PassiveView;
using PassiveView.Results;

namespace ApplicationGUI.Results
{
    /// <summary>
    /// Design results of the strip foundations. A result row marked triggers_selection_by_value
    /// stands for a position along the strip: focusing it reports its value, so the presenter can
    /// select what lies there. The web shear is shown as regular or as concentrated.
    /// </summary>
    public class XtraForm_SF_Results : XtraFormConcreteResultsBase, ISF_ResultsForm
    {
        private DataSetConcrete_SF_Results m_data;
        private RadioGroup radioGroupWebShear = new RadioGroup();

        public XtraForm_SF_Results()
        {
            radioGroupWebShear.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(SF_WebShear_Display.REGULAR, "Regular"),
                new RadioGroupItem(SF_WebShear_Display.CONCOM, "Concentrated")});
            radioGroupWebShear.SelectedIndex = 0;
            panelOptions.Controls.Add(radioGroupWebShear);
            radioGroupWebShear.SelectedIndexChanged += delegate { Raise(WebShearDisplay_Changed); };
            gridViewResults.FocusedRowChanged += gridViewResults_FocusedRowChanged;
        }

        private void gridViewResults_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (m_silent) return;
            DataSetConcrete_SF_Results.tbl_SF_ResultRow row = gridViewResults.GetDataRow(e.FocusedRowHandle) as DataSetConcrete_SF_Results.tbl_SF_ResultRow;
            if (row == null || row.Istriggers_selection_by_valueNull() || !row.triggers_selection_by_value || row.IsvalueNull())
                return;
            double value;
            if (double.TryParse(Convert.ToString(row["value"]), out value) && SelectedSensitiveItem_Changed != null)
                SelectedSensitiveItem_Changed(this, new SelectionByDoubleEventArgs(value));
        }

        public event SelectedDblValChangedHandler SelectedSensitiveItem_Changed;

        public SF_WebShear_Display WebShearDisplay
        {
            get { return radioGroupWebShear.SelectedIndex == 1 ? SF_WebShear_Display.CONCOM : SF_WebShear_Display.REGULAR; }
            set
            {
                m_silent = true;
                radioGroupWebShear.SelectedIndex = value == SF_WebShear_Display.CONCOM ? 1 : 0;
                m_silent = false;
            }
        }

        public event EventHandler WebShearDisplay_Changed;

        public DataSetConcrete_SF_Results dataTable
        {
            get { return m_data; }
            set
            {
                m_data = value;
                if (value != null) Bind(value.tbl_SF_TargetItem, value.tbl_SF_Result);
                else Bind(null, null);
            }
        }
    }
}
