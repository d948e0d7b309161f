using System;
using System.Text;
using System.Runtime.Serialization;

using Global_Classes;

namespace EC4_Beam.Construction_Data_Structure.Composite_Children
{
    [Serializable()]
    public class LoadingCase : Composite, ISerializable, ICloneable
    {
        private FieldWithUndo m_LoadType;
        private FieldWithUndo m_LoadApplicationPhase;
        private Boolean m_IsMirror;
        private Boolean m_IsConcreteSelf;

        public EC4.BaseTypes.LOAD_TYPE LoadType
        {
            get
            {
                return (EC4.BaseTypes.LOAD_TYPE)m_LoadType.Value;
            }
            set
            {
                m_LoadType.Value = value;
            }
        }


        public EC4.BaseTypes.LOAD_APPLICATION_PHASE LoadApplicationPhase
        {
            get
            {
                return (EC4.BaseTypes.LOAD_APPLICATION_PHASE)m_LoadApplicationPhase.Value;
            }
            set
            {
                m_LoadApplicationPhase.Value = value;
            }
        }


        public Boolean IsMirror
        {
            get
            {
                return m_IsMirror;
            }
            set
            {
                m_IsMirror = value;
            }
        }


        public Boolean IsConcreteSelf
        {
            get
            {
                return m_IsConcreteSelf;
            }
            set
            {
                m_IsConcreteSelf = value;
            }
        }


        public Composite Concentrated
        {
            get
            {
                return (Composite)m_Children[0];
            }
        }
        
        public Composite Distributed
        {
            get
            {
                return (Composite)m_Children[1];
            }
        }
        
        public Composite MomentZ
        {
            get
            {
                return (Composite)m_Children[2];
            }
        }
        
        public Composite Shrinkage
        {
            get
            {
                return (Composite)m_Children[3];
            }
        }
        
        public Composite Temperature
        {
            get
            {
                return (Composite)m_Children[4];
            }
        }
        
        public LoadingCase(String name, Vector position, MediatorBase inMediator)
            : base(name, position, inMediator)
        {
            // Create with this the initial children this composite child has
            // USE THE SAME ORDER AS THAT WILL BE USED BY THE MEDIATORS!
            this.Add(new Composite("Concentrated", new Vector(0, 0, 0), inMediator));
            this.Add(new Composite("Distributed", new Vector(0, 0, 0), inMediator));
            this.Add(new Composite("Moment Z", new Vector(0, 0, 0), inMediator));
            this.Add(new Composite("Shrinkage", new Vector(0, 0, 0), inMediator));
            this.Add(new Composite("Temperature", new Vector(0, 0, 0), inMediator));

            CreateFieldsWithUndo();
            m_LoadApplicationPhase.Changed += new FieldWithUndoChangedEventHandler(m_LoadApplicationPhase_Changed);

            // set default values for fields here
            m_IsMirror = false;
            m_IsConcreteSelf = false;
            m_LoadType.Value = (EC4.BaseTypes.LOAD_TYPE)0;
            m_LoadApplicationPhase.Value = (EC4.BaseTypes.LOAD_APPLICATION_PHASE)0;
        }

        public LoadingCase(LoadingCase inLC)
            : base(inLC)
        {
            CreateFieldsWithUndo();
            m_LoadApplicationPhase.Changed += new FieldWithUndoChangedEventHandler(m_LoadApplicationPhase_Changed);

            // copy field values from 'inLC' to this here
            m_IsMirror = inLC.m_IsMirror;
            m_IsConcreteSelf = inLC.m_IsConcreteSelf;
            m_LoadType.Value = inLC.m_LoadType.Value;
            m_LoadApplicationPhase.Value = inLC.m_LoadApplicationPhase.Value;
        }

        private void CreateFieldsWithUndo()
        {
            m_LoadType = new FieldWithUndo(this);
            m_LoadApplicationPhase = new FieldWithUndo(this);
        }

        public void SetLoadTypeAndPhase(EC4.BaseTypes.LOAD_TYPE val)
        {
            EC4.BaseTypes.LOAD_APPLICATION_PHASE temp = (EC4.BaseTypes.LOAD_APPLICATION_PHASE)m_LoadApplicationPhase.Value;

            m_LoadType.SetNewValue(val);

            switch (val)
            {
                case EC4.BaseTypes.LOAD_TYPE.G:
                    break;
                case EC4.BaseTypes.LOAD_TYPE.Q:
                    temp = EC4.BaseTypes.LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
                    break;
                case EC4.BaseTypes.LOAD_TYPE.W:
                    temp = EC4.BaseTypes.LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
                    break;
                case EC4.BaseTypes.LOAD_TYPE.Qser:
                    temp = EC4.BaseTypes.LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION;
                    break;
                case EC4.BaseTypes.LOAD_TYPE.Sn:
                    temp = EC4.BaseTypes.LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
                    break;
                case EC4.BaseTypes.LOAD_TYPE.S:
                    temp = EC4.BaseTypes.LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
                    break;
                case EC4.BaseTypes.LOAD_TYPE.T:
                    temp = EC4.BaseTypes.LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
                    break;
                case EC4.BaseTypes.LOAD_TYPE.A:
                    temp = EC4.BaseTypes.LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
                    break;
            }
            m_LoadApplicationPhase.SetNewValue(temp);
        }

        public void SetLoadApplicationPhase(EC4.BaseTypes.LOAD_APPLICATION_PHASE val)
        {
            m_LoadApplicationPhase.SetNewValue(val);
        }


        #region ISerializable Members and Constructor
        
        #if !MONO
        protected LoadingCase(SerializationInfo info, StreamingContext context)
            : base(info, context) 
        {         
            String loadingCaseVersion = info.GetString("LoadingCaseVersion");
            if (String.Compare(loadingCaseVersion, "1.1") > 0)
            {
                throw new Exception("Invalid file version!");
            }
            CreateFieldsWithUndo();
            if (String.Compare(loadingCaseVersion, "1.0") >= 0)
            {
                m_IsMirror = info.GetBoolean("m_IsMirror");
                m_LoadType.Value = (EC4.BaseTypes.LOAD_TYPE)info.GetValue("m_LoadType", typeof(EC4.BaseTypes.LOAD_TYPE));
                m_LoadApplicationPhase.Value = (EC4.BaseTypes.LOAD_APPLICATION_PHASE)info.GetValue("m_LoadApplicationPhase", typeof(EC4.BaseTypes.LOAD_APPLICATION_PHASE));
            }
            if (String.Compare(loadingCaseVersion, "1.1") >= 0)
            {
                m_IsConcreteSelf = info.GetBoolean("m_IsConcreteSelf");
            }
            else
            {
                m_IsConcreteSelf = false;
            }
            m_LoadApplicationPhase.Changed += new FieldWithUndoChangedEventHandler(m_LoadApplicationPhase_Changed);
        }
        #endif
        // override if some properties/fields should not be serialized
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            
            info.AddValue("LoadingCaseVersion", "1.1");
            info.AddValue("m_IsConcreteSelf", m_IsConcreteSelf);
            info.AddValue("m_IsMirror", m_IsMirror);
            info.AddValue("m_LoadType", this.m_LoadType.Value);
            info.AddValue("m_LoadApplicationPhase", this.m_LoadApplicationPhase.Value);
        }

        #endregion

        public override Object Clone()
        {
            return new LoadingCase(this);
        }


        private void m_LoadApplicationPhase_Changed(Object sender, FieldWithUndoChangedEventArgs e)
        {
            this.r_Mediator.HandleChange(this);
        }

    }
}
