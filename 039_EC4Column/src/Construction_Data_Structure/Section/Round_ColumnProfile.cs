/*
 * Represents a round column section profile with a rod arrangement from
 * CIRCULAR_REINFORCEMENT_RODS and two numbers, d_reinf and d_s, each stored in a FieldWithUndo
 * owned by the profile. Its constructors create those wrappers before filling them. Clone and
 * version 1.0 serialization follow the same pattern as the other profiles built on
 * SectionProfileBase.
 */
using System;
using System.Text;
using Global_Classes;
using EC4.BaseTypes;

using System.Runtime.Serialization;

namespace EC4_Column.Construction_Data_Structure.Section
{    
    [Serializable]
    public class Round_ColumnProfile : SectionProfileBase, ISerializable
    {
        /// <summary>
        /// The getter casts the wrapper's object Value to CIRCULAR_REINFORCEMENT_RODS, so only that
        /// enum type may be stored.
        /// </summary>
        private FieldWithUndo m_Reinforcement_Rods;
        public CIRCULAR_REINFORCEMENT_RODS Reinforcement_Rods
        {
            get { return (CIRCULAR_REINFORCEMENT_RODS)m_Reinforcement_Rods.Value; }
            set { m_Reinforcement_Rods.Value = value; }
        }

        private FieldWithUndo m_d_reinf;
        public double d_reinf
        {
            get { return (double)m_d_reinf.Value; }
            set { m_d_reinf.Value = value; }
        }
        private FieldWithUndo m_d_s;
        public double d_s
        {
            get { return (double)m_d_s.Value; }
            set { m_d_s.Value = value; }
        }



        /// <summary>
        /// Defaults are _4_RODS for the rods and 0.0 for d_reinf and d_s.
        /// </summary>
        public Round_ColumnProfile(CommandHandler h, FactoryBase f) : base(h, f)
        {
            CreateFieldsWithUndo();
            m_Reinforcement_Rods.Value = CIRCULAR_REINFORCEMENT_RODS._4_RODS;
            m_d_reinf.Value = 0.0;
            m_d_s.Value = 0.0;
        }

        /// <summary>
        /// Backs Clone: the base copies the handler and factory, and then each wrapper takes the
        /// source's current Value.
        /// </summary>
        public Round_ColumnProfile(Round_ColumnProfile inType) : base(inType)
        {
            CreateFieldsWithUndo();
            m_Reinforcement_Rods.Value = inType.m_Reinforcement_Rods.Value;
            m_d_reinf.Value = inType.m_d_reinf.Value;
            m_d_s.Value = inType.m_d_s.Value;
        }

        /// <summary>
        /// Every property goes through these wrappers, so they must exist before any constructor
        /// sets a value.
        /// </summary>
        private void CreateFieldsWithUndo()
        {
            this.m_Reinforcement_Rods = new FieldWithUndo(this);
            this.m_d_reinf = new FieldWithUndo(this);
            this.m_d_s = new FieldWithUndo(this);
        }

        #region SETTERS
        /// <summary>
        /// Each Set method routes through SetNewValue instead of assigning Value as the properties
        /// do.
        /// </summary>
        public void Set_Reinforcement_Rods(CIRCULAR_REINFORCEMENT_RODS val)
        {
            this.m_Reinforcement_Rods.SetNewValue(val);
        }
        public void Set_d_reinf(double val)
        {
            this.m_d_reinf.SetNewValue(val);
        }
        public void Set_d_s(double val)
        {
            this.m_d_s.SetNewValue(val);
        }
        #endregion

        #region CLONE METHOD
        public override object Clone()
        {
            return new Round_ColumnProfile(this);
        }
        #endregion


        #region SERIALIZATION
        /// <summary>
        /// Rejects a version after 1.0 with an exception. Only a version comparing equal to 1.0
        /// reads the three values; an earlier one leaves them unassigned here.
        /// </summary>
        protected Round_ColumnProfile(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("Round_ColumnProfileVersion");
            if (string.Compare(version, "1.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }
            CreateFieldsWithUndo();
            if (string.Compare(version, "1.0") >= 0)
            {
                this.m_Reinforcement_Rods.Value = (CIRCULAR_REINFORCEMENT_RODS)info.GetValue("m_Reinforcement_Rods", typeof(CIRCULAR_REINFORCEMENT_RODS));
                this.m_d_reinf.Value = info.GetDouble("m_d_reinf");
                this.m_d_s.Value = info.GetDouble("m_d_s");
            }
        }

        /// <summary>
        /// Writes the base data, then this class's version stamp and the three values under the
        /// keys the constructor reads.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("Round_ColumnProfileVersion", "1.0");
            info.AddValue("m_Reinforcement_Rods", m_Reinforcement_Rods.Value);
            info.AddValue("m_d_reinf", m_d_reinf.Value);
            info.AddValue("m_d_s", m_d_s.Value);
        }
        #endregion


    }
}
