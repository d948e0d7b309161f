/*
 * Wraps a modular ratio calculation in the Design lifecycle: inputs arrive through the properties
 * or through SetInput from the first input row of a Modular_Ratio data set, and Calculate passes
 * them to ModularRatio.get_Modular_Ratio, keeping the result that n returns. FetchOutput writes n
 * into the first output row, and FetchInput copies the current inputs back into the first input
 * row. Calculate(DataSet) chains these steps. With the parameterless Calculate, it must run before
 * FetchOutput, or n stays at its reset value of zero.
 */
using System.Data;
//.............
using EC3.BaseTypes;
using EC4.BaseTypes;
//.............
using EC4.Tools.Tool_Modular_Ratio.Objects_Modular_Ratio;

namespace EC4.Tools.Tool_Modular_Ratio.Designers_Modular_Ratio
{
    public class Design_Modular_Ratio : Design
    {
        //.......................
        //input variables
        private double m_In_Ea = 0;
        private double m_In_Ecm = 0;
        private LOAD_APPLICATION_PHASE m_Load_Application_Phase;
        private LOAD_TYPE m_Load_Type = LOAD_TYPE.G;
        /// <summary>
        /// The field starts false, but InitialiseInput, which both constructors run, sets it to
        /// true.
        /// </summary>
        private bool m_is_attic;
        //**********************
        //**********************
        //output variables
        private double m_Out_n=0;

        //Formatting and re-arranging the input-output.
        public double Ea
        {
            get { return m_In_Ea; }
            set { m_In_Ea = value; }
        }
        public double Ecm
        {
            get { return m_In_Ecm; }
            set { m_In_Ecm = value; }
        }
        public LOAD_APPLICATION_PHASE Load_Application_Phase
        {
            get { return m_Load_Application_Phase; }
            set { m_Load_Application_Phase = value; }
        }
        public LOAD_TYPE Load_Type
        {
            get { return m_Load_Type; }
            set { m_Load_Type = value; }
        }
        public bool IsAttic
        {
            get { return m_is_attic; }
            set { m_is_attic = value; }
        }
        public double n
        {
            get { return m_Out_n; }
        }

        public Design_Modular_Ratio()
        {
            Initialise();
        }
        /// <summary>
        /// The argument must be a Modular_Ratio data set; only inputs are loaded, so n stays zero
        /// until Calculate runs.
        /// </summary>
        public Design_Modular_Ratio(DataSet newInput)
        {
            Initialise();
            SetInput((DataSet)(Modular_Ratio)newInput);
        }

        #region
        public override void InitialiseInput()
        {
            m_In_Ea = 0;
            m_In_Ecm = 0;
            m_Load_Application_Phase = default(LOAD_APPLICATION_PHASE);
            m_Load_Type = LOAD_TYPE.G;
            m_is_attic = true;
        }
        #endregion
        #region
        public override void InitialiseOutput()
        {
            m_Out_n = 0;
        }

        #endregion
        #region
        public override void Initialise()
        {
            InitialiseInput();
            InitialiseOutput();
        }

        #endregion
        #region
        /// <summary>
        /// Reads only the first input row and overwrites every input field.
        /// </summary>
        public override void SetInput(DataSet newinput)
        {
            Modular_Ratio info = (Modular_Ratio)newinput;
            m_In_Ea = info.Input[0].Ea;
            m_In_Ecm = info.Input[0].Ecm;
            // Phase and load type are stored as integers in the table and cast to the enums; C#
            // does not reject values outside the defined members.
            m_Load_Application_Phase = (LOAD_APPLICATION_PHASE)info.Input[0].Load_Application_Phase;
            m_Load_Type = (LOAD_TYPE)info.Input[0].Load_Type;
            m_is_attic = info.Input[0].is_attic;
        }
        #endregion
        #region
        public override void Calculate()
        {
            m_Out_n = ModularRatio.get_Modular_Ratio(m_Load_Application_Phase, m_Load_Type, m_In_Ea, m_In_Ecm, m_is_attic);

        }
         #endregion
        #region
        public override void Calculate(DataSet info)
        {
            // The order matters: read the inputs, compute, then write n back into the first output
            // row of the same data set.
            SetInput((DataSet)(Modular_Ratio)info);
            Calculate();
            FetchOutput(info);
        }
        #endregion
        #region
        public override void FetchOutput(DataSet info)
        {
            Modular_Ratio Info = (Modular_Ratio)info;
            Info.Output[0].n = m_Out_n;
        }
        #endregion
        #region
        public override void FetchInput(DataSet info)
        {
            Modular_Ratio Info = (Modular_Ratio)info;
            Info.Input[0].Ea = m_In_Ea;
            Info.Input[0].Ecm = m_In_Ecm;
            Info.Input[0].Load_Application_Phase = (int)m_Load_Application_Phase;
            Info.Input[0].Load_Type = (int)m_Load_Type;
            Info.Input[0].is_attic = m_is_attic;
        }
        #endregion
        //**********************
    }
}
