using System;
using System.Text;
using System.Runtime.Serialization;

using Global_Classes;

namespace EC4_Beam.Construction_Data_Structure.Leaf_Children
{
    [Serializable()]
    public class ConcentratedLoad : Leaf, ISerializable, ICloneable
    {
        private FieldWithUndo m_Intensity;
        private Boolean m_IsAutomatic;

        public Double Intensity
        {
            get
            {
                return (Double)m_Intensity.Value;
            }
            set
            {
                m_Intensity.Value = value;
            }
        }

        public Boolean IsAutomatic
        {
            get
            {
                return m_IsAutomatic;
            }
            set
            {
                m_IsAutomatic = value;
            }
        }


        public override void Accept(Object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }


        public ConcentratedLoad(String name, Vector position, Double intensity, MediatorBase inMediator)
            : base(name, position, inMediator)
        {
            m_Intensity = new FieldWithUndo(this);
            m_Intensity.Value = intensity;
        }
        public ConcentratedLoad(ConcentratedLoad l)
            : base(l)
        {
            m_Intensity = new FieldWithUndo(this);
            m_Intensity.Value = l.m_Intensity.Value;
        }


        public void SetIntensity(Double val)
        {
            m_Intensity.SetNewValue(val);
        }


        #region ISerializable Members and Constructor

        #if !MONO
        private ConcentratedLoad(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            String concentratedLoadVersion = info.GetString("ConcentratedLoadVersion");
            if (String.Compare(concentratedLoadVersion, "1.1") > 0)
            {
                throw new Exception("Invalid file version!");
            }

            // Take care of a 'column missing' deserialization error when data, saved before the 
            // introduction of the m_IsAutomatic member, is opened in this build
            if (String.Compare(concentratedLoadVersion, "1.1") >= 0)
            {
                m_IsAutomatic = info.GetBoolean("m_IsAutomatic");
            }
            else
            {
                m_IsAutomatic = false;
            }
            if (String.Compare(concentratedLoadVersion, "1.0") >= 0)
            {
                m_Intensity = new FieldWithUndo(this);
                m_Intensity.Value = info.GetDouble("m_Intensity");
            }
        }
        #endif

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("ConcentratedLoadVersion", "1.1");
            info.AddValue("m_IsAutomatic", m_IsAutomatic);
            info.AddValue("m_Intensity", this.m_Intensity.Value);
        }

        #endregion

        public override Object Clone()
        {
            return new ConcentratedLoad(this);
        }
    }
}
