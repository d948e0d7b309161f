using System;
using System.Text;
using System.Runtime.Serialization;

using Global_Classes;

namespace EC4_Beam.Construction_Data_Structure.Leaf_Children
{
    [Serializable()]
    public class ConnectorRegion : Leaf, ISerializable, ICloneable
    {
        private FieldWithUndo m_Length;
        private FieldWithUndo m_NumberOfRows;
        private FieldWithUndo m_ConnectorDistanceAlongBeam;
        private FieldWithUndo m_ConnectorDistanceTransversal;

        public Double Length
        {
            get
            {
                return (Double)m_Length.Value;
            }
            set
            {
                m_Length.Value = value;
                CONeedsUpdate = true;
            }
        }

        public Int32 NumberOfRows
        {
            get
            {
                return (Int32)m_NumberOfRows.Value;
            }
            set
            {
                m_NumberOfRows.Value = value;
                CONeedsUpdate = true;
            }
        }

        public Double ConnectorDistanceAlongBeam
        {
            get
            {
                return (Double)m_ConnectorDistanceAlongBeam.Value;
            }
            set
            {
                m_ConnectorDistanceAlongBeam.Value = value;
                CONeedsUpdate = true;
            }
        }

        public Double ConnectorDistanceTransversal
        {
            get
            {
                return (Double)m_ConnectorDistanceTransversal.Value;
            }
            set
            {
                m_ConnectorDistanceTransversal.Value = value;
                CONeedsUpdate = true;
            }
        }


        public override void Accept(Object visitor)
        {
            ((VisitorBase)visitor).Visit(this);
        }

        public ConnectorRegion(String name, Vector position, Double length, Int32 numberOfRows, Double connectorDistanceAlongBeam, Double connectorDistanceTransversal, MediatorBase inMediator)
            : base(name, position, inMediator)
        {
            CreateFieldsWithUndo();
            m_Length.Value = length;
            m_NumberOfRows.Value = numberOfRows;
            m_ConnectorDistanceAlongBeam.Value = connectorDistanceAlongBeam;
            m_ConnectorDistanceTransversal.Value = connectorDistanceTransversal;
            base.CONeedsUpdate = true;
            m_Position.Changed += new FieldWithUndoChangedEventHandler(m_Position_Changed);
        }
        public ConnectorRegion(ConnectorRegion r)
            : base(r)
        {
            CreateFieldsWithUndo();
            m_Length.Value = r.m_Length.Value;
            m_NumberOfRows.Value = r.m_NumberOfRows.Value;
            m_ConnectorDistanceAlongBeam.Value = r.m_ConnectorDistanceAlongBeam.Value;
            m_ConnectorDistanceTransversal.Value = r.m_ConnectorDistanceTransversal.Value;
            // Set this manually since it does not go through the Local Axis
            m_Position.Changed += new FieldWithUndoChangedEventHandler(m_Position_Changed);
        }


        private void CreateFieldsWithUndo()
        {
            m_Length = new FieldWithUndo(this);
            m_NumberOfRows = new FieldWithUndo(this);
            m_ConnectorDistanceAlongBeam = new FieldWithUndo(this);
            m_ConnectorDistanceTransversal = new FieldWithUndo(this);
        }

        public void SetLength(Double val)
        {
            m_Length.SetNewValue(val);
            CONeedsUpdate = true;
        }

        public void SetNumberOfRows(Int32 val)
        {
            m_NumberOfRows.SetNewValue(val);
            CONeedsUpdate = true;
        }

        public void SetConnectorDistanceAlongBeam(Double val)
        {
            m_ConnectorDistanceAlongBeam.SetNewValue(val);
            CONeedsUpdate = true;
        }

        public void SetConnectorDistanceTransversal(Double val)
        {
            m_ConnectorDistanceTransversal.SetNewValue(val);
            CONeedsUpdate = true;
        }


        #region ISerializable Members and Constructor

        #if !MONO
        protected ConnectorRegion(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            String connectorRegionVersion = info.GetString("ConnectorRegionVersion");
            if (String.Compare(connectorRegionVersion, "1.2") > 0)
            {
                throw new Exception("Invalid file version!");
            }

            CreateFieldsWithUndo();
            if (String.Compare(connectorRegionVersion, "1.1") >= 0)
            {
                m_NumberOfRows.Value = info.GetInt32("m_NumberOfRows");
                m_ConnectorDistanceAlongBeam.Value = info.GetDouble("m_ConnectorDistanceAlongBeam");
                m_ConnectorDistanceTransversal.Value = info.GetDouble("m_ConnectorDistanceTransversal");
            }
            m_Length.Value = info.GetDouble("m_Length");
            // Set this manually since it does not go through the Local Axis
            m_Position.Changed += new FieldWithUndoChangedEventHandler(m_Position_Changed);
            base.CONeedsUpdate = true;
        }
        #endif

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ConnectorRegionVersion", "1.2");
            info.AddValue("m_Length", this.m_Length.Value);
            info.AddValue("m_NumberOfRows", this.m_NumberOfRows.Value);
            info.AddValue("m_ConnectorDistanceAlongBeam", this.m_ConnectorDistanceAlongBeam.Value);
            info.AddValue("m_ConnectorDistanceTransversal", this.m_ConnectorDistanceTransversal.Value);
        }

        #endregion

        public override Object Clone()
        {
            return new ConnectorRegion(this);
        }

        
        private void m_Position_Changed(Object sender, FieldWithUndoChangedEventArgs e)
        {
            this.CONeedsUpdate = true;
        }

    }
}
