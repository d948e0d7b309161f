using System;
using System.Linq;

using EC4_Column.Construction_Data_Structure.Composite_Children;
using EC4_Column.Construction_Data_Structure.Section;
using EC4_Column.EC4ColumnApp;

using EC4.Tools.Tool_Column_Geometry_Checks.Objects;
using EC4.Tools.Tool_Column_Compression_Resistance_and_Bending_Coefficients.Objects;
using EC4.Tools.Tool_Column_Bending_And_Compression.Objects;
using EC4.Tools.Tool_Column_Design_Check.Objects;
using EC4.BaseTypes;

namespace EC4_Column.Operation_Objects
{
    /// <summary>
    /// Main data checker for column checks
    /// Responsible for populating all check tools datasets from construction data
    /// Also invokes operation to check all data for each loading case
    /// </summary>
    public class Main_Check : Check_Orchestrator_Base
    {
        /// <summary>
        /// tool Design_Check data for each loading case
        /// </summary>
        private Design_Check[] m_DS;

        /// <summary>
        /// tool Bending_And_Compression data for each loading case
        /// </summary>
        private Bending_And_Compression[] m_BC;

        /// <summary>
        /// tool Compression_Resistance_and_Bending_Coefficients data for each loading case
        /// </summary>
        private Compression_Resistance_and_Bending_Coefficients[] m_CR_BC;

        /// <summary>
        /// tool Geometry_Checks data for column
        /// can be Geometry_Checks or Partially_Geometry_Checks
        /// </summary>
        private System.Data.DataSet m_GC;

        /// <summary>
        /// tool Design_Check data for each loading case
        /// </summary>
        public Design_Check[] Design_Check_Data
        {
            get { return m_DS; }
        }

        /// <summary>
        /// tool Bending_And_Compression data for each loading case
        /// </summary>
        public Bending_And_Compression[] Bending_And_Compression_Data
        {
            get { return m_BC; }
        }

        /// <summary>
        /// tool Compression_Resistance_and_Bending_Coefficients data for each loading case
        /// </summary>
        public Compression_Resistance_and_Bending_Coefficients[] Compression_Resistance_and_Bending_Coefficients_Data
        {
            get { return m_CR_BC; }
        }

        /// <summary>
        /// tool Geometry_Checks data for column
        /// can be Geometry_Checks or Partially_Geometry_Checks
        /// </summary>
        public System.Data.DataSet Geometry_Checks_Data
        {
            get { return m_GC; }
        }

        /// <summary>
        /// default constructor
        /// </summary>
        /// <param name="app">reference to application</param>
        public Main_Check(EC4ColumnApplication app)
            : base(app)
        {
        }

        /// <summary>
        /// performs check
        /// </summary>
        public void RunCheck(EC4ColumnApplication app)
        {
            // With no loading cases nothing is computed and all result arrays keep their previous
            // values, null after ClearResults.
            int loadingCasesCount = this.ActiveColumn.ColumnLoadingCases.NumberOfChildren;

            if (loadingCasesCount > 0)
            {
                m_DS = new Design_Check[loadingCasesCount];
                m_BC = new Bending_And_Compression[loadingCasesCount];
                m_CR_BC = new Compression_Resistance_and_Bending_Coefficients[loadingCasesCount];

                LoadingCase loadingCase;

                // One checker of each kind is reused for every loading case; each stored result is
                // whatever Data the checker holds after that case.
                Creep_Coefficient_Check checkCC = new Creep_Coefficient_Check(r_App);
                Compression_Resistance_and_Bending_Coefficients_Check checkCR_BC = new Compression_Resistance_and_Bending_Coefficients_Check(r_App);
                Bending_And_Compression_Check checkB_and_C = new Bending_And_Compression_Check(r_App);
                Design_Check_Check checkDS = new Design_Check_Check(r_App);
                Geometry_Checks_Check checkGC = new Geometry_Checks_Check(r_App);

                // Creep is computed once per column and its fi_t_t_0 feeds every loading case.
                checkCC.RunCheck();

                for (int i = 0; i < this.ActiveColumn.ColumnLoadingCases.NumberOfChildren; i++)
                {
                    loadingCase = (LoadingCase)this.ActiveColumn.ColumnLoadingCases[i];

                    // Bending and compression must run first, since the second moments of area it
                    // returns feed the compression resistance check.
                    checkB_and_C.RunCheck(ref loadingCase);

                    checkCR_BC.RunCheck(checkCC.Get_fi_t_t_0(), checkB_and_C.Get_I_s_y(), checkB_and_C.Get_I_s_z(),
                        checkB_and_C.Get_I_c_y(), checkB_and_C.Get_I_c_z(), ref loadingCase);

                    // Geometry depends only on the section and the first loading case's
                    // slenderness and delta, so it runs once.
                    if (i == 0)
                    {
                        checkGC.RunCheck(checkB_and_C.Data, checkCR_BC.Data);
                    }

                    // The design check needs both tool results of the same loading case, so it
                    // runs last in the loop.
                    checkDS.RunCheck(checkB_and_C.Data, checkCR_BC.Data, ref loadingCase);

                    // Storing Data per index is correct only if each checker RunCheck creates a
                    // new dataset; otherwise every element would point to the last case.
                    m_DS[i] = checkDS.Data;
                    m_BC[i] = checkB_and_C.Data;
                    m_CR_BC[i] = checkCR_BC.Data;

                    if (i == 0)
                    {
                        // The section is read from the document's active sub-root here, while the
                        // checks used ActiveColumn; both are taken to be the same column.
                        Column activeColumn = (Column)app.Document.Construction.ActiveSubRoot;
                        SectionType section = (SectionType)app.Document.Construction.Sections[activeColumn.Section_ID];
                        if (section.Type == COLUMN_SECTION_TYPE.I_ENCLOSED && section.SteelType == COLUMN_STEEL_SECTION_TYPE.I_STANDARD)
                        {
                            // The new instance is replaced straight away by the checker's dataset,
                            // so only the second assignment matters.
                            m_GC = new Geometry_Checks();
                            m_GC = (Geometry_Checks)checkGC.Data;
                        }
                        // For other section or steel types m_GC stays as before, so it can be null
                        // after a run.
                        if ((section.Type == COLUMN_SECTION_TYPE.I_PARTIALLY_ENCLOSED && section.SteelType == COLUMN_STEEL_SECTION_TYPE.I_STANDARD) || Get_FilledTube(section) != null)
                        {
                            m_GC = new Partially_Geometry_Checks();
                            m_GC = (Partially_Geometry_Checks)checkGC.Data;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// clears results for tools
        /// should be called after data has been modified by user
        /// </summary>
        public void ClearResults()
        {
            // After clearing, every per-case getter throws until RunCheck runs again.
            m_DS = null;
            m_BC = null;
            m_CR_BC = null;
            m_GC = null;
        }

        #region Get LC results

        /// <summary>
        /// returns shear resistance V_pl_a_z_Rd (LCB-5 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>shear resistance</returns>
        public double Get_V_pl_a_z_Rd(int LC_Index)
        {
            // Valid only after RunCheck; LC_Index must be below the loading case count used in
            // that run.
            return m_BC[LC_Index].Output[0].V_pl_a_z_Rd;
        }

        /// <summary>
        /// returns maximal shear force in z direction (LCB-5 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>maximal shear force</returns>
        public double Get_Max_V_z_ed(int LC_Index)
        {
            return Get_Max_F_z((LoadingCase)this.ActiveColumn.ColumnLoadingCases[LC_Index]);
        }

        /// <summary>
        /// returns shear ratio in z direction (LCB-5 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>shear ratio</returns>
        public double Get_shear_ratio_z(int LC_Index)
        {
            // A zero resistance gives infinity or NaN rather than an exception, since these are
            // doubles.
            return this.Get_Max_V_z_ed(LC_Index) / this.Get_V_pl_a_z_Rd(LC_Index);
        }

        /// <summary>
        /// returns shear resistance V_pl_a_y_Rd (LCB-5 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>shear resistance</returns>
        public double Get_V_pl_a_y_Rd(int LC_Index)
        {
            return m_BC[LC_Index].Output[0].V_pl_a_y_Rd;
        }

        /// <summary>
        /// returns maximal shear force in y direction (LCB-5 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>maximal shear force</returns>
        public double Get_Max_V_y_ed(int LC_Index)
        {
            return Get_Max_F_y((LoadingCase)this.ActiveColumn.ColumnLoadingCases[LC_Index]);
        }

        /// <summary>
        /// returns shear ratio in y direction (LCB-5 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>shear ratio</returns>
        public double Get_shear_ratio_y(int LC_Index)
        {
            // Same division as the z ratio; a zero resistance gives infinity or NaN.
            return this.Get_Max_V_y_ed(LC_Index) / this.Get_V_pl_a_y_Rd(LC_Index);
        }

        /// <summary>
        /// returns which design check was performed (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>performed design check</returns>
        public EC4.BaseTypes.DESIGN_CHECK_PERFORMED Get_Design_Check_Performed(int LC_Index)
        {
            return (DESIGN_CHECK_PERFORMED)m_DS[LC_Index].Output[0].Check_Performed;
        }

        /// <summary>
        /// returns the smaller of the reduction factors about both axes
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>reduction factor</returns>
        public double Get_Xi(int LC_Index)
        {
            // The smaller factor governs, for example x_y 0.82 and x_z 0.67 give 0.67.
            return Math.Min(m_DS[LC_Index].Output[0].x_z, m_DS[LC_Index].Output[0].x_y);
        }

        /// <summary>
        /// returns maximal compressive force (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>maximal compressive force</returns>
        public double Get_max_Ned(int LC_Index)
        {
            return Get_Max_F_x((LoadingCase)this.ActiveColumn.ColumnLoadingCases[LC_Index]);
        }

        /// <summary>
        /// returns plastic compression resistance (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>plastic compression resistance</returns>
        public double Get_N_pl_Rd(int LC_Index)
        {
            return m_CR_BC[LC_Index].Output[0].N_pl_Rd;
        }

        /// <summary>
        /// returns compression ratio (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>compression ratio</returns>
        public double Get_compression_ratio(int LC_Index)
        {
            // The force is read from the current loading case while N_pl_Rd comes from the stored
            // run, so they agree only if the cases were not edited since RunCheck.
            return this.Get_max_Ned(LC_Index) / this.Get_N_pl_Rd(LC_Index);
        }

        /// <summary>
        /// returns relative slenderness about y axis (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>relative slenderness</returns>
        public double Get_lambda_y(int LC_Index)
        {
            return m_CR_BC[LC_Index].Output[0].lambda_y;
        }

        /// <summary>
        /// returns Fi about y axis (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>Fi value</returns>
        public double Get_Fi_y(int LC_Index)
        {
            return m_CR_BC[LC_Index].Output[0].Fi_y;
        }

        /// <summary>
        /// returns relative slenderness about z axis (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>relative slenderness</returns>
        public double Get_lambda_z(int LC_Index)
        {
            return m_CR_BC[LC_Index].Output[0].lambda_z;
        }

        /// <summary>
        /// returns Fi about z axis (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>Fi value</returns>
        public double Get_Fi_z(int LC_Index)
        {
            return m_CR_BC[LC_Index].Output[0].Fi_z;
        }

        /// <summary>
        /// returns bending moment about y axis for maximal compressive force (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>bending moment</returns>
        public double Get_Med_y(int LC_Index)
        {
            return Get_M_y_for_max_f_x((LoadingCase)this.ActiveColumn.ColumnLoadingCases[LC_Index]);
        }

        /// <summary>
        /// returns bending moment about y axis for maximal compressive force (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>bending moment</returns>
        public double Get_M_y_ed(int LC_Index)
        {
            // Returns the same value as Get_Med_y.
            return Get_M_y_for_max_f_x((LoadingCase)this.ActiveColumn.ColumnLoadingCases[LC_Index]);
        }

        /// <summary>
        /// returns bending moment about z axis for maximal compressive force (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>bending moment</returns>
        public double Get_M_z_ed(int LC_Index)
        {
            return Get_M_z_for_max_f_x((LoadingCase)this.ActiveColumn.ColumnLoadingCases[LC_Index]);
        }

        /// <summary>
        /// returns plastic bending resistance about y axis (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>plastic bending resistance</returns>
        public double Get_Mpl_y_Rd(int LC_Index)
        {
            return m_DS[LC_Index].Input[0].M_pl_y_Rd;
        }

        /// <summary>
        /// returns plastic bending resistance about z axis (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>plastic bending resistance</returns>
        public double Get_Mpl_z_Rd(int LC_Index)
        {
            return m_DS[LC_Index].Input[0].M_pl_z_Rd;
        }

        /// <summary>
        /// returns mi_dy (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>mi_dy value</returns>
        public double Get_mi_dy(int LC_Index)
        {
            return m_DS[LC_Index].Output[0].mi_dy;
        }

        /// <summary>
        /// returns mi_dz (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>mi_dz value</returns>
        public double Get_mi_dz(int LC_Index)
        {
            return m_DS[LC_Index].Output[0].mi_dz;
        }

        /// <summary>
        /// returns single axis bending ratio about y axis (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>bending ratio</returns>
        public double Get_single_axis_bending_ratio_y(int LC_Index)
        {
            // Moment over the reduced plastic resistance; for example 120 / (0.8 * 200) gives
            // 0.75.
            return Get_M_y_ed(LC_Index) / (Get_mi_dy(LC_Index) * Get_Mpl_y_Rd(LC_Index));
        }

        /// <summary>
        /// returns single axis bending ratio about z axis (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>bending ratio</returns>
        public double Get_single_axis_bending_ratio_z(int LC_Index)
        {
            return Get_M_z_ed(LC_Index) / (Get_mi_dz(LC_Index) * Get_Mpl_z_Rd(LC_Index));
        }

        /// <summary>
        /// returns biaxial bending ratio (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>bending ratio</returns>
        public double Get_biaxial_bending_ratio(int LC_Index)
        {
            // The two axis ratios are simply added, for example 0.75 and 0.3 give 1.05.
            return Get_single_axis_bending_ratio_y(LC_Index) + Get_single_axis_bending_ratio_z(LC_Index);
        }

        /// <summary>
        /// returns alpha_M coefficient (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>alpha_M coefficient</returns>
        public double Get_alpha_M(int LC_Index)
        {
            return m_DS[LC_Index].Input[0].alpha_M;
        }

        /// <summary>
        /// returns interaction curve points about y axis (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>interaction curve points</returns>
        public System.Drawing.PointF[] Get_y_Points(int LC_Index)
        {
            // The points are ordered A, E, C, D, B, giving the curve's drawing order; each X is
            // the moment ratio and each Y the normal force ratio.
            System.Drawing.PointF[] result = new System.Drawing.PointF[5];

            result[0].X = (float)m_DS[LC_Index].Output[0].mi_A_y;
            result[0].Y = (float)m_DS[LC_Index].Output[0].ni_A_y;

            result[1].X = (float)m_DS[LC_Index].Output[0].mi_E_y;
            result[1].Y = (float)m_DS[LC_Index].Output[0].ni_E_y;

            result[2].X = (float)m_DS[LC_Index].Output[0].mi_C_y;
            result[2].Y = (float)m_DS[LC_Index].Output[0].ni_C_y;

            result[3].X = (float)m_DS[LC_Index].Output[0].mi_D_y;
            result[3].Y = (float)m_DS[LC_Index].Output[0].ni_D_y;

            result[4].X = (float)m_DS[LC_Index].Output[0].mi_B_y;
            result[4].Y = (float)m_DS[LC_Index].Output[0].ni_B_y;

            return result;
        }

        /// <summary>
        /// returns interaction curve points about z axis (LCB-8 check)
        /// </summary>
        /// <param name="LC_Index">index of loading case</param>
        /// <returns>interaction curve points</returns>
        public System.Drawing.PointF[] Get_z_Points(int LC_Index)
        {
            // Same A, E, C, D, B order as for the y axis.
            System.Drawing.PointF[] result = new System.Drawing.PointF[5];

            result[0].X = (float)m_DS[LC_Index].Output[0].mi_A_z;
            result[0].Y = (float)m_DS[LC_Index].Output[0].ni_A_z;

            result[1].X = (float)m_DS[LC_Index].Output[0].mi_E_z;
            result[1].Y = (float)m_DS[LC_Index].Output[0].ni_E_z;

            result[2].X = (float)m_DS[LC_Index].Output[0].mi_C_z;
            result[2].Y = (float)m_DS[LC_Index].Output[0].ni_C_z;

            result[3].X = (float)m_DS[LC_Index].Output[0].mi_D_z;
            result[3].Y = (float)m_DS[LC_Index].Output[0].ni_D_z;

            result[4].X = (float)m_DS[LC_Index].Output[0].mi_B_z;
            result[4].Y = (float)m_DS[LC_Index].Output[0].ni_B_z;

            return result;
        }

        #endregion

        #region Max Ratios

        /// <summary>
        /// LC index that has MAX shear_z ratio
        /// </summary>
        /// <returns>LC index</returns>
        public int Get_shear_z_Max_ratio_index()
        {
            // Starting at zero returns index 0 when no ratio is positive, including when there are
            // no loading cases.
            double max_shear_z_ratio = 0;
            double shear_z_ratio;
            int index = 0;

            for (int i = 0; i < this.ActiveColumn.ColumnLoadingCases.NumberOfChildren; i++)
            {
                shear_z_ratio = Get_shear_ratio_z(i);

                // Strict comparison keeps the first index among equal maxima.
                if (shear_z_ratio > max_shear_z_ratio)
                {
                    max_shear_z_ratio = shear_z_ratio;
                    index = i;
                }
            }
            return index;
        }

        /// <summary>
        /// LC index that has MAX shear_y ratio
        /// </summary>
        /// <returns>LC index</returns>
        public int Get_shear_y_Max_ratio_index()
        {
            // Variable names say z but these hold the y shear ratio.
            double max_shear_z_ratio = 0;
            double shear_z_ratio;
            int index = 0;

            for (int i = 0; i < this.ActiveColumn.ColumnLoadingCases.NumberOfChildren; i++)
            {
                shear_z_ratio = Get_shear_ratio_y(i);

                // A NaN ratio never compares greater, so such a case is never picked.
                if (shear_z_ratio > max_shear_z_ratio)
                {
                    max_shear_z_ratio = shear_z_ratio;
                    index = i;
                }
            }
            return index;
        }

        /// <summary>
        /// LC index that has MAX compression_ratio
        /// </summary>
        /// <returns>LC index</returns>
        public int Get_max_compression_ratio_index()
        {
            // Loops over the current loading case count; if cases were added after RunCheck the
            // stored arrays are shorter and indexing throws.
            double max_compression_ratio = 0;
            double compression_ratio;
            int index = 0;

            for (int i = 0; i < this.ActiveColumn.ColumnLoadingCases.NumberOfChildren; i++)
            {
                compression_ratio = Get_compression_ratio(i);

                if (compression_ratio > max_compression_ratio)
                {
                    max_compression_ratio = compression_ratio;
                    index = i;
                }
            }
            return index;
        }

        /// <summary>
        /// LC index that has MAX single_axis_bending_ratio_y
        /// </summary>
        /// <returns>LC index</returns>
        public int Get_max_single_axis_bending_ratio_y_index()
        {
            double max_bending_ratio_y = 0;
            double bending_ratio_y;
            int index = 0;

            for (int i = 0; i < this.ActiveColumn.ColumnLoadingCases.NumberOfChildren; i++)
            {
                // Ratios follow the sign of the moment, so a negative moment never becomes the
                // maximum.
                bending_ratio_y = Get_single_axis_bending_ratio_y(i);

                if (bending_ratio_y > max_bending_ratio_y)
                {
                    max_bending_ratio_y = bending_ratio_y;

                    index = i;
                }
            }
            return index;
        }

        /// <summary>
        /// LC index that has MAX single_axis_bending_ratio_z
        /// </summary>
        /// <returns>LC index</returns>
        public int Get_max_single_axis_bending_ratio_z_index()
        {
            double max_bending_ratio_z = 0;
            double bending_ratio_z;
            int index = 0;

            for (int i = 0; i < this.ActiveColumn.ColumnLoadingCases.NumberOfChildren; i++)
            {
                bending_ratio_z = Get_single_axis_bending_ratio_z(i);

                if (bending_ratio_z > max_bending_ratio_z)
                {
                    max_bending_ratio_z = bending_ratio_z;
                    index = i;
                }
            }
            return index;
        }

        /// <summary>
        /// LC index that has MAX biaxial_bending_ratio
        /// </summary>
        /// <returns>LC index</returns>
        public int Get_max_biaxial_bending_ratio_index()
        {
            double max_biaxial_bending_ratio = 0;
            double biaxial_bending_ratio;
            int index = 0;

            for (int i = 0; i < this.ActiveColumn.ColumnLoadingCases.NumberOfChildren; i++)
            {
                // Index 0 is also returned when every biaxial ratio is zero or negative.
                biaxial_bending_ratio = Get_biaxial_bending_ratio(i);

                if (biaxial_bending_ratio > max_biaxial_bending_ratio)
                {
                    max_biaxial_bending_ratio = biaxial_bending_ratio;
                    index = i;
                }
            }
            return index;
        }

        #endregion
    }
}
