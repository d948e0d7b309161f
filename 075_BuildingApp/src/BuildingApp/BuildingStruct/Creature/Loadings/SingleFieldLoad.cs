/*
 * Models point forces and moments that have a position, an intensity and a direction. The abstract
 * base keeps intensity and position in FieldWithUndo objects and handles their Changed events:
 * either change flags the load as needing an update and hands it to the mediator. Direction and
 * description are plain fields and trigger nothing. Each class level writes its own version string
 * when serialized, and its deserializing constructor throws on a newer one. The two concrete
 * classes add only that version check and a Clone built on the copy constructor.
 */
namespace BuildingApp.BuildingStruct.Creature.Loadings
{
    using System.Text;
    using BasicOperations;
    using BuildingKernel;
    using BuildingMath;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Intensity and Position live in FieldWithUndo objects whose Changed events this class
    /// handles; Direction and Description are plain fields whose setters reach no handler.
    /// </summary>
    [Serializable]
    public abstract class ConcentratedLoadBase : Leaf, ISerializable, ILoadFamily
    {

        private FieldWithUndo m_Intensity;
        private DIRECTION m_direction;
        private string m_description;
        private FieldWithUndo m_position;

        public string Description
        {
            get
            {
                return this.m_description;
            }
            set
            {
                this.m_description = value;
            }
        }

        public DIRECTION Direction
        {
            get
            {
                return this.m_direction;
            }
            set
            {
                this.m_direction = value;
            }
        }

        public double Intensity
        {
            get
            {
                return (double) this.m_Intensity.Value;
            }
            set
            {
                this.m_Intensity.Value = value;
            }
        }

        public BuildingMath.Vector Position
        {
            get
            {
                return (BuildingMath.Vector) this.m_position.Value;
            }
            set
            {
                this.m_position.Value = value;
            }
        }

        /// <summary>
        /// Every constructor calls this before any value is set or handler attached, because both
        /// fields start null.
        /// </summary>
        private void CreateFieldsWithUndo()
        {
            this.m_Intensity = new FieldWithUndo(this);
            this.m_position = new FieldWithUndo(this);
        }

        private void RegisterHandlers()
        {
            this.m_Intensity.Changed += new FieldWithUndoChangedEventHandler(this.m_Intensity_Changed);
            this.m_position.Changed += new FieldWithUndoChangedEventHandler(this.m_Position_Changed);
        }

        /// <summary>
        /// Values are set first and handlers attached last, so building a load neither sets
        /// CONeedsUpdate nor calls the mediator.
        /// </summary>
        public ConcentratedLoadBase(string name, BuildingMath.Vector position, double intensity, DIRECTION dir, MediatorBase inMediator) : base(name, inMediator)
        {
            this.CreateFieldsWithUndo();
            this.m_Intensity.Value = intensity;
            this.m_position.Value = position;
            this.m_direction = dir;
            this.RegisterHandlers();
        }

        /// <summary>
        /// Builds a new Vector from the source position so the two loads do not share one position
        /// object; the description is not passed, so the copy's Description starts null.
        /// </summary>
        public ConcentratedLoadBase(ConcentratedLoadBase l) : this(l.Name, new BuildingMath.Vector(l.Position), l.Intensity, l.Direction, l.Mediator)
        {
        }

        public ConcentratedLoadBase(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Versions compare as strings: a stored "1.0" or "1.1" loads, while "1.2" makes
            // Compare return a positive value and throws before any field is read.
            string str = info.GetString("ConcentratedLoadVersion");
            if (string.Compare(str, "1.1") > 0)
            {
                throw new Exception("Invalid file version!");
            }
            // Same order as the main constructor (create fields, fill them from the stored keys,
            // then attach handlers), so loading triggers no handler.
            this.CreateFieldsWithUndo();
            this.m_Intensity.Value = info.GetDouble("m_Intensity");
            this.m_position.Value = (BuildingMath.Vector) info.GetValue("m_Position", typeof(BuildingMath.Vector));
            this.m_direction = (DIRECTION) info.GetValue("m_direction", typeof(DIRECTION));
            this.m_description = info.GetString("m_description");
            this.RegisterHandlers();
        }

        /// <summary>
        /// Keys written here must match the ones the deserializing constructor reads; renaming one
        /// breaks loading of stored data.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ConcentratedLoadVersion", "1.1");
            info.AddValue("m_Intensity", this.m_Intensity.Value);
            info.AddValue("m_Position", this.m_position.Value);
            info.AddValue("m_direction", this.m_direction);
            info.AddValue("m_description", this.m_description);
        }

        /// <summary>
        /// Both handlers set the flag before notifying, so the mediator already sees CONeedsUpdate
        /// as true when it handles the change.
        /// </summary>
        private void m_Position_Changed(object sender, FieldWithUndoChangedEventArgs e)
        {
            base.CONeedsUpdate = true;
            base.Mediator.HandleChange(this);
        }

        private void m_Intensity_Changed(object sender, FieldWithUndoChangedEventArgs e)
        {
            base.CONeedsUpdate = true;
            base.Mediator.HandleChange(this);
        }
    }

    [Serializable]
    public class ConcentratedForce : ConcentratedLoadBase, ISerializable, ICloneable
    {
        public ConcentratedForce(string name, BuildingMath.Vector position, double intensity, DIRECTION dir, MediatorBase inMediator) : base(name, position, intensity, dir, inMediator)
        {
        }

        public ConcentratedForce(ConcentratedForce inForce) : base(inForce)
        {
        }

        /// <summary>
        /// The base constructor has already read and checked the base data; this adds only the
        /// force-level version check against "1.0".
        /// </summary>
        public ConcentratedForce(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            string str = info.GetString("ConcentratedForceVersion");
            if (string.Compare(str, "1.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ConcentratedForceVersion", "1.0");
        }

        public override object Clone()
        {
            return new ConcentratedForce(this);
        }
    }

    [Serializable]
    public class ConcentratedMoment : ConcentratedLoadBase, ISerializable, ICloneable
    {
        public ConcentratedMoment(string name, BuildingMath.Vector position, double intensity, DIRECTION dir, MediatorBase inMediator) : base(name, position, intensity, dir, inMediator)
        {
        }

        public ConcentratedMoment(ConcentratedMoment inMom) : base(inMom)
        {
        }

        public ConcentratedMoment(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // Uses the key name ConcentratedForceVersion, the same name as the force class;
            // reading here and writing in GetObjectData must keep that name to match stored data.
            string str = info.GetString("ConcentratedForceVersion");
            if (string.Compare(str, "1.0") > 0)
            {
                throw new Exception("Invalid file version!");
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ConcentratedForceVersion", "1.0");
        }

        public override object Clone()
        {
            return new ConcentratedMoment(this);
        }
    }
}
