/*
 * Wraps the punching-shear formulas in SlabPunching_Shear as a Design object that moves values
 * between a typed Slab_Punching_Shear DataSet and its own fields. SetInput copies values from the
 * first Input row into private fields. Calculate derives the intermediate values and the
 * resistance V_p_Rd from those fields, and FetchOutput writes the results into the first Output
 * row. Calculate(DataSet) chains these three steps in that order, so its results always reflect
 * the dataset just passed in.
 */
using System.Data;
using EC3.BaseTypes;
using EC4.Tools.Tool_Slab_Punching_Shear.Objects_Tool_Slab_Punching_Shear;

namespace EC4.Tools.Tool_Slab_Punching_Shear.Designers_Slab_Punching_Shear
{
    public class Design_Slab_Punching_Shear : Design
    {
        #region Private Variables Input Variable Section

        /// <summary>
        /// Input fields are zeroed by InitialiseInput and filled only by SetInput or the property
        /// setters. Calculate reads them without checking for zero.
        /// </summary>
        private double p_C_load;

        private double p_h_eff;

        private double p_h_c1;

        private double p_A_p;

        private double p_b1;

        private double p_b3;

        private double p_As_t_1;

        private double p_As_t_2;

        private double p_f_ctk_005;

        private double p_gamma_c;

        #endregion



        #region Private Variables Output Variable Section

        /// <summary>
        /// Output fields are set only by Calculate and reset to zero by InitialiseOutput.
        /// </summary>
        private double m_V_p_Rd;

        private double m_C_p;

        private double m_rho_l;

        private double m_rho_t;

        private double m_rho;

        private double m_k_v;

        private double m_tau_Rd;

        #endregion



        #region Public Properties Input Variable Section

        public double C_load
        {
            get { return p_C_load; }
            set { p_C_load = value; }
        }

        public double h_eff
        {
            get { return p_h_eff; }
            set { p_h_eff = value; }
        }

        public double h_c1
        {
            get { return p_h_c1; }
            set { p_h_c1 = value; }
        }

        public double A_p
        {
            get { return p_A_p; }
            set { p_A_p = value; }
        }

        public double b1
        {
            get { return p_b1; }
            set { p_b1 = value; }
        }

        public double b3
        {
            get { return p_b3; }
            set { p_b3 = value; }
        }

        public double As_t_1
        {
            get { return p_As_t_1; }
            set { p_As_t_1 = value; }
        }

        public double As_t_2
        {
            get { return p_As_t_2; }
            set { p_As_t_2 = value; }
        }

        public double f_ctk_005
        {
            get { return p_f_ctk_005; }
            set { p_f_ctk_005 = value; }
        }

        public double gamma_c
        {
            get { return p_gamma_c; }
            set { p_gamma_c = value; }
        }

        #endregion



        #region Public Properties Output Variable Section

        /// <summary>
        /// The result properties are read-only, so they change only through Calculate, and reading
        /// them before it runs gives zero.
        /// </summary>
        public double V_p_Rd
        {
            get { return m_V_p_Rd; }
        }

        public double C_p
        {
            get { return m_C_p; }
        }

        public double rho_l
        {
            get { return m_rho_l; }
        }

        public double rho_t
        {
            get { return m_rho_t; }
        }

        public double rho
        {
            get { return m_rho; }
        }

        public double k_v
        {
            get { return m_k_v; }
        }

        public double tau_Rd
        {
            get { return m_tau_Rd; }
        }

        #endregion



        #region Public Constructors Section

        public Design_Slab_Punching_Shear()
        {
            Initialise();
        }

        /// <summary>
        /// The cast throws InvalidCastException if the DataSet is not a Slab_Punching_Shear. This
        /// constructor loads the inputs but does not run Calculate.
        /// </summary>
        public Design_Slab_Punching_Shear(DataSet newInput)
        {
            Initialise();
            SetInput((Slab_Punching_Shear)newInput);
        }

        #endregion



        #region Public Methods Section

        public override void InitialiseInput()
        {
            this.p_C_load = 0;

            this.p_h_eff = 0;

            this.p_h_c1 = 0;

            this.p_A_p = 0;

            this.p_b1 = 0;

            this.p_b3 = 0;

            this.p_As_t_1 = 0;

            this.p_As_t_2 = 0;

            this.p_f_ctk_005 = 0;

            this.p_gamma_c = 0;
        }

        public override void InitialiseOutput()
        {
            this.m_V_p_Rd = 0;

            this.m_C_p = 0;

            this.m_rho_l = 0;

            this.m_rho_t = 0;

            this.m_rho = 0;

            this.m_k_v = 0;

            this.m_tau_Rd = 0;
        }

        /// <summary>
        /// Both constructors rely on this so that every input and output field starts at zero.
        /// </summary>
        public override void Initialise()
        {
            this.InitialiseInput();

            this.InitialiseOutput();
        }

        /// <summary>
        /// Reads only row 0 of Input, so that table must hold at least one row. The dataset's
        /// A_s_t_1 and A_s_t_2 columns map to the As_t_1 and As_t_2 fields.
        /// </summary>
        public override void SetInput(DataSet newinput)
        {
            Slab_Punching_Shear typedInfo = (Slab_Punching_Shear)newinput;

            this.p_C_load = typedInfo.Input[0].C_load;

            this.p_h_eff = typedInfo.Input[0].h_eff;

            this.p_h_c1 = typedInfo.Input[0].h_c1;

            this.p_A_p = typedInfo.Input[0].A_p;

            this.p_b1 = typedInfo.Input[0].b1;

            this.p_b3 = typedInfo.Input[0].b3;

            this.p_As_t_1 = typedInfo.Input[0].A_s_t_1;

            this.p_As_t_2 = typedInfo.Input[0].A_s_t_2;

            this.p_f_ctk_005 = typedInfo.Input[0].f_ctk_005;

            this.p_gamma_c = typedInfo.Input[0].gamma_c;
        }

        /// <summary>
        /// The order matters, because later steps consume earlier results. With the zeroed
        /// defaults, get_rho_l and get_rho_t evaluate 0/0, which in double arithmetic is NaN, so
        /// V_p_Rd also comes out as NaN.
        /// </summary>
        public override void Calculate()
        {
            this.m_C_p = SlabPunching_Shear.get_C_p(this.p_C_load, this.p_h_eff, this.p_h_c1);

            this.m_rho_l = SlabPunching_Shear.get_rho_l(this.p_A_p, this.p_b1, this.p_b3, this.p_h_eff);

            this.m_rho_t = SlabPunching_Shear.get_rho_t(this.p_As_t_1, this.p_As_t_2, this.p_h_c1);

            // Must come after rho_l and rho_t, which it combines.
            this.m_rho = SlabPunching_Shear.get_rho(this.m_rho_l, this.m_rho_t);

            this.m_k_v = SlabPunching_Shear.get_k_v(this.p_h_eff);

            this.m_tau_Rd = SlabPunching_Shear.get_tau_Rd(this.p_f_ctk_005, this.p_gamma_c);

            // Computed last because it uses C_p, tau_Rd, k_v and rho from the steps above.
            this.m_V_p_Rd = SlabPunching_Shear
                .get_V_p_Rd(this.m_C_p, this.p_h_c1, this.m_tau_Rd, this.m_k_v, this.m_rho);
        }

        /// <summary>
        /// Replaces this object's inputs with the dataset's values, then writes the results back
        /// into the same dataset, so the caller sees them in the DataSet it passed in.
        /// </summary>
        public override void Calculate(DataSet info)
        {
            SetInput((Slab_Punching_Shear)info);

            Calculate();

            FetchOutput(info);
        }

        /// <summary>
        /// Writes only row 0 of Output. Any other rows are left as they were.
        /// </summary>
        public override void FetchOutput(DataSet info)
        {
            Slab_Punching_Shear typedInfo = (Slab_Punching_Shear)info;

            typedInfo.Output[0].V_p_Rd = this.m_V_p_Rd;

            typedInfo.Output[0].C_p = this.m_C_p;

            typedInfo.Output[0].rho_l = this.m_rho_l;

            typedInfo.Output[0].rho_t = this.m_rho_t;

            typedInfo.Output[0].rho = this.m_rho;

            typedInfo.Output[0].k_v = this.m_k_v;

            typedInfo.Output[0].tau_Rd = this.m_tau_Rd;
        }

        /// <summary>
        /// The reverse of SetInput: copies the current fields back into row 0 of Input, for example
        /// after inputs were changed through the properties.
        /// </summary>
        public override void FetchInput(DataSet info)
        {
            Slab_Punching_Shear typedInfo = (Slab_Punching_Shear)info;

            typedInfo.Input[0].C_load = this.p_C_load;

            typedInfo.Input[0].h_eff = this.p_h_eff;

            typedInfo.Input[0].h_c1 = this.p_h_c1;

            typedInfo.Input[0].A_p = this.p_A_p;

            typedInfo.Input[0].b1 = this.p_b1;

            typedInfo.Input[0].b3 = this.p_b3;

            typedInfo.Input[0].A_s_t_1 = this.p_As_t_1;

            typedInfo.Input[0].A_s_t_2 = this.p_As_t_2;

            typedInfo.Input[0].f_ctk_005 = this.p_f_ctk_005;

            typedInfo.Input[0].gamma_c = this.p_gamma_c;
        }

        #endregion
    }
}
