using System;
using System.Runtime.Serialization;

using BuildingKernel;
using BuildingGeometry;
using BuildingMath;
using BuildingMath.Math;

using BasicOperations;

using BasicEnums;


using System.Collections;

using BuildingBasicStructuralElements;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace BuildingStruct
{
    /// <summary>
	/// A slab is composed by points which describes its boundary.
	/// For pointing out that those points are different from those used on
	/// a beam we say that this points are part of a perimeter instead from a line
	/// As so, a slab1 is composed by a perimeter, a section anda material.
	/// </summary>
	[Serializable]
    public abstract class SurfaceElement : Composite, ISerializable, ISectionOwner, BuildingApp.BuildingStruct.IMeshedModelContainer
	{

        /// <summary>
        /// Holds the mesh data for this element; it is set up in the constructor and saved with the
        /// element.
        /// </summary>
        BuildingApp.BuildingStruct.MeshedModel _meshedData;

        public BuildingApp.BuildingStruct.MeshedModel MeshedData
        {
            get { return _meshedData; }
            set { _meshedData = value; }
        }

        #region Fields

        #region Data
        private FieldWithUndo m_Section_ID; //string
        private FieldWithUndo m_material_ID; //string
        private IArea m__area;
        #endregion Data


        protected SurfaceElement(string secId, string mat,IArea area, String name, MediatorBase med)
            : base( name, med)
		{
            // Undo fields must exist before Section_ID and Material_ID are set below.
            CreateFieldsWithUndo();

			// The boundary is copied into a new Area, and plain points are turned into Nodes so
			// that the rotate methods can treat every entry as a Node. Null points are dropped.
			_area = (Area)ConvertPoints(area);
			
            Section_ID			 = secId;
			Material_ID			 = mat;
            _meshedData = new BuildingApp.BuildingStruct.MeshedModel();
		}

        protected virtual void CreateFieldsWithUndo()
        {
            m_Section_ID = new FieldWithUndo(this); //string
            m_material_ID = new FieldWithUndo(this); //string
        }

        private IArea ConvertPoints(IArea _area)
        {
            Area ar = new Area();

            // Expects the incoming polygon to be a List<IPoint>; any other collection type makes
            // this null and throws.
            foreach (IPoint p in (_area.Polygon as List<IPoint>))
            {
                if (p is Node)
                {
                    ar.Add(p);
                }
                else
                {
                    if (p != null)
                    {
                        ar.Add(Node.CreateNode(p));
                    }
                }
            }

            return ar;
        }

        public virtual Area _area
        {
            get
            {
                // Created lazily so callers never get a null area.
                if (m__area == null){
                    m__area = new Area();
                }
                return (m__area as Area);
            }

            set
            {
                m__area = value;
                this.CONeedsUpdate = true;
            }
        }


		/// <summary>
		/// Represents the Section Id of a Slab. In order to be useful, the class that contains the slabs
		/// must have a field with the sections and the Tag of the sections must be a string entity.</summary>
		public	string	Section_ID
		{
			get
			{
                return (string)m_Section_ID.Value;
			}
			set
			{
                m_Section_ID.Value = value;
                // A section change needs the context objects rebuilt; a material change does not
                // mark them here.
                this.CONeedsUpdate = true;
			}
		}
        /// <summary>
        /// Represents the Material Id of a Slab. In order to be useful, the class that contains the slabs
        /// must have a field with the sections and the Tag of the sections must be a string entity.</summary>
        public	string	Material_ID
		{
			get {
                return (string)m_material_ID.Value;
            }
			set {
                m_material_ID.Value = value; 
            }
		}

        #endregion Fields
        #region Methods

        public override bool Move(Vector v)
        {
            // The boundary moves first, then the base class moves the rest.
            _area.Move(v);
            return base.Move(v);
        }
        /// <summary>
		/// The outer points of a slab1 represents the points used to draw the perimeter but for
		/// drawing purposes only, as the drawable object used is a polygon with its points.
		/// </summary>
		public System.Collections.ArrayList OuterPoints
		{
			get
			{
				return (System.Collections.ArrayList) _area.Polygon;
			}
			set
			{
                (_area.Polygon as List<IPoint>).Clear();  
                foreach (object point in value)
                {
                    if (point is IPoint)
                        (_area.Polygon as List<IPoint>).Add((point is Node) ? point as IPoint : (IPoint)Node.CreateNode(point as IPoint));
                }
                edges = null;
                this.CONeedsUpdate = true;
			}
		}
        /// <summary>
        /// Edges of the perimeter. Calculated on first use and when a node is added.
        /// </summary>
        private IList<NodeLine> edges;

        public IList<NodeLine> Edges
        {
            get
            {
                if (edges == null)
                {
                    edges = new Collection<NodeLine>();
                }

                // Edges are built lazily on first read while the boundary has points; an empty
                // boundary gives an empty list.
                if (edges.Count == 0 && (Polygon as List<IPoint>).Count != 0)
                {
                    DefineEdges();
                }

                return edges;
            }
        }
		public BuildingGeometry.Polygon Polygon
		{
			get
			{
				return ((Area) _area).Polygon;
			}
			set
			{
                _area.Polygon = value;
                edges = null;
                this.CONeedsUpdate = true;
			}
		}
        public Node this[int i]
        {
            get
            {
                return _area[i] as Node;
            }
            set
            {
                if	(	value	!=	null	)
                {
                    _area[i] = (IPoint)value;
                    this.CONeedsUpdate = true;
                }
                else
                {
                    // Null is rejected; other points are stored after a cast, with no check that
                    // they are Nodes.
                    throw new Exception("only nodes can be added to slab1 perimeter . Cast first to Node");
                }
            }
        }
        /// <summary>
		/// Returns the perimeter of the slab1.</summary>
		public BuildingGeometry.Area Area
		{
			get
			{
                if (m__area == null)
                {
                    m__area = new Area();
                }
                return (m__area as Area);
			}
		}

       
        /// <summary>
        /// Adds a node to the list of nodes contained in this slab1. The nodes are added in the order they are referenced.
        /// </summary>
        /// <param name="point">The node to be added</param>
        /// <returns>True if the node is added, false otherwise</returns>
        public bool Add(Node point)
        {
            if (point != null)
            {
                _area.Add(point);
                // Edges are rebuilt on each add so that they match the boundary.
                DefineEdges();
                this.CONeedsUpdate = true;
                return true;
            }
            return false;
        }

        private void DefineEdges()
        {
            edges = (PolyLine<NodeLine>)(this.Polygon);
        }

		public void RotateToPoint(IPoint point, Vector3D angles)
		{
            // Each point must be a Node, or the foreach cast throws.
            foreach (Node n in _area)
            {
                n.RotateToPoint(point, angles);
            }
		    this.CONeedsUpdate = true;
		}
        
		public void RotateToZero(Vector3D angles)
		{
            foreach (Node n in _area)
            {
                n.RotateToZero(angles);
            }
			this.CONeedsUpdate = true;
		}

        #region Operators
        /// <summary>
		/// Es igual si tienen los mismos nodos en cualquier orden
		/// </summary>
		/// <param name="slab1"></param>
		/// <param name="slab2"></param>
		/// <returns></returns>
		public static bool operator ==(SurfaceElement slab1, SurfaceElement slab2) 
		{
			// Casting to object avoids calling this operator again when checking for null.
			object o1 = slab1;
			object o2 = slab2;

			if (o1 == null && o2 == null)
			{
				return true;
			}
			else if (o1 == null)
			{
				return false;
			}
			else if (o2==null)
			{
				return false;
			}
			else
			{
                // Only checks that each of slab1's points is found in slab2, in any order. slab2
                // may have extra points, so a == b need not mean b == a.
                if (HasSameNodes(slab1, slab2))
                {
                    return true;
                }
			}
			return false;
		}

        private static bool HasSameNodes(SurfaceElement slab1, SurfaceElement slab2)
        {
            bool areEqual = true;

            if (slab1.Area.Polygon != null)
            {
                foreach (BuildingGeometry.Point n in slab1.Area)
                {
                    if (!slab2.Area.Contains(n))
                    {
                        areEqual = false;
                    }
                }
            }
            else
            {
                // A null polygon is never equal, not even when compared with itself.
                return false;
            }

			return areEqual;
		}

		public static bool operator != (SurfaceElement slab1, SurfaceElement slab2) 
		{
			return !(slab1==slab2);
		}
		/// <summary>
		/// GetHashCode is not overridden, so equal elements can hash differently.
		/// </summary>
		public override bool Equals(object obj)
		{
			if (!(obj is SurfaceElement)) {return false;}
			return (this==(SurfaceElement) obj);
		}

        #region Movement Operations
        /// <summary>
        /// Write-only: setting Dx moves the element by that amount along X; it does not set a
        /// position.
        /// </summary>
        public double Dx
		{
			set
			{
				this.Move(new Vector(value,0,0));
			}
		}
        public double Dy
		{
			set
			{
				this.Move(new Vector(0,value,0));
			}
		}
        public double Dz
        {
            set
            {
                this.Move(new Vector(0, 0, value));
            }
        }
        #endregion Movement Operations
        #endregion Operators

        #endregion Methods
        #region Serialization

        protected SurfaceElement(SerializationInfo info, StreamingContext context)
            : base(info, context)

		{
            CreateFieldsWithUndo();

            // A default area is set first, so a record older than version 1.0 still gives a usable
            // element.
            m__area = new Area();

            string sVersion = info.GetString("SurfaceElementVersion");
            // This is an ordinal string compare, so for example "10.0" sorts below "2.0".
            if (string.Compare(sVersion, "1.0") >= 0)
            {
                this.m_Section_ID.Value = info.GetString("m_Section_ID");
                this.m_material_ID.Value = info.GetString("m_material_ID");
                m__area = (Area)info.GetValue("m_Area", typeof(Area));
                _meshedData = (BuildingApp.BuildingStruct.MeshedModel)info.GetValue("_meshedData", typeof(BuildingApp.BuildingStruct.MeshedModel));
            }

		}

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

            // Must match the key and version read by the serialization constructor.
            info.AddValue("SurfaceElementVersion", "1.0");

            info.AddValue("m_Section_ID", m_Section_ID.Value);
            info.AddValue("m_material_ID", m_material_ID.Value);
            info.AddValue("m_Area", this.Area);
            info.AddValue("_meshedData", _meshedData);
    	}
        #endregion Serialization

        #region Overlapping Logical Methods

        /// <summary>
        /// Returns the first element that overlaps, in array order, or null if none does. The array
        /// should not include this element.
        /// </summary>
        public ModelComponent IsOverlapping(SurfaceElement[] arElements)
        {
            foreach (SurfaceElement sel in arElements)
            {
                if (this.Area.Overlaps(sel.Area))
                    return sel;
            }
            return null;
        }

        public ModelComponent IsBadlyIntersecting(SurfaceElement[] arElements)
        {
            foreach (SurfaceElement sel in arElements)
            {
                if (this.Area.BadIntersects(sel.Area))
                    return sel;
            }
            return null;
        }
        #endregion Overlapping Logical Methods
    }
}
