using System;
using System.Text;
using System.Runtime.Serialization;

using Global_Classes;

namespace EC4_Beam.Construction_Data_Structure.Composite_Children
{
    [Serializable()]
    public class Segments : Composite, ISerializable, ICloneable
    {
        public Segments(String name, Vector position, MediatorBase inMediator)
            : base(name, position, inMediator)
        {
        }

        public Segments(Segments s)
            : base(s)
        {
        }

        public Double GetLength()
        {
            Double length = 0;
            for (int i = 0 ; i < m_Children.Count ; i++)
            {
                length += ((EC4_Beam.Construction_Data_Structure.Leaf_Children.Segment)m_Children[i]).Length;
            }
            return length;
        }

        public Double GetSegmentPosition(String name)
        {
            Double position = 0;
            for (int i = 0; i < m_Children.Count; i++)
            {
                if (((EC4_Beam.Construction_Data_Structure.Leaf_Children.Segment)m_Children[i]).Name == name)
                    break;
                position += ((EC4_Beam.Construction_Data_Structure.Leaf_Children.Segment)m_Children[i]).Length;
            }
            return position;
        }

        #region ISerializable Members and Constructor
        
        #if !MONO
        protected Segments(SerializationInfo info, StreamingContext context)
            : base(info, context) 
        {         
            String segmentsVersion = info.GetString("SegmentsVersion");
            if (String.Compare(segmentsVersion, "1.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }
        }
        #endif
        // override if some properties/fields should not be serialized
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            
            info.AddValue("SegmentsVersion", "1.0");       
        }

        #endregion

        public override Object Clone()
        {
            return new Segments(this);
        }

    }
}
