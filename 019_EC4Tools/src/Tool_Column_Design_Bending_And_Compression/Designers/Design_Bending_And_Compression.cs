using System;
using System.Data;
using EC4.Tools.Tool_Column_Bending_And_Compression.Objects;
using EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression;

namespace EC4.Tools.Tool_Column_Design_Bending_And_Compression.Designers
{
    /// <summary>
    /// Overrides the Design lifecycle of initialise, set input, calculate and fetch; the object
    /// keeps its inputs and results between calls, so one instance can be reused for several data
    /// sets.
    /// </summary>
    public class Design_Bending_And_Compression : EC3.BaseTypes.Design
    {

        #region Fields

        /// <summary>
        /// Inputs: SetInput sets them from row 0 and FetchInput writes them back; InitialiseInput
        /// sets them to zero, so a Calculate before any SetInput works on an all-zero section.
        /// </summary>
        private double p_h;
        private double p_t_f;
        private double p_b;
        private double p_t_w;
        private double p_b_c_max;
        private double p_h_c_max;
        private double p_A_s;
        private double p_A_si;
        private double p_f_sd;
        private double p_f_ad;
        private double p_f_cd;
        private double p_A_a;
        private double p_A_c;
        private double p_h_s;
        private double p_b_s;
        private double p_r_s;
        /// <summary>
        /// Rod layout, held as the enum; the input row stores it as an int, and it is cast each way
        /// in SetInput and FetchInput and back to int for the tube kernel.
        /// </summary>
        private EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS p_rods;
        private double p_r;
        private double p_hta;
        private double p_I_a_y;
        private double p_I_a_z;
        private double p_V_z_Ed;
        private double p_V_y_Ed;
        private double p_c_y;
        private double p_c_z;
        // A concrete-filled tube (section 1 rectangular, 2 round; 0 the encased I section): its
        // wall t, and for a round one the diameter of the circle its rods stand on.
        private int p_section;
        private double p_t;
        private double p_d_reinf;

        /// <summary>
        /// Results: InitialiseOutput sets them to zero, Calculate sets the ones its branch
        /// computes, and FetchOutput copies all of them out.
        /// </summary>
        private double m_d_w;
        private double m_d_f;
        private double m_z_1;
        private double m_z_2;
        private double m_z_3;
        private double m_z_4;
        private double m_z_5;
        private double m_F_c1;
        private double m_F_c2;
        private double m_F_c3;
        private double m_F_c4;
        private double m_F_c5;
        private double m_F_a2;
        private double m_F_a3;
        private double m_F_a4;
        private double m_A_N_y;
        private double m_A_M_y;
        private double m_B_N_y;
        private double m_B_z_pl_y;
        private double m_B_M_y;
        private double m_C_N_y;
        private double m_C_z_pl_y;
        private double m_C_M_y;
        private double m_D_N_y;
        private double m_D_z_pl_y;
        private double m_D_M_y;
        private double m_E_N_y;
        private double m_E_z_pl_y;
        private double m_E_M_y;
        /// <summary>
        /// On the tube path this holds B's neutral axis measured from the centroid, not a depth
        /// from the face.
        /// </summary>
        private double m_h_n_y;
        /// <summary>
        /// Rod count: Get_N gives it from the layout on the encased path; on the tube path it is
        /// the length of the y rod array.
        /// </summary>
        private Int32 m_N;
        private double m_y_1;
        private double m_y_2;
        private double m_y_3;
        private double m_y_4;
        private double m_y_5;
        private double m_F_c1_z;
        private double m_F_c2_z;
        private double m_F_c3_z;
        private double m_F_c4_z;
        private double m_F_c5_z;
        private double m_F_a2_z;
        private double m_F_a3_z;
        private double m_F_a4_z;
        private double m_A_N_z;
        private double m_A_M_z;
        private double m_B_N_z;
        private double m_B_y_pl_z;
        private double m_B_M_z;
        private double m_h_n_z;
        private double m_C_N_z;
        private double m_C_y_pl_z;
        private double m_C_M_z;
        private double m_D_N_z;
        private double m_D_y_pl_z;
        private double m_D_M_z;
        private double m_E_N_z;
        private double m_E_y_pl_z;
        private double m_E_M_z;
        private double m_I_s_y;
        private double m_I_c_y;
        private double m_I_s_z;
        private double m_I_c_z;
        private double m_V_pl_a_z_Rd;
        private double m_A_v_z;
        private double m_rho_z;
        /// <summary>
        /// Steel strength after the reduction for V_z_Ed; it feeds the web force F_a3 and the B to
        /// E steps about y, and on the tube path it is the wall strength for bending about y.
        /// </summary>
        private double m_f_w_ad;
        private double m_V_pl_a_y_Rd;
        private double m_A_v_y;
        private double m_rho_y;
        /// <summary>
        /// Strength reduced for V_y_Ed; it feeds only the z-axis steel forces and steps, and on the
        /// tube path bending about z.
        /// </summary>
        private double m_f_f_ad;
        /// <summary>
        /// Rod level and position arrays from the kernel, one pair per axis; only the encased path
        /// sets them, and neither initialiser does, so they are null until that path first runs.
        /// </summary>
        private double[] t_reinf_levels_y;
        private double[] t_z_s;
        private double[] t_reinf_levels_z;
        private double[] t_y_s;

        #endregion

        #region Constructors and Initialisers

        /// <summary>
        /// Every input and result starts at zero.
        /// </summary>
        public Design_Bending_And_Compression()
        {
            this.Initialise();
        }

        /// <summary>
        /// Zeroes all fields, then loads the input row; a data set of another type throws
        /// InvalidCastException in SetInput, and a null one gets past the cast and fails at
        /// b.Input.
        /// </summary>
        public Design_Bending_And_Compression(DataSet newInput)
        {
            this.Initialise();
            SetInput(newInput);
        }

        /// <summary>
        /// p_rods becomes the enum value numbered 0, whether or not a named member has that number.
        /// </summary>
        public override void InitialiseInput()
        {
            p_h = 0;
            p_t_f = 0;
            p_b = 0;
            p_t_w = 0;
            p_b_c_max = 0;
            p_h_c_max = 0;
            p_A_s = 0;
            p_A_si = 0;
            p_f_sd = 0;
            p_f_ad = 0;
            p_f_cd = 0;
            p_A_a = 0;
            p_A_c = 0;
            p_h_s = 0;
            p_r_s = 0;
            p_rods = (EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS)0;
            p_b_s = 0;
            p_r = 0;
            p_hta = 0;
            p_I_a_y = 0;
            p_I_a_z = 0;
            p_V_z_Ed = 0;
            p_V_y_Ed = 0;
            p_c_y = 0;
            p_c_z = 0;
            p_section = 0;
            p_t = 0;
            p_d_reinf = 0;
        }

        /// <summary>
        /// Touches only the m_ fields, so it and InitialiseInput can run in either order.
        /// </summary>
        public override void InitialiseOutput()
        {
            m_N = 0;
            m_d_w = 0;
            m_d_f = 0;
            m_z_1 = 0;
            m_z_2 = 0;
            m_z_3 = 0;
            m_z_4 = 0;
            m_z_5 = 0;
            m_F_c1 = 0;
            m_F_c2 = 0;
            m_F_c3 = 0;
            m_F_c4 = 0;
            m_F_c5 = 0;
            m_F_a2 = 0;
            m_F_a4 = 0;
            m_F_a3 = 0;
            m_A_N_y = 0;
            m_A_M_y = 0;
            m_B_N_y = 0;
            m_B_z_pl_y = 0;
            m_B_M_y = 0;
            m_h_n_y = 0;
            m_C_N_y = 0;
            m_C_z_pl_y = 0;
            m_C_M_y = 0;
            m_D_N_y = 0;
            m_D_z_pl_y = 0;
            m_D_M_y = 0;
            m_E_z_pl_y = 0;
            m_E_N_y = 0;
            m_E_M_y = 0;
            m_y_1 = 0;
            m_y_2 = 0;
            m_y_3 = 0;
            m_y_4 = 0;
            m_y_5 = 0;
            m_F_c1_z = 0;
            m_F_c2_z = 0;
            m_F_c3_z = 0;
            m_F_c4_z = 0;
            m_F_c5_z = 0;
            m_F_a2_z = 0;
            m_F_a3_z = 0;
            m_F_a4_z = 0;
            m_A_N_z = 0;
            m_A_M_z = 0;
            m_B_N_z = 0;
            m_B_y_pl_z = 0;
            m_B_M_z = 0;
            m_h_n_z = 0;
            m_C_N_z = 0;
            m_C_y_pl_z = 0;
            m_C_M_z = 0;
            m_D_N_z = 0;
            m_D_y_pl_z = 0;
            m_D_M_z = 0;
            m_E_N_z = 0;
            m_E_y_pl_z = 0;
            m_E_M_z = 0;
            m_I_s_y = 0;
            m_I_c_y = 0;
            m_I_s_z = 0;
            m_I_c_z = 0;
            m_V_pl_a_z_Rd = 0;
            m_A_v_z = 0;
            m_rho_z = 0;
            m_f_w_ad = 0;
            m_V_pl_a_y_Rd = 0;
            m_A_v_y = 0;
            m_rho_y = 0;
            m_f_f_ad = 0;
        }

        public override void Initialise()
        {
            InitialiseInput();
            InitialiseOutput();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Reads only row 0 of the Input table; any further rows are ignored.
        /// </summary>
        public override void SetInput(DataSet newinput)
        {
            Bending_And_Compression b = (Bending_And_Compression)newinput;
            p_h = b.Input[0].h;
            p_t_f = b.Input[0].t_f;
            p_b = b.Input[0].b;
            p_t_w = b.Input[0].t_w;
            p_b_c_max = b.Input[0].b_c_max;
            p_h_c_max = b.Input[0].h_c_max;
            p_A_s = b.Input[0].A_s;
            p_A_si = b.Input[0].A_si;
            p_f_sd = b.Input[0].f_sd;
            p_f_ad = b.Input[0].f_ad;
            p_f_cd = b.Input[0].f_cd;
            p_A_a = b.Input[0].A_a;
            p_A_c = b.Input[0].A_c;
            p_h_s = b.Input[0].h_s;
            p_r_s = b.Input[0].r_s;
            p_rods = (EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS)b.Input[0].rods;
            p_b_s = b.Input[0].b_s;
            p_r = b.Input[0].r;
            p_hta = b.Input[0].hta;
            p_I_a_y = b.Input[0].I_a_y;
            p_I_a_z = b.Input[0].I_a_z;
            p_V_z_Ed = b.Input[0].V_z_Ed;
            p_V_y_Ed = b.Input[0].V_y_Ed;
            p_c_y = b.Input[0].c_y;
            p_c_z = b.Input[0].c_z;
            p_section = b.Input[0].section;
            p_t = b.Input[0].t;
            p_d_reinf = b.Input[0].d_reinf;
        }

        public override void Calculate()
        {
            // Any nonzero p_section takes the tube branch, not only 1 and 2; inside it, 2 means
            // round and every other value a rectangle.
            if (p_section != 0)
            {
                CalculateFilledTube();
                return;
            }
            // Encased path. The order follows the data flow: each value feeds later calls, so a
            // line moved above one it reads would get zero or an earlier run's value.
            m_d_w = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_d_w(p_h, p_t_f);
            m_d_f = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_d_f(p_b, p_t_w);
            m_N = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_N(p_rods);
            // m_N must already be set here, since both rod second moments take it as an argument.
            m_I_s_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_I_s_y(p_A_si, m_N, p_rods, p_h_c_max, p_h_s, p_r_s);
            // The concrete stiffness about y takes the steel's I_a_y and the rods' I_s_y, so I_s_y
            // comes first; the same holds about z below.
            m_I_c_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_I_c_y(p_b_c_max, p_h_c_max, p_I_a_y, m_I_s_y);
            m_I_s_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_I_s_z(p_A_si, m_N, p_rods, p_b_c_max, p_b_s, p_r_s);
            m_I_c_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_I_c_z(p_b_c_max, p_h_c_max, p_I_a_z, m_I_s_z);
            // Shear in z runs as a chain: shear area, plastic shear resistance, the ratio rho_z
            // from V_z_Ed, then the reduced strength f_w_ad. The chain must finish before F_a3 and
            // the B to E steps about y, which use f_w_ad.
            m_A_v_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_A_v_z(p_A_a, p_b, p_t_f, p_t_w, p_r, p_hta, m_d_w);
            m_V_pl_a_z_Rd = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_V_pl_a_z_Rd(p_f_ad, m_A_v_z);
            m_rho_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_rho_z(p_V_z_Ed, m_V_pl_a_z_Rd);
            m_f_w_ad = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_f_w_ad(m_rho_z, p_f_ad);
            // The same chain for shear in y gives f_f_ad, which is used only by the z-axis steps
            // further down.
            m_A_v_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_A_v_y(p_b, p_t_f);
            m_V_pl_a_y_Rd = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_V_pl_a_y_Rd(p_f_ad, m_A_v_y);
            m_rho_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_rho_y(p_V_y_Ed, m_V_pl_a_y_Rd);
            m_f_f_ad = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_f_f_ad(m_rho_y, p_f_ad);
            // Rod levels and positions for bending about y, needed by Get_B_z_pl_y and by every
            // later y moment.
            t_reinf_levels_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_reinf_levels_y(p_rods, p_h_c_max, p_h_s, p_r_s);
            t_z_s = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_z_s_array(p_rods, p_h_c_max, p_h_s, p_r_s);
            // Lever arms about y, taken from c_z, t_f and the concrete depth h_c_max.
            m_z_1 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_z_1(p_c_z);
            m_z_2 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_z_2(p_c_z, p_t_f);
            m_z_3 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_z_3(p_h_c_max);
            m_z_4 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_z_4(p_c_z, p_h_c_max, p_t_f);
            m_z_5 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_z_5(p_c_z, p_h_c_max);
            // Concrete part forces about y, all at f_cd and all using the concrete width b_c_max.
            m_F_c1 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_F_c1_y(p_b_c_max, p_c_z, p_f_cd);
            m_F_c2 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_F_c2_y(p_b_c_max, p_b, p_t_f, p_f_cd);
            m_F_c3 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_F_c3_y(p_b_c_max, p_t_w, m_d_w, p_f_cd);
            m_F_c4 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_F_c4_y(p_b_c_max, p_b, p_t_f, p_f_cd);
            m_F_c5 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_F_c5_y(p_b_c_max, p_c_z, p_f_cd);
            // The flange forces use the full f_ad and the web force the shear-reduced f_w_ad; F_a4
            // comes before F_a3 here, which is harmless because neither reads the other.
            m_F_a2 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_F_a2_y(p_b, p_t_f, p_f_ad);
            m_F_a4 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_F_a4_y(p_b, p_t_f, p_f_ad);
            m_F_a3 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_F_a3_y(m_d_w, p_t_w, m_f_w_ad);
            m_A_N_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_A_N_y(p_A_a, p_f_ad, p_A_s, p_f_sd, p_A_c, p_f_cd);
            // Point A has no moment and point B no axial force; the kernel returns these from no
            // arguments.
            m_A_M_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_A_M_y();
            m_B_N_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_B_N_y();
            // B's plastic neutral axis, found from all the part forces and the rods; B's moment,
            // h_n_y and, through h_n_y, C's axis all depend on it.
            m_B_z_pl_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_B_z_pl_y(t_z_s, t_reinf_levels_y, m_N, p_c_z, p_b_c_max, p_f_cd, p_t_w, m_d_w, m_F_a2, m_F_a3, m_F_a4, p_t_f, m_F_c1, m_F_c2, p_b, p_f_ad, p_h_c_max, m_f_w_ad, p_A_si, p_f_sd);
            m_B_M_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_B_M_y(t_z_s, m_N, m_B_z_pl_y, p_c_z, p_b_c_max, p_f_cd, p_f_ad, m_d_w, m_F_a2, m_F_a3, m_F_a4, m_z_1, m_z_2, m_z_3, m_z_4, p_b, p_t_f, p_h_c_max, m_F_c1, m_F_c2, p_t_w, m_f_w_ad, p_A_si, p_f_sd);
            m_h_n_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_h_n_y(p_h_c_max, m_B_z_pl_y);
            // C's force uses only the concrete area and f_cd; C's moment is computed from the same
            // arguments as B's, including B's axis.
            m_C_N_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_C_N_y(p_A_c, p_f_cd);
            m_C_z_pl_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_C_z_pl_y(p_h_c_max, m_h_n_y);
            m_C_M_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_C_M_y(t_z_s, m_N, m_B_z_pl_y, p_c_z, p_b_c_max, p_f_cd, p_f_ad, m_d_w, m_F_a2, m_F_a3, m_F_a4, m_z_1, m_z_2, m_z_3, m_z_4, p_b, p_t_f, p_h_c_max, m_F_c1, m_F_c2, p_t_w, m_f_w_ad, p_A_si, p_f_sd);
            // D's force comes only from C's force, and D's axis only from the concrete depth.
            m_D_N_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_D_N_y(m_C_N_y);
            m_D_z_pl_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_D_z_pl_y(p_h_c_max);
            m_D_M_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_D_M_y(t_z_s, m_N, m_z_1, m_z_2, m_z_4, m_D_z_pl_y, p_c_z, p_b_c_max, p_t_w, m_d_w, p_t_f, m_F_c1, m_F_c2, p_f_cd, m_F_a2, m_F_a4, m_f_w_ad, p_A_si, p_f_sd);
            // E's axis comes from C's axis, h_s and the depth; E's moment takes E's force, so that
            // pair must stay in this order.
            m_E_z_pl_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_E_z_pl_y(m_C_z_pl_y, p_h_s, p_h_c_max);
            m_E_N_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_E_N_y(t_z_s, m_N, p_b_c_max, m_E_z_pl_y, p_c_z, m_F_a2, m_F_a3, m_F_a4, p_t_f, p_h_c_max, p_b, m_F_c1, m_F_c2, m_F_c3, m_F_c4, p_f_cd, p_f_ad, m_f_w_ad, p_t_w, m_d_w, p_h_s, p_A_si, p_f_sd);
            m_E_M_y = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_E_M_y(t_z_s, m_N, m_E_z_pl_y, p_c_z, p_b_c_max, p_t_f, p_b, p_h_c_max, p_t_w, m_d_w, p_h_s, m_F_a2, m_F_a3, m_F_a4, m_z_1, m_z_2, m_z_3, m_z_4, m_F_c1, m_F_c2, m_F_c3, m_F_c4, p_f_cd, p_f_ad, m_f_w_ad, m_E_N_y, p_A_si, p_f_sd);
            // The same sequence about z: lever arms y_1 to y_5 from c_y and d_f, then concrete
            // forces over the depth h_c_max.
            m_y_1 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_y_1(p_c_y);
            m_y_2 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_y_2(p_c_y, m_d_f);
            m_y_3 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_y_3(p_b_c_max);
            m_y_4 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_y_4(p_b_c_max, p_c_y, m_d_f);
            m_y_5 = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_y_5(p_b_c_max, p_c_y);
            m_F_c1_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_F_c1_z(p_h_c_max, p_c_y, p_f_cd);
            m_F_c2_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_F_c_2_z(p_h_c_max, p_t_f, m_d_f, p_f_cd);
            m_F_c3_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_F_c_3_z(p_h_c_max, p_h, p_t_w, p_f_cd);
            m_F_c4_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_F_c_4_z(p_h_c_max, p_t_f, m_d_f, p_f_cd);
            m_F_c5_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_F_c5_z(p_h_c_max, p_c_y, p_f_cd);
            // The z-axis steel forces use f_f_ad; F_a3_z also takes the full f_ad.
            m_F_a2_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_F_a2_z(p_t_f, m_d_f, m_f_f_ad);
            m_F_a3_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_F_a3_z(p_t_f, p_t_w, m_f_f_ad, m_d_w, p_f_ad);
            m_F_a4_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_F_a4_z(p_t_f, m_d_f, m_f_f_ad);
            m_A_N_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_A_N_z(p_A_a, p_f_ad, p_A_s, p_f_sd, p_A_c, p_f_cd);
            m_A_M_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_A_M_z();
            m_B_N_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_B_N_z();
            // The z rod arrays are built here, just before their first use in Get_B_y_pl_z.
            t_reinf_levels_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_reinf_levels_z(p_rods, p_b_c_max, p_b_s, p_r_s);
            t_y_s = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_y_s_array(p_rods, p_b_c_max, p_b_s, p_r_s);
            m_B_y_pl_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_B_y_pl_z(t_y_s, t_reinf_levels_z, m_N, p_c_y, p_b_c_max, p_f_cd, p_t_w, m_d_w, m_F_a2_z, m_F_a3_z, m_F_a4_z, p_t_f, m_d_f, m_F_c1_z, m_F_c2_z, p_h, p_f_ad, p_h_c_max, m_f_f_ad, p_A_si, p_f_sd);
            m_B_M_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_B_M_z(t_y_s, m_N, m_B_y_pl_z, p_c_y, p_b_c_max, p_f_cd, p_f_ad, m_d_w, m_F_a2_z, m_F_a3_z, m_F_a4_z, m_y_1, m_y_2, m_y_3, m_y_4, p_h, m_d_f, p_h_c_max, m_F_c1_z, m_F_c2_z, p_t_w, m_f_f_ad, p_t_f, p_A_si, p_f_sd);
            // As about y, B's axis feeds h_n_z, C's axis comes from h_n_z, and C's moment reuses
            // B's arguments.
            m_h_n_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_h_n_z(p_b_c_max, m_B_y_pl_z);
            m_C_N_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_C_N_z(p_A_c, p_f_cd);
            m_C_y_pl_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_C_y_pl_z(p_b_c_max, m_h_n_z);
            m_C_M_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_C_M_z(t_y_s, m_N, m_B_y_pl_z, p_c_y, p_b_c_max, p_f_cd, p_f_ad, m_d_w, m_F_a2_z, m_F_a3_z, m_F_a4_z, m_y_1, m_y_2, m_y_3, m_y_4, p_h, m_d_f, p_h_c_max, m_F_c1_z, m_F_c2_z, p_t_w, m_f_f_ad, p_t_f, p_A_si, p_f_sd);
            m_D_N_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_D_N_z(m_C_N_z);
            m_D_y_pl_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_D_y_pl_z(p_b_c_max);
            m_D_M_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_D_M_z(t_y_s, m_N, m_y_1, m_y_2, m_y_4, m_D_y_pl_z, p_c_y, m_d_f, p_h, p_h_c_max, p_t_w, m_d_w, p_t_f, p_f_ad, m_F_c1_z, m_F_c2_z, p_f_cd, m_F_a2_z, m_F_a4_z, m_f_f_ad, p_A_si, p_f_sd);
            // E's axis about z comes from C's axis and b_s; E's moment again needs E's force
            // first.
            m_E_y_pl_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_E_y_pl_z(m_C_y_pl_z, p_b_s, p_b_c_max);
            m_E_N_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_E_N_z(t_y_s, m_N, p_b_c_max, m_E_y_pl_z, p_c_y, m_F_a2_z, m_F_a3_z, m_F_a4_z, p_t_f, p_h_c_max, p_h, m_d_f, m_F_c1_z, m_F_c2_z, m_F_c3_z, m_F_c4_z, p_f_cd, p_f_ad, m_f_f_ad, p_t_w, m_d_w, p_b_s, p_A_si, p_f_sd);
            m_E_M_z = EC4.Tools.Tool_Bending_And_Compression.Designers_Bending_And_Compression.Kernel_Bending_And_Compression.Get_E_M_z(t_y_s, m_N, m_E_y_pl_z, p_c_y, p_b_c_max, p_t_f, p_h, p_h_c_max, p_t_w, m_d_w, p_b_s, m_F_a2_z, m_F_a3_z, m_F_a4_z, m_d_f, m_y_1, m_y_2, m_y_3, m_y_4, m_F_c1_z, m_F_c2_z, m_F_c3_z, m_F_c4_z, p_f_cd, p_f_ad, m_f_f_ad, m_E_N_z, p_A_si, p_f_sd);
        }

        /// <summary>
        /// The same results for a concrete-filled tube of outer size h x b (p_r its inner corner
        /// radius), filled to A_c: point A is the squash load with the concrete at 0.85 f_cd, B the
        /// pure bending, C the same moment under the force of the concrete alone (its neutral axis
        /// mirrored from B's), D half that force with the axis at the centroid (the largest
        /// moment), E the axis midway between C's and the tensile face (EN 1994-1-1 6.7.3.2(5)).
        /// About z the tube is turned, its width taken as the depth.
        /// </summary>
        private void CalculateFilledTube()
        {
            // rc passes p_r only for a rectangle; a round tube gets a corner radius of 0.
            bool round = p_section == 2;
            double rc = round ? 0 : p_r;
            // Both calls get the same layout and sizes; the last argument picks the axis. The rod
            // count is taken from the y array.
            double[] rods_y = Kernel_Filled_Tube.Get_rods(round, (int)p_rods, p_h_c_max, p_b_c_max, p_h_s, p_b_s, p_r_s, p_d_reinf, true);
            double[] rods_z = Kernel_Filled_Tube.Get_rods(round, (int)p_rods, p_h_c_max, p_b_c_max, p_h_s, p_b_s, p_r_s, p_d_reinf, false);
            m_N = rods_y.Length;

            // The concrete stiffness is the core's second moment less the rods'; about z the outer
            // sizes are passed swapped, so b is measured as the depth.
            m_I_s_y = Kernel_Filled_Tube.Get_I_s(p_A_si, rods_y);
            m_I_c_y = Kernel_Filled_Tube.Get_I_core(round, p_h, p_b, p_t, rc) - m_I_s_y;
            m_I_s_z = Kernel_Filled_Tube.Get_I_s(p_A_si, rods_z);
            m_I_c_z = Kernel_Filled_Tube.Get_I_core(round, p_b, p_h, p_t, rc) - m_I_s_z;

            // The shear area is computed with the sizes swapped for each direction, then the same
            // reduction chain as the encased path runs; f_w_ad then serves bending about y and
            // f_f_ad bending about z.
            m_A_v_z = Kernel_Filled_Tube.Get_A_v(round, p_A_a, p_h, p_b);
            m_V_pl_a_z_Rd = Kernel_Bending_And_Compression.Get_V_pl_a_z_Rd(p_f_ad, m_A_v_z);
            m_rho_z = Kernel_Bending_And_Compression.Get_rho_z(p_V_z_Ed, m_V_pl_a_z_Rd);
            m_f_w_ad = Kernel_Bending_And_Compression.Get_f_w_ad(m_rho_z, p_f_ad);
            m_A_v_y = Kernel_Filled_Tube.Get_A_v(round, p_A_a, p_b, p_h);
            m_V_pl_a_y_Rd = Kernel_Bending_And_Compression.Get_V_pl_a_y_Rd(p_f_ad, m_A_v_y);
            m_rho_y = Kernel_Bending_And_Compression.Get_rho_y(p_V_y_Ed, m_V_pl_a_y_Rd);
            m_f_f_ad = Kernel_Bending_And_Compression.Get_f_f_ad(m_rho_y, p_f_ad);

            // Point A is the same about both axes; for example A_a 10000, f_ad 0.3, A_s 2000, f_sd
            // 0.4, A_c 50000 and f_cd 0.02 give 3000 + 800 + 850 = 4650.
            m_A_N_y = m_A_N_z = p_A_a * p_f_ad + p_A_s * p_f_sd + 0.85 * p_A_c * p_f_cd;
            // These are set to zero directly rather than through the kernel.
            m_A_M_y = m_A_M_z = 0;
            m_B_N_y = m_B_N_z = 0;

            // z_pl is reused for both axes, and each Get_N_M call assigns res anew.
            double[] res, z_pl = new double[4];
            for (int axis = 0; axis < 2; axis++)
            {
                // Axis 0 bends about y with depth h and width b; axis 1 turns the tube, so b is
                // the depth H and h the width B.
                double H = axis == 0 ? p_h : p_b, B = axis == 0 ? p_b : p_h;
                double f_web = axis == 0 ? m_f_w_ad : m_f_f_ad;
                double[] rods = axis == 0 ? rods_y : rods_z;
                // B, C, D and E in turn: their neutral axes from the centroid
                z_pl[0] = Kernel_Filled_Tube.Get_z_pl_B(round, H, B, p_t, rc, p_f_ad, f_web, p_f_cd, p_f_sd, p_A_si, rods);
                // C's axis mirrors B's about the centroid, and D's sits on it.
                z_pl[1] = -z_pl[0];
                z_pl[2] = 0;
                // E lies midway between C's axis and the tensile face at -H/2; with H 400 and B at
                // 50, C is at -50 and E at (-50 - 200) / 2 = -125.
                z_pl[3] = (z_pl[1] - H / 2) / 2;
                double[] N = new double[4], M = new double[4];
                // Get_N_M gives the force and moment with the neutral axis at each of the four
                // positions; some of these values are replaced just below.
                for (int i = 0; i < 4; i++)
                {
                    res = Kernel_Filled_Tube.Get_N_M(round, H, B, p_t, rc, z_pl[i], p_f_ad, f_web, p_f_cd, p_f_sd, p_A_si, rods);
                    N[i] = res[0];
                    M[i] = res[1];
                }
                // C's force is set to the concrete force 0.85 A_c f_cd and its moment to B's. D's
                // force is half of that, while D's moment stays the one computed at the centroid.
                // E keeps both computed values.
                N[1] = 0.85 * p_A_c * p_f_cd;
                M[1] = M[0];
                N[2] = N[1] / 2;
                // The stored axes are depths from the face at +H/2, found as H/2 - z_pl; with H
                // 400 and B at 50 they are B 150, C 250, D 200 and E 325, while h_n keeps B's
                // centroid-measured 50.
                if (axis == 0)
                {
                    m_B_z_pl_y = H / 2 - z_pl[0]; m_B_M_y = M[0];
                    m_h_n_y = z_pl[0];
                    m_C_z_pl_y = H / 2 - z_pl[1]; m_C_N_y = N[1]; m_C_M_y = M[1];
                    m_D_z_pl_y = H / 2; m_D_N_y = N[2]; m_D_M_y = M[2];
                    m_E_z_pl_y = H / 2 - z_pl[3]; m_E_N_y = N[3]; m_E_M_y = M[3];
                }
                else
                {
                    m_B_y_pl_z = H / 2 - z_pl[0]; m_B_M_z = M[0];
                    m_h_n_z = z_pl[0];
                    m_C_y_pl_z = H / 2 - z_pl[1]; m_C_N_z = N[1]; m_C_M_z = M[1];
                    m_D_y_pl_z = H / 2; m_D_N_z = N[2]; m_D_M_z = M[2];
                    m_E_y_pl_z = H / 2 - z_pl[3]; m_E_N_z = N[3]; m_E_M_z = M[3];
                }
            }
        }

        /// <summary>
        /// Runs the whole cycle on one data set: inputs come from its first input row and results
        /// go to its first output row.
        /// </summary>
        public override void Calculate(DataSet info)
        {
            SetInput((Bending_And_Compression)info);
            Calculate();
            FetchOutput(info);
        }

        /// <summary>
        /// Writes every result field. The tube branch sets only N, the stiffnesses, the shear
        /// values and points A to E, so d_w, d_f, the lever arms and the part forces go out with
        /// whatever those fields hold: zero after Initialise, or the values of an earlier encased
        /// run on this object.
        /// </summary>
        public override void FetchOutput(DataSet info)
        {
            Bending_And_Compression b = (Bending_And_Compression)info;
            b.Output[0].N = m_N;
            b.Output[0].d_w = m_d_w;
            b.Output[0].d_f = m_d_f;
            b.Output[0].z_1 = m_z_1;
            b.Output[0].z_2 = m_z_2;
            b.Output[0].z_3 = m_z_3;
            b.Output[0].z_4 = m_z_4;
            b.Output[0].z_5 = m_z_5;
            b.Output[0].F_c1 = m_F_c1;
            b.Output[0].F_c2 = m_F_c2;
            b.Output[0].F_c3 = m_F_c3;
            b.Output[0].F_c4 = m_F_c4;
            b.Output[0].F_c5 = m_F_c5;
            b.Output[0].F_a2 = m_F_a2;
            b.Output[0].F_a4 = m_F_a4;
            b.Output[0].F_a3 = m_F_a3;
            b.Output[0].A_N_y = m_A_N_y;
            b.Output[0].A_M_y = m_A_M_y;
            b.Output[0].B_N_y = m_B_N_y;
            b.Output[0].B_z_pl_y = m_B_z_pl_y;
            b.Output[0].B_M_y = m_B_M_y;
            b.Output[0].h_n_y = m_h_n_y;
            b.Output[0].C_N_y = m_C_N_y;
            b.Output[0].C_z_pl_y = m_C_z_pl_y;
            b.Output[0].C_M_y = m_C_M_y;
            b.Output[0].D_N_y = m_D_N_y;
            b.Output[0].D_z_pl_y = m_D_z_pl_y;
            b.Output[0].D_M_y = m_D_M_y;
            b.Output[0].E_z_pl_y = m_E_z_pl_y;
            b.Output[0].E_N_y = m_E_N_y;
            b.Output[0].E_M_y = m_E_M_y;
            b.Output[0].y_1 = m_y_1;
            b.Output[0].y_2 = m_y_2;
            b.Output[0].y_3 = m_y_3;
            b.Output[0].y_4 = m_y_4;
            b.Output[0].y_5 = m_y_5;
            b.Output[0].F_c1_z = m_F_c1_z;
            b.Output[0].F_c2_z = m_F_c2_z;
            b.Output[0].F_c3_z = m_F_c3_z;
            b.Output[0].F_c4_z = m_F_c4_z;
            b.Output[0].F_c5_z = m_F_c5_z;
            b.Output[0].F_a2_z = m_F_a2_z;
            b.Output[0].F_a3_z = m_F_a3_z;
            b.Output[0].F_a4_z = m_F_a4_z;
            b.Output[0].A_N_z = m_A_N_z;
            b.Output[0].A_M_z = m_A_M_z;
            b.Output[0].B_N_z = m_B_N_z;
            b.Output[0].B_y_pl_z = m_B_y_pl_z;
            b.Output[0].B_M_z = m_B_M_z;
            b.Output[0].h_n_z = m_h_n_z;
            b.Output[0].C_N_z = m_C_N_z;
            b.Output[0].C_y_pl_z = m_C_y_pl_z;
            b.Output[0].C_M_z = m_C_M_z;
            b.Output[0].D_N_z = m_D_N_z;
            b.Output[0].D_y_pl_z = m_D_y_pl_z;
            b.Output[0].D_M_z = m_D_M_z;
            b.Output[0].E_N_z = m_E_N_z;
            b.Output[0].E_y_pl_z = m_E_y_pl_z;
            b.Output[0].E_M_z = m_E_M_z;
            b.Output[0].I_s_y = m_I_s_y;
            b.Output[0].I_c_y = m_I_c_y;
            b.Output[0].I_s_z = m_I_s_z;
            b.Output[0].I_c_z = m_I_c_z;
            b.Output[0].V_pl_a_z_Rd = m_V_pl_a_z_Rd;
            b.Output[0].A_v_z = m_A_v_z;
            b.Output[0].rho_z = m_rho_z;
            b.Output[0].f_w_ad = m_f_w_ad;
            b.Output[0].V_pl_a_y_Rd = m_V_pl_a_y_Rd;
            b.Output[0].A_v_y = m_A_v_y;
            b.Output[0].rho_y = m_rho_y;
            b.Output[0].f_f_ad = m_f_f_ad;
        }

        /// <summary>
        /// Writes the current inputs back to row 0, with p_rods cast back to int, so SetInput
        /// followed by FetchInput on the same data set leaves that row's values as they were.
        /// </summary>
        public override void FetchInput(DataSet info)
        {
            Bending_And_Compression b = (Bending_And_Compression)info;

            b.Input[0].h = p_h;
            b.Input[0].t_f = p_t_f;
            b.Input[0].b = p_b;
            b.Input[0].t_w = p_t_w;
            b.Input[0].b_c_max = p_b_c_max;
            b.Input[0].h_c_max = p_h_c_max;
            b.Input[0].A_s = p_A_s;
            b.Input[0].A_si = p_A_si;
            b.Input[0].f_sd = p_f_sd;
            b.Input[0].f_ad = p_f_ad;
            b.Input[0].f_cd = p_f_cd;
            b.Input[0].A_a = p_A_a;
            b.Input[0].A_c = p_A_c;
            b.Input[0].h_s = p_h_s;
            b.Input[0].r_s = p_r_s;
            b.Input[0].rods = (int)p_rods;
            b.Input[0].b_s = p_b_s;
            b.Input[0].r = p_r;
            b.Input[0].hta = p_hta;
            b.Input[0].I_a_y = p_I_a_y;
            b.Input[0].I_a_z = p_I_a_z;
            b.Input[0].V_z_Ed = p_V_z_Ed;
            b.Input[0].V_y_Ed = p_V_y_Ed;
            b.Input[0].c_y = p_c_y;
            b.Input[0].c_z = p_c_z;
            b.Input[0].section = p_section;
            b.Input[0].t = p_t;
            b.Input[0].d_reinf = p_d_reinf;
        }

        #endregion
    }
}
