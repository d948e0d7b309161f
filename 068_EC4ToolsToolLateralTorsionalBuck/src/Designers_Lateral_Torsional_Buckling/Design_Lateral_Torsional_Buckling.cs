/*
 * Reads one row of input from a Lateral_Torsional_Buckling data set and runs a fixed chain of
 * LateralTorsionalBuckling routines. The chain builds section values, end-moment factors and
 * restraint stiffness into a critical moment M_cr, a slenderness lambda_LT and a factor X_LT. The
 * p_ fields hold the input and the m_ fields hold the results, and both stay on the instance
 * between calls. SetInput must run before Calculate, and FetchOutput after it; Calculate(DataSet)
 * does these three in that order. FetchInput copies the p_ fields back, so the input can make a
 * round trip.
 */
using System;
using System.Data;

using EC4.Tools.Tool_Lateral_Torsional_Buckling.Objects_Lateral_Torsional_Buckling;
using EC4.BaseTypes;

using EC3.BaseTypes;

namespace EC4.Tools.Tool_Lateral_Torsional_Buckling.Designers_Lateral_Torsional_Buckling
{
    /// <summary>
    /// Overrides the Design members. One instance holds a single set of input and a single set of
    /// results, and each SetInput replaces every input field at once.
    /// </summary>
    public class Design_Lateral_Torsional_Buckling : Design
    {
        #region Input
        /// <summary>
        /// Input enumerations are kept as the design tool's own types. SetInput casts them from
        /// integers in the data set and FetchInput casts them back to int, so both enum sets must
        /// share the same numeric values.
        /// </summary>
        private CONSTRUCTION_PHASE p_Phase;
        /// <summary>
        /// Holds the BEAM_IRON_SHEET_CONNECTION choice read from Beam_Iron_Sheet_Connection.
        /// Calculate passes it only to Get_c_theta_sigma.
        /// </summary>
        private BEAM_IRON_SHEET_CONNECTION p_TableIndex;
        private IRON_SHEET_CONTINUITY p_Iron_sheet_continuity;
        private BEAM_PLACEMENT p_Beam_placement;
        private SIDE_SUPPORT_STATE p_Side_support_state;
        private NUMBER_OF_SIDE_SUPPORTS p_No_of_side_sup;
        private SECTION_TYPE p_Section_Type;
        /// <summary>
        /// Defaults to true in InitialiseInput and is passed to both Get_c_theta_p and Get_I_t.
        /// </summary>
        private bool p_Concrete_On_Sides;
        private double p_E;
        private double p_G;
        private double p_I_p;
        private double p_alpha;
        private double p_h;
        private double p_t_w;
        private double p_c;
        private double p_b_fo;
        private double p_t_fo;
        private double p_b_fu;
        private double p_t_fu;
        private double p_d_w;
        private double p_z_a;
        private double p_z_su;
        private double p_z_so;
        private double p_d_c;
        /// <summary>
        /// Goes into Get_q and Get_coeff, each time alongside the end moments or M_A and M_B.
        /// </summary>
        private double p_Max_M_alpha_ni;
        private double p_l;
        private double p_M_Rk;
        private double p_beta;
        private double p_lambda_LT_0;
        private double p_hta;
        private double p_ni_a;
        private double p_E_c;
        private double p_b_1;

        private double p_A;
        /// <summary>
        /// p_I_y is used only by Get_z_js, and p_I_z only by Get_I_z, which also receives
        /// p_Section_Type.
        /// </summary>
        private double p_I_y;
        private double p_I_z;

        /// <summary>
        /// By default SecondResults will be false, this means that also in second phase of csonstruction X_LT and k_LT will be calcualted based on the standard.<br/>
        /// If it is set to true then in second phase of construction X_LT will be 1,00.
        /// </summary>
        private bool p_SecondResults;

        /// <summary>
        /// x-coodinate of inspected max moment
        /// </summary>
        private double p_X_max;

        /// <summary>
        /// Shear force on left end of beam
        /// </summary>
        private double p_V_left;

        /// <summary>
        /// Shear force on right end of beam
        /// </summary>
        private double p_V_right;

        /// <summary>
        /// Moment on left end of beam
        /// </summary>
        private double p_M_left;

        /// <summary>
        /// Moment on right end of beam
        /// </summary>
        private double p_M_right;

        /// <summary>
        /// Multiplication factor for z_g
        /// </summary>
        private double p_z_g_Multiplication_Factor;

        /// <summary>
        /// Constant value for torsional stiffness for given standard sections. Value suplied only for calulating.
        /// </summary>
        private double p_I_t_Standard;

        /// <summary>
        /// p_k_a_theta, p_k_E_theta and p_CombinationType are passed to Get_lambda_LT. The
        /// combination type also reaches the alpha_LT, FI_LT and X_LT steps, and p_f_ak goes only
        /// to Get_alpha_LT.
        /// </summary>
        private double p_k_a_theta;
        private double p_k_E_theta;
        private COMB_TYPE p_CombinationType;
        private double p_f_ak;
        #endregion

        #region Output
        /// <summary>
        /// Calculate fills these in dependency order, and later steps read the m_ values set before
        /// them. Each value is kept until the next Calculate or InitialiseOutput.
        /// </summary>
        private double m_c_theta;
        private double m_k_theta_e;
        private double m_c_theta_e;
        private double m_c_theta_sigma;
        private double m_I_ct;
        private double m_c_theta_p;
        private double m_I_z_fo;
        private double m_I_z_fu;
        private double m_I_z;
        private double m_I_w;
        private double m_z_M;
        private double m_z_g;
        private double m_A_fo;
        private double m_A_fu;
        private double m_A_w;
        private double m_z_js;
        private double m_z_j;
        private double m_psi;
        private double m_q;
        private double m_mi_0;
        private double m_I;
        private double m_C1;
        private double m_C2;
        private double m_H;
        private double m_C3;
        private double m_k;
        private double m_I_t;
        private double m_M_cr_B;
        private double m_coeff;
        private double m_M_cr;
        private double m_lambda_LT;
        private double m_alpha_LT;
        private double m_FI_LT;
        private double m_X_LT;

        private double m_I_2;
        private double m_b_c;
        private double m_h_s;
        private double m_h_1;
        /// <summary>
        /// Set from p_z_so and m_z_M and passed to Get_M_cr_B. FetchOutput does not copy it to the
        /// output row.
        /// </summary>
        private double m_f;

        /// <summary>
        /// Both are derived from the same pair of end moments. psi, mi_0 and coeff then reuse them.
        /// </summary>
        private double m_M_A;
        private double m_M_B;
        #endregion

        #region Constructors and initialisers
        /// <summary>
        /// Creates a design with fixed enumeration choices, zero numbers and zero results. SetInput
        /// must follow before Calculate works on any supplied data.
        /// </summary>
        public Design_Lateral_Torsional_Buckling()
        {
            this.Initialise();
        }

        /// <summary>
        /// Creates the design and initialises it with the given input.
        /// </summary>
        /// <param name="newinput">The new input that is used to initialise the design.</param>
        public Design_Lateral_Torsional_Buckling(DataSet newinput)
        {
            // Initialise runs first so the results start at zero. SetInput then overwrites every
            // input field, so the input defaults only matter for the parameterless constructor.
            this.Initialise();
            this.SetInput(newinput);
        }
        /// <summary>
        /// Initialise Input Values to zero. Except of the enumerators.
        /// </summary>
        public override void InitialiseInput()
        {
            // Enumerations get fixed starting members rather than zero, for example the
            // CONSTRUCTION phase, EDGE_BEAM placement, WELDED section, NO_SIDE_SUPPORT and BASIC
            // combination.
            this.p_Phase = CONSTRUCTION_PHASE.CONSTRUCTION;
            this.p_TableIndex = BEAM_IRON_SHEET_CONNECTION.EACH_STIFFENER_THROUGH_NARROW_BOTTOM_FLANGE;
            this.p_Iron_sheet_continuity = IRON_SHEET_CONTINUITY.SIMPLY_SUPPORTED_OR_CONTINUOUS_OVER_TWO_OPENINGS;
            this.p_Beam_placement = BEAM_PLACEMENT.EDGE_BEAM;
            this.p_Side_support_state = SIDE_SUPPORT_STATE.BEAM_WITHOUT_SIDE_SUP_OR_POINT_SIDE_SUP;
            this.p_No_of_side_sup = NUMBER_OF_SIDE_SUPPORTS.NO_SIDE_SUPPORT;
            this.p_Section_Type = SECTION_TYPE.WELDED;
            this.p_Concrete_On_Sides = true;
            this.p_E = 0;
            this.p_G = 0;
            this.p_I_p = 0;
            this.p_alpha = 0;
            this.p_h = 0;
            this.p_t_w = 0;
            this.p_c = 0;
            this.p_b_fo = 0;
            this.p_t_fo = 0;
            this.p_b_fu = 0;
            this.p_t_fu = 0;
            this.p_d_w = 0;
            this.p_z_a = 0;
            this.p_z_su = 0;
            this.p_z_so = 0;
            this.p_d_c = 0;
            this.p_Max_M_alpha_ni = 0;
            this.p_l = 0;
            this.p_M_Rk = 0;
            this.p_beta = 0;
            this.p_lambda_LT_0 = 0;
            this.p_hta = 0;
            this.p_ni_a = 0;
            this.p_E_c = 0;
            this.p_b_1 = 0;
            this.p_A = 0;
            this.p_I_z = 0;
            this.p_I_y = 0;
            this.p_z_g_Multiplication_Factor = 0;
            // While this is false, X_LT is forced to 1 in Calculate only when lambda_LT is at most
            // 0.4.
            this.p_SecondResults = false;
            this.p_X_max = 0;
            this.p_V_left = 0;
            this.p_V_right = 0;
            this.p_M_left = 0;
            this.p_M_right = 0;
            this.p_I_t_Standard = 0;
            this.p_k_a_theta = 0;
            this.p_k_E_theta = 0;
            this.p_CombinationType = COMB_TYPE.BASIC;
            this.p_f_ak = 0;
        }
        /// <summary>
        /// Initialise Out put values to 0!
        /// </summary>
        public override void InitialiseOutput()
        {
            // Zeroing here also clears m_alpha_LT and m_FI_LT. Calculate leaves those two
            // untouched when it forces X_LT to 1.
            this.m_c_theta = 0;
            this.m_k_theta_e = 0;
            this.m_c_theta_e = 0;
            this.m_c_theta_sigma = 0;
            this.m_I_ct = 0;
            this.m_c_theta_p = 0;
            this.m_I_z_fo = 0;
            this.m_I_z_fu = 0;
            this.m_I_z = 0;
            this.m_I_w = 0;
            this.m_z_M = 0;
            this.m_z_g = 0;
            this.m_A_fo = 0;
            this.m_A_fu = 0;
            this.m_A_w = 0;
            this.m_z_js = 0;
            this.m_z_j = 0;
            this.m_psi = 0;
            this.m_q = 0;
            this.m_mi_0 = 0;
            this.m_I = 0;
            this.m_C1 = 0;
            this.m_C2 = 0;
            this.m_H = 0;
            this.m_C3 = 0;
            this.m_k = 0;
            this.m_I_t = 0;
            this.m_M_cr_B = 0;
            this.m_coeff = 0;
            this.m_M_cr = 0;
            this.m_lambda_LT = 0;
            this.m_alpha_LT = 0;
            this.m_FI_LT = 0;
            this.m_X_LT = 0;
            this.m_I_2 = 0;
            this.m_b_c = 0;
            this.m_h_s = 0;
            this.m_h_1 = 0;
            this.m_M_A = 0;
            this.m_M_B = 0;
        }
        /// <summary>
        /// Initialises the design.
        /// </summary>
        public override void Initialise()
        {
            // The input and output resets touch separate fields, so their order has no effect.
            this.InitialiseInput();
            this.InitialiseOutput();
        }
        /// <summary>
        /// Sets the input to use in calculating the results. 
        /// </summary>
        /// <param name="newinput">The new input for the design</param>
        public override void SetInput(DataSet newinput)
        {
            // The direct cast throws InvalidCastException for any other DataSet type. A null data
            // set passes the cast and then fails on the first Input access. Only row 0 of Input is
            // read.
            Lateral_Torsional_Buckling inputToSet = (Lateral_Torsional_Buckling)newinput;

            //From the enumeratiors from the database have to be converted to WEB enumerators.
            p_Phase = (CONSTRUCTION_PHASE)inputToSet.Input[0].Construction_Phase;
            // Each enum is a plain cast from the stored integer. An integer with no matching
            // member is therefore kept as an unnamed enum value rather than rejected.
            p_TableIndex = (BEAM_IRON_SHEET_CONNECTION)inputToSet.Input[0].Beam_Iron_Sheet_Connection;
            p_Iron_sheet_continuity = (IRON_SHEET_CONTINUITY)inputToSet.Input[0].Iron_Sheet_Continuity;
            p_Beam_placement = (BEAM_PLACEMENT)inputToSet.Input[0].Beam_Placement;
            p_Side_support_state = (SIDE_SUPPORT_STATE)inputToSet.Input[0].Side_Support_State;
            p_No_of_side_sup = (NUMBER_OF_SIDE_SUPPORTS)inputToSet.Input[0].No_Of_Side_Supports;
            p_Section_Type = (SECTION_TYPE)inputToSet.Input[0].Section_Type;
            p_Concrete_On_Sides = inputToSet.Input[0].Concrete_On_Sides;
            p_E = inputToSet.Input[0].E;
            p_G = inputToSet.Input[0].G;
            p_I_p = inputToSet.Input[0].I_p;
            p_alpha = inputToSet.Input[0].alpha;
            p_h = inputToSet.Input[0].h;
            p_t_w = inputToSet.Input[0].t_w;
            p_c = inputToSet.Input[0].c;
            p_b_fo = inputToSet.Input[0].b_fo;
            p_t_fo = inputToSet.Input[0].t_fo;
            p_b_fu = inputToSet.Input[0].b_fu;
            p_t_fu = inputToSet.Input[0].t_fu;
            p_d_w = inputToSet.Input[0].d_w;
            p_z_a = inputToSet.Input[0].z_a;
            p_z_su = inputToSet.Input[0].z_su;
            p_z_so = inputToSet.Input[0].z_so;
            p_d_c = inputToSet.Input[0].d_c;
            p_Max_M_alpha_ni = inputToSet.Input[0].Max_M_alpha_ni;
            p_l = inputToSet.Input[0].l;
            p_M_Rk = inputToSet.Input[0].M_Rk;
            p_beta = inputToSet.Input[0].beta;
            p_lambda_LT_0 = inputToSet.Input[0].lambda_LT_0;
            p_hta = inputToSet.Input[0].hta;
            p_ni_a = inputToSet.Input[0].ni_a;
            p_E_c = inputToSet.Input[0].E_c;
            p_b_1 = inputToSet.Input[0].b_1;
            p_A = inputToSet.Input[0].A;
            p_I_y = inputToSet.Input[0].I_y;
            p_I_z = inputToSet.Input[0].I_z;

            // X_max is used only by Get_q, and the end shear forces only by Get_M_cr. The end
            // moments reach M_A, M_B, psi and q.
            p_X_max = inputToSet.Input[0].X_max;
            p_V_left = inputToSet.Input[0].V_left;
            p_V_right = inputToSet.Input[0].V_right;
            p_M_left = inputToSet.Input[0].M_left;
            p_M_right = inputToSet.Input[0].M_right;

            p_z_g_Multiplication_Factor = inputToSet.Input[0].z_g_Multiplication_Factor;

            // Read per data set, so the caller chooses for each input row whether the MIXED phase
            // forces X_LT to 1.
            p_SecondResults = inputToSet.Input[0].SecondResults;

            // Passed to Get_I_t together with p_Section_Type and the plate sizes.
            p_I_t_Standard = inputToSet.Input[0].I_t_Standard;

            p_k_a_theta = inputToSet.Input[0].k_a_theta;
            p_k_E_theta = inputToSet.Input[0].k_E_theta;
            p_CombinationType = (COMB_TYPE)inputToSet.Input[0].Combination_Type;
            p_f_ak = inputToSet.Input[0].f_ak;
        }

        #endregion

        #region Calculate()
        /// <summary>
        /// Calculates the lateral torsional buckling results from the current input.
        /// </summary>
        public override void Calculate()
        {
            // k_theta_e comes from the phase, sheet continuity and beam placement, and feeds
            // c_theta_e. c_theta_e also needs I_2 from p_d_c, so both assignments must come before
            // it.
            m_k_theta_e = LateralTorsionalBuckling.Get_k_theta_e(p_Phase, p_Iron_sheet_continuity, p_Beam_placement);

            m_I_2 = LateralTorsionalBuckling.Get_I_2(p_d_c);
            m_c_theta_e = LateralTorsionalBuckling.Get_c_theta_e(p_Phase, m_k_theta_e, p_E_c, p_E, p_I_p, m_I_2, p_alpha);

            // The c_theta_sigma part depends only on the phase and the sheet connection choice.
            m_c_theta_sigma = LateralTorsionalBuckling.Get_c_theta_sigma(p_Phase, p_TableIndex);

            // h_1, I_ct, b_c and h_s are computed here because Get_c_theta_p needs I_ct, b_c and
            // h_s. h_s is reused by Get_I_w and I_ct by Get_I_t.
            m_h_1 = LateralTorsionalBuckling.Get_h_1(p_h, p_t_fo, p_t_fu);
            m_I_ct = LateralTorsionalBuckling.Get_I_ct(m_h_1, p_b_1);
            m_b_c = LateralTorsionalBuckling.Get_b_c(p_b_1, p_t_w);
            m_h_s = LateralTorsionalBuckling.Get_h_s(p_h, p_t_fo, p_t_fu);
            m_c_theta_p = LateralTorsionalBuckling.Get_c_theta_p(p_Phase, p_h, p_t_w, p_c, p_b_fo, p_t_fo, p_Concrete_On_Sides, m_b_c, p_E, p_hta, p_ni_a,m_h_s , m_I_ct);

            // I_z_fo and I_z_fu must come first because I_z, I_w, z_M and z_js all read them.
            m_I_z_fo = LateralTorsionalBuckling.Get_I_z_fo(p_b_fo, p_t_fo);
            m_I_z_fu = LateralTorsionalBuckling.Get_I_z_fu(p_b_fu, p_t_fu);
            // The supplied p_I_z and p_Section_Type are passed along with the plate-built parts.
            // The returned m_I_z, not p_I_z, is what I_w, z_M and M_cr_B read.
            m_I_z = LateralTorsionalBuckling.Get_I_z(m_I_z_fo, m_I_z_fu, p_d_w, p_t_w, p_I_z, p_Section_Type);
            m_I_w = LateralTorsionalBuckling.Get_I_w(m_I_z_fo, m_I_z_fu, m_h_s, m_I_z);
            // z_M is built from the two distances p_z_su and p_z_so with the flange values and
            // m_I_z. It then feeds z_g (through p_z_g_Multiplication_Factor), z_j and f.
            m_z_M = LateralTorsionalBuckling.Get_z_M(p_z_su, m_I_z_fu, p_z_so, m_I_z_fo, m_I_z);
            m_z_g = LateralTorsionalBuckling.Get_z_g(p_z_a, m_z_M, p_z_g_Multiplication_Factor);
            m_M_A = LateralTorsionalBuckling.Get_M_A(p_M_left, p_M_right);
            m_M_B = LateralTorsionalBuckling.Get_M_B(p_M_left, p_M_right);

            // psi gets both the derived M_A and M_B and the raw end moments.
            m_psi = LateralTorsionalBuckling.Get_psi(m_M_A, m_M_B,p_M_left,p_M_right);
            // q uses p_Max_M_alpha_ni, the end moments, p_l and p_X_max. mi_0 then combines q with
            // M_A, M_B and p_l, so q must be set first.
            m_q = LateralTorsionalBuckling.Get_q(p_Max_M_alpha_ni, p_M_left, p_M_right, p_l,p_X_max);
            m_mi_0 = LateralTorsionalBuckling.Get_mi0(m_q, m_M_A, m_M_B, p_l);

            m_I = LateralTorsionalBuckling.Get_I(p_No_of_side_sup, m_psi, m_mi_0);
            m_C1 = LateralTorsionalBuckling.Get_C1(m_I);
            m_C2 = LateralTorsionalBuckling.Get_C2(p_No_of_side_sup, m_I, m_mi_0);
            m_H = LateralTorsionalBuckling.Get_H(m_psi, m_mi_0);
            m_C3 = LateralTorsionalBuckling.Get_C3(p_No_of_side_sup, m_I, m_H);

            //General Factors
            m_A_fu = LateralTorsionalBuckling.Get_A_fu(p_b_fu, p_t_fu);
            // Both flange areas must exist before Get_z_js, which also takes both flange values,
            // t_w and p_I_y. z_j then combines z_js with z_M.
            m_A_w = LateralTorsionalBuckling.Get_A_w(p_d_w, p_t_w);
            m_A_fo = LateralTorsionalBuckling.Get_A_fo(p_b_fo, p_t_fo);
            m_z_js = LateralTorsionalBuckling.Get_z_js(p_z_su, m_I_z_fu, m_I_z_fo, p_z_so, m_A_fo, m_A_fu, p_t_w, p_I_y);
            m_z_j = LateralTorsionalBuckling.Get_z_j(m_z_M, m_z_js);
            // end General factors
            m_k = LateralTorsionalBuckling.Get_k(p_No_of_side_sup);
            
            // Takes the plate sizes, the concrete-on-sides flag, p_E, p_G, I_ct and p_hta.
            // p_Section_Type and p_I_t_Standard are also passed, for the standard-section case
            // described at the field.
            m_I_t = LateralTorsionalBuckling.Get_I_t(p_b_fo, p_t_fo, p_d_w, p_t_w, p_b_fu, p_t_fu, p_Concrete_On_Sides, p_E, p_G, m_I_ct, p_hta, p_Section_Type,p_I_t_Standard);
            
            m_f = LateralTorsionalBuckling.Get_f(p_z_so, m_z_M);
            // Combines c_theta_e, c_theta_sigma and c_theta_p, so it can only run after all three
            // have been set.
            m_c_theta = LateralTorsionalBuckling.Get_c_theta(m_c_theta_e, m_c_theta_sigma, m_c_theta_p);
            // Gathers nearly every earlier result. Most arguments are doubles, so swapping two of
            // them still compiles; the order must match the routine's parameters exactly.
            m_M_cr_B = LateralTorsionalBuckling.Get_M_cr_B(p_Side_support_state, m_I_w, m_I_t, m_I_z, m_z_g, m_z_j, m_C1, m_C2, m_C3, m_k, p_E, p_G, p_l, m_f, m_c_theta, p_Phase);

            // coeff depends on the maximum moment, M_A, M_B, the side support state and the phase.
            // M_cr then combines coeff, M_cr_B, both end shears, q and p_l.
            m_coeff = LateralTorsionalBuckling.Get_coeff(p_Max_M_alpha_ni, m_M_A, m_M_B, p_Side_support_state, p_Phase);
            m_M_cr = LateralTorsionalBuckling.Get_M_cr(m_coeff, m_M_cr_B, p_V_left, p_V_right, m_q,p_l);
            
            // Derived from M_Rk and M_cr. The side support state, phase, combination type and the
            // two k factors are also passed in.
            m_lambda_LT = LateralTorsionalBuckling.Get_lambda_LT(p_M_Rk, m_M_cr, p_Side_support_state, p_Phase, p_CombinationType, p_k_a_theta, p_k_E_theta);


            // X_LT is forced to 1 when lambda_LT is at most 0.4 (for example 0.35), or when the
            // phase is MIXED and p_SecondResults is true. A value such as 0.5 outside that case
            // takes the else branch. In the forced case m_alpha_LT and m_FI_LT are not recomputed,
            // so they keep their values from InitialiseOutput or from an earlier Calculate on this
            // instance.
            if (m_lambda_LT <= 0.4 || (p_Phase == CONSTRUCTION_PHASE.MIXED && p_SecondResults))
                m_X_LT = 1;
            else
            {
                // alpha_LT depends on the section type, p_h, both flange widths, the combination
                // type and p_f_ak. FI_LT and then X_LT must follow in this order because each
                // reads the value before it.
                m_alpha_LT = LateralTorsionalBuckling.Get_alpha_LT(p_Section_Type, p_h, p_b_fo, p_b_fu, p_CombinationType, p_f_ak);
                m_FI_LT = LateralTorsionalBuckling.Get_FI_LT(m_alpha_LT, m_lambda_LT, p_lambda_LT_0, p_beta, p_CombinationType);
                m_X_LT = LateralTorsionalBuckling.Get_X_LT(m_FI_LT, p_beta, m_lambda_LT, p_CombinationType);
            }
            
        }
        #endregion

        #region CalculateMethodOverloads
        // Reference to the base class method
        /// <summary>
        /// Mothod for conducting calculations.
        /// </summary>
        /// <param name="info">Object whose item[0] will be used to fetch input and with Output[0] will be used to return results.</param>
        public override void Calculate(DataSet info)
        {
            // Input and results share one data set: row 0 of Input is read and row 0 of Output is
            // overwritten.
            this.SetInput(info);
            this.Calculate();
            this.FetchOutput(info);
        }
        #endregion

        #region FetchResults()
        /// <summary>
        /// Method for retrieving the output produced by the program.
        /// </summary>
        /// <param name="info">Object whose item[0] will be filled with results.</param>
        public override void FetchOutput(DataSet info)
        {
            // Uses the same cast as SetInput. Only row 0 of Output is written, and no row is
            // added.
            Lateral_Torsional_Buckling inputData = (Lateral_Torsional_Buckling)info;

            inputData.Output[0].c_theta = this.m_c_theta;
            inputData.Output[0].k_theta_e = this.m_k_theta_e;
            inputData.Output[0].c_theta_e = this.m_c_theta_e;
            inputData.Output[0].c_theta_sigma = this.m_c_theta_sigma;
            inputData.Output[0].I_ct = this.m_I_ct;
            inputData.Output[0].c_theta_p = this.m_c_theta_p;
            inputData.Output[0].I_z_fo = this.m_I_z_fo;
            inputData.Output[0].I_z_fu  =this.m_I_z_fu;
            inputData.Output[0].I_z = this.m_I_z;
            inputData.Output[0].I_w = this.m_I_w;
            inputData.Output[0].z_M = this.m_z_M;
            inputData.Output[0].z_g = this.m_z_g;
            inputData.Output[0].A_fo = this.m_A_fo;
            inputData.Output[0].A_fu = this.m_A_fu;
            inputData.Output[0].A_w = this.m_A_w;
            inputData.Output[0].z_js = this.m_z_js;
            inputData.Output[0].z_j = this.m_z_j;
            inputData.Output[0].psi = this.m_psi;
            inputData.Output[0].q = this.m_q;
            inputData.Output[0].mi_0 = this.m_mi_0;
            inputData.Output[0].I = this.m_I;
            inputData.Output[0].C1 = this.m_C1;
            inputData.Output[0].C2 = this.m_C2;
            inputData.Output[0].H = this.m_H;
            inputData.Output[0].C3 = this.m_C3;
            inputData.Output[0].k = this.m_k;
            inputData.Output[0].I_t = this.m_I_t;
            inputData.Output[0].M_cr_B  = this.m_M_cr_B;
            inputData.Output[0].coeff = this.m_coeff;
            inputData.Output[0].M_cr = this.m_M_cr;
            inputData.Output[0].lambda_LT = this.m_lambda_LT;
            inputData.Output[0].alpha_LT = this.m_alpha_LT;
            inputData.Output[0].FI_LT = this.m_FI_LT;
            // When Calculate took the forced branch, X_LT is 1. The alpha_LT and FI_LT written
            // just above may then be zero or left over from an earlier run.
            inputData.Output[0].X_LT = this.m_X_LT;
            inputData.Output[0].I_2 = this.m_I_2;
            inputData.Output[0].b_c = this.m_b_c;
            inputData.Output[0].h_s = this.m_h_s;
            inputData.Output[0].h_1 = this.m_h_1;
            inputData.Output[0].M_A = this.m_M_A;
            inputData.Output[0].M_B = this.m_M_B;

        }
        #endregion

        #region FetchInput()
        /// <summary>
        /// Method for retrieving the input.
        /// </summary>
        /// <param name="info">Object whose item[0] will be filled with the input.</param>
        public override void FetchInput(DataSet info)
        {
            // Reverses SetInput by writing the current input fields into row 0 of Input. Enums go
            // back as their integer values, so SetInput on one data set followed by FetchInput on
            // another copies the input unchanged.
            Lateral_Torsional_Buckling inputData = (Lateral_Torsional_Buckling)info;
            
            //From the enumeratiors of the design tool have to be converted to database enumerators.
            inputData.Input[0].Construction_Phase = (int)p_Phase;
            // Section_Type, A, I_y and I_z are written back as they are read in SetInput.
            inputData.Input[0].Section_Type = (int)p_Section_Type;
            inputData.Input[0].A = p_A;
            inputData.Input[0].I_y = p_I_y;
            inputData.Input[0].I_z = p_I_z;
            inputData.Input[0].Beam_Iron_Sheet_Connection = (int)p_TableIndex;
            inputData.Input[0].Iron_Sheet_Continuity = (int)p_Iron_sheet_continuity;
            inputData.Input[0].Beam_Placement = (int)p_Beam_placement;
            inputData.Input[0].Side_Support_State = (int)p_Side_support_state;
            inputData.Input[0].No_Of_Side_Supports = (int)p_No_of_side_sup;
            inputData.Input[0].Concrete_On_Sides = p_Concrete_On_Sides;
            inputData.Input[0].E = p_E;
            inputData.Input[0].G = p_G;
            inputData.Input[0].I_p = p_I_p;
            inputData.Input[0].alpha = p_alpha;
            inputData.Input[0].h = p_h;
            inputData.Input[0].t_w = p_t_w;
            inputData.Input[0].c = p_c;
            inputData.Input[0].b_fo = p_b_fo;
            inputData.Input[0].t_fo = p_t_fo;
            inputData.Input[0].b_fu = p_b_fu;
            inputData.Input[0].t_fu = p_t_fu;
            inputData.Input[0].d_w = p_d_w;
            inputData.Input[0].z_a = p_z_a;
            inputData.Input[0].z_su = p_z_su;
            inputData.Input[0].z_so = p_z_so;
            inputData.Input[0].d_c = p_d_c;
            inputData.Input[0].Max_M_alpha_ni = p_Max_M_alpha_ni;
            inputData.Input[0].l = p_l;
            inputData.Input[0].M_Rk = p_M_Rk;
            inputData.Input[0].beta = p_beta;
            inputData.Input[0].lambda_LT_0 = p_lambda_LT_0;
            inputData.Input[0].hta = p_hta;
            inputData.Input[0].ni_a = p_ni_a;
            inputData.Input[0].E_c = p_E_c;
            inputData.Input[0].b_1 = p_b_1;
            inputData.Input[0].z_g_Multiplication_Factor = p_z_g_Multiplication_Factor;

            // Written back as well, so a round trip keeps the caller's choice for the forced X_LT
            // path.
            inputData.Input[0].SecondResults = p_SecondResults;

            inputData.Input[0].X_max = p_X_max;
            inputData.Input[0].V_left = p_V_left;
            inputData.Input[0].V_right = p_V_right;
            inputData.Input[0].M_left = p_M_left;
            inputData.Input[0].M_right = p_M_right;

            inputData.Input[0].I_t_Standard = p_I_t_Standard;
            inputData.Input[0].k_a_theta = p_k_a_theta;
            inputData.Input[0].k_E_theta = p_k_E_theta;
            inputData.Input[0].Combination_Type = (int)p_CombinationType;
            inputData.Input[0].f_ak = p_f_ak;
        }
        #endregion
    }
}
