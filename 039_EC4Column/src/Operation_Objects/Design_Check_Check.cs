/*
 * Runs the final design check for the active column. PopulateDataset copies three groups of values
 * into one input row: design forces and moments from a loading case, resistance and reduction
 * factors from a Compression_Resistance_and_Bending_Coefficients result, and the A, B, C, D, E
 * interaction points from a Bending_And_Compression result. Processor_Design_Check then processes
 * that row. When the section qualifies, both result objects must already hold an output row 0, so
 * their checks have to run first. Afterwards Data exposes the dataset, and Get_y_Points and
 * Get_z_Points turn its ni and mi outputs into five PointF values for each axis.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;

using EC4_Column.EC4ColumnApp;

using EC3.BaseTypes;
using EC4.BaseTypes;

using EC4.Tools.Tool_Design_Check;
using EC4.Tools.Tool_Column_Design_Check.Objects;
using EC4.Tools.Tool_Column_Bending_And_Compression.Objects;
using EC4.Tools.Tool_Column_Compression_Resistance_and_Bending_Coefficients.Objects;

using EC4_Column.Construction_Data_Structure;
using EC4_Column.Construction_Data_Structure.Section;
using EC4_Column.Construction_Data_Structure.Composite_Children;

namespace EC4_Column.Operation_Objects
{
    public class Design_Check_Check : Check_Orchestrator_Base
    {
        private Processor_Design_Check m_Processor;
        /// <summary>
        /// Null until RunCheck. Each call replaces it, and Data, Get_y_Points and Get_z_Points all
        /// read whichever dataset is current.
        /// </summary>
        private Design_Check m_Data;

        /// <summary>
        /// Returns the most recent dataset, or null before the first RunCheck.
        /// </summary>
        public Design_Check Data
        {
            get { return m_Data; }
        }
        
        public Design_Check_Check(EC4ColumnApplication app)
            : base(app)
        {
            
        }
        
        /// <summary>
        /// b_and_c_data and crbc_data are only read when the section qualifies in PopulateDataset.
        /// For other sections the processor runs on an unfilled input row.
        /// </summary>
        public void RunCheck(Bending_And_Compression b_and_c_data, Compression_Resistance_and_Bending_Coefficients crbc_data, ref LoadingCase lc)
        {
            m_Data = new Design_Check();
            PopulateDataset(ref m_Data, b_and_c_data, crbc_data, ref lc);
            m_Processor = new Processor_Design_Check((DataSet)m_Data);
            m_Processor.Process(); 
        }

        private void PopulateDataset(ref Design_Check dataSet, Bending_And_Compression b_and_c_data, Compression_Resistance_and_Bending_Coefficients crbc_data, ref LoadingCase lc)
        {
            Column c = r_Construction.ActiveColumn;

            SectionType st = (SectionType)r_App.Document.Construction.Sections[c.Section_ID];
            // Enclosed or partially enclosed sections with common steel, and filled tubes, fill the
            // input row; all other combinations leave it unfilled before processing.
            if (st.Type == COLUMN_SECTION_TYPE.I_ENCLOSED || st.Type == COLUMN_SECTION_TYPE.I_PARTIALLY_ENCLOSED || Get_FilledTube(st) != null)
            {
                if (st.SteelType == COLUMN_STEEL_SECTION_TYPE.I_STANDARD || Get_FilledTube(st) != null)
                {
                    // N_Ed and the two design moments come from helper lookups on lc. The shear
                    // forces further down use the maximum F_y and F_z of the same loading case.
                    dataSet.Input[0].N_Ed = Get_Max_F_x(lc);
                    dataSet.Input[0].N_pl_Rd = crbc_data.Output[0].N_pl_Rd;
                    // Throws for any steel grade Get_alpha_M does not list, which aborts the whole
                    // RunCheck.
                    dataSet.Input[0].alpha_M = Get_alpha_M(c);
                    dataSet.Input[0].M_y_Ed = Get_M_y_for_max_f_x(lc);
                    dataSet.Input[0].M_z_Ed = Get_M_z_for_max_f_x(lc);
                    dataSet.Input[0].fi_y = crbc_data.Output[0].Fi_y;
                    dataSet.Input[0].fi_z = crbc_data.Output[0].Fi_z;
                    dataSet.Input[0].lambda_y = crbc_data.Output[0].lambda_y;
                    dataSet.Input[0].lambda_z = crbc_data.Output[0].lambda_z;
                    // The source names put the point letter first (A_N_y) and the input names put
                    // it after the quantity (N_A_y). Each pair refers to the same point and axis.
                    dataSet.Input[0].N_A_y = b_and_c_data.Output[0].A_N_y;
                    dataSet.Input[0].N_E_y = b_and_c_data.Output[0].E_N_y;
                    dataSet.Input[0].N_C_y = b_and_c_data.Output[0].C_N_y;
                    dataSet.Input[0].N_D_y = b_and_c_data.Output[0].D_N_y;
                    dataSet.Input[0].N_B_y = b_and_c_data.Output[0].B_N_y;
                    dataSet.Input[0].M_A_y = b_and_c_data.Output[0].A_M_y;
                    dataSet.Input[0].M_E_y = b_and_c_data.Output[0].E_M_y;
                    dataSet.Input[0].M_C_y = b_and_c_data.Output[0].C_M_y;
                    dataSet.Input[0].M_D_y = b_and_c_data.Output[0].D_M_y;
                    dataSet.Input[0].M_B_y = b_and_c_data.Output[0].B_M_y;
                    dataSet.Input[0].N_A_z = b_and_c_data.Output[0].A_N_z;
                    dataSet.Input[0].N_E_z = b_and_c_data.Output[0].E_N_z;
                    dataSet.Input[0].N_C_z = b_and_c_data.Output[0].C_N_z;
                    dataSet.Input[0].N_D_z = b_and_c_data.Output[0].D_N_z;
                    dataSet.Input[0].N_B_z = b_and_c_data.Output[0].B_N_z;
                    dataSet.Input[0].M_A_z = b_and_c_data.Output[0].A_M_z;
                    dataSet.Input[0].M_E_z = b_and_c_data.Output[0].E_M_z;
                    dataSet.Input[0].M_C_z = b_and_c_data.Output[0].C_M_z;
                    dataSet.Input[0].M_D_z = b_and_c_data.Output[0].D_M_z;
                    dataSet.Input[0].M_B_z = b_and_c_data.Output[0].B_M_z;
                    // The plastic moment resistances reuse point B's moments, so M_pl_y_Rd equals
                    // M_B_y and M_pl_z_Rd equals M_B_z.
                    dataSet.Input[0].M_pl_y_Rd = b_and_c_data.Output[0].B_M_y;
                    dataSet.Input[0].M_pl_z_Rd = b_and_c_data.Output[0].B_M_z;
                    dataSet.Input[0].V_Ed_y = Get_Max_F_y(lc);
                    dataSet.Input[0].V_Ed_z = Get_Max_F_z(lc);
                    dataSet.Input[0].V_pl_a_y_Rd = b_and_c_data.Output[0].V_pl_a_y_Rd;
                    dataSet.Input[0].V_pl_a_z_Rd = b_and_c_data.Output[0].V_pl_a_z_Rd;
                }
            }
        }

        /// <summary>
        /// Maps the section steel grade to alpha_M: 0.9 for S235, S275 and S355, and 0.8 for S420
        /// and S460. The match is exact and case-sensitive, so any other string, null included,
        /// falls to the default and throws.
        /// </summary>
        private double Get_alpha_M(Column c)
        {
            MaterialDefinitions mdl = c.Materials;
            switch (mdl.SectionSteelGrade)
            {
                case "S235":
                case "S275":
                case "S355":
                    return 0.9;
                case "S420":
                case "S460":
                    return 0.8;
                default:
                    throw new Exception("in Get_alpha_M, should never get here!");
            }
        }

        /// <summary>
        /// Builds the y-axis points in the order A, E, C, D, B, with X taken from the ni output and
        /// Y from the mi output, each narrowed from double to float. It needs RunCheck to have run
        /// first, because m_Data is null before that.
        /// </summary>
        public PointF[] Get_y_Points()
        {
            PointF[] ps = new PointF[5];
            ps[0].X = (float)m_Data.Output[0].ni_A_y;
            ps[0].Y = (float)m_Data.Output[0].mi_A_y;
            ps[1].X = (float)m_Data.Output[0].ni_E_y;
            ps[1].Y = (float)m_Data.Output[0].mi_E_y;
            ps[2].X = (float)m_Data.Output[0].ni_C_y;
            ps[2].Y = (float)m_Data.Output[0].mi_C_y;
            ps[3].X = (float)m_Data.Output[0].ni_D_y;
            ps[3].Y = (float)m_Data.Output[0].mi_D_y;
            ps[4].X = (float)m_Data.Output[0].ni_B_y;
            ps[4].Y = (float)m_Data.Output[0].mi_B_y;
            return ps;
        }

        /// <summary>
        /// Same as Get_y_Points, but reads the z-axis outputs in the same A, E, C, D, B order.
        /// </summary>
        public PointF[] Get_z_Points()
        {
            PointF[] ps = new PointF[5];
            ps[0].X = (float)m_Data.Output[0].ni_A_z;
            ps[0].Y = (float)m_Data.Output[0].mi_A_z;
            ps[1].X = (float)m_Data.Output[0].ni_E_z;
            ps[1].Y = (float)m_Data.Output[0].mi_E_z;
            ps[2].X = (float)m_Data.Output[0].ni_C_z;
            ps[2].Y = (float)m_Data.Output[0].mi_C_z;
            ps[3].X = (float)m_Data.Output[0].ni_D_z;
            ps[3].Y = (float)m_Data.Output[0].mi_D_z;
            ps[4].X = (float)m_Data.Output[0].ni_B_z;
            ps[4].Y = (float)m_Data.Output[0].mi_B_z;
            return ps;
        }
    }
}
