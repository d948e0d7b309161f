/*
 * Checks the reinforcement of one slab section. SetInput casts the DataSet to Slab_Armature and
 * copies row 0 of its Input table into the p_ fields. Calculate then builds the m_ results in
 * dependency order through the static helpers in SlabArmature: required steel areas, reinforcement
 * ratios against their minimums, and bar diameters against a limit taken from two thicknesses.
 * FetchOutput writes the results into row 0 of the Output table. Calculate(DataSet) runs these
 * three steps in sequence on the same DataSet.
 */
using System;
using EC3.BaseTypes;
using EC4.Tools.Tool_Slab_Armature.Objects_Tool_Slab_Armature;
using System.Data;

namespace EC4.Tools.Tool_Slab_Armature.Designers_Slab_Armature
{
    /// <summary>
    /// Fields prefixed p_ hold the inputs and fields prefixed m_ hold the results. The result
    /// fields are only meaningful after Calculate has run; until then they keep the zero and false
    /// values set by InitialiseOutput.
    /// </summary>
    public class Design_Slab_Armature : Design
    {

        #region Attributes

        #region Input

        /// <summary>
        /// The four bar diameters are each compared in Calculate against m_max_permissable_d_s. No
        /// other step uses them.
        /// </summary>
        private double p_d_s_long_1;
        private double p_d_s_long_2;
        private double p_d_s_trans_1;
        private double p_d_s_trans_2;
        /// <summary>
        /// The two thicknesses are added and doubled in Get_max_permissable_d_s, and the result is
        /// capped at 350.
        /// </summary>
        private double p_h_c1;
        private double p_h_c2;
        /// <summary>
        /// Every ratio divides by this value, and it also scales As_req_2 and As_t_req_2. A zero
        /// here makes the ratios Infinity or NaN under double arithmetic.
        /// </summary>
        private double p_A_c_1;
		/// <summary>
		/// The sum of these two values gives rho_s and also sets the size of As_t_req_3.
		/// </summary>
		private double p_As_1;
        private double p_As_2;
        /// <summary>
        /// The sum of these two values gives rho_s_t.
        /// </summary>
        private double p_As_t_1;
        private double p_As_t_2;
        private string p_SectionID;

        /// <summary>
        /// Together with p_simply_supported_beam, this flag picks the factor in GetAs_req_2 (0.004,
        /// 0.002 or zero).
        /// </summary>
        private bool p_Temp_Support;
        private bool p_simply_supported_beam;
        /// <summary>
        /// Both loads are compared against the thresholds in GetAs_t_req_3 to decide whether
        /// As_t_req_3 is zero.
        /// </summary>
        private double p_max_concentrated_load;
        private double p_max_distributed_load;
        /// <summary>
        /// Calculate does not read these four flags. They only pass through to the output in
        /// FetchOutput and back in FetchInput.
        /// </summary>
        private bool p_s1_exists;
        private bool p_s2_exists;
        private bool p_t1_exists;
        private bool p_t2_exists;

        #endregion

        #region Output

        /// <summary>
        /// These fields are filled by Calculate and written out by FetchOutput. Only some of them
        /// have public getters.
        /// </summary>
        private double m_As_req_1;
        private double m_As_req_2;
        private double m_As_t_req_1;
        private double m_As_t_req_2;
        private double m_As_t_req_3;
        private double m_rho_s;
        private double m_rho_s_min;
        private double m_rho_s_t;
        private double m_rho_s_t_min;
        private bool m_d_s_long_1_check_passed;
        private bool m_d_s_long_2_check_passed;
        private bool m_d_s_trans_1_check_passed;
        private bool m_d_s_trans_2_check_passed;
        private string m_SectionID;
        private double m_max_permissable_d_s;
        private bool m_sufficient_trans_armature;
        private bool m_sufficient_long_armature;
        private double m_bem;
        private double m_lb;
        /// <summary>
        /// These flags are copied from the p_ flags inside FetchOutput, not in Calculate. No
        /// property exposes them.
        /// </summary>
        private bool m_s1_exists;
        private bool m_s2_exists;
        private bool m_t1_exists;
        private bool m_t2_exists;

        #endregion
      

        #endregion

        #region Properties

        #region Input 

        public double d_s_long_1
        { get { return p_d_s_long_1; } set { p_d_s_long_1 = value; } }

        public double d_s_long_2
        { get { return p_d_s_long_2; } set { p_d_s_long_2 = value; } }

        public double d_s_trans_1
        { get { return p_d_s_trans_1; } set { p_d_s_trans_1 = value; } }

        public double d_s_trans_2
        { get { return p_d_s_trans_2; } set { p_d_s_trans_2 = value; } }

        public double h_c1
        { get { return p_h_c1; } set { p_h_c1 = value; } }

        public double h_c2
        { get { return p_h_c2; } set { p_h_c2 = value; } }

        public double A_c_1
        { get { return p_A_c_1; } set { p_A_c_1 = value; } }
        
        public double As_1
        { get { return p_As_1; } set { p_As_1 = value; } }

        public double As_2
        { get { return p_As_2; } set { p_As_2 = value; } }

        public double As_t_1
        { get { return p_As_t_1; } set { p_As_t_1 = value; } }

        public double As_t_2
        { get { return p_As_t_2; } set { p_As_t_2 = value; } }

        public bool simply_supported_beam
        { get { return p_simply_supported_beam; } set { p_simply_supported_beam = value; } }

        public bool Temp_Support
        { get { return p_Temp_Support; } set { p_Temp_Support = value; } }

        public double max_concentrated_load
        { get { return p_max_concentrated_load; } set { p_max_concentrated_load = value; } }

        public double max_distributed_load
        { get { return p_max_distributed_load; } set { p_max_distributed_load = value; } }

        public string SectionID
        { get { return p_SectionID; } set { p_SectionID = value; } }

		public bool s1_exists
		{ get { return p_s1_exists; } set { p_s1_exists = value; } }

		public bool s2_exists
		{ get { return p_s2_exists; } set { p_s2_exists = value; } }

		public bool t1_exists
		{ get { return p_t1_exists; } set { p_t1_exists = value; } }

		public bool t2_exists
		{ get { return p_t2_exists; } set { p_t2_exists = value; } }
        #endregion

        #region Output 
        
        /// <summary>
        /// The output properties are read-only and reflect the last Calculate call.
        /// </summary>
        public double As_req_1
        { get { return m_As_req_1; } }

        public double As_req_2
        { get { return m_As_req_2; } }

        public double As_t_req_1
        { get { return m_As_t_req_1; } }

        public double As_t_req_2
        { get { return m_As_t_req_2; } }
        
        public double As_t_req_3
        { get { return m_As_t_req_3; } }
        
        public double rho_s
        { get { return m_rho_s; } }


        public double rho_s_min
        { get { return m_rho_s_min; } }

        public double rho_s_t
        { get { return m_rho_s_t; } }

        public double rho_s_t_min
        { get { return m_rho_s_t_min; } }

        public bool d_s_long_1_check_passed
        { get { return m_d_s_long_1_check_passed; } }

        public bool d_s_long_2_check_passed
        { get { return m_d_s_long_2_check_passed; } }

        public bool d_s_trans_1_check_passed
        { get { return m_d_s_trans_1_check_passed; } }

        public bool d_s_trans_2_check_passed
        { get { return m_d_s_trans_2_check_passed; } }

        public string OutputSectionID
        { get { return m_SectionID; } }

        public double max_permissable_d_s
        { get { return m_max_permissable_d_s; } }

        /// <summary>
        /// The property names differ from the fields they return: this one returns
        /// m_sufficient_trans_armature, the transverse ratio check.
        /// </summary>
        public bool min_trans_permissable_Arm
        { get { return m_sufficient_trans_armature; } }

        public bool min_long_permissable_Arm
        { get { return m_sufficient_long_armature; } }
        #endregion
        #endregion



        #region Constructors
        public Design_Slab_Armature()
        {
            Initialise();
        }

        /// <summary>
        /// The cast to Slab_Armature throws InvalidCastException if newInput is any other DataSet
        /// type. Initialise runs first so that every field has a defined value before the copy.
        /// </summary>
        public Design_Slab_Armature(DataSet newInput)
        {
            Initialise();
            SetInput((Objects_Tool_Slab_Armature.Slab_Armature)newInput);
        }
        #endregion



        #region Methods
        /// <summary>
        /// This resets all inputs to zero, false and an empty SectionID, leaving the object in the
        /// same state as after the parameterless constructor.
        /// </summary>
        public override void InitialiseInput()
        {
            p_d_s_long_1 = 0;
            p_d_s_long_2 = 0;
            p_d_s_trans_1 = 0;
            p_d_s_trans_2 = 0;
            p_h_c1 = 0;
            p_h_c2 = 0;
            p_A_c_1 = 0;
            p_As_1 = 0;
            p_As_2 = 0;
            p_As_t_1 = 0;
            p_As_t_2 = 0;
            p_simply_supported_beam = false;
            p_Temp_Support = false;
            p_max_concentrated_load = 0;
            p_max_distributed_load = 0;
            p_SectionID = "";
            p_s1_exists = false;
			p_s2_exists = false;
			p_t1_exists = false;
			p_t2_exists = false;
        }

        public override void InitialiseOutput()
        {
            m_As_req_1 = 0;
            m_As_req_2 = 0;
            m_As_t_req_1 = 0;
            m_As_t_req_2 = 0;
            m_As_t_req_3 = 0;
            m_rho_s = 0;
            m_rho_s_min = 0;
            m_rho_s_t = 0;
            m_rho_s_t_min = 0;
            m_d_s_long_1_check_passed = false;
            m_d_s_long_2_check_passed = false;
            m_d_s_trans_1_check_passed = false;
            m_d_s_trans_2_check_passed = false;
            m_SectionID = "";
            m_max_permissable_d_s = 0;
            m_sufficient_trans_armature = false;
            m_sufficient_long_armature = false;
            m_s1_exists = false;
            m_s2_exists = false;
            m_t1_exists = false;
            m_t2_exists = false;
        }



        /// <summary>
        /// Inputs are reset before outputs, so stale results never survive a re-initialisation.
        /// </summary>
        public override void Initialise()
        {
            InitialiseInput();
            InitialiseOutput();
        }

        public override void SetInput(DataSet newinput)
        {
            // Only the first row of the Input table is read. Any further rows are ignored, and an
            // empty table makes Input[0] fail.
            Slab_Armature input = (Slab_Armature)newinput;

            p_d_s_long_1 = input.Input[0].d_s_long_1;
            p_d_s_long_2 = input.Input[0].d_s_long_2;
            p_d_s_trans_1 = input.Input[0].d_s_trans_1;
            p_d_s_trans_2 = input.Input[0].d_s_trans_2;
            p_h_c1 = input.Input[0].h_c1;
            p_h_c2 = input.Input[0].h_c2;
            p_A_c_1 = input.Input[0].A_c_1;
            p_As_1 = input.Input[0].As_1;
            p_As_2 = input.Input[0].As_2;
            // The data-table columns are named A_s_t_1 and A_s_t_2, while the fields use As_t.
            p_As_t_1 = input.Input[0].A_s_t_1;
            p_As_t_2 = input.Input[0].A_s_t_2;
            p_simply_supported_beam = input.Input[0].simply_supported_beam;
            p_Temp_Support = input.Input[0].Temp_Support;
            p_max_concentrated_load = input.Input[0].max_concentrated_load;
            p_max_distributed_load = input.Input[0].max_distributed_load;
            p_SectionID = input.Input[0].SectionID;
            p_s1_exists = input.Input[0].s1_exists;
            p_s2_exists = input.Input[0].s2_exists;
            p_t1_exists = input.Input[0].t1_exists;
            p_t2_exists = input.Input[0].t2_exists;
            
        }
        /// <summary>
        /// The order of steps matters. rho_s_min needs As_req_1 and As_req_2, rho_s_t_min needs all
        /// three As_t_req values, the four diameter checks need m_max_permissable_d_s, and the two
        /// adequacy results need their ratios computed earlier in this method.
        /// </summary>
        public override void Calculate()
        {
            m_As_req_1 = SlabArmature.GetAs_req_1();
            m_As_req_2 = SlabArmature.GetAs_req_2(p_simply_supported_beam, p_Temp_Support, p_A_c_1);
            m_rho_s = SlabArmature.Getrho_s(p_As_1, p_As_2, p_A_c_1);
            // Example: As_req_1 is 0.08 and As_req_2 is 20 when A_c_1 is 10000 (simply supported,
            // no temporary support). The larger value, 20, is divided by 10000, giving 0.002.
            m_rho_s_min = SlabArmature.Getrho_s_min(m_As_req_1, m_As_req_2, p_A_c_1);
            m_As_t_req_1 = SlabArmature.GetAs_t_req_1();
            m_As_t_req_2 = SlabArmature.GetAs_t_req_2(p_A_c_1);
            m_As_t_req_3 = SlabArmature.GetAs_t_req_3(p_As_1, p_As_2, p_max_concentrated_load, p_max_distributed_load);
            m_rho_s_t = SlabArmature.Getrho_s_t(p_As_t_1, p_As_t_2, p_A_c_1);
            m_rho_s_t_min = SlabArmature.Getrho_s_t_min(m_As_t_req_1, m_As_t_req_2, m_As_t_req_3, p_A_c_1);
            // Example: h_c1 = 60 and h_c2 = 80 give 2 × 140 = 280, which is below 350, so the
            // limit is 280. A d_s of 300 would then fail its check.
            m_max_permissable_d_s = SlabArmature.Get_max_permissable_d_s(p_h_c1, p_h_c2);
            m_d_s_long_1_check_passed = SlabArmature.Get_d_s_check_passed(m_max_permissable_d_s, p_d_s_long_1);
            m_d_s_long_2_check_passed = SlabArmature.Get_d_s_check_passed(m_max_permissable_d_s, p_d_s_long_2);
            m_d_s_trans_1_check_passed = SlabArmature.Get_d_s_check_passed(m_max_permissable_d_s, p_d_s_trans_1);
            m_d_s_trans_2_check_passed = SlabArmature.Get_d_s_check_passed(m_max_permissable_d_s, p_d_s_trans_2);
            m_SectionID = p_SectionID;
            // Transverse and longitudinal adequacy use the same inclusive comparison, ratio >=
            // minimum.
            m_sufficient_trans_armature = SlabArmature.Get_Armature_adequacy_result(m_rho_s_t, m_rho_s_t_min);
            m_sufficient_long_armature = SlabArmature.Get_Armature_adequacy_result(m_rho_s, m_rho_s_min);

        }

        /// <summary>
        /// The same DataSet supplies the inputs and receives the outputs, so row 0 of its Output
        /// table must already exist.
        /// </summary>
        public override void Calculate(DataSet info)
        {
            SetInput(info);
            Calculate();
            FetchOutput(info);
        }

        /// <summary>
        /// The four exists flags are copied from input to output here, so calling this before
        /// Calculate still passes them through while all computed values stay zero.
        /// </summary>
        public override void FetchOutput(DataSet info)
        {
            Slab_Armature i = (Slab_Armature)info;
			m_s1_exists = p_s1_exists;
			m_s2_exists = p_s2_exists;
			m_t1_exists = p_t1_exists;
			m_t2_exists = p_t2_exists;
            i.Output[0].As_req_1 = m_As_req_1;
            i.Output[0].As_req_2 = m_As_req_2;
            i.Output[0].As_t_req_1 = m_As_t_req_1;
            i.Output[0].As_t_req_2 = m_As_t_req_2;
            i.Output[0].As_t_req_3 = m_As_t_req_3;
            i.Output[0].rho_s = m_rho_s;
            i.Output[0].rho_s_min = m_rho_s_min;
            i.Output[0].rho_s_t = m_rho_s_t;
            i.Output[0].rho_s_t_min = m_rho_s_t_min;
            i.Output[0].d_s_long_1_check_passed = m_d_s_long_1_check_passed;
            i.Output[0].d_s_long_2_check_passed = m_d_s_long_2_check_passed;
            i.Output[0].d_s_trans_1_check_passed = m_d_s_trans_1_check_passed;
            i.Output[0].d_s_trans_2_check_passed = m_d_s_trans_2_check_passed;
            i.Output[0].SectionID = m_SectionID;
            i.Output[0].max_permissable_d_s = m_max_permissable_d_s;
            i.Output[0].sufficient_trans_armature = m_sufficient_trans_armature;
            i.Output[0].sufficient_long_armature = m_sufficient_long_armature;
			 i.Output[0].s1_exists = m_s1_exists;
			i.Output[0].s2_exists = m_s2_exists;
			i.Output[0].t1_exists = m_t1_exists;
			i.Output[0].t2_exists = m_t2_exists;
        }

        /// <summary>
        /// This is the reverse of SetInput: it writes the current p_ fields back into row 0 of the
        /// Input table, using the same column mapping.
        /// </summary>
        public override void FetchInput(DataSet info)
        {
            Slab_Armature i = (Slab_Armature)info;

            i.Input[0].d_s_long_1 = p_d_s_long_1;
            i.Input[0].d_s_long_2 = p_d_s_long_2;
            i.Input[0].d_s_trans_1 = p_d_s_trans_1;
            i.Input[0].d_s_trans_2 = p_d_s_trans_2;
            i.Input[0].h_c1 = p_h_c1;
            i.Input[0].h_c2 = p_h_c2;
            i.Input[0].A_c_1 = p_A_c_1;
            i.Input[0].As_1 = p_As_1;
            i.Input[0].As_2 = p_As_2;
            i.Input[0].A_s_t_1 = p_As_t_1;
            i.Input[0].A_s_t_2 = p_As_t_2;
            i.Input[0].simply_supported_beam = p_simply_supported_beam;
            i.Input[0].Temp_Support = p_Temp_Support;
            i.Input[0].max_concentrated_load = p_max_concentrated_load;
            i.Input[0].max_distributed_load = p_max_distributed_load;
            i.Input[0].SectionID = p_SectionID;
            i.Input[0].s1_exists = p_s1_exists;
            i.Input[0].s2_exists = p_s2_exists;
            i.Input[0].t1_exists = p_t1_exists;
            i.Input[0].t2_exists = p_t2_exists;

        }


        #endregion       
    }
    /// <summary>
    /// SlabArmature has only static methods and holds no state. Each method is a pure function of
    /// its arguments, and Design_Slab_Armature.Calculate chains them together.
    /// </summary>
    public sealed class SlabArmature
    {


        #region Methods

        static SlabArmature()
        {
        }

        /// <summary>
        /// This returns the constant 0.08 for any section. Getrho_s_min later divides it by A_c_1.
        /// </summary>
        public static double GetAs_req_1()
        {
            double result = 0.08;
            return result;
        }

        /// <summary>
        /// Example with A_c_1 = 10000: simply supported with tSup gives 40, and simply supported
        /// without tSup gives 20. If simply_supported_beam is false, the result is 0 whatever tSup
        /// is.
        /// </summary>
        public static double GetAs_req_2(bool simply_supported_beam, bool tSup, double A_c_1)
        {
            if (simply_supported_beam == true)
            {
                if (tSup == true)
                {
                    return 0.004 * A_c_1;
                }
                else
                    return 0.002 * A_c_1;
            }
            else
                return 0;
        } 

        /// <summary>
        /// This returns the constant 0.08, and Getrho_s_t_min compares it with the other two
        /// transverse requirements.
        /// </summary>
        public static double GetAs_t_req_1()
        {
            return 0.08;
        }


        public static double GetAs_t_req_2(double A_c_1)
        {
            return 0.002 * A_c_1;
        }

        /// <summary>
        /// The requirement is 0 only when both loads are strictly below their thresholds. A load
        /// equal to its threshold triggers the other branch. Example: concentrated 8000,
        /// distributed 0, As_1 = 5 and As_2 = 3 give 0.2 × 8 = 1.6.
        /// </summary>
        public static double GetAs_t_req_3(double As_1, double As_2, double max_concentrated_load, double max_distributed_load)
        {
            if (max_concentrated_load < 7500 && max_distributed_load < 0.005)
            {
                return 0;
            }
            else
            {
                return 0.2 * (As_1 + As_2);
            }
            
        }

        /// <summary>
        /// Example: As_1 = 12, As_2 = 8 and A_c_1 = 10000 give 0.002. If A_c_1 is zero, the result
        /// is Infinity, or NaN when the sum is also zero.
        /// </summary>
        public static double Getrho_s(double As_1, double As_2, double A_c_1)
        {
            return (As_1 + As_2) / A_c_1;
        }

        /// <summary>
        /// The larger of the two required areas governs, and the minimum ratio is that area divided
        /// by the section area.
        /// </summary>
        public static double Getrho_s_min(double As_req_1,double As_req_2, double A_c_1)
        {
            return Math.Max(As_req_1, As_req_2) / A_c_1;
        }

        public static double Getrho_s_t(double As_t_1, double As_t_2, double A_c_1)
        {
            
            return (As_t_1 + As_t_2) / A_c_1;
        }

        /// <summary>
        /// The largest of the three transverse requirements governs before the division by A_c_1.
        /// </summary>
        public static double Getrho_s_t_min(double As_t_req_1, double As_t_req_2, double As_t_req_3, double A_c_1)
        {
            return Math.Max(As_t_req_1,(Math.Max(As_t_req_2,As_t_req_3)))/A_c_1;
        }

        /// <summary>
        /// The limit is twice the summed thicknesses, never more than 350. With both thicknesses
        /// zero it is 0.
        /// </summary>
        public static double Get_max_permissable_d_s(double h_c1, double h_c2)
        {
            return Math.Min(2*(h_c1+h_c2), 350);
        }

        /// <summary>
        /// The comparison is inclusive, so a diameter equal to the limit passes. A diameter left at
        /// its default of 0 also passes while the limit is non-negative.
        /// </summary>
        public static bool Get_d_s_check_passed(double max_permissable_d_s, double d_s)
        {
            if (d_s <= max_permissable_d_s)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// The check passes when rho_i equals rho_i_min. Because any comparison with NaN is false
        /// under IEEE rules, a NaN ratio from a zero A_c_1 yields false.
        /// </summary>
        public static bool Get_Armature_adequacy_result(double rho_i, double rho_i_min)
        {
            if (rho_i >= rho_i_min)
            {
                return true;
            }
            else
                return false;
        }

        #endregion
    }
}
