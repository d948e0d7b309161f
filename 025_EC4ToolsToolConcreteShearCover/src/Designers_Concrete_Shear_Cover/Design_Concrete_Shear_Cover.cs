/*
 * Reads one set of shear-design inputs from row 0 of a Concrete_Shear_Cover DataSet into private
 * p_ fields. It computes results for two sections, aa and bb, by calling the static formulas in
 * Kernel_Concrete_Shear_Cover, and stores them in m_ fields. Results are written back to row 0 of
 * the Output table. The calls must run in order: SetInput, then Calculate, then FetchOutput, and
 * Calculate(DataSet) runs all three in that order. Initialise resets both field groups to zero and
 * to fixed enum defaults.
 */
using System;
using System.Data;
using EC4.BaseTypes;
using EC4.Tools.Tool_Concrete_Shear_Cover.Objects_Concrete_Shear_Cover;

namespace EC4.Tools.Tool_Concrete_Shear_Cover.Designers_Concrete_Shear_Cover
{
    /// <summary>
    /// This class is a Specialisation of the EC3.BaseTypes.Design class
    /// It is used as the top-level Design class to be able to call the member functions (Initialise(), SetInput(), Calculate(), GetOutput() et cetera)
    /// </summary>
    public class Design_Concrete_Shear_Cover : EC3.BaseTypes.Design
    {
        # region Constructor:

        /// <summary>
        /// Standard constructor
        /// </summary>
        public Design_Concrete_Shear_Cover()
        {
            // Every input and output starts at zero, so calling Calculate before SetInput works
            // only on these defaults.
            Initialise();
        }

        /// <summary>
        /// Constructor to set the newInput directly
        /// </summary>
        /// <param name="newInput">the Object (Input + Output) containing the previous Input (and Output, if available)</param>
        public Design_Concrete_Shear_Cover(DataSet newInput)
        {
            Initialise();
            // SetInput casts again, so a DataSet that is not a Concrete_Shear_Cover throws
            // InvalidCastException here.
            SetInput((Concrete_Shear_Cover)newInput);
        }

        # endregion

        #region Input Initialisation:

        public override void InitialiseInput()
        {
            p_Vl_Sd_left = 0.0;
            p_Vl_Sd_right = 0.0;
            p_l = 0.0;
            p_hc = 0.0;
            p_hc1 = 0.0;
            p_hc2 = 0.0;
            p_h_sc = 0.0;
            p_d_h_sc = 0.0;
            p_nT = 0.0;
            p_fctk005 = 0.0;
            p_gamma_c = 0.0;
            p_f_pd = 0.0;
            p_Prd = 0.0;
            p_eT = 0.0;
            p_eL = 0.0;
            p_t = 0.0;
            p_b1 = 0.0;
            p_b2 = 0.0;
            p_b3 = 0.0;
            p_h = 0.0;
            p_f_sd = 0.0;
            p_f_cd = 0.0;
            p_rho = 0.0;
            // With these defaults, Get_a_cv_aa returns hc and Get_Vpd returns 0 because the
            // construction is not IRON_SHEET. Get_V_Sd does not divide by l because the method is
            // not PLASTIC_THEORY.
            p_ConstructionMethod = CONSTRUCTION_METHOD.TRADITIONAL;
            p_Calculation_Method = CALCULATION_METHOD.ELASTIC_THEORY;
            p_Iron_Sheet_Orientation = ORIENTATION.LONGITUDINAL;
            p_Connector_And_Beam_Welding = CONNECTOR_AND_BEAM_WELDING.DIRECT;
            p_Iron_Sheet_Is_Continuous = false;
            p_AsT1 = 0.0;
            p_AsT2 = 0.0;
            p_Z1 = 0.0;
            p_Z2 = 0.0;
        }

        # endregion

        #region Output Initialisation:

        /// <summary>
        /// Outputs are reset so FetchOutput before Calculate writes zeros rather than values from
        /// an earlier run.
        /// </summary>
        public override void InitialiseOutput()
        {
            m_Vsd_left = 0.0;
            m_Vsd_right = 0.0;
            m_V_Rd_aa = 0.0;
            m_V_Rd_bb = 0.0;
            m_a_cv_aa = 0.0;
            m_a_cv_bb = 0.0;
            m_hta_rho = 0.0;
            m_tau_Rd = 0.0;
            m_Vpd = 0.0;
            m_a_p = 0.0;
            m_at_aa = 0.0;
            m_at_bb = 0.0;
        }

        #endregion

        #region All Initialisation

        /// <summary>
        /// Calls the Input- and Output-Initialisation routines
        /// </summary>
        public override void Initialise()
        {
            InitialiseInput();
            InitialiseOutput();
        }

        #endregion

        #region IO routines

        /// <summary>
        /// Only the first row of the Input table is read, so a table with no rows fails at the
        /// first access.
        /// </summary>
        public override void SetInput(DataSet newinput)
        {
            Concrete_Shear_Cover newinputcrafted =
              (Concrete_Shear_Cover)newinput;

            p_Vl_Sd_left = newinputcrafted.Input[0].Vl_Sd_left;
            p_Vl_Sd_right = newinputcrafted.Input[0].Vl_Sd_right;
            p_l = newinputcrafted.Input[0].l;
            p_hc = newinputcrafted.Input[0].hc;
            p_hc1 = newinputcrafted.Input[0].hc1;
            p_hc2 = newinputcrafted.Input[0].hc2;
            p_h_sc = newinputcrafted.Input[0].h_sc;
            p_d_h_sc = newinputcrafted.Input[0].d_h_sc;
            p_nT = newinputcrafted.Input[0].nT;
            p_fctk005 = newinputcrafted.Input[0].fctk005;
            p_gamma_c = newinputcrafted.Input[0].gamma_c;
            p_f_pd = newinputcrafted.Input[0].f_pd;
            p_Prd = newinputcrafted.Input[0].Prd;
            p_eT = newinputcrafted.Input[0].eT;
            p_eL = newinputcrafted.Input[0].eL;
            p_t = newinputcrafted.Input[0].t;
            p_b1 = newinputcrafted.Input[0].b1;
            p_b2 = newinputcrafted.Input[0].b2;
            p_b3 = newinputcrafted.Input[0].b3;
            p_h = newinputcrafted.Input[0].h;
            p_f_sd = newinputcrafted.Input[0].f_sd;
            p_f_cd = newinputcrafted.Input[0].f_cd;
            p_rho = newinputcrafted.Input[0].rho;
            // The stored ints are cast without range checks. An undefined value matches no named
            // case and falls into the kernel's else branches: for example, Get_a_cv_aa uses hc and
            // Get_V_Sd does not divide by l.
            p_ConstructionMethod = (CONSTRUCTION_METHOD)newinputcrafted.Input[0].ConstructionMethod;
            p_Calculation_Method = (CALCULATION_METHOD)newinputcrafted.Input[0].Calculation_Method;
            p_Iron_Sheet_Orientation = (ORIENTATION)newinputcrafted.Input[0].Iron_Sheet_Orientation;
            p_Connector_And_Beam_Welding = (CONNECTOR_AND_BEAM_WELDING)newinputcrafted.Input[0].Connector_And_Beam_Welding;
            p_Iron_Sheet_Is_Continuous = newinputcrafted.Input[0].Iron_Sheet_Is_Continuous;
            p_AsT1 = newinputcrafted.Input[0].AsT1;
            p_AsT2 = newinputcrafted.Input[0].AsT2;
            p_Z1 = newinputcrafted.Input[0].Z1;
            p_Z2 = newinputcrafted.Input[0].Z2;
        }

        #endregion

        # region Calculation routines

        /// <summary>
        /// Calculate the Output fields
        /// </summary>
        override public void Calculate()
        {
            // Get_V_Sd returns the absolute value, divided by l only under PLASTIC_THEORY. For
            // example, Vl = -300 and l = 2 give 150 under plastic theory and 300 otherwise. Under
            // plastic theory, l = 0 gives infinity, or NaN when Vl is 0.
            m_Vsd_left = Kernel_Concrete_Shear_Cover.Get_V_Sd(p_Vl_Sd_left, p_l, p_Calculation_Method);
            m_Vsd_right = Kernel_Concrete_Shear_Cover.Get_V_Sd(p_Vl_Sd_right, p_l, p_Calculation_Method);

            // Non-iron-sheet construction uses hc, and a longitudinal sheet uses hc1. Otherwise
            // the result is hc1 + hc2·(b1+2·b3−b2)/(2·(b1+b3)). For example, hc1=60, hc2=50,
            // b1=150, b2=100, b3=50 gives 60 + 50·150/400 = 78.75.
            m_a_cv_aa = Kernel_Concrete_Shear_Cover.Get_a_cv_aa(p_hc, p_hc1, p_hc2, p_b1, p_b2, p_b3, p_ConstructionMethod, p_Iron_Sheet_Orientation);
            // Computed as 2·h_sc + d_h_sc + (nT−1)·eT. For example, h_sc=100, d_h_sc=19, nT=2,
            // eT=80 gives 299.
            m_a_cv_bb = Kernel_Concrete_Shear_Cover.Get_a_cv_bb(p_h_sc, p_d_h_sc, p_nT, p_eT);

            // Computed as min(1, 0.3 + 0.7·rho·0.981/0.0024). rho = 0 gives 0.3, rho = 0.001 gives
            // about 0.586, and any large rho is capped at 1.
            m_hta_rho = Kernel_Concrete_Shear_Cover.Get_hta_rho(p_rho);

            // Computed as 0.25·fctk005/gamma_c. For example, fctk005=1.8 and gamma_c=1.5 give 0.3.
            m_tau_Rd = Kernel_Concrete_Shear_Cover.Get_tau_Rd(p_fctk005, p_gamma_c);

            // Must precede the Vpd line, which reads m_a_p. The result is
            // (b2+b3+2·√(h²+((b1−b2)/2)²))/(b1+b3)·t. For example, b1=150, b2=100, b3=50, h=50,
            // t=1 gives (150+111.80)/200 ≈ 1.309.
            m_a_p = Kernel_Concrete_Shear_Cover.Get_a_p(p_b1, p_b2, p_b3, p_h, p_t);
            // Nonzero only for IRON_SHEET with a TRANSVERSAL orientation. A continuous sheet gives
            // a_p·f_pd. Otherwise, welding THROUGH_IRON_SHEET gives min(a_p·f_pd, Prd/eL), and any
            // other welding gives 0.
            m_Vpd = Kernel_Concrete_Shear_Cover.Get_Vpd(m_a_p, p_f_pd, p_Prd, p_eL, p_Connector_And_Beam_Welding, p_ConstructionMethod, p_Iron_Sheet_Orientation, p_Iron_Sheet_Is_Continuous);

            m_at_aa = Kernel_Concrete_Shear_Cover.Get_at_aa(p_AsT1, p_AsT2);
            // A Z2 of 0 is replaced by Z1, and each Z is compared with hc−h_sc. Both below gives
            // 0; Z1 below with Z2 at or above gives 2·AsT2; both at or above gives 2·(AsT1+AsT2).
            // Z1 at or above with Z2 below, or NaN inputs, throw an Exception. For example, hc=150
            // and h_sc=100 give a limit of 50, and Z1=30, Z2=60 give 2·AsT2.
            m_at_bb = Kernel_Concrete_Shear_Cover.Get_at_bb(p_AsT1, p_AsT2, p_Z1, p_Z2, p_hc, p_h_sc);

            // Must run last, after every value it reads has been set. The result is
            // min(2.5·a_cv·hta·tau + a_t·f_sd + Vpd, 0.2·a_cv·hta·f_cd + Vpd/√3). Sections aa and
            // bb share every term except a_cv and a_t.
            m_V_Rd_aa = Kernel_Concrete_Shear_Cover.Get_V_Rd(m_a_cv_aa, m_hta_rho, m_tau_Rd, m_at_aa, p_f_sd, m_Vpd, p_f_cd);
            m_V_Rd_bb = Kernel_Concrete_Shear_Cover.Get_V_Rd(m_a_cv_bb, m_hta_rho, m_tau_Rd, m_at_bb, p_f_sd, m_Vpd, p_f_cd);
        }

        /// <summary>
        /// Set the output fields
        /// </summary>
        /// <param name="info"></param>
        override public void Calculate(DataSet info)
        {
            // fetch input
            SetInput((Concrete_Shear_Cover)info);

            // Calculate reads only the fields, so the SetInput above must come first. The results
            // then go into the same DataSet that supplied the input.
            Calculate();

            // put output
            FetchOutput(info);
        }

        /// <summary>
        /// Set in an Output-Object
        /// </summary>
        /// <param name="info"></param>
        override public void FetchOutput(DataSet info)
        {
            // Results go to row 0 only. Note that the fields m_at_aa and m_at_bb map to the
            // columns a_t_aa and a_t_bb.
            Concrete_Shear_Cover crafted_Info = (Concrete_Shear_Cover)info;

            crafted_Info.Output[0].Vsd_left = m_Vsd_left;
            crafted_Info.Output[0].Vsd_right = m_Vsd_right;
            crafted_Info.Output[0].V_Rd_aa = m_V_Rd_aa;
            crafted_Info.Output[0].V_Rd_bb = m_V_Rd_bb;
            crafted_Info.Output[0].a_cv_aa = m_a_cv_aa;
            crafted_Info.Output[0].a_cv_bb = m_a_cv_bb;
            crafted_Info.Output[0].hta_rho = m_hta_rho;
            crafted_Info.Output[0].tau_Rd = m_tau_Rd;
            crafted_Info.Output[0].Vpd = m_Vpd;
            crafted_Info.Output[0].a_p = m_a_p;
            crafted_Info.Output[0].a_t_aa = m_at_aa;
            crafted_Info.Output[0].a_t_bb = m_at_bb;
        }

        /// <summary>
        /// Set in an Input-Object
        /// </summary>
        /// <param name="info"></param>
        public override void FetchInput(DataSet info)
        {
            // This mirrors SetInput column for column, writing enums back as int. A SetInput
            // followed by FetchInput on another DataSet therefore copies the inputs unchanged.
            Concrete_Shear_Cover crafted_Info = (Concrete_Shear_Cover)info;

            crafted_Info.Input[0].Vl_Sd_left = p_Vl_Sd_left;
            crafted_Info.Input[0].Vl_Sd_right = p_Vl_Sd_right;
            crafted_Info.Input[0].l = p_l;
            crafted_Info.Input[0].hc = p_hc;
            crafted_Info.Input[0].hc1 = p_hc1;
            crafted_Info.Input[0].hc2 = p_hc2;
            crafted_Info.Input[0].h_sc = p_h_sc;
            crafted_Info.Input[0].d_h_sc = p_d_h_sc;
            crafted_Info.Input[0].nT = p_nT;
            crafted_Info.Input[0].fctk005 = p_fctk005;
            crafted_Info.Input[0].gamma_c = p_gamma_c;
            crafted_Info.Input[0].f_pd = p_f_pd;
            crafted_Info.Input[0].Prd = p_Prd;
            crafted_Info.Input[0].eT = p_eT;
            crafted_Info.Input[0].eL = p_eL;
            crafted_Info.Input[0].t = p_t;
            crafted_Info.Input[0].b1 = p_b1;
            crafted_Info.Input[0].b2 = p_b2;
            crafted_Info.Input[0].b3 = p_b3;
            crafted_Info.Input[0].h = p_h;
            crafted_Info.Input[0].f_sd = p_f_sd;
            crafted_Info.Input[0].f_cd = p_f_cd;
            crafted_Info.Input[0].rho = p_rho;
            crafted_Info.Input[0].ConstructionMethod = (int)p_ConstructionMethod;
            crafted_Info.Input[0].Calculation_Method = (int)p_Calculation_Method;
            crafted_Info.Input[0].Iron_Sheet_Orientation = (int)p_Iron_Sheet_Orientation;
            crafted_Info.Input[0].Connector_And_Beam_Welding = (int)p_Connector_And_Beam_Welding;
            crafted_Info.Input[0].Iron_Sheet_Is_Continuous = p_Iron_Sheet_Is_Continuous;
            crafted_Info.Input[0].AsT1 = p_AsT1;
            crafted_Info.Input[0].AsT2 = p_AsT2;
            crafted_Info.Input[0].Z1 = p_Z1;
            crafted_Info.Input[0].Z2 = p_Z2;
        }

        # endregion

        #region Input

        /// <summary>
        /// Inputs are written only by InitialiseInput and SetInput, and read by Calculate and
        /// FetchInput.
        /// </summary>
        private Double p_Vl_Sd_left;
        private Double p_Vl_Sd_right;
        private Double p_l;
        private Double p_hc;
        private Double p_hc1;
        private Double p_hc2;
        private Double p_h_sc;
        private Double p_d_h_sc;
        private Double p_nT;
        private Double p_eT;
        private Double p_fctk005;
        private Double p_gamma_c;
        private Double p_f_pd;
        private Double p_Prd;
        private Double p_eL;
        private Double p_t;
        private Double p_b1;
        private Double p_b2;
        private Double p_b3;
        private Double p_h;
        private Double p_f_sd;
        private Double p_f_cd;
        private Double p_rho;
        private EC4.BaseTypes.CALCULATION_METHOD p_Calculation_Method;
        private EC4.BaseTypes.ORIENTATION p_Iron_Sheet_Orientation;
        private EC4.BaseTypes.CONSTRUCTION_METHOD p_ConstructionMethod;
        private EC4.BaseTypes.CONNECTOR_AND_BEAM_WELDING p_Connector_And_Beam_Welding;
        private bool p_Iron_Sheet_Is_Continuous;
        private Double p_AsT1;
        private Double p_AsT2;
        private Double p_Z1;
        private Double p_Z2;

        #endregion

        #region Output

        /// <summary>
        /// Results are written only by InitialiseOutput and Calculate, and read by FetchOutput.
        /// </summary>
        private Double m_Vsd_left;
        private Double m_Vsd_right;
        private Double m_V_Rd_aa;
        private Double m_V_Rd_bb;
        private Double m_a_cv_aa;
        private Double m_a_cv_bb;
        private Double m_hta_rho;
        private Double m_tau_Rd;
        private Double m_Vpd;
        private Double m_a_p;
        private Double m_at_aa;
        private Double m_at_bb;
        #endregion
    }
}
