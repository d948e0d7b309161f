/*
 * Runs the same checks as Design_Geometry_Checks on a Partially_Geometry_Checks data set, plus a
 * wall ratio test that needs fy, tf and tube. SetInput loads sixteen values from Input row 0 into
 * the p_ fields. Calculate fills ten m_ results from Kernel_Geometry_Checks and chooses the wall
 * test from tube. FetchOutput writes the results to Output row 0, and Calculate(DataSet) runs
 * these steps in that order. Both constructors reset every field first, and FetchInput copies the
 * inputs back out.
 */
namespace EC4.Tools.Tool_Column_Design_Geometry_Checks.Designers
{
    /// <summary>
    /// Extends the inputs of Design_Geometry_Checks with fy, tf and tube and adds a tenth result
    /// for the wall ratio.
    /// </summary>
    public class Partially_Design_Geometry_Checks : EC3.BaseTypes.Design
    {
        #region Private Attributes

        //--------Input Attributes--------

        private double p_A_s;

        private double p_delta;

        private double p_h_c_max;

        private double p_b_c_max;

        private double p_c_z;

        /// <summary>
        /// Serves both as the c_z reference width (b/6) and as the wall width in the b/tf and tube
        /// wall ratios.
        /// </summary>
        private double p_b;
              
        private double p_c_y;
      
        private double p_lambda_y;
       
        private double p_lambda_z;
      
        private double p_A_c;
      
        private double p_d_s;
        
        private double p_b_s;

        private double p_h_s;
        
        /// <summary>
        /// Enters every wall limit through 235/fy; fy = 235 gives limits of 44 for b/tf, 52 for a
        /// rectangular tube and 90 for a round one.
        /// </summary>
        private double p_fy;

        /// <summary>
        /// Wall thickness that divides p_b in whichever wall ratio Calculate selects.
        /// </summary>
        private double p_tf;
        // a concrete-filled tube (1 rectangular, 2 round) whose wall b x tf is checked
        private int p_tube;

        //--------OutpuAttributes -------

        private bool m_Delta_Check;

        private bool m_Height_And_Width_Ratio_Check;
        private bool m_c_z_Check;

        private bool m_c_y_Check;
        
        private bool m_lambda_y_Check;
        
        private bool m_lambda_z_Check;
        
        private bool m_rho_Check;
        
        private bool m_d_s_Check;
        
        private bool m_rod_cover_Check;

        /// <summary>
        /// Holds whichever of the two wall tests p_tube selected in the last Calculate.
        /// </summary>
        private bool m_b_tf_Ratio_Check;

        #endregion

        #region Constructors
        public Partially_Design_Geometry_Checks()
        {
            Initialise();
        }

        public Partially_Design_Geometry_Checks(System.Data.DataSet newInput)
        {
            Initialise();
            SetInput(newInput);
        }
        #endregion

        #region Public Methods
        public override void InitialiseInput()
        {

            // Init Attributes

            p_A_s = default(double);

            p_delta = default(double);

            p_h_c_max = default(double);

            p_b_c_max = default(double);

            p_c_z = default(double);

            p_b = default(double);

            p_c_y = default(double);

            p_lambda_y = default(double);

            p_lambda_z = default(double);

            p_A_c = default(double);

            p_d_s = default(double);

            p_b_s = default(double);

            p_h_s = default(double);

            p_fy = default(double);

            p_tf = default(double);
            // The default of 0 selects Check_b_tf_Ratio_Check rather than the tube wall check.
            p_tube = default(int);
        }

        public override void InitialiseOutput()
        {
            //Init Attributes

            m_Delta_Check = default(bool);

            m_Height_And_Width_Ratio_Check = default(bool);

            m_c_z_Check = default(bool);

            m_c_y_Check = default(bool);

            m_lambda_y_Check = default(bool);

            m_lambda_z_Check = default(bool);

            m_rho_Check = default(bool);

            m_d_s_Check = default(bool);

            m_rod_cover_Check = default(bool);

            m_b_tf_Ratio_Check = default(bool);
        }

        public override void Initialise()
        {
            InitialiseInput();
            InitialiseOutput();
        }

        public override void SetInput(System.Data.DataSet newinput)
        {
            // Casts to Partially_Geometry_Checks, not the Geometry_Checks type used by the other
            // designer, and reads only Input row 0.
            var input = (EC4.Tools.Tool_Column_Geometry_Checks.Objects.Partially_Geometry_Checks)newinput;

            //Attributes

            this.p_A_s = input.Input[0].A_s;

            this.p_delta = input.Input[0].delta;

            this.p_h_c_max = input.Input[0].h_c_max;

            this.p_b_c_max = input.Input[0].b_c_max;

            this.p_c_z = input.Input[0].c_z;

            this.p_b = input.Input[0].b;

            this.p_c_y = input.Input[0].c_y;

            this.p_lambda_y = input.Input[0].lambda_y;

            this.p_lambda_z = input.Input[0].lambda_z;

            this.p_A_c = input.Input[0].A_c;

            this.p_d_s = input.Input[0].d_s;

            this.p_b_s = input.Input[0].b_s;

            this.p_h_s = input.Input[0].h_s;

            this.p_fy = input.Input[0].fy;

            this.p_tf = input.Input[0].tf;
            // tube is copied as an int and compared with 0 and 2 in Calculate.
            this.p_tube = input.Input[0].tube;
        }

        public override void Calculate()
        {
            // These nine tests match Design_Geometry_Checks exactly; only the wall check below
            // depends on fy, tf and tube.
            m_Delta_Check = EC4.Tools.Tool_Geometry_Checks.Designers_Geometry_Checks.Kernel_Geometry_Checks.Check_Delta(p_delta);

            m_Height_And_Width_Ratio_Check = EC4.Tools.Tool_Geometry_Checks.Designers_Geometry_Checks.Kernel_Geometry_Checks.Check_Height_And_Width_Ratio(p_h_c_max, p_b_c_max);

            m_c_z_Check = EC4.Tools.Tool_Geometry_Checks.Designers_Geometry_Checks.Kernel_Geometry_Checks.Check_c_z(p_c_z, p_b);

            m_c_y_Check = EC4.Tools.Tool_Geometry_Checks.Designers_Geometry_Checks.Kernel_Geometry_Checks.Check_c_y(p_c_y);

            m_lambda_y_Check = EC4.Tools.Tool_Geometry_Checks.Designers_Geometry_Checks.Kernel_Geometry_Checks.Check_lambda_y(p_lambda_y);

            m_lambda_z_Check = EC4.Tools.Tool_Geometry_Checks.Designers_Geometry_Checks.Kernel_Geometry_Checks.Check_lambda_z(p_lambda_z);

            m_rho_Check = EC4.Tools.Tool_Geometry_Checks.Designers_Geometry_Checks.Kernel_Geometry_Checks.Check_rho(p_A_s, p_A_c);

            m_d_s_Check = EC4.Tools.Tool_Geometry_Checks.Designers_Geometry_Checks.Kernel_Geometry_Checks.Check_d_s(p_d_s);

            m_rod_cover_Check = EC4.Tools.Tool_Geometry_Checks.Designers_Geometry_Checks.Kernel_Geometry_Checks.Check_rod_cover(p_b_c_max, p_b_s, p_h_c_max, p_h_s, p_d_s);

            // A tube value of 0 compares b/tf with 44 sqrt(235/fy). Any other value takes the tube
            // check, which treats only 2 as round, so 1 or any unexpected value uses the
            // rectangular limit. For example, fy = 355, b = 300 and tf = 8 give 37.5, which fails
            // with tube 0 (over 35.8) but passes with tube 1 (under 42.3).
            m_b_tf_Ratio_Check = p_tube == 0
                ? EC4.Tools.Tool_Geometry_Checks.Designers_Geometry_Checks.Kernel_Geometry_Checks.Check_b_tf_Ratio_Check(p_b, p_tf, p_fy)
                : EC4.Tools.Tool_Geometry_Checks.Designers_Geometry_Checks.Kernel_Geometry_Checks.Check_Tube_Wall_Ratio(p_tube == 2, p_b, p_tf, p_fy);
        }

        public override void Calculate(System.Data.DataSet info)
        {
            // Order matters as in Design_Geometry_Checks: load, compute, then write back into the
            // same data set.
            SetInput(info);

            Calculate();

            FetchOutput(info);
        }

        public override void FetchOutput(System.Data.DataSet info)
        {
            // Writes results into Output row 0 of the Partially_Geometry_Checks data set,
            // including the wall ratio result.
            var outPut = (EC4.Tools.Tool_Column_Geometry_Checks.Objects.Partially_Geometry_Checks)info;

            //Attributes

            outPut.Output[0].Delta_Check = this.m_Delta_Check;

            outPut.Output[0].Height_And_Width_Ratio_Check = this.m_Height_And_Width_Ratio_Check;

            outPut.Output[0].lambda_y_Check = this.m_lambda_y_Check;

            outPut.Output[0].lambda_z_Check = this.m_lambda_z_Check;

            outPut.Output[0].rho_Check = this.m_rho_Check;

            outPut.Output[0].d_s_Check = this.m_d_s_Check;

            outPut.Output[0].rod_cover_Check = this.m_rod_cover_Check;

            outPut.Output[0].b_tf_Ratio_Check = this.m_b_tf_Ratio_Check;
        }

        public override void FetchInput(System.Data.DataSet info)
        {
            // Copies all sixteen held inputs, including fy, tf and tube, back into Input row 0.
            var input = (EC4.Tools.Tool_Column_Geometry_Checks.Objects.Partially_Geometry_Checks)info;

            input.Input[0].A_s = this.p_A_s;

            input.Input[0].delta = this.p_delta;

            input.Input[0].h_c_max = this.p_h_c_max;

            input.Input[0].b_c_max = this.p_b_c_max;

            input.Input[0].c_z = this.p_c_z;

            input.Input[0].b = this.p_b;

            input.Input[0].c_y = this.p_c_y;

            input.Input[0].lambda_y = this.p_lambda_y;

            input.Input[0].lambda_z = this.p_lambda_z;

            input.Input[0].A_c = this.p_A_c;

            input.Input[0].d_s = this.p_d_s;

            input.Input[0].b_s = this.p_b_s;

            input.Input[0].h_s = this.p_h_s;

            input.Input[0].fy = this.p_fy;

            input.Input[0].tf = this.p_tf;
            input.Input[0].tube = this.p_tube;
        }


        #endregion
    }

}
