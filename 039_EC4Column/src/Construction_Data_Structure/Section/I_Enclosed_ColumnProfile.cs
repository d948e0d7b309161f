/*
 * Describes a column section profile with four numbers (b_c, h_c, b_s, h_s), a rod arrangement
 * taken from I_ENCLOSED_REINFORCEMENT_RODS, and two more numbers (d_s, r_s). Each value lives in a
 * FieldWithUndo owned by this profile, and all three constructors build those wrappers before
 * assigning any of them. SectionProfileBase keeps the handler and factory references. This class
 * adds only its own fields to cloning and serialization, using stream version 1.0.
 */
using System;
using System.Text;
using Global_Classes;
using EC4.BaseTypes;

using System.Runtime.Serialization;

namespace EC4_Column.Construction_Data_Structure.Section
{
    [Serializable]
    public class I_Enclosed_ColumnProfile : SectionProfileBase, ISerializable
    {
        /// <summary>
        /// Each property unboxes or casts its wrapper's object Value, so the stored value must have
        /// exactly the property's type; a boxed int in m_b_c, for example, would make the getter
        /// throw.
        /// </summary>
        private FieldWithUndo m_b_c;
        public double b_c 
        {
            get { return (double)m_b_c.Value; }
            set { m_b_c.Value = value; }
        }
        private FieldWithUndo m_h_c;
        public double h_c 
        {
            get { return (double)m_h_c.Value; }
            set { m_h_c.Value = value; }
        }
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
        /// Stored as a boxed enum value, which the getter casts back to
        /// I_ENCLOSED_REINFORCEMENT_RODS.
        /// </summary>
        private FieldWithUndo m_Reinforcement_Rods;
        public I_ENCLOSED_REINFORCEMENT_RODS Reinforcement_Rods
        {
            get { return (I_ENCLOSED_REINFORCEMENT_RODS)m_Reinforcement_Rods.Value; }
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
        /// A new profile starts with every number at 0.0 and the rod arrangement at _4_RODS; the
        /// handler and factory are passed to the base class.
        /// </summary>
        public I_Enclosed_ColumnProfile(CommandHandler h, FactoryBase f) : base(h, f)
        {
            CreateFieldsWithUndo();
            m_b_c.Value = 0.0;
            m_h_c.Value = 0.0;
            m_b_s.Value = 0.0; 
            m_h_s.Value = 0.0;
            m_Reinforcement_Rods.Value = I_ENCLOSED_REINFORCEMENT_RODS._4_RODS;
            m_d_s.Value = 0.0;
            m_r_s.Value = 0.0;
        }

        /// <summary>
        /// Copy constructor behind Clone: the base copies the handler and factory, then each
        /// wrapper here is created and given the source's current Value.
        /// </summary>
        public I_Enclosed_ColumnProfile(I_Enclosed_ColumnProfile inType) : base(inType)
        {
            CreateFieldsWithUndo();
            m_b_c.Value = inType.m_b_c.Value;
            m_h_c.Value = inType.m_h_c.Value;
            m_b_s.Value = inType.m_b_s.Value;
            m_h_s.Value = inType.m_h_s.Value;
            m_Reinforcement_Rods.Value = inType.m_Reinforcement_Rods.Value;
            m_d_s.Value = inType.m_d_s.Value;
            m_r_s.Value = inType.m_r_s.Value;
        }

        /// <summary>
        /// Gives each field a new wrapper owned by this instance; reading or writing any property
        /// before this runs would hit a null wrapper.
        /// </summary>
        private void CreateFieldsWithUndo()
        {
            this.m_b_c = new FieldWithUndo(this);
            this.m_h_c = new FieldWithUndo(this);
            this.m_b_s = new FieldWithUndo(this);
            this.m_h_s = new FieldWithUndo(this);
            this.m_Reinforcement_Rods = new FieldWithUndo(this);
            this.m_d_s = new FieldWithUndo(this);
            this.m_r_s = new FieldWithUndo(this);
        }

        #region SETTERS
        /// <summary>
        /// Each Set method hands the value to the wrapper's SetNewValue rather than assigning Value
        /// as the property setters do.
        /// </summary>
        public void Set_b_c(double val)
        {
            this.m_b_c.SetNewValue(val);
        }
        public void Set_h_c(double val)
        {
            this.m_h_c.SetNewValue(val);
        }
        public void Set_b_s(double val)
        {
            this.m_b_s.SetNewValue(val);
        }
        public void Set_h_s(double val)
        {
            this.m_h_s.SetNewValue(val);
        }
        public void Set_Reinforcement_Rods(I_ENCLOSED_REINFORCEMENT_RODS val)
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
        /// Overrides the base Clone, which returns null, so that a clone of this profile is a real
        /// instance.
        /// </summary>
        public override object Clone()
        {
            return new I_Enclosed_ColumnProfile(this);
        }
        #endregion


        #region SERIALIZATION
        /// <summary>
        /// Reads this class's part after the base constructor has checked its own version key. A
        /// version that sorts after 1.0 throws, and one that sorts before 1.0 leaves the wrappers
        /// created but assigns them nothing here. Only a version comparing equal to 1.0 reads all
        /// seven values.
        /// </summary>
        protected I_Enclosed_ColumnProfile(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("I_Enclosed_ColumnProfileVersion");
            if (string.Compare(version, "1.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }
            CreateFieldsWithUndo();
            if (string.Compare(version, "1.0") >= 0)
            {
                this.m_b_c.Value = info.GetDouble("m_b_c");
                this.m_h_c.Value = info.GetDouble("m_h_c");
                this.m_b_s.Value = info.GetDouble("m_b_s");
                this.m_h_s.Value = info.GetDouble("m_h_s");
                // The rod arrangement is read with GetValue and the enum type, because GetDouble
                // only suits the numeric fields.
                this.m_Reinforcement_Rods.Value = (I_ENCLOSED_REINFORCEMENT_RODS)info.GetValue("m_Reinforcement_Rods", typeof(I_ENCLOSED_REINFORCEMENT_RODS));
                this.m_d_s.Value = info.GetDouble("m_d_s");
                this.m_r_s.Value = info.GetDouble("m_r_s");
            }
        }

        /// <summary>
        /// Writes the base keys first; the version key's class-specific name keeps it apart from
        /// SectionProfileBaseVersion in the same SerializationInfo, where a repeated name would be
        /// rejected.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("I_Enclosed_ColumnProfileVersion", "1.0");
            info.AddValue("m_b_c", m_b_c.Value);
            info.AddValue("m_h_c", m_h_c.Value);
            info.AddValue("m_b_s", m_b_s.Value);
            info.AddValue("m_h_s", m_h_s.Value);
            info.AddValue("m_Reinforcement_Rods", m_Reinforcement_Rods.Value);
            info.AddValue("m_d_s", m_d_s.Value);
            info.AddValue("m_r_s", m_r_s.Value);
        }
        #endregion


    }
}
