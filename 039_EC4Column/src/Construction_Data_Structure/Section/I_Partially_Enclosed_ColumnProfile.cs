/*
 * Holds a column section profile of this kind: two numbers b_s and h_s, a rod arrangement from
 * I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS, and two numbers d_s and r_s. Each value sits in a
 * FieldWithUndo created with this profile as its owner. The constructors create the wrappers first
 * and then fill them with defaults, with a source profile's values, or with values read from a
 * stream. Clone and the serialization pair extend SectionProfileBase, and the stream layout is
 * version 1.0.
 */
using System;
using System.Text;
using Global_Classes;
using EC4.BaseTypes;

using System.Runtime.Serialization;

namespace EC4_Column.Construction_Data_Structure.Section
{
    [Serializable]
    public class I_Partially_Enclosed_ColumnProfile : SectionProfileBase, ISerializable
    {
        /// <summary>
        /// Getters cast the wrapper's object Value, so each value must be stored as a double to
        /// read back; writes through these properties bypass SetNewValue.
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
        /// Holds the rod arrangement as a boxed I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS value.
        /// </summary>
        private FieldWithUndo m_Reinforcement_Rods;
        public I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS Reinforcement_Rods
        {
            get { return (I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS)m_Reinforcement_Rods.Value; }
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
        /// Defaults are 0.0 for all four numbers and _4_RODS for the rods.
        /// </summary>
        public I_Partially_Enclosed_ColumnProfile(CommandHandler h, FactoryBase f) : base(h, f)
        {
            CreateFieldsWithUndo();
            m_b_s.Value = 0.0;
            m_h_s.Value = 0.0;
            m_Reinforcement_Rods.Value = I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._4_RODS;
            m_d_s.Value = 0.0;
            m_r_s.Value = 0.0;
        }

        /// <summary>
        /// Used by Clone: the base copies the handler and factory references, and then the wrappers
        /// here are rebuilt and filled from the source.
        /// </summary>
        public I_Partially_Enclosed_ColumnProfile(I_Partially_Enclosed_ColumnProfile inType) : base(inType)
        {
            CreateFieldsWithUndo();
            m_b_s.Value = inType.m_b_s.Value;
            m_h_s.Value = inType.m_h_s.Value;
            m_Reinforcement_Rods.Value = inType.m_Reinforcement_Rods.Value;
            m_d_s.Value = inType.m_d_s.Value;
            m_r_s.Value = inType.m_r_s.Value;
        }

        /// <summary>
        /// Every constructor calls this first, since each property dereferences its wrapper.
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
        /// These methods go through the wrapper's SetNewValue, unlike the property setters, which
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
        public void Set_Reinforcement_Rods(I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS val)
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
        /// Returns a new I_Partially_Enclosed_ColumnProfile in place of the base class's null.
        /// </summary>
        public override object Clone()
        {
            return new I_Partially_Enclosed_ColumnProfile(this);
        }
        #endregion


        #region SERIALIZATION
        /// <summary>
        /// A version beyond 1.0 throws, and a version before 1.0 reads none of the five values, so
        /// nothing is assigned to the new wrappers here.
        /// </summary>
        protected I_Partially_Enclosed_ColumnProfile(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("I_Partially_Enclosed_ColumnProfileVersion");
            if (string.Compare(version, "1.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }
            CreateFieldsWithUndo();
            if (string.Compare(version, "1.0") >= 0)
            {
                this.m_b_s.Value = info.GetDouble("m_b_s");
                this.m_h_s.Value = info.GetDouble("m_h_s");
                this.m_Reinforcement_Rods.Value = (I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS)info.GetValue("m_Reinforcement_Rods", typeof(I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS));
                this.m_d_s.Value = info.GetDouble("m_d_s");
                this.m_r_s.Value = info.GetDouble("m_r_s");
            }
        }

        /// <summary>
        /// Writes the base data first, then the version 1.0 stamp and the five values under the
        /// same keys the constructor reads.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("I_Partially_Enclosed_ColumnProfileVersion", "1.0");
            info.AddValue("m_b_s", m_b_s.Value);
            info.AddValue("m_h_s", m_h_s.Value);
            info.AddValue("m_Reinforcement_Rods", m_Reinforcement_Rods.Value);
            info.AddValue("m_d_s", m_d_s.Value);
            info.AddValue("m_r_s", m_r_s.Value);
        }
        #endregion


    }
}
