using System;
using BuildingMath.Math;
using BuildingMath.Math.Geometry3D;
using System.Collections.Generic;
using System.Collections;
using Math = System.Math;
namespace BuildingGeometry
{
    /// <summary>
    /// declare polygon class
    /// </summary>
	[Serializable]
    public class Area : IArea, IPlane, IGeometry, IContainer<IPoint>, IEnumerable, IComparer<IPoint>
    {
        private Polygon polygon;
        private BuildingMath.Math.Geometry3D.Plane plane;
        bool isSelected = false;
        int id = 0;

        public Area()
        {
        }
        public Area(Area inArea)
        { 
            foreach (IPoint p in inArea)
            {
                Add(new Point(p));
            }
        }
        /// <summary>
        /// generate polygon
        /// </summary>
        public Polygon Polygon
        {
            get
            {
                if (polygon == null)
                {
                    polygon = new Polygon();
                }

                return polygon;
            }
            set { polygon = value; }
        }

        /// <summary>
        /// create the polygon plane
        /// </summary>
        public BuildingMath.Math.Geometry3D.Plane Plane
        {
            get
            {
                // The plane is rebuilt from the first three vertices on every read once there are
                // at least three points, so it follows the current vertex order. With fewer points
                // it returns whatever plane was last stored or assigned, which may be null.
                if (this.Polygon.Count >= 3)
                {
                    Vector3F p0 = new Vector3F((float)Polygon[0].X, (float)Polygon[0].Y, (float)Polygon[0].Z);
                    Vector3F p1 = new Vector3F((float)Polygon[1].X, (float)Polygon[1].Y, (float)Polygon[1].Z);
                    Vector3F p2 = new Vector3F((float)Polygon[2].X, (float)Polygon[2].Y, (float)Polygon[2].Z);
                    plane = new BuildingMath.Math.Geometry3D.Plane(p0, p1, p2);
                }

                return plane;
            }
            set { plane = value; }
        }

        /// <summary>
        /// the polygon normal wich is the face normal
        /// </summary>
        public Vector3F normal
        {
            get
            {
                return Plane.Normal;
            }
            set
            {
                // This writes the stored plane directly. The next read of Plane with three or more
                // vertices rebuilds it from the vertices and replaces this value.
                plane.Normal = value;
            }
        }

        /// <summary>
        /// plane constant
        /// </summary>
        public float Constant
        {
            get
            {
                // This reads the stored field, not the Plane property, so it reflects the plane
                // from the last Plane read or assignment.
                return plane.Constant;
            }
            set
            {
                plane.Constant = value;
            }
        }

        public bool containsLine(ILine line)
        {
            IPoint s = line.SNode;
            IPoint e = line.ENode;

            bool containsS = containsPointClose(s);
            bool containsE = containsPointClose(e);

            return containsS && containsE;
        }

        public bool isParallel(ILine line)
        {
            // The absolute dot product is compared with 0.001 without normalising the direction,
            // so the tolerance depends on the length of the line's direction vector.
            if (Math.Abs(Vector3D.DotProduct(line.Direction, normal)) < 0.001)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// The type is always written, even when null is returned. The point is where the infinite
        /// plane meets the line, with no check against the polygon's boundary.
        /// </summary>
        public IPoint intersectsLine(ILine line, ref TYPE_OF_INTERSECTION type)
        {
            type = Plane.IsIntersection(line.SNode.V, line.ENode.V);
            if (type == TYPE_OF_INTERSECTION.NONE)
            {
                return null;
            }
            Vector3F i = Plane.GetIntersection(line.SNode.V, line.ENode.V);
            return new Point(i.X, i.Y, i.Z);
        }
        /// <summary>
        /// Intersect holds any intersections or overlaps that might be taking place on two shapes lines.
        /// </summary>
        public  bool AnyIntersectionWithLine(ILine line, ref TYPE_OF_INTERSECTION type, ref IPoint intersection)
        {
            // When the type is INTERSECTS, the result comes from edge crossings or both endpoints
            // lying inside, and the out parameter stays null. For other types, the plane point is
            // reported only if it lies in the closed polygon.
            IPoint i = intersectsLine(line, ref type);
            intersection = null;
            if (type == TYPE_OF_INTERSECTION.INTERSECTS)
            {
                intersection = null;
                bool containsS = containsPointClose(line.SNode);
                bool containsE = containsPointClose(line.ENode);
                bool containsBoth = containsS & containsE;
                if (Polygon.LineIntersects(line).Count >= 1 | containsBoth)
                {
                    return true;
                }
                else
                    return false;
            }
            else
            {
                // When the type is NONE, i is null and containsPoint returns false for null, so
                // the result is false.
                bool contains = containsPointClose(i);
                if (contains)
                {
                    intersection = i;
                }
                return contains;
            }
        }

        /// <summary>
        /// A true crossing needs exactly one boundary intersection and neither endpoint strictly
        /// inside. Otherwise null is returned for INTERSECTS.
        /// </summary>
        public IPoint TrulyIntersectsLine(ILine line, ref TYPE_OF_INTERSECTION type)
        {
            IPoint i = intersectsLine(line, ref type);
            if (type == TYPE_OF_INTERSECTION.INTERSECTS)
            {
                bool containsS = containsPointOpen(line.SNode);
                bool containsE = containsPointOpen(line.ENode);
                bool containsAny = containsS | containsE;
                IList<IPoint> ip = Polygon.LineIntersects(line);
                if (ip.Count == 1 && !containsAny)
                {
                    return ip[0];
                }
                else
                    return null;
            }
            else
            {
                if (containsPointClose(i))
                {
                    return i;
                }
                return null;
            }
        }
 
        // return the plane intersection
        public IPoint intersectsPlane(ILine line)
        {
            Vector3F i = Plane.GetIntersection(line.SNode.V, line.ENode.V);
            return new Point(i.X, i.Y, i.Z);
        }

        // return the distance from the polygon plane
        public double distancePoint(IPoint point)
        {
            return Plane.GetDistanceToPlane(point.V);
        }

        public double distanceLine(ILine line)
        {
            // -1 marks a line that is not parallel to the plane. In that case no single distance
            // applies.
            if (isParallel(line))
            {
                return distancePoint(line.SNode);
            }
            else
                return -1;
        }

        /// <summary>
        /// return the projectoin of the line to the plane
        /// </summary>
        public ILine projectedLine(ILine line) 
        {
            Line l = new Line();
            ((ILine)l).SNode = projectedPoint(line.SNode);
            ((ILine)l).ENode = projectedPoint(line.ENode);
            return l;
        }

        /// <summary>
        /// return the point projection on the plane
        /// </summary>
        public IPoint projectedPoint(IPoint point)
        {
            try
            {
                // node2 is the point moved along the plane normal by twice the signed distance.
                // The plane is meant to fall between the point and node2, and their intersection
                // with it gives the projection.
                double dist = -Plane.GetDistanceToPlane(point.V);
                Vector3F node2 = point.V + (float)(dist * 2) * plane.Normal;
               
                // Points within 0.01 of the plane are returned as they are. This needs the
                // instance to be a Point, or the cast fails.
                if (Math.Abs(dist) < 0.01)
                    return (Point)point;
                
                // Any exception, including a failed cast or a null plane, makes the method return
                // null.
                return (Point)(Vector3D)plane.GetIntersection(node2, point.V);
            }
            catch
            {
            }
            return null;
        }

        public virtual bool Add(IPoint point)
        {
            // Duplicates are rejected using Polygon.Contains equality, so an equal point is not
            // added twice.
            if (!Polygon.Contains(point))
            {
                AddSorted(point);
                return true;
            }
            else
                return false;
        }
        /// <summary>
        /// A point lying strictly inside an edge between consecutive vertices is inserted between
        /// them, keeping the outline order. For vertices (0,0),(4,0),(4,4), the point (2,0) goes to
        /// index 1. The closing edge from last to first is not tested, so points on it are appended
        /// at the end.
        /// </summary>
        private void AddSorted(IPoint point)
        {
            for (int i = 0; i < Polygon.Count - 1; i++)
            {
                Line l = new Line(Polygon[i], Polygon[i + 1]);
                if (((ILine)l).ContainsPointOpen(point))
                {
                    Polygon.Insert(i + 1, point);
                    return;
                }
            }
            Polygon.Add(point);
        }
        public virtual bool Remove(IPoint point)
        {
            if (Polygon.Contains(point))
            {
                Polygon.Remove(point);
                return true;
            }
            return false;
        }

        public virtual bool Contains(IPoint point)
        {
            return Polygon.Contains(point);
        }

        public virtual int Count
        {
            get { return Polygon.Count; }
        }
        public virtual IPoint this[int i]
        {
            get
            {
                // An index out of range returns null instead of throwing. The setter below ignores
                // such indices.
                if (i >= 0 && i < Count)
                {
                    return Polygon[i];
                }
                else
                    return null;
            }
            set
            {
                if (i >= 0 && i < Count)
                {
                    Polygon[i] = value;
                }
            }

        }
        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return ((IEnumerable)Polygon).GetEnumerator();
        }

        #endregion

        public bool IsSelected
        {
            get
            {
                return isSelected;
            }
            set
            {
                isSelected = value;
            }
        }
        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        /// <summary>
        /// rotate the polygon nodes, relative to the first node, into the XY plane
        /// </summary>
        /// <returns></returns>
        Vector3D[] makeProjectedArea()
        {
            // Vertex 0 is moved to the origin, then the figure is rotated so that edge 0→1 lies on
            // the x axis. A rotation about x then brings vertex 2 into the XY plane, so X and Y
            // can be used as 2D coordinates. Fewer than three vertices returns null.
            int n = this.Count;
            if (n < 3)
                return null;
            Vector3D[] projectedArea = new Vector3D[n];
            Vector3D v0 = new Vector3D();
            double angleFromXY = ((Vector3D)this.Plane.Normal).AngleInXY();
            double angleFromZ = ((Vector3D)this.Plane.Normal).AngleFromXY();
            // When the normal's angle from XY is exactly 0 or 180, the Z and Y rotations are
            // applied in the opposite order.
            bool toRotateXZ = (angleFromZ == 0 || angleFromZ == 180);
            double planeAngleFromXY = 0;
            double planeAngleFromZ = 0;

            for (int i = 0; i < n; i++)
            {
                projectedArea[i] = new Vector3D(Polygon[i].X, Polygon[i].Y, Polygon[i].Z);
                if (i == 0)
                {
                    v0 = new Vector3D(projectedArea[0]);
                }
                // Every vertex is translated by vertex 0, including vertex 0 itself, which becomes
                // the origin.
                projectedArea[i] = projectedArea[i] - v0;
                if (i == 1)
                {
                    Vector3D planeVector = new Vector3D(projectedArea[1] - projectedArea[0]);
                    planeAngleFromXY = planeVector.AngleInXY();
                    planeAngleFromZ = planeVector.AngleFromXY();
                }
            }

            for (int i = 0; i < n; i++)
            {
                if (toRotateXZ)
                {
                    projectedArea[i].RotateZ(-planeAngleFromXY);//rotate by angle between vector connect 0,1 and x axix
                    projectedArea[i].RotateY(-planeAngleFromZ);
                }
                else
                {
                    projectedArea[i].RotateY(-planeAngleFromZ);//rotate by angle between vector connect 0,1 and x axix
                    projectedArea[i].RotateZ(-planeAngleFromXY);
                }
            }
            Line planeLine = new Line(new Point(projectedArea[0]), new Point(projectedArea[1]));
            // The foot of the perpendicular from vertex 2 onto the edge 0→1 line gives the tilt of
            // vertex 2 about the x axis.
            IPoint ip = planeLine.ProjectionOnLine(new Point(projectedArea[2]));
            Vector3D RotationToAxis = new Vector3D(projectedArea[2] - ip.V);
            double angleFromAxis = RotationToAxis.AngleFromXY();

            for (int i = 0; i < n; i++)
            {
                projectedArea[i].RotateX(-angleFromAxis);
            }

            return projectedArea;
        }
		/// <summary>
		/// This uses the shoelace formula on the rotated 2D vertices. The sign follows the winding:
		/// (0,0),(1,0),(1,1),(0,1) gives 1, and the reverse order gives -1. Fewer than three
		/// vertices gives 0.
		/// </summary>
		public double GetArea()
		{
			double area = 0;
			
				Vector3D[] vertices = makeProjectedArea();
				if (vertices == null)
					return area;
				for (int i = 0; i < Count - 1; i++)
				{
					area = area + vertices[i].X * vertices[i + 1].Y - vertices[i + 1].X * vertices[i].Y;
				}
				// This term adds the closing edge from the last vertex back to the first.
				area = area + vertices[Count - 1].X * vertices[0].Y - vertices[0].X * vertices[Count - 1].Y;
				area = area / 2;
			
			return area;
		}
       public double GetPerimeter()
        {
			return Polygon.Perimeter;
        }

		public bool isVertical()
		{
			// This is an exact zero comparison, so nearly vertical faces give false.
			if (Vector3D.DotProduct(normal, new Vector3D(0,0,1)) == 0)
			{
				return true;
			}
			return false;
		}

        /// <summary>
        /// This is the mean of the vertices, not the area centroid. It equals the centroid only for
        /// shapes like triangles and parallelograms.
        /// </summary>
        public IPoint GetMiddle()
        {
            double[] coords = new double[3];

            foreach (IPoint p in this)
            {
                coords[0] += p.X;
                coords[1] += p.Y;
                coords[2] += p.Z;
            }
            coords[0] /= Count;
            coords[1] /= Count;
            coords[2] /= Count;
            return new Point(coords[0], coords[1], coords[2]);
        }

        public bool isHorizontal()
        {
            // This is an exact test: only a normal with a cross product of exactly zero length
            // against Z counts as horizontal.
            if (Vector3D.CrossProduct(Plane.Normal, new Vector3D(0, 0, 1)).GetLength() == 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// return array of points moved from every polygon node along its angle bisection
        /// </summary>
        public IPoint[] GetSelectionPerimeter()
        {
            // Each returned point is its vertex shifted 100 units along the bisector of the angle
            // formed with its neighbours.
            IPoint[] MarKPointArray = new IPoint[this.Polygon.Count];
            for (int i = 0; i < this.Polygon.Count; i++)
            {
                //calculate the point on the perimeter of the polygon

                BuildingMath.Vector vPoint = new BuildingMath.Vector(this.Polygon[i].X,this.Polygon[i].Y, this.Polygon[i].Z);

                BuildingMath.Vector bisection = AngleBisection( this.Polygon, i);//normalized

                vPoint = vPoint + bisection;

                MarKPointArray[i] = new Point(vPoint.X, vPoint.Y, vPoint.Z);
            }
            return MarKPointArray;
        }
        /// <summary>
        /// this method give the simi bisection for every point in the area
        /// </summary>
        /// <param name="Nodes"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        private static BuildingMath.Vector AngleBisection(IList<IPoint> Nodes, int i)
        {
            BuildingMath.Vector v1, v2, FirstNode;
            // Neighbours wrap around: vertex 0 uses the last vertex as its predecessor, and the
            // last vertex uses vertex 0 as its successor.
            int lim = Nodes.Count - 1;
            //in case of the first node
            if (i == 0)
                v2 = new BuildingMath.Vector(Nodes[lim].X, Nodes[lim].Y, Nodes[lim].Z);
            else
                v2 = new BuildingMath.Vector(Nodes[i - 1].X, Nodes[i - 1].Y, Nodes[i - 1].Z);
            FirstNode = new BuildingMath.Vector(Nodes[i].X, Nodes[i].Y, Nodes[i].Z);
            //in case of the last node
            if (i == lim)
                v1 = new BuildingMath.Vector(Nodes[0].X, Nodes[0].Y, Nodes[0].Z);
            else
                v1 = new BuildingMath.Vector(Nodes[i + 1].X, Nodes[i + 1].Y, Nodes[i + 1].Z);

            //translates the lines so they will start at 0,0,0
            v2 = v2 - FirstNode;
            v1 = v1 - FirstNode;
            //note - Normalize is a function that converts vectors to unit vectors.
            v2.Normalize();
            v1.Normalize();
            //add the vectors together for the average, and make it a unit vector also
            FirstNode = v1 + v2;
            FirstNode.Normalize();
            //make a vector that is several units in the direction of the average.
            FirstNode = FirstNode * 100;
            return FirstNode;
        }

        /// <summary>
        /// Each inner line gets one area bounded halfway to its two neighbours. n lines give n-2
        /// areas, and the first and last lines only serve as bounds. At least two lines are needed
        /// for the array size to be non-negative.
        /// </summary>
        public Area[] destributeOnBeams(ILine[] lines)
        {
            if (lines == null)
                return null;
            Area[] areas = new Area[lines.Length - 2];
            Area a;
            for(int i = 1; i < lines.Length - 1; i++)
            {
                a = MakeArea(lines[i - 1], lines[i], lines[i + 1]);
                areas[i - 1] = a;
            }
            return areas;
        }

        private static Area MakeArea(ILine line1, ILine line2, ILine line3)
        {
            // X and Z are halfway to the neighbouring line, while Y is taken from the middle line.
            // For start X values 0, 4 and 10, point1 has X 2 and point3 has X 7.
            double x1 = (line2.SNode.X + line1.SNode.X) / 2;
            double y1 = line2.SNode.Y;
            double z1 = (line2.SNode.Z + line1.SNode.Z) / 2;
            IPoint point1 = new Point(x1, y1, z1);
            double x2 = (line2.ENode.X + line1.ENode.X) / 2;
            double y2 = line2.ENode.Y;
            double z2 = (line2.ENode.Z + line1.ENode.Z) / 2;
            IPoint point2 = new Point(x2, y2, z2);
            double x3 = (line2.SNode.X + line3.SNode.X) / 2;
            double y3 = line2.SNode.Y;
            double z3 = (line2.SNode.Z + line3.SNode.Z) / 2;
            IPoint point3 = new Point(x3, y3, z3);
            double x4 = (line2.ENode.X + line3.ENode.X) / 2;
            double y4 = line2.ENode.Y;
            double z4 = (line2.ENode.Z + line3.ENode.Z) / 2;
            IPoint point4 = new Point(x4, y4, z4);
            Area newArea = new Area();
            // Points are added as 3,4,2,1 so that the outline goes around line2: along one side,
            // across, back along the other side.
            newArea.Add(point3);
            newArea.Add(point4);
            newArea.Add(point2);
            newArea.Add(point1);
            return newArea;
        }

        /// <summary>
        /// Every element must be a BuildingMath.Vector, or the foreach cast throws. removeColinear
        /// needs at least two points.
        /// </summary>
        public static Area MakeArea(ArrayList arVectors)
        {
            Area area = new Area();

            foreach (BuildingMath.Vector v in arVectors)
            {
                area.Add(new Point(v.X, v.Y, v.Z));
            }
            // Colinear points are dropped after all points are added, because Add may already have
            // placed points into edges.
            area.removeColinear();
            return area;
        }

        /// <summary>
        /// This method constructs an area from the points of another area
        /// </summary>
        public static Area MakeArea(Area inArea)
        {
            Area area = new Area();
            ArrayList arVectors = new ArrayList();
            foreach (IPoint p in inArea.Polygon)
            {
                arVectors.Add(new BuildingMath.Vector(p.X, p.Y, p.Z));
            }
            return MakeArea(arVectors);
        }

        /// <summary>
        /// this method eliminates colinear points from the beginning of the aria polygon
        /// </summary>
        /// <param name="area"></param>
        private static void EliminateColinearsAtStart(Area area)
        {
            bool now = false;
            // Only the vertex at index 1 is tested, against the line through vertices 0 and 2,
            // using an exact zero distance. The loop repeats until that vertex is off the line or
            // fewer than three vertices remain.
            while (area.Count >= 3 && !now)
            {
                Line l = new Line(area[0], area[2]);
                if (l.DistancePoint(area[1]) == 0)
                    area.Remove(area[1]);
                else
                    now = true;
            }
        }

        public void Move(BuildingMath.Vector v)
        {
            foreach (IPoint p in this.Polygon)
            {
                // Only Point instances are moved. Other IPoint implementations stay where they
                // are.
                if (p is Point)
                    (p as Point).Move(v);
            }
        }

        #region IComparer<IPoint> Members
        /// <summary>
        /// compare two points for distance from the first point in the polygon
        /// </summary>
        /// <param name="x"></param>
        /// <param name="y"></param>
        /// <returns></returns>
        public int Compare(IPoint x, IPoint y)
        {
            // This never returns 0: equal distances give -1, so the order of equally distant
            // points depends on the sort.
            double dist1 = this[0].distancePoint(x);
            double dist2 = this[0].distancePoint(y);
            if (dist1 > dist2)
                return 1;
            else
                return -1;
        }

        #endregion

        #region drapershed
        /// <summary>
        /// The point must lie on the plane, with a distance that rounds to zero at the high
        /// tolerance. The polygon and the
        /// point are then moved so vertex 0 is at the origin and rotated together so the normal
        /// aligns with Z. A 2D point-in-polygon test follows. open is passed on to that test and
        /// selects whether boundary points count.
        /// </summary>
        public bool containsPoint(IPoint point, bool open)
        {
            if (point == null)
                return false;

            // test if the point is in the polygon plane
            if (Math.Round(Plane.GetDistanceToPlane(point.V), BuildingMath.Geometry._Decimals_Len_Hight_Tolerance) != 0)
                return false;

            // arrange the polygons vertex in relative coordinate system, with the point in (0,0)
            // when all points are in the same plane, some of the points are null because the angle in z axis
            int num = this.Count;
            Vector3D[] vertices = new Vector3D[num];
            Vector3D firstVec = this[0].V;

            for (int i = 0; i < num; i++)
            {
                vertices[i] = new Vector3D(this[i].V);
                vertices[i] = vertices[i] - firstVec;
            }
            Vector3D newPointVec = new Vector3D(point.V - firstVec);

            Vector3D norm = normal;
            norm.Normalize();

            // shift the area in order to rotate to normal align
            firstVec = Vector3D.Zero;
            double angleXY = Vector3D.Angle(norm, new Vector3D(0, 0, 1));


            Vector3D normalAlignPoint = Vector3D.Zero;
            // find point in norm path
            for (int i = 0; i < num; i++)
            {
                // The rotation axis runs from the origin to the first vertex with Z exactly zero.
                // If none exists, it stays at zero.
                if (vertices[i].Z == 0 && vertices[i] != firstVec)
                {
                    normalAlignPoint = vertices[i];
                    break;
                }
            }

            // rotate the area to the x_y plane and the point together

            for (int i = 0; i < num; i++)
            {
                vertices[i].RotateSegment(angleXY, firstVec, normalAlignPoint);
            }
            newPointVec.RotateSegment(angleXY, firstVec, normalAlignPoint);

            double[] VXArray = new double[num];
            double[] VYArray = new double[num];
            for (int i = 0; i < num; i++)
            {
                VXArray[i] = vertices[i].X;
                VYArray[i] = vertices[i].Y;
            }

            for (int i = 0; i < num; i++)
            {
                // Coordinates are rounded to the high tolerance so that points on edges are not
                // lost to floating-point noise in the 2D test.
                VXArray[i] = Math.Round(vertices[i].X, BuildingMath.Geometry._Decimals_Len_Hight_Tolerance);
                VYArray[i] = Math.Round(vertices[i].Y, BuildingMath.Geometry._Decimals_Len_Hight_Tolerance);
            }
            newPointVec.X =  Math.Round(newPointVec.X, BuildingMath.Geometry._Decimals_Len_Hight_Tolerance);
            newPointVec.Y =  Math.Round(newPointVec.Y, BuildingMath.Geometry._Decimals_Len_Hight_Tolerance);
            return BuildingMath.Geometry.PointInsidePolygon(VXArray, VYArray, newPointVec.X, newPointVec.Y, open);
        }

        public bool containsPointOpen(IPoint point)
        {
            return containsPoint(point, true);
        }

        public bool containsPointClose(IPoint point)
        {
            return containsPoint(point, false);
        }
        #endregion

        #region IContainer<IPoint> Members


        public  IEnumerable<IPoint> GetPoints()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        #region some fixes

        public bool AdjacentWith(Area area)
        {
            // The polygons are adjacent if any pair of edges overlaps.
            PolyLine<Line> polyLine1 =(PolyLine<Line>) Polygon;
            PolyLine<Line> polyLine2 = (PolyLine<Line>)area.Polygon;
            foreach (ILine line1 in polyLine1)
                foreach (ILine line2 in polyLine2)
                    if (line1.IntersectsLine(line2, BuildingMath.Geometry.Type_of_Intersection.overlap) != null)
                        return true;
            return false;
        }
        /// <summary>
        /// Intersections are gathered in stages, stopping once two are found: crossings of
        /// non-parallel edges, then endpoints strictly inside, then the ends of a shared segment.
        /// onBorder is set whenever any edge shares a segment with the line, even if an earlier
        /// stage returns.
        /// </summary>
        public IList<IPoint> GetIntersections(Line line, ref bool onBorder)
        {
            onBorder = false;
            // the result list that we'll return
            IList<IPoint> intersections = new List<IPoint>();

            PolyLine<Line> Area1 = (PolyLine<Line>)Polygon;
            // check for each of Area lines if:
            //
            // there is a common segment between them
            // if the line has 2 intersection with the Area
            //
            // if one of the conditions is true add the 
            // intersections to the list

            foreach (ILine areaLine in Area1)
            {
                // if there is a common segment
                // take all two border points
                // we don't have to return here because we want all the intersections on border
                if (Line.GetCommonSegment(line, areaLine) != null)
                    onBorder = true;

                // the lines are different
                // parallel is not allowed
                if (!Line.AreParallel(areaLine, line))
                {
                    // find the intersection
                    IPoint intersectPoint = areaLine.IntersectsLine(line, BuildingMath.Geometry.Type_of_Intersection.overlap);

                    // add to the list if there is an intersection
                    if (intersectPoint != null)
                        if (!intersections.Contains(intersectPoint))
                            intersections.Add(intersectPoint);
                }
            }

            // if we have more that 1 intersection points with other lines
            // return the hole intersections list
            if (intersections.Count >= 2)
                return intersections;

            // we still dont have 2 intersections
            // check if any point of the line is in the Area
            // this might happen when the beam start/end
            // lies inside the Area but without an intersection
            if (containsPointOpen(line.SNode))
            {
                IPoint tempPt = line.SNode;
                if (!intersections.Contains(tempPt))
                    intersections.Add(tempPt);
            }

            if (containsPointOpen(line.ENode))
            {
                IPoint tempPt = line.ENode;
                if (!intersections.Contains(tempPt))
                    intersections.Add(tempPt);
            }

            if (intersections.Count >= 2)
                return intersections;

            // we still dont have 2 intersection points
            // this might happen if the Area lines are overlapping with the line
            // (all Area lines are overlapping this line)
            // try to get a common segment of a Area line and this line
            // if there are 1 return all his border points as intersections
            foreach (ILine areaLine in Area1)
            {
                // Only the first shared segment is used. Its two ends are added and the list is
                // returned right away.
                ILine resultLine = Line.GetCommonSegment(line, areaLine);

                if (resultLine != null)
                {
                    IPoint intersectPoint = resultLine.SNode;
                    if (!intersections.Contains(intersectPoint))
                        intersections.Add(intersectPoint);

                    intersectPoint = resultLine.ENode;
                    if (!intersections.Contains(intersectPoint))
                        intersections.Add(intersectPoint);

                    onBorder = true;
                    return intersections;
                }
            }
            // all the conditions went bad
            // the line doesn't have two intersection points
            // with this line so we'll return an empty intersections list
            return intersections;
        }

        /// <summary>
        /// Faces with parallel normals never count as intersecting here; Overlaps covers that case.
        /// </summary>
        public  bool BadIntersects(Area area) 
        {
            Vector3D norm1 = this.normal;
            Vector3D norm2 = area.normal;
            if (BuildingMath.Math.Vector3D.AreParallel(norm1, norm2))
                return false;

            PolyLine<Line> polyLine1 = (PolyLine<Line>)Polygon;
            PolyLine<Line> polyLine2 = (PolyLine<Line>)area.Polygon;
            List<IPoint> ips = new List<IPoint>();
            // first test is the intersection point in the area and if true that it's point (like a corner
            // or point in polygons boundery) and not an intersection with polygons boundery.
            // if all intersections are like this, the region does not intersect with it. 
            foreach (ILine l in polyLine1)
            {
                // Edges parallel to the other plane are skipped, since their plane intersection is
                // not a single point.
                if (area.IsCooplanarWith((Line)l))
                {   // test the line overlaping that rise a good intersection
                    continue;
                }
                TYPE_OF_INTERSECTION ttype = TYPE_OF_INTERSECTION.NONE;
 
                IPoint ip = area.intersectsLine(l, ref ttype);
                if (ip != null)
                {
                    // the second test is if the intersection point is in open polygon area,
                    // the points are intersecting wiht them
                    if (l.ContainsPointOpen(ip) && area.containsPointOpen(ip))
                        return true;

                    // the intersection point is in the boundery of the polygons. there is a need
                    // to check the middle point between every two points in the points list we have.
                    // if the middle point is the the open area, we have intersection
                    else if (l.ContainsPointClose(ip) && area.containsPointClose(ip))
                        if (!ips.Contains(ip))
                            ips.Add(ip);
                }
            }

            foreach (ILine l in polyLine2)
            {
                if (this.IsCooplanarWith((Line)l))
                {   // test the line overlaping that rise a good intersection
                    continue;
                }

                TYPE_OF_INTERSECTION ttype = TYPE_OF_INTERSECTION.NONE;
                IPoint ip = this.intersectsLine(l, ref ttype);
                if (ip != null)
                {
                    // the second test is if the intersection point is in open polygon area,
                    // the points are intersecting wiht them
                    if (l.ContainsPointOpen(ip) && this.containsPointOpen(ip))
                        return true;

                    // the intersection point is in the boundery of the polygons. there is a need
                    // to check the middle point between every two points in the points list we have.
                    // if the middle point is the the open area, we have intersection
                    else if (l.ContainsPointClose(ip) && this.containsPointClose(ip))
                        if (!ips.Contains(ip))
                            ips.Add(ip);
                }
            }


            // the third test is the if the middle point of the two first intersection points
            // is in the intersect polugon. this is a sophisticated made because of:
            // 1. intersection of a beam in the boundery of the covering polygon and short if in 
            // the boundery of the intersecting polygon will not be caught.
            // we need to verify that the beam need to be deleted

            int count = 0;
            List<ILine> outLInes = new List<ILine>();
            foreach (ILine londTir in polyLine1)
            {
                foreach (ILine borderTr in polyLine2)
                {
                    if (Line.AreParallel(borderTr, londTir))
                        continue;

                    IPoint intersectPoint = londTir.IntersectsLine(borderTr, BuildingMath.Geometry.Type_of_Intersection.overlap);        
                    if (intersectPoint == null)
                        continue;
         
                    // Two distinct pairs of edges crossing strictly inside each other mean the
                    // outlines cross through each other. An edge already counted is not counted
                    // again.
                    if (londTir.ContainsPointOpen(intersectPoint) && borderTr.ContainsPointOpen(intersectPoint)
                        && !outLInes.Contains(londTir) && !outLInes.Contains(borderTr))
                    {
                        outLInes.Add(londTir);
                        outLInes.Add(borderTr);
                        count++;
                    }
                    
                    if (count >= 2)
                    {
                        return true;
                    }
                    else
                        if (borderTr.ContainsPointClose(intersectPoint) && londTir.ContainsPointClose(intersectPoint))
                        if (!ips.Contains(intersectPoint))
                            ips.Add(intersectPoint);

                }
            }

            // Each pair of collected boundary points is checked through its midpoint. A midpoint
            // strictly inside both faces means they cut through each other. Rounding uses the
            // length tolerance.
            if (ips.Count >= 2)
                for (int i = 0; i < ips.Count; i++)
                    for (int j = i + 1; j < ips.Count; j++)
                    {
                        Line inLine = new Line(ips[i], ips[j]);
                        Point middle = (Point)inLine.GetMiddle();
                        middle.X = Math.Round(middle.X, BuildingMath.Geometry._Decimals_Len_Tolerance);
                        middle.Y = Math.Round(middle.Y, BuildingMath.Geometry._Decimals_Len_Tolerance);
                        middle.Z = Math.Round(middle.Z, BuildingMath.Geometry._Decimals_Len_Tolerance);
                        if (area.containsPointOpen(middle) && this.containsPointOpen(middle))
                            return true;
                    }

            return false;
        }    
        
        public  bool Overlaps(Area area) 
        {
            Vector3D norm1 = this.normal;
            Vector3D norm2 = area.normal;
            // Only faces with parallel normals can overlap. Any vertex strictly inside the other
            // face is enough.
            if (!Vector3D.AreParallel( norm1, norm2))
                return false;
            foreach (IPoint p in area.Polygon)
            {
                if (this.containsPointOpen(p))
                    return true;
            }
            foreach (IPoint p in this.Polygon)
            {
                if (area.containsPointOpen(p))
                    return true;
            }
            PolyLine<Line> polyLine1 = (PolyLine<Line>)this.Polygon;
            PolyLine<Line> polyLine2 = (PolyLine<Line>)area.Polygon;

            // Probe points are placed near each edge crossing, on both sides along both edges.
            // Within 1 of the start, no probe is made. Up to 26, the probe is halfway back. Beyond
            // that, it is 13 back. For a crossing 40 from the start, the probe is at 27. For one
            // 20 from the start, it is at 10.
            double delta = 1;
            double devider = 13;
            foreach (Line l in polyLine1)
            {
                double l_length = l.Length();
                foreach (Line lt in polyLine2)
                {
                    if (Line.AreParallel(lt, l))
                        continue;
                    IPoint inter = l.IntersectsLine(lt, BuildingMath.Geometry.Type_of_Intersection.overlap);
                    if (inter != null)
                    {
                        double length = l.DistenceToSatrtNode(inter);
                        bool needNewPoint = true;
                        double newLength = 0;
                        if (length <= delta)
                            needNewPoint = false;
                        else if(length <= 2*devider)
                            newLength = length/2;
                            else newLength = length - devider;
                        IPoint newpoint;
                        if(needNewPoint)
                        {
                            newpoint = l.GetPointToDistanceAbsolute(newLength);
                            if (newpoint != null)
                                if (area.containsPointOpen(newpoint))
                                    return true;
                        }
                        
                        needNewPoint = true;
                        newLength = 0;
                        // The same rule applies toward the far end. For an edge of length 100, a
                        // crossing at 40 probes at 53, and a crossing at 90 probes at 95.
                        if (length >= l_length - 1)
                            needNewPoint = false;
                        else if (length >= l_length - (2*devider))
                            newLength = length + (l_length - length)/2;
                        else newLength = length + devider;
                        if (needNewPoint)
                        {
                            newpoint = l.GetPointToDistanceAbsolute(newLength);
                            if (newpoint != null)
                                if (area.containsPointOpen(newpoint))
                                    return true;
                        }

                        length = lt.DistenceToSatrtNode(inter);
                        needNewPoint = true;
                        newLength = 0;
                        if (length <= delta)
                            needNewPoint = false;
                        else if (length <= 2 * devider)
                            newLength = length / 2;
                        else newLength = length - devider;
                        if (needNewPoint)
                        {
                            newpoint = lt.GetPointToDistanceAbsolute(newLength);
                            if (newpoint != null)
                                if (this.containsPointOpen(newpoint))
                                    return true;
                        }

                        needNewPoint = true;
                        newLength = 0;
                        double lt_length = lt.Length();
                        if (length >= lt_length - delta)
                            needNewPoint = false;
                        else if (length >= lt_length - (2 * devider))
                            newLength = length + (lt_length - length) / 2;
                        else newLength = length + devider;
                        if (needNewPoint)
                        {
                            newpoint = lt.GetPointToDistanceAbsolute(newLength);
                            if (newpoint != null)
                                if (this.containsPointOpen(newpoint))
                                    return true;
                        }
                    }
                }
                // If every vertex of one face lies on the other's outline, the faces are treated
                // as overlapping. This check runs inside the edge loop, once per edge of this
                // face.
                bool b = true;
                foreach (IPoint p in area.Polygon)
                {
                    if (!this.Polygon.PointOnPolygon(p))
                    {
                        b = false;
                        break;
                    }
                }
                if (b)
                    return true;

                b = true;
                foreach (IPoint p in this.Polygon)
                {
                    if (!area.Polygon.PointOnPolygon(p))
                    {
                        b = false;
                        break;
                    }
                }
                if (b)
                    return true;
            }
            return false;
        }
        
        public IList<IPoint> GetPerimeterIntersections(ILine line)
        {
            IList<IPoint> intersections = new List<IPoint>();
            foreach(Line l in (PolyLine<Line>)Polygon)
            {
                // Equal points found on several edges, such as at a vertex, are kept once.
                IPoint i = ((ILine)l).IntersectsLine(line, BuildingMath.Geometry.Type_of_Intersection.overlap);
                if ( (i != null) && !intersections.Contains(i))
                        intersections.Add(i);
            }
            return intersections;
        }
        private void removeColinear()
        {
            IPoint p;
            // After a removal, i steps back so the new triple at the same place is checked. Only
            // strictly interior points count as colinear.
            for (int i = 0; i < Polygon.Count - 2; i++)
            {
                Line l = new Line(Polygon[i], Polygon[i + 2]);
                p = Polygon[i + 1];
                if (((ILine)l).ContainsPointOpen(p))
                {
                    Polygon.RemoveAt(i + 1);
                    i--;
                }
            }
            // The last vertex is tested against the closing line from the second-to-last vertex to
            // vertex 0. Vertex 0 itself is never removed.
            Line l1 = new Line(Polygon[Polygon.Count - 2], Polygon[0]);
            p = Polygon[Polygon.Count - 1];
            if (((ILine)l1).ContainsPointOpen(p))
            {
                Polygon.RemoveAt(Polygon.Count - 1);
            }
        }
        public bool ReplacePoint(IPoint p_old, IPoint p_new)
        {
            // A missing old point is added first, so the replacement always works on a point in
            // the polygon.
            if (!this.Contains(p_old))
                if (!this.Add(p_old))
                    return false;
            // The match is by coordinates (V). The new point is inserted before it and then the
            // old one is removed, so the new point takes its position.
            IPoint p = Polygon.Find(delegate(IPoint candidate) { return candidate.V == p_old.V; });
            int index = Polygon.IndexOf(p);
            Polygon.Insert(index, p_new);
            this.Remove(p);
            removeColinear();
            return true;
        }

        public bool IsCooplanarWith(Line line)
        {
            return isParallel(line);
        }

        public IList<IPoint> PureIntersectionWithArea(Area in_area)
        {
            List<IPoint> arIntersections = new List<IPoint>();
            List<IPoint> temp = new List<IPoint>();
            Area area = this;
            Area arInArea = in_area;

            Polygon pol = this.Polygon;
            Polygon polin = in_area.Polygon;
            TYPE_OF_INTERSECTION _type = TYPE_OF_INTERSECTION.NONE;
            IPoint p;
            int n = pol.Count;
            Line l = null;

            // Edges join consecutive vertices, the last one back to the first. A point is kept
            // only if it lies in both closed faces.
            for (int i = 0; i < n; i++)
            {
                l = new Line(pol[i], pol[(i + 1) % n]);
                p = arInArea.intersectsLine(l, ref _type);
                if (_type == TYPE_OF_INTERSECTION.COLINEAR_OVERLAP || _type == TYPE_OF_INTERSECTION.INTERSECTS)
                    temp.Add(p);
            }

            n = polin.Count;
            for (int i = 0; i < n; i++)
            {
                l = new Line(polin[i], polin[(i + 1) % n]);
                p = area.intersectsLine(l, ref _type);
                if (_type == TYPE_OF_INTERSECTION.COLINEAR_OVERLAP || _type == TYPE_OF_INTERSECTION.INTERSECTS)
                    temp.Add(p);
            }
            foreach (IPoint c in temp)
            {
                if (area.containsPointClose(c) && arInArea.containsPointClose(c))
                    if (!arIntersections.Contains(c))
                        arIntersections.Add(c);
            }
            return arIntersections;
        }
        #endregion
    }
}
