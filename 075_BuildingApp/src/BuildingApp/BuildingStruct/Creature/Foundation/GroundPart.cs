namespace BuildingApp.BuildingStruct.Creature.Foundation
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using System.Collections.ObjectModel;

    using System.Collections;
    using BuildingMath;
    using BuildingKernel;
    using BuildingGeometry;
    using BuildingBasicStructuralElements;
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Represents a slab in the structural model.<br/>
    /// A slab is build up of nodes and lines, where the area is calculated automatically.<br/>
    /// </summary>
    [Serializable()]
    public class GroundPart : Composite, ISnapContainer,ISerializable
    {
        #region Attributes

        /// <summary>
        /// Initialised to the first polygon point in the constructor, or to a zero vector if the
        /// area has no points.
        /// </summary>
        private Vector sV; // exact snap vector from wall starting point

        private BuildingGeometry.IArea m__area;// ModelComponent is not used to have less dependencies in geo operations to the kernel

        // lazy evaluation attribute for NodeLines
        private System.Collections.Generic.IList<NodeLine> edges = null;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="area"></param>
        /// <param name="name">The sloab name</param>
        /// <param name="med"></param>
        public GroundPart(IArea area, string name, MediatorBase med)
            : base(name, med)
        {
            // Points that are not already nodes are converted to nodes, so the perimeter holds
            // only Node objects.
            _area = (Area)ConvertPoints(area);
        
            sV = new Vector();
            // An empty polygon makes the index access throw; the exception is swallowed and the
            // snap vector stays zero.
            try
      {
                IPoint pM =  _area.Polygon[0];
                sV = new Vector(pM.X, pM.Y, pM.Z);
            }
            catch (System.Exception) { }
        }

        /// <summary>
        /// Copy Constructor
        /// </summary>
        /// <param name="inSlab">The Inslab to clone</param>
        public GroundPart(GroundPart inSlab)
            : this(new Area(inSlab._area), inSlab.Name, inSlab.Mediator)
        {
        }
        /// <summary>
        /// Clone Method from interface ICloneable
        /// </summary>
        /// <returns>A new Slab</returns>
        public override object Clone()
        {
            return new GroundPart(this);
        }
        #endregion

        #region ISnapContainer Members
        /// <summary>
        /// The snap point from Wall1 starting point
        /// </summary>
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

        #region Public Specific Methods


        /// <summary>
        /// Converts the points of an area to nodes
        /// </summary>
        /// <param name="_area">Area in</param>
        /// <returns>Area out</returns>
        private IArea ConvertPoints(IArea _area)
        {
            Area _a = new Area();
            foreach (IPoint item in _area.Polygon) {
                if (item is Node) {
                    _a.Add(item as Node);
                    continue;
                }
                //this only happens with points from data conversion:
                if (item is IPoint)
                    _a.Add(Node.CreateNode(item));
            }
            return _a;
        }

        /// <summary>
        /// Reading never returns null: a missing area is replaced by a new empty one.
        /// </summary>
        public virtual Area _area
        {
            get
            {
                if (m__area == null)
                {
                    m__area = new Area();
                }
                return m__area as Area;
            }
            set
            {
                this.m__area = value;
                CONeedsUpdate = true;
            }
        }
        /// <summary>
        /// Moves the Slab
        /// </summary>
        /// <param name="v">The vector for movement</param>
        /// <returns></returns>
        public override bool Move(Vector v)
        {
             _area.Move(v);
            return base.Move(v);
        }
        /// <summary>
        /// The Polygon of this wall
        /// </summary>
        public BuildingGeometry.Polygon Polygon
        {
            get{return _area.Polygon;}
            set{
                _area.Polygon = value;
                edges = null;
                CONeedsUpdate = true;}
        }
        /// <summary>
        ///  Indexator for Slab1 points
        /// </summary>
        public Node this[int i] {
            // Returns null if the point at this index is not a Node.
            get {return _area[i] as Node;}
            set
            {
                // Setting null throws instead of storing a gap in the perimeter.
                if (value != null)
                {
                    _area[i] = (IPoint)value;
                    CONeedsUpdate = true;
                    return;
                }
                throw new Exception("only nodes can be added to slab1 perimeter . Cast first to Node");
        }
        }
        /// <summary>
        /// The area of this Slab1
        /// </summary>
        public Area Area {
            get
            {
                if (m__area == null)
                {
                    m__area = new Area();
                }
                return m__area as Area;
            }
        }
        /// <summary>
        /// Add an node to the end of perimeter 
        /// </summary>
        /// <param name="point">The kite to add</param>
        public bool Add(BuildingBasicStructuralElements.Node point)
        {
            if (point != null) {
                _area.Add(point);
                // Adding a node rebuilds the edge list so Edges stays consistent with the polygon.
                DefineEdges();// keeps the edges list defined
      CONeedsUpdate = true;
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Gets the collection of node lines (edges) of the slab..
        /// </summary>
        /// <remarks>
        /// NOTE: NOT TO BE USED IN MODIFICATION OPERATIONS
        /// </remarks>
        public IList<NodeLine> Edges
        {
            get
            {
                // lazy evaluation pattern: get edge list defined 
                // object graph did not involved their definition - to do when necessary (i.e. here)
                if (edges == null) edges = new Collection<NodeLine>();
                // An empty edge list with a non-empty polygon is treated as not yet built, since
                // edges are not serialized.
                if (edges.Count == 0 && Polygon.Count != 0)
                    DefineEdges();
                return edges;
            }
        }

        /// <summary>
        /// Defines the collection of nodelines corresponding to the slab filling nodelines..
        /// </summary>
        private void DefineEdges()
        {
            edges = (PolyLine<NodeLine>)Polygon;
        }

        #endregion


        #region Serialization Interface Methods


        /// <summary>
        /// Constructor needed for deserialization of objects
        /// </summary>
        protected GroundPart(SerializationInfo info, StreamingContext context) : base(info, context) {
            m__area = new BuildingGeometry.Area();
            sV = new Vector();

            string strVersion = info.GetString("GroundPartVersion");
      // Files without a version at or above "1.0" load with an empty area and a zero snap vector.
      if (String.Compare(strVersion, "1.0") >= 0) {
        // The "Area" property is based on the "Area" class.
        m__area = (BuildingGeometry.Area)info.GetValue("m_Area", typeof(BuildingGeometry.Area));

                sV = (Vector)info.GetValue("SnapVector", typeof(Vector));
            }
        }


        /// <summary>
        /// Serializes the instance.<br/>
        /// </summary>
        public override void GetObjectData(
            SerializationInfo info, StreamingContext context)
        {
            // this serializes common stuff (from the base class)
            base.GetObjectData(info, context);

            // this serializes stuff particular to this class
            info.AddValue("SnapVector", sV);
            info.AddValue("GroundPartVersion", "1.0");

            // The "Area" - property, wich is based on the "Area"-class.
            info.AddValue("m_Area", Area);
        }
        #endregion

        #region Provisional Slab1 Intersection Handler Test
        /// <summary>
        /// Method to test, if the actual <see cref="GroundPart"/> is intersecting one of the given parts.<br/>
        /// Returns the first intersecting part, otherwise null.
        /// </summary>
        public BuildingKernel.ModelComponent IsOverlapping(GroundPart[] arElements)
        {
            foreach (GroundPart s in arElements)
            {
                // Returns the first overlapping part in array order; the part itself is not
                // excluded if it is in the array.
                if (Area.Overlaps(s.Area)) return s;
            }
            return null;
        }
        /// <summary>
        /// Method to test, if the actual <see cref="GroundPart"/> is intersecting with an other <see cref="GroundPart"/>.<br/>
        /// This method particularly has no regard of the present level (z-value) of the slabs.<br/>
        /// </summary>
        /// <param name="part">The <see cref="GroundPart"/>, the actual <see cref="GroundPart"/> should be tested upon intersection.</param>
        /// <returns>true, if intersecting. Otherwise false.</returns>
        public bool IsOverlapping_LevelIndependant(GroundPart part)
        {
            // Both outlines are flattened to z = 0 so parts on different levels are compared in
            // plan only.
            BuildingGeometry.Area area = new BuildingGeometry.Area();
            foreach (Node l in Area)
            {
                area.Add(new Node(l.X, l.Y, 0));
            }
            {
                Area area2 = new BuildingGeometry.Area();
                foreach (Node l in part.Area)
                {
                    area2.Add(new Node(l.X, l.Y, 0));
                }
                return area.Overlaps(area2);
            }
        }

        #endregion

    }
    

}
