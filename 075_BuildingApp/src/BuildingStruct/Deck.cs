/*
 * Defines two serializable structural elements that add little to their bases: Deck is a Slab, and
 * BracingElement is a LinearElement pinned at both ends. Each writes a version string of 1.0 on
 * top of its base's serialized data, reads it back in its deserialization constructor, and clones
 * by calling its own copy constructor.
 */
using System;
using System.Drawing.Drawing2D;
using System.Runtime.Serialization;
using BuildingKernel;
using BuildingStruct.Section;
using BuildingBasicStructuralElements;
using BuildingGeometry;
using BuildingApp.Calcul;

using BuildingStruct.Material;
using BasicOperations;


namespace BuildingStruct
{
    [Serializable()]
    public class Deck : Slab, ISerializable, ICloneable
    {
        #region Constructors

        public Deck(string sid, string mat, IArea _a, string name, MediatorBase med)
            : base(sid, mat, _a, name, med)
        {
        }

        /// <summary>
        /// All copying is left to the Slab copy constructor; Clone uses it to return a new Deck.
        /// </summary>
        public Deck(Deck inSlab) : base(inSlab) { }
        #endregion Constructors

        #region Overrides of ICloneable

        public override Object Clone()
        {
            return new Deck(this);
        }

        #endregion Overrides of ICloneable

        #region ISerializable Members
        public override void GetObjectData(SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The key must match the one read in the serialization constructor, because GetString
            // throws when the key is absent from the stream.
            info.AddValue("DeckVersion", "1.0");
        }

        #endregion

        #region Serializable Constructor

        protected Deck(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            string version = info.GetString("DeckVersion");
        }

        #endregion Serializable Constructor

    }
}

namespace BuildingStruct
{
    [Serializable()]
    public class BracingElement : LinearElement, ISerializable, ICloneable
    {
        #region Contructors

        /// <summary>
        /// Both end nodes get pinned constraints after the base constructor runs, so every bracing
        /// built this way starts pinned at each end whatever the other arguments are.
        /// </summary>
        public BracingElement(string sid, string mat, Node sNode, Node eNode, 
            string name, double rotAngle, MediatorBase med)
            : base(sid, mat, sNode, eNode, name, rotAngle, med)
        {
            SetConstraintOnEndNode(Constraint.GenerateConstraint(BasicEnums.CONSTRAINT_TYPE.PINNED));
            SetConstraintOnStartNode(Constraint.GenerateConstraint(BasicEnums.CONSTRAINT_TYPE.PINNED));
        }

        /// <summary>
        /// Forwarding overload that uses a rotation angle of 0.0.
        /// </summary>
        public BracingElement(string sid, string mat, Node sNode, Node eNode, 
            string name, MediatorBase med) : this(sid, mat, sNode, eNode, name, 0.0, med)
        {
        }

        /// <summary>
        /// Builds new Node objects from the source line's start and end nodes, so the copy does not
        /// share node instances with the original. It then copies the source's constraints over the
        /// pinned defaults set by the chained constructor. The cast requires the source's Line to
        /// be a BuildingGeometry.Line.
        /// </summary>
        public BracingElement(BracingElement inData):this(inData.Section_ID, 
            inData.Material_ID, new Node(((BuildingGeometry.Line)inData.Line).SNode), new Node(((BuildingGeometry.Line)inData.Line).ENode),
            inData.Name, inData.RotationAngle, inData.Mediator)
        {
            CopyConstraints(inData,this);
        }
        
        #endregion Contructors

        #region ISerializable Members
        public override void GetObjectData(SerializationInfo info, 
            StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The same key must be present when loading, or GetString in the serialization
            // constructor throws.
            info.AddValue("BracingElementVersion", "1.0");
        }

        #endregion

        #region Serializable Constructor

        protected BracingElement(
            SerializationInfo info,
            StreamingContext context) : base(info, context)
        {
            string version = info.GetString("BracingElementVersion");
            String.Compare(version, "1.0");
        }
        #endregion Serializable Constructor

        #region Override ICloneable interface
        public override object Clone()
        {
            return new BracingElement(this);
        }
        #endregion Overrides of ICloneable
   }
}
