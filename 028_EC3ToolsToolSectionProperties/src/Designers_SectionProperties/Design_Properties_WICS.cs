/*
 * Reads seven section dimensions from the first Input row of a Steel_Properties_WICS dataset: web
 * height and thickness, the thickness and width of each flange, and a weld size. It checks them
 * against limits, then derives area, shear areas, centroid, second moments, torsion and warping
 * constants, plastic neutral axis and elastic and plastic moduli through the static
 * WICS_Properties formulas. It writes the results into the first Output row of the same dataset.
 * Calculate(DataSet) chains SetInput, Calculate and FetchOutput in that order. Every result field
 * stays zero until Calculate runs.
 */
using EC3.BaseTypes;
using System.Data;
using EC3.Tools.Tool_SectionProperties.Objects_SectionProperties;

namespace EC3.Tools.Tool_SectionProperties.Designers_SectionProperties
{
    public class Design_Properties_WICS : Design
    {

        #region fields

        #region inputs fields

            /// <summary>
            /// Lengths for the section; p_hw has no public property, so it can only be set through
            /// SetInput.
            /// </summary>
            protected double p_hw;
            protected double p_tw;
            protected double p_tuf;
            protected double p_tlf;
            protected double p_buf;
            protected double p_blf;
            protected double p_aweld;




        
        #endregion

            #region outputs fields
            /// <summary>
            /// Results of the last Calculate; later formulas in Calculate read earlier ones from
            /// these fields.
            /// </summary>
            protected double m_A;
            protected double m_Av_z;
            protected double m_Av_y;
            protected double m_zG;
            protected double m_Iy;
            protected double m_Iz;
            protected double m_It;
            protected double m_Iw;
            protected double m_d_;
            protected double m_a;
            protected double m_zanp;
            protected double m_z1;
            protected double m_z2;
            protected double m_z3;
            protected double m_z4;
            protected double m_E1;
            protected double m_E2;
            protected double m_E3;
            protected double m_E4;
            protected double m_Wel_y_sup;
            protected double m_Wel_y_inf;
            protected double m_Wel_z;
            protected double m_Wpl_y;
            protected double m_Wpl_z;
            #endregion

            #endregion

            #region properties

            #region inputs properties
        /// <summary>
        /// Setters store the value unchecked; limits are only enforced when Calculate runs.
        /// </summary>
        public double tw
        {
            get { return p_tw; }
            set { p_tw = value; }
        }
        public double tuf
        {
            get { return p_tuf; }
            set { p_tuf = value; }
        }
        public double tlf
        {
            get { return p_tlf; }
            set { p_tlf = value; }
        }
        public double buf
        {
            get { return p_buf; }
            set { p_buf = value; }
        }
        public double blf
        {
            get { return p_blf; }
            set { p_blf = value; }
        }
        public double aweld
        {
            get { return p_aweld; }
            set { p_aweld = value; }
        }

        
        #endregion

            #region outputs properties

        public double A { get { return m_A; } }
        public double Av_z { get { return m_Av_z; } }
        public double Av_y { get { return m_Av_y; } }
        public double zG { get { return m_zG; } }
        public double Iy { get { return m_Iy; } }
        public double Iz { get { return m_Iz; } }
        public double It { get { return m_It; } }
        public double Iw { get { return m_Iw; } }
        public double d_ { get { return m_d_; } }
        public double a { get { return m_a; } }
        public double zanp { get { return m_zanp; } }
        public double z1 { get { return m_z1; } }
        public double z2 { get { return m_z2; } }
        public double z3 { get { return m_z3; } }
        public double z4 { get { return m_z4; } }
        public double E1 { get { return m_E1; } }
        public double E2 { get { return m_E2; } }
        public double E3 { get { return m_E3; } }
        public double E4 { get { return m_E4; } }
        public double Wel_y_sup { get { return m_Wel_y_sup; } }
        public double Wel_y_inf { get { return m_Wel_y_inf; } }
        public double Wel_z { get { return m_Wel_z; } }
        public double Wpl_y { get { return m_Wpl_y; } }
        public double Wpl_z { get { return m_Wpl_z; } }
        #endregion
            #endregion

            #region constructors

        public Design_Properties_WICS()
        {
            this.Initialise();
        }

        /// <summary>
        /// The cast throws InvalidCastException unless the DataSet is a Steel_Properties_WICS.
        /// </summary>
        public Design_Properties_WICS(DataSet newinput) 
        {
            this.Initialise();
            this.SetInput((Objects_SectionProperties.Steel_Properties_WICS)newinput);
        }

            #endregion

            #region methods

        public override void InitialiseInput()
        {
            p_hw = 0;
            p_tw = 0;
            p_tuf = 0;
            p_tlf = 0;
            p_buf = 0;
            p_blf = 0;
            p_aweld = 0;
        }

        public override void InitialiseOutput()
        {
            m_A = 0;
            m_Av_z = 0;
            m_Av_y = 0;
            m_zG = 0;
            m_Iy = 0;
            m_Iz = 0;
            m_It = 0;
            m_Iw = 0;
            m_d_ = 0;
            m_a = 0;
            m_zanp = 0;
            m_z1 = 0;
            m_z2 = 0;
            m_z3 = 0;
            m_z4 = 0;
            m_E1 = 0;
            m_E2 = 0;
            m_E3 = 0;
            m_E4 = 0;
            m_Wel_y_sup = 0;
            m_Wel_y_inf = 0;
            m_Wel_z = 0;
            m_Wpl_y = 0;
            m_Wpl_z = 0;
        }
        /// <summary>
        /// Zeroes inputs, then outputs, so a fresh instance reports zero for every property.
        /// </summary>
        public override void Initialise()
        {
            InitialiseInput();
            InitialiseOutput();
        }
            #region Set and Get

        /// <summary>
        /// Only row 0 of the Input table is read; any other rows are ignored.
        /// </summary>
        public override void SetInput(DataSet newinput )
        {
            Steel_Properties_WICS newInput = new Steel_Properties_WICS();
            newInput = (Steel_Properties_WICS)newinput;
            p_aweld = newInput.Input[0].aweld;
            p_hw = newInput.Input[0].hw;
            p_tw = newInput.Input[0].tw;
            p_tuf = newInput.Input[0].tuf;
            p_tlf = newInput.Input[0].tlf;
            p_buf = newInput.Input[0].buf;
            p_blf = newInput.Input[0].blf;
        }
            #endregion

            #region Calculate

        /// <summary>
        /// Step order matters because later formulas take earlier results: A before zanp, zG before
        /// Iy and Wel_y_*, d_ and a before Iw, zanp before z1–z4 and E1–E4, which feed Wpl_y, and
        /// Iz before Wel_z. Moving a line up would feed it zero or a previous run's value.
        /// </summary>
        public override void Calculate()
        {
            #region Check Input

            // These checks cover flange widths, web thickness, their combinations and the weld
            // size; aweld enters only here and in no result. The WICS_Properties methods check hw,
            // tuf and tlf themselves.
            Limits_Checker.check_GLOBAL_blf(p_blf);
            Limits_Checker.check_GLOBAL_buf(p_buf);
            Limits_Checker.check_GLOBAL_tw(p_tw);
            Limits_Checker.check_GLOBAL_flangeswidth(p_buf, p_blf, p_tw);
            Limits_Checker.check_GLOBAL_blf_buf_min(p_buf, p_blf, p_tw);
            Limits_Checker.check_GLOBAL_aweld_max(p_buf, p_blf, p_tw, p_aweld);
            Limits_Checker.check_GLOBAL_aweld(p_aweld);

            #endregion

            // Sum of three rectangles. Example used below: hw=300, tw=10, tuf=15, buf=200, tlf=20,
            // blf=300 gives 3000+3000+6000 = 12000.
            m_A = WICS_Properties.Get_A(p_hw, p_tw, p_tuf, p_tlf, p_buf, p_blf);
            m_Av_z = WICS_Properties.Get_Av_z(p_hw, p_tw);
            m_Av_y = WICS_Properties.Get_Av_y(p_tuf, p_tlf, p_buf, p_blf);
            // First moment about the bottom face divided by A: (60000 + 3000·170 +
            // 3000·327.5)/12000 = 129.375 in the example.
            m_zG = WICS_Properties.Get_zG(p_hw, p_tw, p_tuf, p_tlf, p_buf, p_blf);
            // d_ = hw + (tuf+tlf)/2, the spacing of the flange mid-planes: 300 + 17.5 = 317.5.
            m_d_ = WICS_Properties.Get_d_(p_hw, p_tuf, p_tlf);
            // a = 1/((buf/blf)³·tuf/tlf + 1): (2/3)³·0.75 = 0.2222, so a ≈ 0.818.
            m_a = WICS_Properties.Get_a(p_tuf, p_tlf, p_buf, p_blf);
            m_Iy = WICS_Properties.Get_Iy(p_hw, p_tw, p_tuf, p_tlf, p_buf, p_blf, m_zG);
            m_Iz = WICS_Properties.Get_Iz(p_hw, p_tw, p_tuf, p_tlf, p_buf, p_blf);
            m_It = WICS_Properties.Get_It(p_hw, p_tw, p_tuf, p_tlf, p_buf, p_blf);
            // Iw = d_²·buf³·tuf·a/12, using the d_ and a just computed.
            m_Iw = WICS_Properties.Get_Iw(p_tuf, p_buf, m_d_, m_a);
            // GetAreaCase compares each flange area with A/2. Example: blf·tlf = 6000 is not above
            // 6000 and buf·tuf = 3000 ≤ 6000, so CASE1: zanp = (3000−6000)/20 + 150 + 20 = 20. The
            // area below z = 20 is then 6000, half of A.
            m_zanp = WICS_Properties.Get_zanp(p_hw, p_tw, p_tuf, p_tlf, p_buf, p_blf, m_A);
            // z1–z4 and E1–E4 are lever arms and areas of four strips around zanp, chosen by the
            // same case. Example CASE1: z1=0, E1=0; z2=10, E2=6000; z3=150, E3=3000; z4=307.5,
            // E4=3000. The E values sum to A.
            m_z1 = WICS_Properties.Get_z1(p_hw, p_tuf, p_tlf, p_buf, p_blf, m_A, m_zanp);
            m_z2 = WICS_Properties.Get_z2(p_hw, p_tuf, p_tlf, p_buf, p_blf, m_A, m_zanp);
            m_z3 = WICS_Properties.Get_z3(p_hw, p_tuf, p_tlf, p_buf, p_blf, m_A, m_zanp);
            m_z4 = WICS_Properties.Get_z4(p_hw, p_tuf, p_tlf, p_buf, p_blf, m_A, m_zanp);
            m_E1 = WICS_Properties.Get_E1(p_tw, p_hw, p_tuf, p_tlf, p_buf, p_blf, m_A, m_zanp);
            m_E2 = WICS_Properties.Get_E2(p_tw, p_hw, p_tuf, p_tlf, p_buf, p_blf, m_A, m_zanp);
            m_E3 = WICS_Properties.Get_E3(p_tw, p_hw, p_tuf, p_tlf, p_buf, p_blf, m_A, m_zanp);
            m_E4 = WICS_Properties.Get_E4(p_tw, p_hw, p_tuf, p_tlf, p_buf, p_blf, m_A, m_zanp);
            // Iy divided by the distance from zG to the top face, tuf+tlf+hw−zG; Wel_y_inf divides
            // Iy by zG.
            m_Wel_y_sup = WICS_Properties.Wel_y_sup(p_hw, p_tuf, p_tlf, m_zG, m_Iy);
            m_Wel_y_inf = WICS_Properties.Wel_y_inf(m_zG, m_Iy);
            // Uses the wider flange: 2·Iz/max(blf, buf).
            m_Wel_z = WICS_Properties.Wel_z(p_blf, p_buf, m_Iz);
            // Sum of zi·Ei: 60000 + 450000 + 922500 = 1432500 in the example.
            m_Wpl_y = WICS_Properties.Wpl_y(m_z1, m_z2, m_z3, m_z4, m_E1, m_E2, m_E3, m_E4);
            // Wpl_z = (tlf·blf² + hw·tw² + tuf·buf²)/4.
            m_Wpl_z = WICS_Properties.Wpl_z(p_tw, p_hw, p_tuf, p_tlf, p_blf, p_buf);
        }
        #endregion

            #region SetCalculateFetch
        /// <summary>
        /// The same dataset supplies inputs and receives outputs, so the caller reads results from
        /// the object it passed in.
        /// </summary>
        public override void Calculate(DataSet info)
        {
            this.SetInput((Objects_SectionProperties.Steel_Properties_WICS)info);
            this.Calculate();
            this.FetchOutput(info);
        }
            #endregion

            #region Fetch

            #region FetchOutput
        /// <summary>
        /// The cast variable refers to the caller's object, so assigning into Output[0] updates the
        /// caller's dataset directly.
        /// </summary>
        public override void FetchOutput(DataSet info)
        {
            Steel_Properties_WICS newoutput = new Steel_Properties_WICS();
            newoutput = (Steel_Properties_WICS)info;
            newoutput.Output[0].A = m_A;
            newoutput.Output[0].a = m_a;
            newoutput.Output[0].Av_y = m_Av_y;
            newoutput.Output[0].Av_z = m_Av_z;
            newoutput.Output[0].d_ = m_d_;
            newoutput.Output[0].E1 = m_E1;
            newoutput.Output[0].E2 = m_E2;
            newoutput.Output[0].E3 = m_E3;
            newoutput.Output[0].E4 = m_E4;
            newoutput.Output[0].It = m_It;
            newoutput.Output[0].Iw = m_Iw;
            newoutput.Output[0].Iy = m_Iy;
            newoutput.Output[0].Iz = m_Iz;
            newoutput.Output[0].Wel_y_inf = m_Wel_y_inf;
            newoutput.Output[0].Wel_y_sup = m_Wel_y_sup;
            newoutput.Output[0].Wel_z = m_Wel_z;
            newoutput.Output[0].Wpl_y = m_Wpl_y;
            newoutput.Output[0].Wpl_z = m_Wpl_z;
            newoutput.Output[0].z1 = m_z1;
            newoutput.Output[0].z2 = m_z2;
            newoutput.Output[0].z3 = m_z3;
            newoutput.Output[0].z4 = m_z4;
            newoutput.Output[0].zanp = m_zanp;
            newoutput.Output[0].zG = m_zG;
            info = newoutput;
        }
            #endregion

            #region FetchInput

        /// <summary>
        /// Mirror of SetInput: copies the stored inputs, hw included, into Input row 0.
        /// </summary>
        public override void  FetchInput(DataSet info)
        {
            Steel_Properties_WICS newoutput = new Steel_Properties_WICS();
            newoutput = (Steel_Properties_WICS)info;
            newoutput.Input[0].aweld = p_aweld;
            newoutput.Input[0].blf = p_blf;
            newoutput.Input[0].buf = p_buf;
            newoutput.Input[0].hw = p_hw;
            newoutput.Input[0].tlf = p_tlf;
            newoutput.Input[0].tuf = p_tuf;
            newoutput.Input[0].tw = p_tw;
            info = newoutput;
        }


            #endregion
            #endregion
        #endregion
    }
}
