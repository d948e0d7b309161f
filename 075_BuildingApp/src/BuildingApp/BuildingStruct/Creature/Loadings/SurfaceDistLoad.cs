/*
 * Defines two leaf load components: a surface load with a single intensity, and a temperature load
 * with length, position and temperature. Each class follows the same sequence: it creates its
 * FieldWithUndo instances owned by the load, stores the initial values, and only then attaches the
 * shared change handler. Any later change to a field therefore sets CONeedsUpdate and passes the
 * load to Mediator.HandleChange. Both classes serialize under a version key of "1.0", refuse
 * anything newer, and clone through their copy constructor.
 */
namespace BuildingApp.BuildingStruct.Creature.Loadings
{
    using System;
    using System.Text;
    using System.Runtime.Serialization;
    using BuildingMath;
    using BuildingKernel;
    using BuildingGeometry;
    using BuildingBasicStructuralElements;
    using BuildingGrid;

    /// <summary>
    /// Represents a surface distributed load within the building model.<br/>
    /// </summary>
    [Serializable()]
    public class SurfaceDistributedLoad : Leaf, ISerializable, ICloneable,ILoadFamily
    {
        /// <summary>
        /// Holds the intensity boxed in the undo field. The getter casts it back, so the stored
        /// Value must be a double.
        /// </summary>
        private FieldWithUndo m_intensity;
        public double Intensity { get { return (double)m_intensity.Value; } set { m_intensity.Value = value; } }
        // Constructor

        public SurfaceDistributedLoad(string name, double intensity, MediatorBase inMediator)
            : base(name, inMediator)
        {
            // Fields must exist before a value is stored, and the handler is attached only after
            // that first assignment. The initial value therefore does not reach m_Shape_Changed.
            CreateFieldsWithUndo();
            m_intensity.Value = intensity;
            RegisterHandlers();
        }
        /// <summary>
        /// Copies name and intensity, and the copy uses the same mediator reference as the source.
        /// </summary>
        public SurfaceDistributedLoad(SurfaceDistributedLoad l)
            : this(l.Name, l.Intensity, l.Mediator)
        {

        }

        #region Other Stuff

        /// <summary>
        /// Registers event handlers.
        /// </summary>
        private void RegisterHandlers() {
            // From here on, every intensity change is routed to m_Shape_Changed.
            m_intensity.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
        }
        /// <summary>
        /// Creates fields with undo.
        /// </summary>
        private void CreateFieldsWithUndo()
        {
            m_intensity = new FieldWithUndo(this);
        }

        /// <summary>
        /// Sets CONeedsUpdate first and then hands this load to Mediator.HandleChange.
        /// </summary>
        private void m_Shape_Changed(object sender, FieldWithUndoChangedEventArgs e)
        {
            CONeedsUpdate = true;
            Mediator.HandleChange(this);
        }

        #endregion


        #region Serialization Interface Methods
        /// <summary>
        /// Constructor needed for deserialization of objects
        /// </summary>
        public SurfaceDistributedLoad(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Only "1.0" or lower is accepted. A stored "1.1" compares greater and throws before
            // any field is created.
            string strVersion = info.GetString("SurfaceDistributedLoadVersion");
            if (String.Compare(strVersion, "1.0") > 0)
            {
                throw (new Exception("Invalid file version!"));
            }

            // The field must exist before the stored intensity can be assigned to it.
            CreateFieldsWithUndo();

            // The intensity is read only from files at "1.0" or later, under the same key
            // GetObjectData writes.
            if (String.Compare(strVersion, "1.0") >= 0)
            {
                m_intensity.Value = info.GetDouble("m_intensity");
             }
            // Attached after loading, so reading the stored value does not notify the mediator.
            RegisterHandlers();
        }
        /// <summary>
        /// Serializes the instance.<br/>
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            // The version key and value must match what the deserialization constructor checks.
            info.AddValue("SurfaceDistributedLoadVersion", "1.0");
            info.AddValue("m_intensity", m_intensity.Value);
        }


        #endregion ISerializable Members


        /// <summary>
        /// Clone method that implements ICloneable interface.<br/>
        /// Clones the surface load.<br/>
        /// </summary>
        public override object Clone()
        {
            // Delegates to the copy constructor, so the clone gets the same name, intensity and
            // mediator.
            return new SurfaceDistributedLoad(this);
        }

    }
    /// <summary>
    /// Represents a Line temperature load within the building model.<br/>
    /// </summary>
    [Serializable()]
    public class TemperatureLoad : Leaf, ISerializable, ICloneable, ILoadFamily
    {
        /// <summary>
        /// Length, position and temperature each sit in their own undo field and are unboxed by
        /// their properties.
        /// </summary>
        private FieldWithUndo m_Length;
        public double Length { get { return (double)m_Length.Value; } set { m_Length.Value = value; } }

        private FieldWithUndo m_position;
        public Vector Position { get { return (Vector)m_position.Value; } set { m_position.Value = value; } }

        private FieldWithUndo m_Temperature;
        public double TemperatureValue { get { return (double)m_Temperature.Value; } set { m_Temperature.Value = value; } }
        // Constructor

        public TemperatureLoad(string name,Vector position, double length,double temp, MediatorBase inMediator)
            : base(name, inMediator)
        {
            // Same order as the surface load: create the fields, store the three initial values,
            // and then attach handlers so construction raises no change notification.
            CreateFieldsWithUndo();
            m_position.Value = position;
            m_Length.Value = length;
            m_Temperature.Value = temp;
            RegisterHandlers();
        }

        /// <summary>
        /// Position is copied into a new Vector, so moving the clone's position object does not
        /// affect the source. Length and temperature are plain doubles.
        /// </summary>
        public TemperatureLoad(TemperatureLoad l)
            : this(l.Name, new Vector(l.Position), l.Length,l.TemperatureValue, l.Mediator)
        {
        }

        #region Other Stuff

        /// <summary>
        /// Registers event handlers.
        /// </summary>
        private void RegisterHandlers() {
            // All three fields share one handler, so a change to any of them marks the load for
            // update and notifies the mediator.
            m_Length.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
            m_position.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
            m_Temperature.Changed += new FieldWithUndoChangedEventHandler(m_Shape_Changed);
        }
        /// <summary>
        /// Creates fields with undo.
        /// </summary>
        private void CreateFieldsWithUndo()
        {
            m_Length = new FieldWithUndo(this);
            m_position = new FieldWithUndo(this);
            m_Temperature = new FieldWithUndo(this);
        }

        /// <summary>
        /// Sets the update flag before passing this load to the mediator, the same as the surface
        /// load's handler.
        /// </summary>
        private void m_Shape_Changed(object sender, FieldWithUndoChangedEventArgs e)
        {
            CONeedsUpdate = true;
            Mediator.HandleChange(this);
        }

        #endregion


        #region Serialization Interface Methods
        /// <summary>
        /// Constructor needed for deserialization of objects
        /// </summary>
        private TemperatureLoad(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Versions above "1.0" throw before the fields are created.
            string strVersion = info.GetString("TemperatureLoadVersion");
            if (String.Compare(strVersion, "1.0") > 0)
            {
                throw (new Exception("Invalid file version!"));
            }

            CreateFieldsWithUndo();

            if (String.Compare(strVersion, "1.0") >= 0)
            {
                // The keys m_Temperature, m_Length and m_Position must match those written in
                // GetObjectData. The position is read back as a Vector.
                m_Temperature.Value = info.GetDouble("m_Temperature");
                m_Length.Value = info.GetDouble("m_Length");
                m_position.Value = (Vector)info.GetValue("m_Position", typeof(Vector));
            }
            // Handlers are attached only after the stored values are in place.
            RegisterHandlers();
        }
        /// <summary>
        /// Serializes the instance.<br/>
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);

            info.AddValue("TemperatureLoadVersion", "1.0");
            info.AddValue("m_Temperature", m_Temperature.Value);
            info.AddValue("m_Length", m_Length.Value);
            // The position is written under "m_Position", with a capital P, while the field name
            // uses a lowercase p.
            info.AddValue("m_Position", m_position.Value);
        }


        #endregion ISerializable Members


        /// <summary>
        /// Clone method that implements ICloneable interface.<br/>
        /// Clones the temperature load.<br/>
        /// </summary>
        public override object Clone()
        {
            // Delegates to the copy constructor, which gives the clone its own Vector.
            return new TemperatureLoad(this);
        }

    }
}
