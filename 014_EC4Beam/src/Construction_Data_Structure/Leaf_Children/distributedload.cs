using System;
using System.Text;
using System.Runtime.Serialization;

using Global_Classes;

namespace EC4_Beam.Construction_Data_Structure.Leaf_Children
{
    [Serializable()]
    public class DistributedLoad : Leaf, ISerializable, ICloneable
    {
        private FieldWithUndo m_Height1;
        private FieldWithUndo m_Height2;
        private FieldWithUndo m_Length;

        public Double Height1
        {
            get
            {
                return (Double)m_Height1.Value;
            }
            set
            {
                m_Height1.Value = value;
            }
        }


        public Double Height2
        {
            get
            {
                return (Double)m_Height2.Value;
            }
            set
            {
                m_Height2.Value = value;
            }
        }


        public Double Length
        {
            get
            {
                return (Double)m_Length.Value;
            }
            set
            {
                m_Length.Value = value;
            }
        }


        public override void Accept(Object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }


        public DistributedLoad(String name, Vector position, Double length, Double h1, Double h2, MediatorBase inMediator)
            : base(name, position, inMediator)
        {
            CreateFieldsWithUndo();
            m_Height1.Value = h1;
            m_Height2.Value = h2;
            m_Length.Value = length;
            CONeedsUpdate = true;
        }
        public DistributedLoad(DistributedLoad l)
            : base(l)
        {
            CreateFieldsWithUndo();
            m_Height1.Value = l.m_Height1.Value;
            m_Height2.Value = l.m_Height2.Value;
            m_Length.Value = l.m_Length.Value;
        }

        private void CreateFieldsWithUndo()
        {
            m_Height1 = new FieldWithUndo(this);
            m_Height2 = new FieldWithUndo(this);
            m_Length = new FieldWithUndo(this);
        }

        public void SetHeight1(Double h1)
        {
            m_Height1.SetNewValue(h1);
        }
        public void SetHeight2(Double h2)
        {
            m_Height2.SetNewValue(h2);
        }
        public void SetLength(Double l)
        {
            m_Length.SetNewValue(l);
        }

        public void SetLengthAndPos(Double l, Vector pos)
        {
            m_Length.SetNewValue(l);
            m_Position.SetNewValue(pos);
        }

        public Double GetHeightAt(Double position)
        {
            if (position > Length)
                return 0;

            Double height = 0;
            // Magnitude = H1 + Slope * Position;
            // Slope = (H2 - H1)/LengthDL
            height = this.Height1 + (this.Height2 - this.Height1) * (position / this.Length);
            return Math.Abs(height);
        }


        #region ISerializable Members and Constructor

        #if !MONO
        private DistributedLoad(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            String distributedLoadVersion = info.GetString("DistributedLoadVersion");
            if (String.Compare(distributedLoadVersion, "1.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }

            CreateFieldsWithUndo();
            if (String.Compare(distributedLoadVersion, "1.0") >= 0)
            {
                m_Height1.Value = info.GetDouble("m_Height1");
                m_Height2.Value = info.GetDouble("m_Height2");
                m_Length.Value = info.GetDouble("m_Length");
                CONeedsUpdate = true;
            }
        }
        #endif

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("DistributedLoadVersion", "1.0");
            info.AddValue("m_Height1", this.m_Height1.Value);
            info.AddValue("m_Height2", this.m_Height2.Value);
            info.AddValue("m_Length", this.m_Length.Value);
        }

        #endregion

        public override Object Clone()
        {
            return new DistributedLoad(this);
        }
    }
}
