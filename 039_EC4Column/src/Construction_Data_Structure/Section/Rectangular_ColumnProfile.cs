/*
 * Models a rectangular column section profile through two numbers b_s and h_s, a rod arrangement
 * from RECTANGULAR_REINFORCEMENT_RODS, and two numbers d_s and r_s. Every value is held in a
 * FieldWithUndo whose owner is this profile, so CreateFieldsWithUndo has to run in each
 * constructor before any assignment. The regular constructor sets defaults, the copy constructor
 * serves Clone, and the protected constructor together with GetObjectData moves the five values to
 * and from a version 1.0 stream after SectionProfileBase has handled its own part.
 */
using System;
using System.Text;
using Global_Classes;
using EC4.BaseTypes;

using System.Runtime.Serialization;

namespace EC4_Column.Construction_Data_Structure.Section
{
    [Serializable]
    public class Rectangular_ColumnProfile : SectionProfileBase, ISerializable
    {
        /// <summary>
        /// The getter casts the wrapper's object Value to double, so storing any other type here
        /// would break reads.
        /// </summary>
        private FieldWithUndo m_b_s;
        public double b_s
        {
            get { return (double)m_b_s.Value; }
            set { m_b_s.Value = value; }
        }
        private FieldWithUndo m_h_s;
        public double h_s
        {
            get { return (double)m_h_s.Value; }
            set { m_h_s.Value = value; }
        }

        /// <summary>
        /// Kept as a boxed RECTANGULAR_REINFORCEMENT_RODS value and cast back on every read.
        /// </summary>
        private FieldWithUndo m_Reinforcement_Rods;
        public RECTANGULAR_REINFORCEMENT_RODS Reinforcement_Rods
        {
            get { return (RECTANGULAR_REINFORCEMENT_RODS)m_Reinforcement_Rods.Value; }
            set { m_Reinforcement_Rods.Value = value; }
        }

        private FieldWithUndo m_d_s;
        public double d_s
        {
            get { return (double)m_d_s.Value; }
            set { m_d_s.Value = value; }
        }
        private FieldWithUndo m_r_s;
        public double r_s
        {
            get { return (double)m_r_s.Value; }
            set { m_r_s.Value = value; }
        }



        /// <summary>
        /// Starts with b_s, h_s, d_s and r_s at 0.0 and the rods at _4_RODS.
        /// </summary>
        public Rectangular_ColumnProfile(CommandHandler h, FactoryBase f) : base(h, f)
        {
            CreateFieldsWithUndo();
            m_b_s.Value = 0.0;
            m_h_s.Value = 0.0;
            m_Reinforcement_Rods.Value = RECTANGULAR_REINFORCEMENT_RODS._4_RODS;
            m_d_s.Value = 0.0;
            m_r_s.Value = 0.0;
        }

        /// <summary>
        /// Copies the base references first, then builds fresh wrappers and gives each the source
        /// profile's current Value.
        /// </summary>
        public Rectangular_ColumnProfile(Rectangular_ColumnProfile inType) : base(inType)
        {
            CreateFieldsWithUndo();
            m_b_s.Value = inType.m_b_s.Value;
            m_h_s.Value = inType.m_h_s.Value;
            m_Reinforcement_Rods.Value = inType.m_Reinforcement_Rods.Value;
            m_d_s.Value = inType.m_d_s.Value;
            m_r_s.Value = inType.m_r_s.Value;
        }

        /// <summary>
        /// The wrappers stay null until this runs, so it must come before any field is set.
        /// </summary>
        private void CreateFieldsWithUndo()
        {
            this.m_b_s = new FieldWithUndo(this);
            this.m_h_s = new FieldWithUndo(this);
            this.m_Reinforcement_Rods = new FieldWithUndo(this);
            this.m_d_s = new FieldWithUndo(this);
            this.m_r_s = new FieldWithUndo(this);
        }

        #region SETTERS
        /// <summary>
        /// These pass the value through SetNewValue on the wrapper, whereas the property setters
        /// write Value directly.
        /// </summary>
        public void Set_b_s(double val)
        {
            this.m_b_s.SetNewValue(val);
        }
        public void Set_h_s(double val)
        {
            this.m_h_s.SetNewValue(val);
        }
        public void Set_Reinforcement_Rods(RECTANGULAR_REINFORCEMENT_RODS val)
        {
            this.m_Reinforcement_Rods.SetNewValue(val);
        }
        public void Set_d_s(double val)
        {
            this.m_d_s.SetNewValue(val);
        }
        public void Set_r_s(double val)
        {
            this.m_r_s.SetNewValue(val);
        }
        #endregion

        #region CLONE METHOD
        /// <summary>
        /// Replaces the base's null result with a real copy made by the copy constructor.
        /// </summary>
        public override object Clone()
        {
            return new Rectangular_ColumnProfile(this);
        }
        #endregion


        #region SERIALIZATION
        /// <summary>
        /// Throws for a Rectangular_ColumnProfileVersion that sorts after 1.0. A version comparing
        /// equal to 1.0 reads all five values, and an earlier one reads none of them.
        /// </summary>
        protected Rectangular_ColumnProfile(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("Rectangular_ColumnProfileVersion");
            if (string.Compare(version, "1.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }
            CreateFieldsWithUndo();
            if (string.Compare(version, "1.0") >= 0)
            {
                this.m_b_s.Value = info.GetDouble("m_b_s");
                this.m_h_s.Value = info.GetDouble("m_h_s");
                // The enum is fetched through GetValue with its type and then cast, unlike the
                // doubles, which use GetDouble.
                this.m_Reinforcement_Rods.Value = (RECTANGULAR_REINFORCEMENT_RODS)info.GetValue("m_Reinforcement_Rods", typeof(RECTANGULAR_REINFORCEMENT_RODS));
                this.m_d_s.Value = info.GetDouble("m_d_s");
                this.m_r_s.Value = info.GetDouble("m_r_s");
            }
        }

        /// <summary>
        /// Lets the base write its version key first, then adds this class's version and the five
        /// values.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Rectangular_ColumnProfileVersion", "1.0");
            info.AddValue("m_b_s", m_b_s.Value);
            info.AddValue("m_h_s", m_h_s.Value);
            info.AddValue("m_Reinforcement_Rods", m_Reinforcement_Rods.Value);
            info.AddValue("m_d_s", m_d_s.Value);
            info.AddValue("m_r_s", m_r_s.Value);
        }
        #endregion


    }
}
