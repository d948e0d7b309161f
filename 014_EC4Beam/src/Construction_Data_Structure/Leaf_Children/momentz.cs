using System;
using System.Text;
using System.Runtime.Serialization;

using Global_Classes;

namespace EC4_Beam.Construction_Data_Structure.Leaf_Children
{
    [Serializable()]
    public class MomentZ : Leaf, ISerializable, ICloneable
    {
        private FieldWithUndo m_Moment;

        public Double Moment
        {
            get
            {
                return (Double)m_Moment.Value;
            }
            set
            {
                m_Moment.Value = value;
            }
        }


        public override void Accept(Object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }


        public MomentZ(String name, Vector position, Double moment, MediatorBase inMediator)
            : base(name, position, inMediator)
        {
            m_Moment = new FieldWithUndo(this);
            m_Moment.Value = moment;
        }
        public MomentZ(MomentZ mz)
            : base(mz)
        {
            m_Moment = new FieldWithUndo(this);
            m_Moment.Value = mz.m_Moment.Value;
        }


        public void SetMoment(Double val)
        {
            m_Moment.SetNewValue(val);
        }


        #region ISerializable Members and Constructor

        #if !MONO
        protected MomentZ(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            String momentzVersion = info.GetString("MomentZVersion");
            if (String.Compare(momentzVersion, "1.0") < 0)
            {
                throw new Exception("Invalid file version!");
            }
            if (String.Compare(momentzVersion, "1.0") >= 0)
            {
                m_Moment = new FieldWithUndo(this);
                m_Moment.Value = info.GetDouble("m_Moment");
            }
        }
        #endif

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("MomentZVersion", "1.0");
            info.AddValue("m_Moment", this.m_Moment.Value);
        }

        #endregion

        public override Object Clone()
        {
            return new MomentZ(this);
        }
    }
}
