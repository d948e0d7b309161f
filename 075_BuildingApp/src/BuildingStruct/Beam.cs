/*
 * Beam adds a beam type and a snap point vector to LinearElement, and setting either one marks
 * CONeedsUpdate. Setting the type to DOUBLEPINNED also pins both end nodes. SteelBeam adds an
 * InstantRunData object whose kind depends on the type: GIRDER gets linked run data, other types
 * get stand-alone data, and a new object is made whenever the type changes. Each class level
 * writes its own version key when saved and reads its fields back based on that version.
 */
using BasicEnums;
using BuildingBasicStructuralElements;
using BuildingGeometry;
using BuildingKernel;
using BuildingMath;
using System;
using System.Runtime.Serialization;
using System.Text;
using BuildingApp.BuildingStruct.Creature.RunInfo;

namespace BuildingStruct
{
    [Serializable]
    public abstract class Beam : LinearElement, ISnapContainer, ISerializable, ICloneable
    {
        #region FIELDS

        private Vector sV;
        private BEAM_TYPE beamType;

        #endregion

        #region CONSTRUCTORS

        public Beam(BEAM_TYPE type, string sid, string mat,
            Node sNode, Node eNode, string name, double rotAngle, MediatorBase med)
            : base(sid, mat, sNode, eNode, name, rotAngle, med)
        {
            // Assigned through the property so that DOUBLEPINNED pins are applied once the base is
            // built. The snap point starts at the start node's coordinates.
            this.BeamType = type;
            this.sV = new Vector(sNode.X, sNode.Y, sNode.Z);
            
        }

        public Beam(BEAM_TYPE type, string sid, string mat, Node sNode, Node eNode, string name, MediatorBase med)
            : this(type, sid, mat, sNode, eNode, name, 0.0, med)
        {
        }

        public Beam(Beam inBeam)
            : this(inBeam.BeamType, inBeam.Section_ID, inBeam.Material_ID, new Node(((Line)inBeam.Line).SNode),
                   new Node(((Line)inBeam.Line).ENode), inBeam.Name, inBeam.RotationAngle, inBeam.Mediator)
        {
              // Runs after the chained constructor, so the source's constraints replace any pins
              // the BeamType setter added.
              LinearElement.CopyConstraints(inBeam, this);
              this.sV = new Vector(inBeam.SnapPoint);
            
          
        }

        #endregion

        #region PROPERTIES

        public virtual BEAM_TYPE BeamType
        {
            get { return beamType; }
            set
            {
                beamType = value;
                // Only DOUBLEPINNED adds constraints; changing to another type does not remove
                // pins that were set earlier.
                if (beamType == BEAM_TYPE.DOUBLEPINNED)
                {
                    SetConstraintOnStartNode(Constraint.GenerateConstraint(CONSTRAINT_TYPE.PINNED));
                    SetConstraintOnEndNode(Constraint.GenerateConstraint(CONSTRAINT_TYPE.PINNED));
                }
                CONeedsUpdate = true;
            }
        }

       
        public Vector SnapPoint
        {
            get { return sV; }
            set
            {
                sV = value;
                CONeedsUpdate = true;
            }
        }
        #endregion

        #region Save/Load
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("BeamVersion", "1.2");
            info.AddValue("beamType", beamType);
            info.AddValue("SnapVector", this.sV);

        }

        protected Beam(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            String version = info.GetString("BeamVersion");
            // This reads beamType into the field directly, so no pins are applied and
            // CONeedsUpdate is not set on load.
            if (String.Compare(version, "1.0") >= 0)
            {
                beamType = (BEAM_TYPE)info.GetValue("beamType", typeof(BEAM_TYPE));
            }


            // Files older than 1.2 have no snap vector, so it is rebuilt from the start node of
            // the line.
            if (String.Compare(version, "1.2") >= 0)
                sV = (Vector)info.GetValue("SnapVector", typeof(Vector));
            else
                sV = new Vector(((Vector)(Line as Line).SNode.V).XYZ);
        }
        #endregion

      
    }

    [Serializable]
    public class SteelBeam:Beam,ISerializable,ICloneable,BuildingApp.BuildingStruct.Creature.RunInfo.IMDInfo_Container
    {
        /// <summary>
        /// A public field that is replaced, not updated, each time the beam type changes.
        /// </summary>
        public Instant_MD_InfoBase InstantRunData;
          public void InitializeRunData()
        {
            this.InitializeRunData(this._priority_to_runType());
        }

          /// <summary>
          /// Only STAND_ALONE and LINKED are handled; any other value leaves InstantRunData as it
          /// was.
          /// </summary>
          private void InitializeRunData(INSTANT_MD_TYPE type)
          {
              if (type == INSTANT_MD_TYPE.STAND_ALONE)
              {
                  InstantRunData = new StandAlone_Instant_MD_Info();
              }
              else if (type == INSTANT_MD_TYPE.LINKED)
              {
                  InstantRunData = new Linked_Instant_MD_Info();
              }
          }

          private INSTANT_MD_TYPE _priority_to_runType()
          {
              if (this.BeamType == BEAM_TYPE.GIRDER) return INSTANT_MD_TYPE.LINKED;

              return INSTANT_MD_TYPE.STAND_ALONE;
          }

        
     
     
        public SteelBeam(BasicEnums.BEAM_TYPE type,
            string sid,
            string mat,
            Node sNode,
            Node eNode,
            string name,
            double rotAngle,
            MediatorBase med)
            :base(type,sid,mat,sNode,eNode,name,rotAngle,med)
        {
            // The base constructor's BeamType assignment already reaches the overriding setter,
            // which can create run data. This call then makes sure the run data matches the final
            // type.
            this.InitializeRunData(this._priority_to_runType());
        }

        public SteelBeam(SteelBeam inBeam)
            : base(inBeam)
        {
            this.InitializeRunData(this._priority_to_runType());
        }

        #region PROPERTIES

        public override BasicEnums.BEAM_TYPE BeamType
        {
            get
            {
                return base.BeamType;
            }
            set
            {
                bool new_infoInit = false;

                // Compared before the base setter runs, so setting the same type keeps the
                // existing run data.
                if (this.BeamType != value)
                {
                    new_infoInit = true;
                }
                
                base.BeamType = value;

                if (new_infoInit)
                {
                    this.InitializeRunData(this._priority_to_runType());
                }
            }
        }
        #endregion

        #region ICLONEABLE_INTERFACE

        public override object Clone()
        {
            // Goes through the copy constructor, so the clone gets new run data for its type
            // instead of the source's run data.
            return new SteelBeam(this);
        }
        #endregion

        #region SERIALIZATION
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("SteelBeamVersion", "1.0");
            info.AddValue("InstantRunData", this.InstantRunData);
        }

        protected SteelBeam(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            String version = info.GetString("SteelBeamVersion");
            if (String.Compare(version, "1.0") >= 0)
            {
                // Run data is restored as saved rather than rebuilt from the beam type.
                this.InstantRunData = (Instant_MD_InfoBase)info.GetValue("InstantRunData", typeof(Instant_MD_InfoBase));
            }
        }
        #endregion
    }
}
