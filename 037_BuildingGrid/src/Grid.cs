/*
 * Holds a three-dimensional lattice of grid points and the grid lines that join neighbouring
 * points along each axis, sized from the line counts passed to the constructor. Points are indexed
 * [x, y, z]. Each of the three line arrays puts the segment index first and then the two remaining
 * axes in rotated order. Planes are not stored here: they are fetched on demand from a
 * PlaneBuilder created over this grid, and the plane enumerations, the coplanarity test and the
 * LinesM/LinesN readers all go through it. Serialization writes the counts, points, lines and
 * flags under a version tag, and the deserializing constructor reads them back, defaulting the
 * automatic flag for older tags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using BuildingGeometry;
using BuildingGrid.planes;
using BuildingMath;
using BuildingKernel;

namespace BuildingGrid
{
    [Serializable()]
    public abstract class Grid : Leaf, ISerializable
    {
        public bool needsUpdate = true;

        public Int32 GLid = 0;

        private bool m_isBasicGrid;
        private bool m_isAutomatic;

        /// <summary>
        /// Allocated as a GridPoint[LinesX, LinesY, LinesZ] array. Because of array covariance,
        /// storing an IPoint that is not a GridPoint into it throws ArrayTypeMismatchException. An
        /// array that is deserialized or assigned through GridPoints may have another element type.
        /// </summary>
        protected IPoint[, ,] gridPoints;
        /// <summary>
        /// Segments along X: the first index runs over the LinesX - 1 gaps between neighbouring
        /// points, and the other two indices are y and z. gridLines2 is laid out as [y gap, z, x]
        /// and gridLines3 as [z gap, x, y].
        /// </summary>
        protected GridLine[, ,] gridLines1;
        protected GridLine[, ,] gridLines2;
        protected GridLine[, ,] gridLines3;
        /// <summary>
        /// Left out of serialization, so the Planebuilder getter rebuilds it whenever the field is
        /// null.
        /// </summary>
        [NonSerialized()]
        protected PlaneBuilder planebuilder;

        /// <summary>
        /// Counts of grid lines (points) per axis. These are public fields, and changing them after
        /// construction does not resize any of the arrays.
        /// </summary>
        public int LinesX;
        public int LinesY;
        public int LinesZ;

        /// <summary>
        /// The bounds are only stored through the Min/Max properties and are not written by
        /// GetObjectData, so a deserialized grid starts with all six at 0.
        /// </summary>
        protected double maxX;
        protected double maxY;
        protected double maxZ;
        protected double minX;
        protected double minY;
        protected double minZ;

        public bool IsAutomatic
        {
            get { return m_isAutomatic; }
            set { m_isAutomatic = value; }
        }

        public bool IsBasicGrid
        {
            get { return this.m_isBasicGrid; }
            set { m_isBasicGrid = value; }
        }

        protected PlaneBuilder Planebuilder
        {
            set { planebuilder = value; }
            // Creates the builder lazily whenever the field is null, for example after the setter
            // was given null.
            get
            {
                if (planebuilder == null)
                {
                    planebuilder = new PlaneBuilder(this);
                }
                return planebuilder;
            }
        }

        public Plane getPlane1(int z)
        {
            return this.Planebuilder.getPlane1(z);
        }

        public Plane getPlane2(int z)
        {
            return this.Planebuilder.getPlane2(z);
        }

        public Plane getPlane3(int z)
        {
            return this.Planebuilder.getPlane3(z);
        }

        public Plane GetPlane(PLANE_TYPE type, int z)
        {
            return GetPlane(type, z, this);
        }

        /// <summary>
        /// Maps planY to getPlane2, planX to getPlane1 and every other value to getPlane3; z is the
        /// index within that family.
        /// </summary>
        public static Plane GetPlane(PLANE_TYPE type, int z, Grid grid)
        {
            Plane plane = new Plane();
            if (type == PLANE_TYPE.planY)
            {
                plane = grid.getPlane2(z);
            }
            else if (type == PLANE_TYPE.planX)
            {
                plane = grid.getPlane1(z);
            }
            else
            {
                plane = grid.getPlane3(z);
            }
            return plane;
        }

        public double  MaxX
        {
            set {  maxX=value; }
            get { return maxX; }
        }

        public double  MaxY
        {
            set {  maxY=value; }
            get { return maxY; }
        }

        public double  MaxZ
        {
            set {  maxZ=value; }
            get { return maxZ; }
        }
        
        public double  MinX
        {
            set {  minX=value; }
            get { return minX; }
        }

        public double  MinY
        {
            set {  minY=value; }
            get { return minY; }
        }

        public double  MinZ
        {
            set {  minZ=value; }
            get { return minZ; }
        }

        /// <summary>
        /// Read-only access in [x, y, z] order. An index outside the LinesX, LinesY, LinesZ bounds
        /// throws IndexOutOfRangeException.
        /// </summary>
        public IPoint this[int i, int j, int k]
        {
            get { return this.gridPoints[i, j, k]; }
        }

        /// <summary>
        /// Creates a grid given the parameters.
        /// </summary>
        /// <param name="name">Name of the grid</param>
        /// <param name="inMediator">Mediator of the grid</param>
        /// <param name="LinesX">Number of grid lines along axis X</param>
        /// <param name="LinesY">Number of grid lines along axis Y</param>
        /// <param name="LinesZ">Number of grid lines along axis Z</param>
        /// <param name="isBasic">Whether this is the basic grid</param>
        public Grid
        (
            string name,
            MediatorBase inMediator,
            int LinesX, int LinesY, int LinesZ, bool isBasic
        )
            : base(name, inMediator)
    	{
            // LinesX and LinesY must be at least 1, because LinesX - 1 and LinesY - 1 become array
            // lengths and a negative length throws OverflowException.
            this.IsBasicGrid = isBasic;

            this.LinesX = LinesX;
            this.LinesY = LinesY;
            this.LinesZ = LinesZ;

            // This only allocates the arrays; every point and line cell is still null when the
            // constructor returns.
            gridPoints = new GridPoint[LinesX, LinesY,LinesZ];

            gridLines1 = new GridLine[LinesX-1, LinesY, LinesZ];
            gridLines2 = new GridLine[LinesY-1, LinesZ, LinesX];
            // With LinesZ == 0 the z-line array stays null, which also keeps LinesZ - 1 from
            // becoming a negative length.
            if(LinesZ > 0){
                gridLines3 = new GridLine[LinesZ - 1, LinesX, LinesY];
             }

            this.planebuilder = new PlaneBuilder(this);
            
            this.m_isAutomatic = false;
    	}


        public GridLine[, ,] GridLines1
        {
            set { gridLines1 = value; }
            get { return gridLines1; }
        }

        public GridLine[, ,] GridLines2
        {
            set { gridLines2 = value; }
            get { return gridLines2; }
        }

        public GridLine[, ,] GridLines3
        {
            set { gridLines3 = value; }
            get { return gridLines3; }
        }

        public IPoint[, ,] GridPoints
        {
            get { return gridPoints; }
            set { gridPoints = value; }
        }

        /// <summary>
        /// Reads LinesM from the Y-direction planes, one line per plane, so the result holds LinesY
        /// entries.
        /// </summary>
        public GridLine[] getLinesM(int k, int l)
        {
            GridLine[] iLines = new GridLine[this.LinesY];
            for (int i = 0; i < this.LinesY; i++)
            {
                iLines[i] = this.Planebuilder.getPlane2(i).LinesM[k, l];
            }
            return iLines;
        }

        /// <summary>
        /// Walks the planes the same way as getLinesM but reads LinesN[k, l] from each Y-direction
        /// plane. An index pair that is out of range for any plane throws.
        /// </summary>
        public GridLine[] getLinesN(int k, int l)
        {
            GridLine[] iLines = new GridLine[this.LinesY];
            for (int i = 0; i < this.LinesY; i++)
            {
                iLines[i] = this.Planebuilder.getPlane2(i).LinesN[k, l];
            }
            return iLines;
        }

        /// <summary>
        /// Collects the line at [k, i, j] for each k along the first dimension, which is the chain
        /// of segments along that array's own axis. For gridLines1 with LinesX = 4 the result has 3
        /// entries.
        /// </summary>
        private GridLine[] getReducedLines(GridLine[, ,] lines, int i, int j)
        {
            GridLine[] resultLines = new GridLine[lines.GetLength(0)];
            for (int k = 0; k < lines.GetLength(0); k++)
            {
                resultLines[k] = lines[k, i, j];
            }
            return resultLines;
        }
        
        /// <summary>
        /// Picks the plane family by type: planZ uses GetPlanes3, planX uses GetPlanes1 and
        /// anything else uses GetPlanes2. Returns true at the first plane whose
        /// IsCooPlanarWith(Plane) accepts the argument, and false when none does.
        /// </summary>
        public bool IsCooPlanarWith(Plane plane, PLANE_TYPE planeType)
        {
            Boolean isCooPlanar = false;
            if (planeType == PLANE_TYPE.planZ)
            {
                foreach (Plane planeFromGrid in this.GetPlanes3)
                {
                    if (planeFromGrid.IsCooPlanarWith(plane))
                    {
                        isCooPlanar = true;
                        break;
                    }
                }
            }
            else if (planeType == PLANE_TYPE.planX)
            {
                foreach (Plane planeFromGrid in this.GetPlanes1)
                {
                    if (planeFromGrid.IsCooPlanarWith(plane))
                    {
                        isCooPlanar = true;
                        break;
                    }
                }
            }
            else
            {
                foreach (Plane planeFromGrid in this.GetPlanes2)
                {
                    if (planeFromGrid.IsCooPlanarWith(plane))
                    {
                        isCooPlanar = true;
                        break;
                    }
                }
            }
            return isCooPlanar;
        }

        /// <summary>
        /// Returns the planes from the X axis from a given index on.
        /// </summary>
        /// <param name="number">Index of the first returned plane.</param>
        public IEnumerable<Plane> GetXPlanesGreaterThan(int number)
        {
            // The start index itself is included and the last index is LinesX - 2. With LinesX = 5
            // and number = 2, planes 2 and 3 are yielded; a number of LinesX - 1 or more yields
            // nothing. Planes are fetched lazily as the caller enumerates.
            for (int i = number; i < this.LinesX - 1; i++)
            {
                Plane plane = this.getPlane1(i);
                yield return plane;
            }
        }

        public IEnumerable<Plane> GetPlanes1
        {
            get
            {
                // The bound is inclusive, so this yields LinesX + 1 planes, each fetched from the
                // builder only when the enumerator reaches it. GetPlanes2 and GetPlanes3 follow
                // the same pattern for Y and Z.
                for (int i = 0; i <= this.LinesX; i++)
                {
                    Plane plane = this.getPlane1(i);
                    yield return plane;
                }
            }
        }

        public IEnumerable<Plane> GetPlanes2
        {
            get
            {
                for (int i = 0; i <= this.LinesY; i++)
                {
                    Plane plane = this.getPlane2(i);
                    yield return plane;
                }
            }
        }

        public IEnumerable<Plane> GetPlanes3
        {
            get
            {
                for (int i = 0; i <= this.LinesZ; i++)
                {
                    Plane plane = this.getPlane3(i);
                    yield return plane;
                }
            }
        }

        public override object Clone()
        {
            // Cloning at this level always throws, and no array is copied.
            throw new Exception("not clone from here");
        }

        /// <summary>
        /// Moves each grid point in place by v, walking all three dimensions over their actual
        /// bounds. Every cell must hold a Point: a null cell throws NullReferenceException and any
        /// other IPoint type throws InvalidCastException. Grid lines are not touched here, and the
        /// result is always true.
        /// </summary>
        public override bool Move(BuildingMath.Vector v)
        {
            Point p;
            IPoint[, ,] gridPs = this.GridPoints;
            int xM = gridPs.GetUpperBound(0);
            int yM = gridPs.GetUpperBound(1);
            int zM = gridPs.GetUpperBound(2);
            for (int i = gridPs.GetLowerBound(0); i <= xM; i++)
            {
                for (int j = gridPs.GetLowerBound(1); j <= yM; j++)
                {
                    for (int k = gridPs.GetLowerBound(2); k <= zM; k++)
                    {
                        p = (Point)gridPs[i, j, k];
                        p.Move(v);
                    }
                }
            }
            return true;
        }

        //#####Serialization#####
        //Implement the ISerializable interface
        //Use the new constructor and GetObjectData to control serialization of the class

        //Serialize method to be called by serializer when serializing this class instance
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Make sure to call the base version first
            base.GetObjectData(info, context);

            // Mark the instance with the appropriate version of the component class for later deserialization
            info.AddValue("GridVersion", "1.1");

            // These key names must match the ones read in the deserializing constructor.
            // needsUpdate, GLid, the bounds and the plane builder are not written.
            info.AddValue("isBasicGrid", this.IsBasicGrid);
            info.AddValue("LinesX", LinesX);
            info.AddValue("LinesY", LinesY);
            info.AddValue("LinesZ", LinesZ);

            info.AddValue("gridPoints", gridPoints);
            info.AddValue("gridLines1", gridLines1);
            info.AddValue("gridLines2", gridLines2);
            info.AddValue("gridLines3", gridLines3);

            //  version 1.1
            info.AddValue("m_isAutomatic", m_isAutomatic);
        }
        
        //Constructor to be called by Framework to deserialize this class instance
        protected Grid(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            //Get all values serialized in the serialization-constructor
            //and populate the instance variables */
            string gridVersion = (string) info.GetValue("GridVersion", typeof(string));
            // string.Compare orders the tags as strings. A stream tagged 1.0 passes this test but
            // not the 1.1 test below, so its points and lines are loaded and m_isAutomatic is set
            // to false. A missing GridVersion makes GetValue throw SerializationException.
            if (string.Compare(gridVersion, "1.0") >= 0) {
                this.IsBasicGrid = info.GetBoolean("isBasicGrid");

                LinesX = info.GetInt32("LinesX");
                LinesY = info.GetInt32("LinesY");
                LinesZ = info.GetInt32("LinesZ");
                // The arrays are sized from the stored counts here and then replaced by the arrays
                // read from the stream. After loading, the dimensions are therefore those of the
                // stored arrays.
                gridPoints = new GridPoint[LinesX, LinesY, LinesZ];
                gridLines1 = new GridLine[LinesX - 1, LinesY, LinesZ];
                gridLines2 = new GridLine[LinesY - 1, LinesZ, LinesX];
                if (LinesZ > 0) {
                    gridLines3 = new GridLine[LinesZ - 1, LinesX, LinesY];
                }
                // Rebuilt here because the builder field is not serialized.
                this.planebuilder = new PlaneBuilder(this);

                gridPoints = (IPoint[, ,])info.GetValue("gridPoints", typeof(IPoint[, ,]));
                gridLines1 = (GridLine[, ,])info.GetValue("gridLines1", typeof(GridLine[, ,]));
                gridLines2 = (GridLine[, ,])info.GetValue("gridLines2", typeof(GridLine[, ,]));
                // gridLines3 is read only when LinesZ > 0, mirroring the constructor; otherwise it
                // stays null.
                if (LinesZ > 0) {
                    gridLines3 = (GridLine[, ,])info.GetValue("gridLines3", typeof(GridLine[, ,]));
                }
            }
            if (string.Compare(gridVersion, "1.1") >= 0) {
                m_isAutomatic = info.GetBoolean("m_isAutomatic");
            } else {
                m_isAutomatic = false;
            }
        }

        /// <summary>
        /// Throws NotSupportedException unless a derived grid overrides it.
        /// </summary>
        public virtual bool CheckValidity()
        {
            throw new NotSupportedException();
        }
    }
}
