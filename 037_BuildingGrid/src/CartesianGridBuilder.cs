/*
 * Builds a CartesianGrid from spacings for each axis. The constructors fill or take the spacing
 * arrays and create the grid on those same arrays. GridBuilder.BuildGrid then calls
 * BuildGridPoints, which walks from the start point adding spacings and rotates each point about
 * the start. Next, BuildGridLines joins neighbouring points into three line arrays. The
 * DistancesX/Y/Z properties expose the spacings as bindable lists of Distance objects. Editing an
 * item writes back into the shared array and moves the existing points in place, which needs
 * BuildGrid to have run already.
 */
using System;
using System.ComponentModel;
using BuildingKernel;
using BuildingGeometry;

namespace BuildingGrid
{
    public class CartesianGridBuilder : GridBuilder
    {
        /// <summary>
        /// These are the same array instances the CartesianGrid holds, so write-backs here change
        /// the grid's spacings too.
        /// </summary>
        private double[] distancesX;
        private double[] distancesY;
        private double[] distancesZ;
        /// <summary>
        /// This is the number of intervals along X; the point array has LinesX+1 entries in that
        /// direction.
        /// </summary>
        private int LinesX;
        private int LinesY;
        private int LinesZ;

        /// <summary>
        /// Each read builds a new BindingList of new Distance wrappers. Editing a wrapper writes
        /// back into distancesX and then triggers a recompute from the stored arrays.
        /// </summary>
        public System.Collections.IList DistancesX
        {
            get
            {
                System.ComponentModel.BindingList<Distance> dbinding = new System.ComponentModel.BindingList<Distance>();
                dbinding.ListChanged += new ListChangedEventHandler(list_ListChanged);
                foreach (double d in distancesX)
                {
                    double t = (double)d;
                    Distance dn = new Distance(t);
                    // The index is read as the count before Add, so each closure captures its own
                    // slot. For example, the third wrapper writes distancesX[2].
                    int index = dbinding.Count;
                    // The write-back handler is subscribed before dis_PropertyChanged, and
                    // multicast delegates run in subscription order, so the recompute sees the new
                    // value.
                    dn.PropertyChanged += delegate { distancesX[index] = dn.Distance1; };
                    dn.PropertyChanged += new PropertyChangedEventHandler(dis_PropertyChanged);
                    dbinding.Add(dn);
                }
                return dbinding;
            }
            // The list cannot be replaced; spacings change only through its items.
            set { throw new Exception(); }
        }

        /// <summary>
        /// Repositions every existing point from all three arrays. It reads grid.GridPoints, so it
        /// fails if points have not been built.
        /// </summary>
        private void dis_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            ModifyDistances(distancesX, distancesY, distancesZ);
        }

        public System.Collections.IList DistancesY
        {
            get
            {
                BindingList<Distance> dbinding = new BindingList<Distance>();
                dbinding.ListChanged += new ListChangedEventHandler(list_ListChanged);
                foreach (double d in distancesY)
                {
                    double t = (double)d;
                    Distance dx = new Distance(t);
                    // Works as in DistancesX, writing into distancesY.
                    int index = dbinding.Count;
                    dx.PropertyChanged += delegate { distancesY[index] = dx.Distance1; };
                    dx.PropertyChanged += new PropertyChangedEventHandler(dis_PropertyChanged);
                    dbinding.Add(dx);
                }
                return dbinding;
            }
            set { throw new Exception(); }
        }

        public System.Collections.IList DistancesZ
        {
            get
            {
                BindingList<Distance> dbinding = new BindingList<Distance>();
                dbinding.ListChanged += new ListChangedEventHandler(list_ListChanged);
                foreach (double d in distancesZ)
                {
                    double t = (double)d;
                    Distance dz = new Distance(t);
                    // Works as in DistancesX, writing into distancesZ.
                    int index = dbinding.Count;
                    dz.PropertyChanged += delegate { distancesZ[index] = dz.Distance1; };
                    dz.PropertyChanged += new PropertyChangedEventHandler(dis_PropertyChanged);
                    dbinding.Add(dz);
                }
                return dbinding;
            }
            set { throw new Exception(); }
        }

        /// <summary>
        /// ListChanged is subscribed to this handler, but list-level changes have no effect.
        /// </summary>
        private void list_ListChanged(object sender, ListChangedEventArgs e)
        {
        }

        #region GRIDPOINTS
        /// <summary>
        /// BuildGridPoints sets this and BuildGridLines reads it, so points must be built first;
        /// GridBuilder.BuildGrid keeps that order.
        /// </summary>
        private GridPoint[,,] gridPoints;
        #endregion

        #region GRIDLINES
		/// <summary>
		/// Each line array's first index runs along its own direction. The other two indices follow
		/// the cyclic order that CreateLines sets.
		/// </summary>
		private GridLine[,,] GridLinesXY_Z;
		private GridLine[,,] GridLinesYZ_X;
		private GridLine[,,] GridLinesZX_Y;
        #endregion

		/// <summary>
		/// Uniform spacing per axis. Example: DistanceX 5 with LinesX 3 gives distancesX {5,5,5},
		/// which spans 15 along X from the start.
		/// </summary>
		public CartesianGridBuilder(string name, MediatorBase med, double DistanceX, double DistanceY, double DistanceZ,
                                    int LinesX, int LinesY, int LinesZ , bool isBasic)
        {
            distancesX = new double[LinesX];
            distancesY = new double[LinesY];
            distancesZ = new double[LinesZ];
            this.LinesX = LinesX;
            this.LinesY = LinesY;
            this.LinesZ = LinesZ;

            FillDistanceMatrices(DistanceX, DistanceY, DistanceZ);
            grid = new CartesianGrid(name,med,distancesX, distancesY, distancesZ, LinesX, LinesY, LinesZ, isBasic);
        }

        /// <summary>
        /// Takes the arrays without copying, so the caller, the builder and the grid all share
        /// them.
        /// </summary>
        private CartesianGridBuilder(string name, MediatorBase med,
                           double[] DistancesX, double[] DistancesY, double[] DistancesZ,
                           int LinesX, int LinesY, int LinesZ, bool isBasic)
        {
            distancesX = DistancesX;
            distancesY = DistancesY;
            distancesZ = DistancesZ;
            this.LinesX = LinesX;
            this.LinesY = LinesY;
            this.LinesZ = LinesZ;
            grid = new CartesianGrid(name, med, DistancesX, DistancesY, DistancesZ, LinesX, LinesY, LinesZ, isBasic);
        }

        //greek macaroni code meets the builder pattern (just a change on how the class initializes, that's all
        public CartesianGridBuilder(string name, MediatorBase med, double[] DistancesX, double[] DistancesY, 
            double[] DistancesZ, bool isBasic ) : this(name,med,DistancesX, DistancesY, DistancesZ, 
                                                 DistancesX.Length, DistancesY.Length, DistancesZ.Length, isBasic)
        { 
           
        }

        /// <summary>
        /// Relies on gridPoints from BuildGridPoints; the result is stored both here and on the
        /// grid.
        /// </summary>
        protected override void BuildGridLines()
        {
			GridLine[][,,] gridLines = CreateLines(gridPoints);
			GridLinesXY_Z = gridLines[0];
			GridLinesYZ_X = gridLines[1];
			GridLinesZX_Y = gridLines[2];
            grid.GridLines1 =(GridLinesXY_Z);
            grid.GridLines2 = (GridLinesYZ_X);
            grid.GridLines3 = (GridLinesZX_Y);
        }
        /// <summary>
        /// The points are assigned to the grid before SetupMaxes, because getMax reads the grid's
        /// point [0,0,0].
        /// </summary>
        protected override void BuildGridPoints()
        {
            gridPoints = CreatePoints(distancesX, distancesY, distancesZ, LinesX, LinesY, LinesZ);
            grid.GridPoints = (gridPoints);
			(grid as CartesianGrid).SetupMaxes();
        }



        /// <summary>
        /// With the error flag set, any call to this scalar overload fails to compile.
        /// </summary>
        [Obsolete("this is specialization", true)]
        private GridPoint[,,] CreatePoints(double Distance1, double Distance2, double DistanceZ, int Lines1, int Lines2, int Lines3)
        {
            throw new Exception(" this must not be used ");
        }

        /// <summary>
        /// Each spacing array needs at least as many entries as its line count. The i&lt;Lines1,
        /// j&lt;Lines2 and k&lt;Lines3 guards skip the addition after the last point on each axis.
        /// Example: start X 0 with spacings {2,3} puts the points at X 0, 2 and 5, before rotation.
        /// </summary>
        private GridPoint[,,] CreatePoints(double[] Distance1, double[] Distance2, double[] DistanceZ, int Lines1, int Lines2, int Lines3)
        {
            BuildingMath.Math.Vector3D angles_ = new BuildingMath.Math.Vector3D(m_angles.X, m_angles.Y, m_angles.Z);
            Point start = new Point(m_start.X, m_start.Y, m_start.Z);

            // The running coordinates stay in the unrotated frame. They are reset to the start at
            // the end of each row and layer.
            double x = m_start.X;
            double y = m_start.Y;
            double z = m_start.Z;

			GridPoint[,,] points = new GridPoint[Lines1 + 1, Lines2 + 1, Lines3 + 1];	// matrix of grid points 
            for (int k = 0; k <= Lines3; k++)						// moving along the Z axe 
            {   for (int j = 0; j <= Lines2; j++)					// moving along the Y axe
                {   for (int i = 0; i <= Lines1; i++)				// moving along the X axe
                    {	points[i, j, k] = new GridPoint(x, y, z);
                        // Rotation is applied to the new point object only, so it never
                        // accumulates into x, y or z.
                        points[i, j, k].RotateToPoint((start), angles_);
                        if (i < Lines1)
                            x += Distance1[i];
                    }
                    x = m_start.X;
                    if (j < Lines2)
                        y += Distance2[j];
                }
                y = m_start.Y;
                if (k < Lines3)
                    z += DistanceZ[k];
            }
            return points;
        }

        /// <summary>
        /// Repeats the CreatePoints walk but overwrites the coordinates of the point objects
        /// already in the grid instead of creating new ones. The grid's point array must be at
        /// least Lines+1 along each axis.
        /// </summary>
        private void ModifyDistances(double[] Distance1, double[] Distance2, double[] DistanceZ, int Lines1, int Lines2, int Lines3)
        {
            double x = m_start.X;
            double y = m_start.Y;
            double z = m_start.Z;
            GridPoint[, ,] points = (GridPoint[,,])grid.GridPoints;
            BuildingMath.Math.Vector3D angles_ = new BuildingMath.Math.Vector3D(m_angles.X, m_angles.Y, m_angles.Z);
            Point start = new Point(m_start.X, m_start.Y, m_start.Z);
            for (int k = 0; k <= Lines3; k++)						
            {
                for (int j = 0; j <= Lines2; j++)					
                {   for (int i = 0; i <= Lines1; i++)				
                    {   points[i, j, k].X = x;
                        points[i, j, k].Y = y;
                        points[i, j, k].Z = z;
                        points[i, j, k].RotateToPoint((start), angles_);
                        if (i < Lines1)
                            x += Distance1[i];
                    }
                    x = m_start.X;
                    if (j < Lines2)
                        y += Distance2[j];
                }
                y = m_start.Y;
                if (k < Lines3)
                    z += DistanceZ[k];
            }
        }
        /// <summary>
        /// Line counts are taken from the array lengths. The only caller passes the three fields,
        /// so the counts match the stored arrays.
        /// </summary>
        private void ModifyDistances(double[] Distance1, double[] Distance2, double[] DistanceZ)
        {
            ModifyDistances(Distance1, 
                            Distance2, 
                            DistanceZ, 
                            Distance1.Length,
                            Distance2.Length,
                            distancesZ.Length);
        }

        /// <summary>
        /// For a point array of size x by y by z, line1[i,j,k] joins (i,j,k) to (i+1,j,k),
        /// line2[j,k,i] joins (i,j,k) to (i,j+1,k), and line3[k,i,j] joins (i,j,k) to (i,j,k+1).
        /// Example: 3x2x2 points give 8 X lines, 6 Y lines and 6 Z lines.
        /// </summary>
        private GridLine[][,,] CreateLines(GridPoint[,,] points)
        {
			GridLine[][,,] lines = new GridLine[3][,,];

            int x = points.GetLength(0);
            int y = points.GetLength(1);
            int z = points.GetLength(2);

            GridLine[, ,] line1 = new GridLine[x - 1, y, z];
            GridLine[, ,] line2 = new GridLine[y - 1, z, x];
            GridLine[, ,] line3 = new GridLine[z - 1, x, y];
            try
            {
                for (int k = 0; k < z; k++) //set xy - z
                {	for (int j = 0; j < y; j++)
                    {	for (int i = 0; i < x - 1; i++)
                        {	line1[i, j, k] = new GridLine(points[i, j, k], points[i + 1, j, k]);
                        }
                    }
                }
                for (int i = 0; i < x; i++) //set yz - x
                {	for (int k = 0; k < z; k++)
                    {	for (int j = 0; j < y - 1; j++)
                        {	line2[j, k, i] = new GridLine(points[i, j, k], points[i, j + 1, k]);
                        }
                    }
                }
                for (int j = 0; j < y; j++) //set zx - y
                {	for (int i = 0; i < x; i++)
                    {	for (int k = 0; k < z - 1; k++)
                        {	line3[k, i, j] = new GridLine(points[i, j, k], points[i, j, k + 1]);
                        }
                    }
                }
            }
            catch (Exception ex) { throw ex; }
			// Slot 0 holds the X-direction lines, slot 1 the Y lines and slot 2 the Z lines, which
			// BuildGridLines assigns to GridLines1, 2 and 3.
			lines[0] = line1;
			lines[1] = line2;
			lines[2] = line3;
            return lines;
        }

		/// <summary>
		/// Every interval on an axis gets the same spacing, and zero line counts leave the arrays
		/// empty.
		/// </summary>
		private void FillDistanceMatrices(double DistanceX, double DistanceY, double DistanceZ)
		{
			for (int i = 0; i < LinesX; i++) distancesX[i] = DistanceX;
			for (int i = 0; i < LinesY; i++) distancesY[i] = DistanceY;
			for (int i = 0; i < LinesZ; i++) distancesZ[i] = DistanceZ;
		}

        /// <summary>
        /// Copies the layer with third index i into a two-dimensional [x, y] array; the point
        /// objects themselves are shared.
        /// </summary>
        private GridPoint[,] getReducedPoints(GridPoint[, ,] points, int i)
        {
            GridPoint[,] gridPoint = new GridPoint[points.GetLength(0), points.GetLength(1)];
            for (int x = 0; x < points.GetLength(0); x++)
                for (int j = 0; j < points.GetLength(1); j++)
                    gridPoint[x, j] = points[x, j, i];
            return gridPoint;
        }
    }
    
    //a single grid distance that notifies its changes, so that the grid can be updated
    public class Distance : INotifyPropertyChanged
    {
        /// <summary>
        /// This is a single spacing that notifies subscribers when it is set.
        /// </summary>
        private double distance;
        public Distance(double distance)
        {
            // Assigning through the property raises no event here, because nothing has subscribed
            // yet.
            this.Distance1 = distance;
        }
        public double Distance1
        {
            get { return distance; }
            // The event fires on every assignment, even when the value is unchanged, so each set
            // recomputes all grid points.
            set { distance = value; if (PropertyChanged != null) PropertyChanged(this, new PropertyChangedEventArgs("Distance1")); }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
