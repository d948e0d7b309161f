/*
 * Checks shear connector geometry and works out connector resistance and connector numbers for a
 * composite beam. Values are copied from the first Input row of a Connectors DataSet into private
 * fields. Calculate turns them into check results, section forces, a resistance and left and right
 * connector numbers, and FetchOutput writes these to the first Output row. The needed order is
 * SetInput, then Calculate, then FetchOutput, and Calculate(DataSet) runs all three in one call.
 * The formulas themselves live in static Kernel_Connector helpers; this class routes fields into
 * them and picks the plastic or elastic path from the input calculation method.
 */
using EC3.BaseTypes;
using System;
using System.Linq;
using EC4.Tools.Tool_Connectors.Objects_Connectors;
using System.Data;
using EC4.BaseTypes;

namespace EC4.Tools.Tool_Connectors.Designers_Connectors
{
    /// <summary>
    /// Holds one connector case at a time in private fields, so an instance carries state between
    /// SetInput, Calculate and the fetch methods and should not be shared across cases without
    /// reloading input.
    /// </summary>
    public class Design_Connectors : Design
    {
        //Input Variables//

        private double p_h_sc;
        /// <summary>
        /// The p_ fields are inputs; units and meanings are given beside their reset values in
        /// InitialiseInput, and SetInput overwrites them all from the DataSet.
        /// </summary>
        private double p_d_sc;
        private double p_d_h_sc;
        private double p_b_h_sc;
        private double p_h_c;
        private double p_e_L;
        private double p_e_T;
        private double p_e_D;
        private CONSTRUCTION_METHOD p_ConstructionMethod;
        private double p_h_p;
        private double p_Armature2_Pos;
        private int p_category;
        private double p_Aa;
        private double p_f_ad;
        private double p_Ac_left;
        private double p_Ac_right;
        private double p_f_cd;
        private double p_As_left;
        private double p_As_right;
        private double p_f_sd;
        private double p_Ap;
        private double p_f_pd;
        private double p_f_u;
        private double p_f_ck;
        private double p_Ecm;
        private double p_Gamma_v;
        private double p_b0;
        private double p_Iron_Sheet_bwc;
        private double p_Iron_Sheet_Thickness;
        private CONNECTOR_AND_BEAM_WELDING p_Connector_And_Beam_Welding;
        private ORIENTATION p_Iron_Sheet_Orientation;
        private double p_M_left;
        private double p_M_right;
        private double p_Vl_Sd_left;
        private double p_Vl_Sd_right;
        private int p_n_r;
        private CALCULATION_METHOD p_Calculation_Method;
        private int p_N_Transversal;
        private double p_tw;
        private double p_t_f_o;
        private Boolean p_Iron_Sheet_Continuity;

        /// <summary>
        /// Fields with no access modifier are private by default, like those above; this group
        /// feeds the plastic branch span length, the fire-case forces, Get_P_Rd and the class-1
        /// spacing helpers.
        /// </summary>
        double p_StartCoordinate;
        double p_EndCoordinate;
        double p_f_y;
        double p_bfo_eff_fire;
        double p_k_a_theta;
        double p_k_c_theta;
        COMB_TYPE p_CombinationType;
        Boolean p_ConcreteOnSides;
        double p_F_a_Fire_Left;
        double p_F_s_Fire_Left;
        double p_F_c_Fire_Left;
        double p_F_a_Fire_Right;
        double p_F_s_Fire_Right;
        double p_F_c_Fire_Right;
        #region Output Variables

        /// <summary>
        /// The m_ fields are results that FetchOutput copies to the Output row; Calculate never
        /// clears them, so any field a branch does not assign keeps its earlier value.
        /// </summary>
        double m_Vl_plus;
        double m_Vl_minus;
        double m_Vl0;
        double m_Fa;
        double m_Fc_left;
        double m_Fc_right;
        double m_Fs_minus_left;
        double m_Fs_minus_right;
        double m_Fs_plus_left;
        double m_Fs_plus_right;
        double m_Fp;

        /// <summary>
        /// Design resistance of one connector, set by Get_P_Rd in both calculation branches and
        /// then used as the divisor input to Get_Nf or Get_Nc.
        /// </summary>
        double m_Prd;
        double m_Vl_Sd;

        /// <summary>
        /// Connector numbers for the two ends; in the plastic branch both hold the same value
        /// divided by the span length, in the elastic branch each end is computed from its own
        /// shear.
        /// </summary>
        double m_N_left;
        double m_N_right;
        double m_N_req_for_class_1;
        double m_e_L_class_1;
        double m_e_D_Required;

        /// <summary>
        /// Each check result starts as VALID from InitialiseOutput and is overwritten at the top of
        /// every Calculate, before the method branch can throw.
        /// </summary>
        CONNECTOR_CHECK_RESULTS m_Connector_And_Armature_Distance_Check_Result;
        CONNECTOR_CHECK_RESULTS m_Connector_And_Concrete_Check_Result;
        CONNECTOR_CHECK_RESULTS m_Connector_And_Steel_Section_Check_Result;
        CONNECTOR_CHECK_RESULTS m_Connector_And_Iron_Sheet_Check_Result;
        CONNECTOR_CHECK_RESULTS m_Connector_Dimensions_Check_Result;
        CONNECTOR_CHECK_RESULTS m_Connector_Distances_Check_Result;
        CONNECTOR_CHECK_RESULTS m_Connector_And_Steel_Section_Class_Check_Result;

        #endregion

        #region Constructors

        /// <summary>
        /// The parameterless constructor leaves all inputs at zero and the enum defaults, so
        /// SetInput must be called before Calculate gives meaningful results.
        /// </summary>
        public Design_Connectors() { this.Initialise(); }
        public Design_Connectors(DataSet newInput)
        {
            // Resets inputs and outputs first so that any field SetInput does not read still has a
            // defined starting value.
            this.Initialise();
            // The explicit cast throws InvalidCastException if the DataSet is not a Connectors;
            // SetInput casts again, which is harmless.
            this.SetInput((Connectors)newInput);
        }


        #endregion

        #region Initialization
        /// <summary>
        /// Resets every input to zero, false or a fixed enum value; with all zeros, divisions
        /// inside Calculate can give Infinity or NaN, so real input is expected before calculating.
        /// </summary>
        public override void InitialiseInput()
        {
            p_h_sc = 0;               // [mm] , total height of connector
            p_d_sc = 0;               // [mm] , diameter of the connector
            p_d_h_sc = 0;             // [mm] , distance from lower edge of the head of the connector to its weld on the flange  thickness
            p_b_h_sc = 0;               // [mm] , thickness of the connectors's head 
            p_h_c = 0;                // [mm] , thickness of the concrete slab 
            p_e_L = 0;         // [mm] , longitudinal spacing of th connectors
            p_e_T = 0;         // [mm] , transversal spacing of the connectors
            p_e_D = 0;                // [mm] , distance from edge of the connector to the edge of the open edge of the iron sheet
            p_ConstructionMethod = CONSTRUCTION_METHOD.TRADITIONAL;//construction method of the composite beam 
            p_h_p = 0;                // [mm] , height of the iron sheet
            p_Armature2_Pos = 0;      // [mm] , distance of the concrete slab's armature to the edge of the connector
            p_category = 0;           // the category of the mesh's steel
            p_Aa = 0;                 // [cm^2] , steel's section
            p_f_ad = 0;               // [KN/cm^2], Steel's yield stress
            p_Ac_left = 0;            // [cm^2], Left concrete's section
            p_Ac_right = 0;           // [cm^2], Right concrete's section
            p_f_cd = 0;               // [KN/cm^2],  Concrete's design strength
            p_As_left = 0;            // [cm^2], Section of the left mesh 
            p_As_right = 0;           // [cm^2], Section of the right mesh
            p_f_sd = 0;               // [KN/cm^2], Armature's stress yield stress
            p_Ap = 0;                 // [cm^2] , Section of the iron sheet
            p_f_pd = 0;               // [KN/cm^2],  Iron sheet's yield stress
            p_f_u = 0;                // tensile strength of the connector
            p_f_ck = 0;               // [KN/cm^2], Concrete's characteristic strength
            p_Ecm = 0;                // [KN/cm^2], Elasticity modulus
            p_Gamma_v = 0;            // Partial safety factor
            p_b0 = 0;                 // [mm] ,rolled overage width of the iron sheet
            p_Iron_Sheet_bwc = 0;     // [mm] ,width of the base of the iron sheet
            p_Iron_Sheet_Thickness = 0;  // [mm] ,Iron sheet's thickness
            p_Connector_And_Beam_Welding = CONNECTOR_AND_BEAM_WELDING.DIRECT;   // Method of welding to the steel section
            p_Iron_Sheet_Orientation = ORIENTATION.LONGITUDINAL;    // The iron sheet's orientation
            p_M_left = 0;           // Bending moment at the left end
            p_M_right = 0;          // Bending moment at the right end
            p_Vl_Sd_left = 0;       // [KN],  Shear at left end
            p_Vl_Sd_right = 0;      // [KN],  Shear at right end
            p_n_r = 0;              // Number of connectors on a same plane, transversally
            p_Calculation_Method = CALCULATION_METHOD.ELASTIC_THEORY;          // The calculation mothod tp be used
            p_N_Transversal = 0;    // Number of connectors on the transversal plan
            p_tw = 0;               // [mm] , The steel section's web thickness
            p_t_f_o = 0;            // [mm] , The steel section's flange thickness
            p_Iron_Sheet_Continuity = false;    // The iron sheet's continuity boolean

            p_StartCoordinate = 0;
            p_EndCoordinate=0;
            p_f_y=0;
            p_bfo_eff_fire=0;
            p_k_a_theta=0;
            p_k_c_theta=0;
            p_ConcreteOnSides = false;
            p_CombinationType = COMB_TYPE.NONE;
            p_F_a_Fire_Left=0;
            p_F_s_Fire_Left=0;
            p_F_c_Fire_Left = 0;
            p_F_a_Fire_Right = 0;
            p_F_s_Fire_Right = 0;
            p_F_c_Fire_Right = 0;
        }

        /// <summary>
        /// Zeroes every numeric result and marks every check VALID; only Initialise calls this, not
        /// Calculate.
        /// </summary>
        public override void InitialiseOutput()
        {
            m_Vl_plus=0;
            m_Vl_minus=0;
            m_Vl0=0;
            m_Fa=0;
            m_Fc_left=0;
            m_Fc_right=0;
            m_Fs_plus_left=0;
            m_Fs_plus_right=0;
            m_Fs_minus_left=0;
            m_Fs_minus_right=0;
            m_Fp=0;
            m_Prd=0;
            m_Vl_Sd=0;
            m_N_left=0;
            m_N_right=0;
            m_N_req_for_class_1=0;
            m_e_L_class_1=0;
            m_e_D_Required=0;
            m_Connector_And_Armature_Distance_Check_Result= CONNECTOR_CHECK_RESULTS.VALID;
            m_Connector_And_Concrete_Check_Result= CONNECTOR_CHECK_RESULTS.VALID;
            m_Connector_And_Steel_Section_Check_Result= CONNECTOR_CHECK_RESULTS.VALID;
            m_Connector_And_Iron_Sheet_Check_Result= CONNECTOR_CHECK_RESULTS.VALID;
            m_Connector_Dimensions_Check_Result= CONNECTOR_CHECK_RESULTS.VALID;
            m_Connector_Distances_Check_Result= CONNECTOR_CHECK_RESULTS.VALID;
            m_Connector_And_Steel_Section_Class_Check_Result= CONNECTOR_CHECK_RESULTS.VALID;

        }

        /// <summary>
        /// Order is inputs then outputs; both are independent, so the order only matters to code
        /// that overrides one of them.
        /// </summary>
        public override void Initialise()
        {
            this.InitialiseInput();
            this.InitialiseOutput();
        }


        #endregion

        #region InputOutput

        /// <summary>
        /// Reads only row zero of the Input table, so the table needs at least one row; further
        /// rows are ignored.
        /// </summary>
        public override void SetInput(System.Data.DataSet newinput)
        {
            Connectors c2 = (Connectors)newinput;
            p_h_sc = c2.Input[0].h_sc;
            p_d_sc = c2.Input[0].d_sc;
            p_d_h_sc = c2.Input[0].d_h_sc;
            p_b_h_sc = c2.Input[0].b_h_sc;
            p_h_c = c2.Input[0].h_c;
            p_e_L = c2.Input[0].e_L;
            p_e_T = c2.Input[0].e_T;
            p_e_D = c2.Input[0].e_D;
            // Integer columns are cast straight to the enums with no range check, so an unknown
            // integer becomes an enum value that none of the branches below match.
            p_ConstructionMethod = (CONSTRUCTION_METHOD)c2.Input[0].ConstructionMethod;
            p_h_p = c2.Input[0].h_p;
            p_Armature2_Pos = c2.Input[0].Armature2_Pos;
            p_category = c2.Input[0].category;
            p_Aa = c2.Input[0].Aa;
            p_f_ad = c2.Input[0].f_ad;
            p_Ac_left = c2.Input[0].Ac_left;
            p_Ac_right = c2.Input[0].Ac_right;
            p_f_cd = c2.Input[0].f_cd;
            p_As_left = c2.Input[0].As_left;
            p_As_right = c2.Input[0].As_right;
            p_f_sd = c2.Input[0].f_sd;
            p_Ap = c2.Input[0].Ap;
            p_f_pd = c2.Input[0].f_pd;
            p_f_u = c2.Input[0].f_u;
            p_f_ck = c2.Input[0].f_ck;
            p_Ecm = c2.Input[0].Ecm;
            p_Gamma_v = c2.Input[0].Gamma_v;
            p_b0 = c2.Input[0].b0;
            p_Iron_Sheet_bwc = c2.Input[0].Iron_Sheet_bwc;
            p_Iron_Sheet_Thickness = c2.Input[0].Iron_Sheet_Thickness;
            p_Connector_And_Beam_Welding = (CONNECTOR_AND_BEAM_WELDING)c2.Input[0].Connector_And_Beam_Welding;
            p_Iron_Sheet_Orientation = (ORIENTATION)c2.Input[0].Iron_Sheet_Orientation;
            p_M_left = c2.Input[0].M_left;
            p_M_right = c2.Input[0].M_right;
            p_Vl_Sd_left = c2.Input[0].Vl_Sd_left;
            p_Vl_Sd_right = c2.Input[0].Vl_Sd_right;
            p_n_r = c2.Input[0].n_r;
            p_Calculation_Method = (CALCULATION_METHOD)c2.Input[0].CalculationMethod;
            p_N_Transversal = c2.Input[0].N_Transversal;
            p_tw = c2.Input[0].tw;
            p_t_f_o = c2.Input[0].t_f_o;
            p_Iron_Sheet_Continuity = c2.Input[0].Iron_Sheet_Continuity;


            // Coordinates, yield value and fire-case values; in the plastic branch EndCoordinate
            // minus StartCoordinate becomes the divisor for the connector numbers.
            p_StartCoordinate = c2.Input[0].StartCoordinate;
            p_EndCoordinate = c2.Input[0].EndCoordinate;
            p_f_y = c2.Input[0].f_y;
            p_bfo_eff_fire = c2.Input[0].bfo_eff_fire;
            p_k_a_theta = c2.Input[0].k_a_theta;
            p_k_c_theta = c2.Input[0].k_c_theta;
            p_CombinationType = (COMB_TYPE)c2.Input[0].CombinationType;
            p_ConcreteOnSides = c2.Input[0].ConcreteOnSides;
            p_F_a_Fire_Left = c2.Input[0].F_a_fire_Left;
            p_F_s_Fire_Left = c2.Input[0].F_s_fire_Left;
            p_F_c_Fire_Left = c2.Input[0].F_c_fire_Left;
            p_F_a_Fire_Right = c2.Input[0].F_a_fire_Right;
            p_F_s_Fire_Right = c2.Input[0].F_s_fire_Right;
            p_F_c_Fire_Right = c2.Input[0].F_c_fire_Right;
        }

        #endregion

        #region Calculations

        /// <summary>
        /// Runs the seven geometric checks, then one of two force paths chosen by
        /// p_Calculation_Method, then the class-1 spacing results; it reads only fields, so
        /// SetInput must come first.
        /// </summary>
        public override void Calculate()
        {
            // Distances Checks
            m_Connector_And_Armature_Distance_Check_Result = Kernel_Connector.Check_Connector_And_Armature_Distance(p_h_sc, p_Armature2_Pos, p_b_h_sc, p_h_c);
            // The checks do not depend on each other or on the force results, so their order here
            // can change without altering any output.
            m_Connector_And_Concrete_Check_Result = Kernel_Connector.Check_Connector_And_Concrete(p_h_c, p_h_sc);
            m_Connector_And_Steel_Section_Check_Result = Kernel_Connector.Check_Connector_And_Steel_Section(p_d_sc, p_t_f_o, p_N_Transversal);
            m_Connector_And_Iron_Sheet_Check_Result = Kernel_Connector.Check_Connector_And_Iron_Sheet(p_d_sc, p_h_sc, p_h_p, p_Iron_Sheet_bwc, p_b0, p_ConstructionMethod, p_Connector_And_Beam_Welding, p_Iron_Sheet_Orientation);
            m_Connector_Dimensions_Check_Result = Kernel_Connector.Check_Connector_Dimensions(p_d_sc, p_h_sc, p_d_h_sc, p_b_h_sc);
            m_Connector_Distances_Check_Result = Kernel_Connector.Check_Connector_Distances(p_d_sc, p_h_c, p_e_L, p_e_T, p_e_D, p_ConstructionMethod, p_N_Transversal);
            m_Connector_And_Steel_Section_Class_Check_Result = Kernel_Connector.Check_Connector_And_Steel_Section_Class(p_e_L, p_e_D, p_t_f_o, p_f_y, p_ConstructionMethod, p_Iron_Sheet_Orientation);

            // Forces and strength calculations

            if (p_Calculation_Method==CALCULATION_METHOD.PLASTIC_THEORY)
            {
            // if there is a fire case
            if (p_CombinationType == COMB_TYPE.FIRE)
            {
                // In the fire combination the section forces are taken as supplied rather than
                // computed from area and strength; the left steel fire force is the one stored as
                // m_Fa, and each side's reinforcement fire force fills both its minus and plus
                // slots.
                m_Fa = p_F_a_Fire_Left;
                m_Fc_left = p_F_c_Fire_Left;
                m_Fc_right = p_F_c_Fire_Right;
                m_Fs_minus_left = p_F_s_Fire_Left;
                m_Fs_minus_right = p_F_s_Fire_Right;
                m_Fs_plus_left = p_F_s_Fire_Left;
                m_Fs_plus_right = p_F_s_Fire_Right;
            }

            else
            {
                // Each force is Get_F_x of an area and a strength; the minus and plus
                // reinforcement forces use the same arguments, so for a side they are equal, for
                // example both left values come from p_As_left and p_f_sd.
                m_Fa = Kernel_Connector.Get_F_x(p_Aa, p_f_ad);
                m_Fc_left = Kernel_Connector.Get_F_x(p_Ac_left, p_f_cd);
                m_Fc_right = Kernel_Connector.Get_F_x(p_Ac_right, p_f_cd);
                m_Fs_minus_left = Kernel_Connector.Get_F_x(p_As_left, p_f_sd);
                m_Fs_minus_right = Kernel_Connector.Get_F_x(p_As_right, p_f_sd);
                m_Fs_plus_left = Kernel_Connector.Get_F_x(p_As_left, p_f_sd);
                m_Fs_plus_right = Kernel_Connector.Get_F_x(p_As_right, p_f_sd);
            }
            // The sheet force counts only when the sheet runs longitudinally and is continuous; a
            // transversal sheet, or a discontinuous one, gives m_Fp = 0 whatever p_Ap is.
            if (p_Iron_Sheet_Orientation == ORIENTATION.LONGITUDINAL && p_Iron_Sheet_Continuity)
            {
                m_Fp = Kernel_Connector.Get_F_x(p_Ap, p_f_pd);
            }
            else
                m_Fp = 0;

            // Locals used only by the plastic branch; the left and right shears stay local and
            // only their combination is kept in m_Vl_Sd.
            double M_left_max_abs;
            double Vl_Sd_left;
            double Vl_Sd_right;
            double N_unsigned;


            // Reference moment is the larger end magnitude, e.g. M_left = -120 and M_right = 80
            // give max(120, 80) = 120, and this same value goes to both Get_V_l calls despite the
            // local name.
            M_left_max_abs= Math.Max(Math.Abs(p_M_left), Math.Abs(p_M_right));
            // Each end uses its own signed moment and its own side's concrete and reinforcement
            // forces, while the steel and sheet forces are shared by both ends.
            Vl_Sd_left = Kernel_Connector.Get_V_l(p_M_left, m_Fa, m_Fc_left, m_Fs_minus_left, m_Fs_plus_left, m_Fp, M_left_max_abs);
            Vl_Sd_right = Kernel_Connector.Get_V_l(p_M_right, m_Fa, m_Fc_right, m_Fs_minus_right, m_Fs_plus_right, m_Fp, M_left_max_abs);

            // Get_V_l_Sd merges the two end shears into the one design shear that sets the
            // connector number below.
            m_Vl_Sd = Kernel_Connector.Get_V_l_Sd(Vl_Sd_left, Vl_Sd_right);

            // The same twenty arguments are passed in the elastic branch, so a change to the
            // resistance inputs must be made in both calls to keep the two methods consistent.
            m_Prd = Kernel_Connector.Get_P_Rd(p_f_u,
                                              p_d_sc,
                                              p_h_sc,
                                              p_f_ck,
                                              p_Ecm,
                                              p_Gamma_v,
                                              p_ConstructionMethod,
                                              p_Iron_Sheet_Orientation,
                                              p_h_p,
                                              p_b0,
                                              p_n_r,
                                              p_Iron_Sheet_Thickness,
                                              p_Connector_And_Beam_Welding,
                                              p_CombinationType,
                                              p_bfo_eff_fire,
                                              p_ConcreteOnSides,
                                              p_N_Transversal,
                                              p_e_T,
                                              p_k_a_theta,
                                              p_k_c_theta);

            // The absolute value makes the count positive whatever sign Get_Nf returns for the
            // combined shear.
            N_unsigned = Math.Abs(Kernel_Connector.Get_Nf(m_Vl_Sd, m_Prd));
            // Span length from the two coordinates; e.g. N_unsigned = 12 with start 0 and end 3000
            // gives 0.004 for both ends, while equal coordinates give a zero divisor and so
            // Infinity, or NaN when N_unsigned is also 0.
            double set_length = p_EndCoordinate - p_StartCoordinate;
            m_N_left = N_unsigned / set_length;
            m_N_right = N_unsigned / set_length;
            
        }

            
            else if (p_Calculation_Method == CALCULATION_METHOD.ELASTIC_THEORY)
            {
                // The elastic path needs only the resistance, so no section forces or combined
                // shear are computed here and those result fields keep their earlier values.
                m_Prd = Kernel_Connector.Get_P_Rd(p_f_u,
											  p_d_sc,
											  p_h_sc,
											  p_f_ck,
											  p_Ecm,
											  p_Gamma_v,
											  p_ConstructionMethod,
											  p_Iron_Sheet_Orientation,
											  p_h_p,
											  p_b0,
											  p_n_r,
											  p_Iron_Sheet_Thickness,
											  p_Connector_And_Beam_Welding,
											  p_CombinationType,
											  p_bfo_eff_fire,
											  p_ConcreteOnSides,
											  p_N_Transversal,
											  p_e_T,
											  p_k_a_theta,
											  p_k_c_theta);


            // Uses the input end shears directly instead of derived forces, and each end gets its
            // own count, e.g. left shear 200 gives a left count independent of the right shear.
            m_N_left = Math.Abs(Kernel_Connector.Get_Nc(p_Vl_Sd_left, m_Prd));
            m_N_right = Math.Abs(Kernel_Connector.Get_Nc(p_Vl_Sd_right, m_Prd));
            
            }

            else
			{
				// Reached when the calculation method is neither plastic nor elastic; the checks
				// above are already stored, but the class-1 results below are then not updated.
				throw new Exception("Steel category given is not one of (1,2,3,4)");
			}
          

            // Distance calculation Results
            m_e_L_class_1 = Kernel_Connector.Get_e_L_class_1(p_t_f_o, p_f_y, p_ConstructionMethod, p_Iron_Sheet_Orientation);
            // Depends on m_e_L_class_1 from the line above, so these two steps must stay in this
            // order.
            m_N_req_for_class_1 = Kernel_Connector.Get_N_req_for_class_1(m_e_L_class_1, p_N_Transversal);
            // Edge distance required for class 1, from flange thickness and yield value alone,
            // independent of the chosen calculation method.
            m_e_D_Required = Kernel_Connector.Get_e_D_Required(p_t_f_o, p_f_y);


        }

        /// <summary>
        /// One-call path: loads the given DataSet, calculates, and writes results back into the
        /// same DataSet, so the caller reads Output[0] from the object it passed in.
        /// </summary>
        public override void Calculate(DataSet info)
        {
            // The cast throws InvalidCastException if the DataSet is not a Connectors, before any
            // field changes.
            this.SetInput((Connectors)info);
            this.Calculate();
            this.FetchOutput(info);
        }

        #endregion

        #region Fetch

        /// <summary>
        /// Inverse of SetInput: writes the current field values back into row zero of Input,
        /// casting the enums to their integer codes.
        /// </summary>
        public override void FetchInput(DataSet info)
        {
            Connectors c2 = (Connectors)info;
            c2.Input[0].h_sc = p_h_sc;
            c2.Input[0].d_sc = p_d_sc;
            c2.Input[0].d_h_sc = p_d_h_sc;
            c2.Input[0].b_h_sc = p_b_h_sc;
            c2.Input[0].h_c = p_h_c;
            c2.Input[0].e_L = p_e_L;
            c2.Input[0].e_T = p_e_T;
            c2.Input[0].e_D = p_e_D;
            c2.Input[0].ConstructionMethod = (int)p_ConstructionMethod;
            c2.Input[0].h_p = p_h_p;
            c2.Input[0].Armature2_Pos = p_Armature2_Pos;
            c2.Input[0].category = p_category;
            c2.Input[0].Aa = p_Aa;
            c2.Input[0].f_ad = p_f_ad;            
            c2.Input[0].Ac_left = p_Ac_left;
            c2.Input[0].Ac_right = p_Ac_right;
            c2.Input[0].f_cd = p_f_cd;
            c2.Input[0].As_left = p_As_left;
            c2.Input[0].As_right = p_As_right;
            c2.Input[0].f_sd = p_f_sd;
            c2.Input[0].Ap = p_Ap;
            c2.Input[0].f_pd = p_f_pd;
            c2.Input[0].f_u = p_f_u;
            c2.Input[0].f_ck = p_f_ck;
            c2.Input[0].Ecm = p_Ecm;
            c2.Input[0].Gamma_v = p_Gamma_v;
            c2.Input[0].b0 = p_b0;
            c2.Input[0].Iron_Sheet_bwc = p_Iron_Sheet_bwc;
            c2.Input[0].Iron_Sheet_Thickness = p_Iron_Sheet_Thickness;
            c2.Input[0].Connector_And_Beam_Welding = (int)p_Connector_And_Beam_Welding;
            c2.Input[0].Iron_Sheet_Orientation = (int)p_Iron_Sheet_Orientation;
            c2.Input[0].M_left = p_M_left;
            c2.Input[0].M_right = p_M_right;
            c2.Input[0].Vl_Sd_left = p_Vl_Sd_left;
            c2.Input[0].Vl_Sd_right = p_Vl_Sd_right;
            c2.Input[0].n_r = p_n_r;
            c2.Input[0].CalculationMethod = (int)p_Calculation_Method;
            c2.Input[0].N_Transversal = p_N_Transversal;
            c2.Input[0].tw = p_tw;
            c2.Input[0].t_f_o = p_t_f_o;
            c2.Input[0].StartCoordinate = p_StartCoordinate;
            c2.Input[0].EndCoordinate = p_EndCoordinate;
            c2.Input[0].bfo_eff_fire = p_bfo_eff_fire;
            c2.Input[0].k_a_theta = p_k_a_theta;
            c2.Input[0].k_c_theta = p_k_c_theta;
            c2.Input[0].CombinationType = (int)p_CombinationType;
            c2.Input[0].ConcreteOnSides = p_ConcreteOnSides;
            c2.Input[0].F_a_fire_Left = p_F_a_Fire_Left;
            c2.Input[0].F_s_fire_Left = p_F_s_Fire_Left;
            c2.Input[0].F_c_fire_Left = p_F_c_Fire_Left;
            c2.Input[0].F_a_fire_Right = p_F_a_Fire_Right;
            c2.Input[0].F_s_fire_Right = p_F_s_Fire_Right;
            c2.Input[0].F_c_fire_Right = p_F_c_Fire_Right;
        }

        /// <summary>
        /// Writes every result field into row zero of Output, turning each check enum into its
        /// integer code; it requires that row to exist already.
        /// </summary>
        public override void FetchOutput(DataSet info)
        {
            Connectors c2 = (Connectors)info;
            c2.Output[0].Vl_plus = m_Vl_plus;
            c2.Output[0].Vl_minus = m_Vl_minus;
            c2.Output[0].Vl0 = m_Vl0;
            c2.Output[0].Fa = m_Fa;
            c2.Output[0].Fc_left = m_Fc_left;
            c2.Output[0].Fc_right = m_Fc_right;
            c2.Output[0].Fs_minus_left = m_Fs_minus_left;
            c2.Output[0].Fs_minus_right = m_Fs_minus_right;
            c2.Output[0].Fs_plus_left = m_Fs_plus_left;
            c2.Output[0].Fs_plus_right = m_Fs_plus_right;
            c2.Output[0].Fp = m_Fp;
            c2.Output[0].Prd = m_Prd;
            c2.Output[0].Vl_Sd = m_Vl_Sd;
            c2.Output[0].N_left = m_N_left;
            c2.Output[0].N_right = m_N_right;
            c2.Output[0].N_req_for_class_1 = m_N_req_for_class_1;
            c2.Output[0].e_L_Class_1 = m_e_L_class_1;
            c2.Output[0].e_D_Required = m_e_D_Required;
            c2.Output[0].Connector_And_Armature_Distance_Check_Result = (int)m_Connector_And_Armature_Distance_Check_Result;
            c2.Output[0].Connector_And_Concrete_Check_Result = (int)m_Connector_And_Concrete_Check_Result;
            c2.Output[0].Connector_And_Steel_Section_Check_Result = (int)m_Connector_And_Steel_Section_Check_Result;
            c2.Output[0].Connector_And_Iron_Sheet_Check_Result = (int)m_Connector_And_Iron_Sheet_Check_Result;
            c2.Output[0].Connector_Dimensions_Check_Result = (int)m_Connector_Dimensions_Check_Result;
            c2.Output[0].Connector_Distances_Check_Result = (int)m_Connector_Distances_Check_Result;
            c2.Output[0].Connector_And_Steel_Section_Class_Check_Result = (int)m_Connector_And_Steel_Section_Class_Check_Result;
        }

        #endregion
    }
}
