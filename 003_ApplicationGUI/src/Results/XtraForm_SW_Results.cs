using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using PassiveView.Results;

namespace ApplicationGUI.Results
{
    /// <summary>
    /// Design results of the shear walls; the web shear reinforcement is listed grid first or
    /// stirrups first.
    /// </summary>
    public class XtraForm_SW_Results : XtraFormConcreteResultsBase, IShearWall_ResultsForm
    {
        private DataSetConcrete_SW_Results m_data;
        private RadioGroup radioGroupPriority = new RadioGroup();

        public XtraForm_SW_Results()
        {
            radioGroupPriority.Properties.Items.AddRange(new RadioGroupItem[] {
                new RadioGroupItem(SWMD_WebShearReinforcement_DisplayPriority.GRID_STIRRUPS, "Grid, stirrups"),
                new RadioGroupItem(SWMD_WebShearReinforcement_DisplayPriority.STIRRUPS_GRID, "Stirrups, grid")});
            radioGroupPriority.SelectedIndex = 0;
            panelOptions.Controls.Add(radioGroupPriority);
            radioGroupPriority.SelectedIndexChanged += delegate { Raise(DisplayPriority_Changed); };
        }

        public SWMD_WebShearReinforcement_DisplayPriority DisplayPriority
        {
            get
            {
                return radioGroupPriority.SelectedIndex == 1
                    ? SWMD_WebShearReinforcement_DisplayPriority.STIRRUPS_GRID
                    : SWMD_WebShearReinforcement_DisplayPriority.GRID_STIRRUPS;
            }
            set
            {
                m_silent = true;
                radioGroupPriority.SelectedIndex = value == SWMD_WebShearReinforcement_DisplayPriority.STIRRUPS_GRID ? 1 : 0;
                m_silent = false;
            }
        }

        public event EventHandler DisplayPriority_Changed;

        public DataSetConcrete_SW_Results dataTable
        {
            get { return m_data; }
            set
            {
                m_data = value;
                if (value != null) Bind(value.tbl_SW_TargetItem, value.tbl_SW_Result);
                else Bind(null, null);
            }
        }
    }
}
