/*
 * Takes one set of column inputs from the first row of a typed DataSet, runs them through the
 * static kernel formulas in a fixed order, and writes twelve results to the first output row.
 * SetInput fills the p_ fields. Calculate derives each m_ field from p_ fields and from m_ fields
 * computed earlier in the same call. FetchOutput copies the m_ fields out, and FetchInput copies
 * the p_ fields back to an input row. Calculate(DataSet) chains SetInput, Calculate and
 * FetchOutput, so a caller can pass one DataSet and then read the results from it.
 */
using EC4.Tools.Tool_Compression_Resistance_and_Bending_Coefficients.Designers_Compression_Resistance_and_Bending_Coefficients;

using EC4.Tools.Tool_Column_Compression_Resistance_and_Bending_Coefficients.Objects;

using EC3.BaseTypes;






namespace EC4.Tools.Tool_Column_Design_Compression_Resistance_and_Bending_Coefficients.Designers
{
    /// <summary>
    /// Inputs and results stay in instance fields between calls. FetchOutput therefore returns the
    /// results of the last Calculate, or the zeros from InitialiseOutput if Calculate has not run
    /// yet.
    /// </summary>
    public class Design_Compression_Resistance_and_Bending_Coefficients : Design
    {
        /// <summary>
        /// Inputs, one per column of the input row; InitialiseInput sets them to 0.0 and SetInput
        /// overwrites them.
        /// </summary>
        private double p_A_s,
            p_A_a,
            p_A_c,
            p_f_sk,
            p_f_ck,
            p_f_ak,
            p_f_sd,
            p_f_cd,
            p_f_ad,
            p_I_a_y,
            p_I_a_z,
            p_I_s_y,
            p_I_s_z,
            p_I_c_y,
            p_I_c_z,
            p_E_cm,
            p_N_G_Ed_thru_N_Ed,
            p_fi_t,
            p_E_a,
            p_E_s,
            p_K_e,
            p_k_y,
            p_k_z,
            p_L,
            p_a_y,
            p_a_z;

        /// <summary>
        /// Results of Calculate; they stay 0.0 until Calculate runs.
        /// </summary>
        private double
                m_Delta,
                m_E_c_eff,
                m_EI_eff_y,
                m_EI_eff_z,
                m_N_cr_y,
                m_N_cr_z,
                m_lambda_y,
                m_lambda_z,
                m_N_pl_Rd,
                m_N_pl_Rk,
                m_Fi_y,
                m_Fi_z;



        /// <summary>
        /// Leaves every input and result at 0.0, so SetInput must be called before Calculate gives
        /// meaningful numbers.
        /// </summary>
        public Design_Compression_Resistance_and_Bending_Coefficients()
        {
            Initialise();
        }


        /// <summary>
        /// The cast to the typed DataSet throws InvalidCastException for any other DataSet, so the
        /// constructor fails instead of keeping zeros.
        /// </summary>
        public Design_Compression_Resistance_and_Bending_Coefficients(System.Data.DataSet newInput)
        {
            Initialise(); SetInput((System.Data.DataSet)(Compression_Resistance_and_Bending_Coefficients)newInput);

        }


        /// <summary>
        /// If Calculate runs on these zeros, N_cr_y becomes π²·0/0, which is NaN, and that NaN
        /// carries into lambda and Fi; Delta is also 0/0.
        /// </summary>
        public override void InitialiseInput()
        {
            p_A_s = 0.0;
            p_A_a = 0.0;
            p_A_c = 0.0;
            p_f_sk = 0.0;
            p_f_ck = 0.0;
            p_f_ak = 0.0;
            p_f_sd = 0.0;
            p_f_cd = 0.0;
            p_f_ad = 0.0;
            p_I_a_y = 0.0;
            p_I_a_z = 0.0;
            p_E_cm = 0.0;
            p_N_G_Ed_thru_N_Ed = 0.0;
            p_fi_t = 0.0;
            p_E_a = 0.0;
            p_E_s = 0.0;
            p_I_s_y = 0.0;
            p_K_e = 0.0;
            p_I_c_y = 0.0;
            p_I_s_z = 0.0;
            p_I_c_z = 0.0;
            p_k_y = 0.0;
            p_L = 0.0;
            p_k_z = 0.0;
            p_a_y = 0.0;
            p_a_z = 0.0;

        }

        /// <summary>
        /// Clears only the results, so inputs set earlier survive a call to this method.
        /// </summary>
        public override void InitialiseOutput()
        {
            m_Delta = 0.0;
            m_E_c_eff = 0.0;
            m_EI_eff_y = 0.0;
            m_EI_eff_z = 0.0;
            m_N_cr_y = 0.0;
            m_N_cr_z = 0.0;
            m_lambda_y = 0.0;
            m_lambda_z = 0.0;
            m_N_pl_Rd = 0.0;
            m_N_pl_Rk = 0.0;
            m_Fi_y = 0.0;
            m_Fi_z = 0.0;

        }

        public override void Initialise()
        {
            InitialiseInput();
            InitialiseOutput();
        }

        /// <summary>
        /// Reads only row 0 of the Input table; any further rows are ignored, and an empty table
        /// makes the row indexer throw.
        /// </summary>
        public override void SetInput(System.Data.DataSet newinput)
        {
            Compression_Resistance_and_Bending_Coefficients newInput = (Compression_Resistance_and_Bending_Coefficients)newinput;

            this.p_A_s = newInput.Input[0].A_s;
            this.p_A_a = newInput.Input[0].A_a;
            this.p_A_c = newInput.Input[0].A_c;
            this.p_f_sk = newInput.Input[0].f_sk;
            this.p_f_ck = newInput.Input[0].f_ck;
            this.p_f_ak = newInput.Input[0].f_ak;
            this.p_f_sd = newInput.Input[0].f_sd;
            this.p_f_cd = newInput.Input[0].f_cd;
            this.p_f_ad = newInput.Input[0].f_ad;
            this.p_I_a_y = newInput.Input[0].I_a_y;
            this.p_I_a_z = newInput.Input[0].I_a_z;
            this.p_E_cm = newInput.Input[0].E_cm;
            this.p_N_G_Ed_thru_N_Ed = newInput.Input[0].N_G_Ed_thru_N_Ed;
            this.p_fi_t = newInput.Input[0].fi_t;
            this.p_E_a = newInput.Input[0].E_a;
            this.p_E_s = newInput.Input[0].E_s;
            this.p_I_s_y = newInput.Input[0].I_s_y;
            this.p_K_e = newInput.Input[0].K_e;
            this.p_I_c_y = newInput.Input[0].I_c_y;
            this.p_I_s_z = newInput.Input[0].I_s_z;
            this.p_I_c_z = newInput.Input[0].I_c_z;
            this.p_k_y = newInput.Input[0].k_y;
            this.p_L = newInput.Input[0].L;
            this.p_k_z = newInput.Input[0].k_z;
            this.p_a_y = newInput.Input[0].a_y;
            this.p_a_z = newInput.Input[0].a_z;
        }




        /// <summary>
        /// Order matters: each m_ value passed as an argument must already be computed in this
        /// call, otherwise the value from the previous run, or zero, would be used instead.
        /// </summary>
        public override void Calculate()
        {
            // Example: E_cm = 30000, ratio = 0.5 and fi_t = 2 give 30000 / (1 + 1) = 15000, which
            // both stiffness sums then use.
            m_E_c_eff = Kernel_Compression_Resistance_and_Bending_Coefficients.Get_E_c_eff(p_E_cm, p_N_G_Ed_thru_N_Ed, p_fi_t);
            m_EI_eff_y = Kernel_Compression_Resistance_and_Bending_Coefficients.Get_EI_eff_y(p_E_a, p_I_a_y, p_E_s, p_I_s_y, p_K_e, m_E_c_eff, p_I_c_y);
            m_EI_eff_z = Kernel_Compression_Resistance_and_Bending_Coefficients.Get_EI_eff_z(p_E_a, p_I_a_z, p_E_s, p_I_s_z, p_K_e, m_E_c_eff, p_I_c_z);
            // Example: EI_eff_y = 1e13, k_y = 1 and L = 4000 give π²·1e13 / 1.6e7, which is about
            // 6.17e6. Both axes share the one length L and differ only in EI and k.
            m_N_cr_y = Kernel_Compression_Resistance_and_Bending_Coefficients.Get_N_cr_y(m_EI_eff_y, p_k_y, p_L);
            m_N_cr_z = Kernel_Compression_Resistance_and_Bending_Coefficients.Get_N_cr_z(m_EI_eff_z, p_k_z, p_L);
            // The same three areas are used twice, with the d-values here and the k-values in the
            // next line. Only N_pl_Rk feeds the lambda values, and only N_pl_Rd feeds Delta.
            m_N_pl_Rd = Kernel_Compression_Resistance_and_Bending_Coefficients.Get_N_pl_Rd(p_A_a, p_A_s, p_A_c, p_f_sd, p_f_cd, p_f_ad);
            m_N_pl_Rk = Kernel_Compression_Resistance_and_Bending_Coefficients.Get_N_pl_Rk(p_A_a, p_A_s, p_A_c, p_f_sk, p_f_ck, p_f_ak);
            // Example: N_pl_Rk = 2.5e6 and N_cr_y = 1e7 give sqrt(0.25) = 0.5.
            m_lambda_y = Kernel_Compression_Resistance_and_Bending_Coefficients.Get_lambda_y(m_N_pl_Rk, m_N_cr_y);
            m_lambda_z = Kernel_Compression_Resistance_and_Bending_Coefficients.Get_lambda_z(m_N_pl_Rk, m_N_cr_z);
            // Example: a_y = 0.34 and lambda_y = 0.5 give 0.5·(1 + 0.34·0.3 + 0.25) = 0.676.
            m_Fi_y = Kernel_Compression_Resistance_and_Bending_Coefficients.Get_Fi_y(p_a_y, m_lambda_y);
            m_Fi_z = Kernel_Compression_Resistance_and_Bending_Coefficients.Get_Fi_z(p_a_z, m_lambda_z);
            // Example: A_a·f_ad = 3e6 and N_pl_Rd = 5e6 give 0.6.
            m_Delta = Kernel_Compression_Resistance_and_Bending_Coefficients.Get_Delta(p_A_a, p_f_ad, m_N_pl_Rd);


        }

        /// <summary>
        /// The instance keeps these inputs and results afterwards, so a later FetchInput or
        /// FetchOutput can copy them to another DataSet.
        /// </summary>
        public override void Calculate(System.Data.DataSet info)
        {
            SetInput((System.Data.DataSet)(Compression_Resistance_and_Bending_Coefficients)info);
            Calculate(); FetchOutput(info);
        }

        /// <summary>
        /// Writes only row 0 of the Output table, which must already exist; other rows are left
        /// untouched.
        /// </summary>
        public override void FetchOutput(System.Data.DataSet info)
        {
            Compression_Resistance_and_Bending_Coefficients newInfo = (Compression_Resistance_and_Bending_Coefficients)info;

            newInfo.Output[0].Delta = m_Delta;
            newInfo.Output[0].E_c_eff = m_E_c_eff;
            newInfo.Output[0].EI_eff_y = m_EI_eff_y;
            newInfo.Output[0].EI_eff_z = m_EI_eff_z;
            newInfo.Output[0].N_cr_y = m_N_cr_y;
            newInfo.Output[0].N_cr_z = m_N_cr_z;
            newInfo.Output[0].lambda_y = m_lambda_y;
            newInfo.Output[0].lambda_z = m_lambda_z;
            newInfo.Output[0].N_pl_Rd = m_N_pl_Rd;
            newInfo.Output[0].N_pl_Rk = m_N_pl_Rk;
            newInfo.Output[0].Fi_y = m_Fi_y;
            newInfo.Output[0].Fi_z = m_Fi_z;
        }

        /// <summary>
        /// Reverses SetInput and writes the current p_ values into row 0 of the Input table.
        /// </summary>
        public override void FetchInput(System.Data.DataSet info)
        {
            Compression_Resistance_and_Bending_Coefficients newInfo = (Compression_Resistance_and_Bending_Coefficients)info;

            newInfo.Input[0].A_s = this.p_A_s;
            newInfo.Input[0].A_a = this.p_A_a;
            newInfo.Input[0].A_c = this.p_A_c;
            newInfo.Input[0].f_sk = this.p_f_sk;
            newInfo.Input[0].f_ck = this.p_f_ck;
            newInfo.Input[0].f_ak = this.p_f_ak;
            newInfo.Input[0].f_sd = this.p_f_sd;
            newInfo.Input[0].f_cd = this.p_f_cd;
            newInfo.Input[0].f_ad = this.p_f_ad;
            newInfo.Input[0].I_a_y = this.p_I_a_y;
            newInfo.Input[0].I_a_z = this.p_I_a_z;
            newInfo.Input[0].E_cm = this.p_E_cm;
            newInfo.Input[0].N_G_Ed_thru_N_Ed = this.p_N_G_Ed_thru_N_Ed;
            newInfo.Input[0].fi_t = this.p_fi_t;
            newInfo.Input[0].E_a = this.p_E_a;
            newInfo.Input[0].E_s = this.p_E_s;
            newInfo.Input[0].I_s_y = this.p_I_s_y;
            newInfo.Input[0].K_e = this.p_K_e;
            newInfo.Input[0].I_c_y = this.p_I_c_y;
            newInfo.Input[0].I_s_z = this.p_I_s_z;
            newInfo.Input[0].I_c_z = this.p_I_c_z;
            newInfo.Input[0].k_y = this.p_k_y;
            newInfo.Input[0].L = this.p_L;
            newInfo.Input[0].k_z = this.p_k_z;
            newInfo.Input[0].a_y = this.p_a_y;
            newInfo.Input[0].a_z = this.p_a_z;

        }





    }





}
