/*
 * Computes a fire-resistance time for a composite slab on a trapezoidal deck from five deck and
 * concrete dimensions held in row 0 of a Slab_Fire DataSet's Input table. SetInput copies those
 * values into private fields. Calculate passes them through the static SlabFire helpers in a fixed
 * order and keeps the intermediate results in the i_ fields. FetchOutput writes the time, a
 * geometry-range flag and the echoed SectionID into row 0 of the Output table, and
 * Calculate(DataSet) runs these three steps in sequence on one DataSet.
 */
using EC4.Tools.Tool_Slab_Fire.Objects_Tool_Slab_Fire;
using System;
using System.Data;
using System.Linq;

namespace EC4.Tools.Tool_Slab_Fire.Designers_Tool_Slab_Fire
{
    public class Design_Slab_Fire : EC3.BaseTypes.Design
    {
        #region Properties
        // These are defined by the System.Data.DataSet "Slab_Fire" as defined in "Slab_Fire.cs"
        private Double p_h_c1; // Thickness of concrete above the crest and connected to the ribs [mm]
        private Double p_h_c2; // Height of a corrugation [mm]
        private Double p_b1; // Bottom flange width [mm]
        private Double p_b2; // Crest [mm]
        private Double p_b3; // Gab between crest and bottom flanges [mm]
        private String p_SectionID; // "Profile" [mm] [mm] [mm] from Tool_Slab_Design Databases
        private Double m_ti; // The thermal insulation fire [min]
        /// <summary>
        /// True only when the last Calculate found the dimensions, including the derived b4, inside
        /// one of the two limit sets in SlabFire.Get_geo_check; ti is computed even when it is
        /// false.
        /// </summary>
        private Boolean m_geo_check;
        private String m_out_SectionID; // SectionID from the input

        public Double h_c1
        {
            get { return p_h_c1; }
            set { p_h_c1 = value; }
        }
        public Double h_c2
        {
            get { return p_h_c2; }
            set { p_h_c2 = value; }
        }
        public Double b1
        {
            get { return p_b1; }
            set { p_b1 = value; }
        }
        public Double b2
        {
            get { return p_b2; }
            set { p_b2 = value; }
        }
        public Double b3
        {
            get { return p_b3; }
            set { p_b3 = value; }
        }
        public String SectionID
        {
            get { return p_SectionID; }
            set { p_SectionID = value; }
        }
        public Double ti // The thermal insulation fire [min]
        {
            get { return m_ti; }
        }
        public Boolean geo_check
        {
            get { return m_geo_check; }
        }
        public String out_SectionID // SectionID from the input
        {
            get { return m_out_SectionID; }
        }
        //Following parameters are also necessary, but only specified in "Calculate()"
        Double i_b4 = 0;
        Double i_A_corrugation = 0;
        Double i_Lr = 0;
        Double i_A_Lr = 0;
        Double i_PHI = 0;
        #endregion

        #region Constructor
        public Design_Slab_Fire()
        {
            Initialise();
        }

        /// <summary>
        /// Resets everything before copying the input, so the outputs stay at their initial values
        /// until Calculate runs.
        /// </summary>
        public Design_Slab_Fire(System.Data.DataSet newInput)
        {
            Initialise();
            SetInput(newInput);
        }
        #endregion

        #region Methods

        public override void InitialiseInput()
        {
            this.p_h_c1 = 0;
            this.p_h_c2 = 0;
            this.p_b1 = 0;
            this.p_b2 = 0;
            this.p_b3 = 0;
            this.p_SectionID = "";
        }

        public override void InitialiseOutput()
        {
            this.m_ti = 0;
            this.m_geo_check = false;
            this.m_out_SectionID = "";
        }

        public override void Initialise()
        {
            InitialiseInput();
            InitialiseOutput();
        }

        public override void SetInput(System.Data.DataSet newinput)
        {
            // The cast throws InvalidCastException for any DataSet that is not a Slab_Fire, and
            // Input[0] needs at least one row.
            Slab_Fire e = (Slab_Fire)newinput;
            this.p_h_c1 = e.Input[0].h_c1;
            this.p_h_c2 = e.Input[0].h_c2;
            this.p_b1 = e.Input[0].b1;
            this.p_b2 = e.Input[0].b2;
            this.p_b3 = e.Input[0].b3;
            this.p_SectionID = e.Input[0].SectionID;
        }


		/// <summary>
		/// Method for calculating the fire capacity
		/// </summary>
        public override void Calculate()
        {
            // b4 must come first because the geometry check, corrugation area, Lr and PHI all take
            // it as an argument.
            i_b4 = SlabFire.Get_b4(p_b1, p_b2, p_b3);
            m_geo_check = SlabFire.Get_geo_check(p_h_c1, p_h_c2, p_b1, p_b2, p_b3, i_b4);
            i_A_corrugation = SlabFire.Get_A_corrugation(p_h_c2, p_b3, i_b4);
            i_Lr = SlabFire.Get_Lr(p_h_c2, p_b3, i_b4);
            i_A_Lr = SlabFire.Get_A_Lr(i_A_corrugation, i_Lr);
            i_PHI = SlabFire.Get_PHI(p_h_c2, p_b2, p_b3, i_b4);

            // The Get_ti result is multiplied by 60 before it is stored; with b2 zero, Get_ti
            // divides by zero and the double result is not a finite number.
            m_ti = 60 * SlabFire.Get_ti(p_h_c1, p_b2, i_A_Lr, i_PHI);
            m_out_SectionID = p_SectionID;
        }

        /// <summary>
        /// Order matters: Calculate reads the fields SetInput fills, and outputs go back into the
        /// same DataSet's Output row 0, which must already exist.
        /// </summary>
        public override void Calculate(System.Data.DataSet info)
        {
            SetInput(info);
            Calculate();
            FetchOutput(info);
        }
        public override void FetchOutput(System.Data.DataSet info)
        {
            Slab_Fire e = (Slab_Fire)info;
            e.Output[0].ti = this.m_ti;
            e.Output[0].geo_check = this.m_geo_check;
            e.Output[0].out_SectionID = this.m_out_SectionID;
        }
        /// <summary>
        /// Reverse of SetInput: writes the current fields into Input row 0, for example to fill a
        /// DataSet from values set through the properties.
        /// </summary>
        public override void FetchInput(System.Data.DataSet info)
        {
            Slab_Fire e = (Slab_Fire)info;
            e.Input[0].h_c1 = this.p_h_c1;
            e.Input[0].h_c2 = this.p_h_c2;
            e.Input[0].b1 = this.p_b1;
            e.Input[0].b2 = this.p_b2;
            e.Input[0].b3 = this.p_b3;
            e.Input[0].SectionID = this.p_SectionID;
        }
        #endregion
    }
}
