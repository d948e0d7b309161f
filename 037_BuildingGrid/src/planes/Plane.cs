/*
 * Describes one plane of a grid as a two-dimensional array of points plus two two-dimensional
 * arrays of grid lines. Assigning either line array recomputes N and M from their lengths.
 * GetBoundArea and IntersectsLine then use N - 1 and M - 1 as the far corner indices of the points
 * array. Coplanarity tests convert the plane to a Geometry3D.Plane through the explicit operator,
 * which reads only the points [0, 0], [1, 0] and [0, 1]. IntersectsArea runs IntersectsLine over
 * every edge of an area's polygon and folds the per-edge results into one intersection type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BuildingGeometry;
using BuildingMath;
using BuildingMath.Math;
using BuildingMath.Math.Geometry3D;
using Geometry3D = BuildingMath.Math.Geometry3D;

namespace BuildingGrid.planes
{
    /// <summary>
    /// Plane definied by 4 points
    /// points 
    /// 0,0    0,y
    /// x,y    x,0
    /// </summary>
    [Serializable()]
    public class Plane
    {
        //plane lines and points
        private IPoint[,] points;
        /// <summary>
        /// SetNM uses the element counts of these arrays, and the normal takes its directions from
        /// element [0, 0] of each.
        /// </summary>
        private GridLine[,] linesN;
        private GridLine[,] linesM;

        //#########Matrix for ploting#################################

        public static Matrix3F ElevationMatrix = new Matrix3F(1.0f, 0.0f, 0.0f,0.0f,1.0f,0.0f,0.0f,0.0f,0.0f);

        public static Matrix3F PlanMatrixY = new Matrix3F(0.0f, 0.0f, 1.0f, 1.0f, 0.0f, 0.0f, 0.0f, 0.0f, 0.0f);

        public static Matrix3F PlanMatrixX = new Matrix3F(0.0f, 1.0f, 0.0f, 0.0f, 0.0f, 1.0f, 0.0f, 0.0f, 0.0f);

        //#########Matrix for ploting#################################
        private int m;
        private int n;

        public int M
        {
            get { return m; }
            set { m = value; }
        }

        public int N
        {
            get { return n; }
            set { n = value; }
        }

        public IPoint[,] Points
        {
            get { return points; }
            set { points = value; }
        }

        public GridLine[,] LinesN
        {
            get { return linesN; }
            // Each assignment recomputes N and M from the current lengths of both arrays, with a
            // null array counting as 0. The final values therefore come from whichever assignment
            // runs last.
            set { linesN = value;
            this.SetNM(); }

        }

        public GridLine[,] LinesM
        {
            get { return linesM; }
            set { linesM = value; 
            this.SetNM(); }
        }

        /// <summary>
        /// Passes the coefficients 1, bigN - smallN - 1 and -bigN to Trionimo, where bigN and
        /// smallN are the total element counts of linesN and linesM. On success, m is the larger of
        /// the two returned values and n = bigN - smallN + m. When Trionimo returns false, N and M
        /// keep their previous values. With 12 elements in each array the coefficients are 1, -1
        /// and -12, and n equals m.
        /// </summary>
        private void SetNM()
        {
            int n, m;
            int bigN = 0;
            int smallN = 0;
            if (this.linesN != null)
            {
                bigN = this.linesN.Length;
            }
            if (this.linesM != null)
            {
                smallN = this.linesM.Length;
            }
            double X1 = 0.0;
            double X2 = 0.0;
            bool result = BuildingMath.Math.MathFunctions.Trionimo(1, bigN - smallN - 1, -bigN, ref X1, ref X2);
            if (result)
            {
                // Convert.ToInt16 rounds to the nearest integer with ties to even, and throws
                // OverflowException outside the Int16 range.
                m = Convert.ToInt16(Math.Max(X1,X2));
                n = bigN - smallN + m;
            }
            else
            { 
                return;
            }
            this.N = n;
            this.M = m;
        }

        private double[] normal = new double[3];

        public Plane()
        {
        }

        public IPoint this[int i, int j]
        {
            get
            {
                return points[i, j];
            }
            set
            {
                // A point is stored only when it lies within 0.001 of the plane through points [0,
                // 0], [1, 0] and [0, 1]; otherwise the assignment is silently dropped. Those three
                // points and the points array must therefore already exist.
                if (this.IsCooPlanarWith(value))
                {
                    points[i, j] = value;
                }
            }
        }

        public GridLine getLineN(int i, int j)
        {
            return this.linesN[i, j];
        }

        public GridLine getLineM(int i, int j)
        {
            return this.linesM[i, j];
        }

        /// <summary>
        /// Takes the direction of linesN[0, 0] as the first vector and that of linesM[0, 0] as the
        /// second, each computed as end node minus start node, and passes both to
        /// Geometry.calcNormal. Both line arrays must be set.
        /// </summary>
        private double[] getNormal()
        {
            double[] normal = new double[3];
            double[] vectorX = new double[3];
            double[] vectorY = new double[3];

            vectorY[0] = this.linesM[0, 0].ENode.X - this.linesM[0, 0].SNode.X;
            vectorY[1] = this.linesM[0, 0].ENode.Y - this.linesM[0, 0].SNode.Y;
            vectorY[2] = this.linesM[0, 0].ENode.Z - this.linesM[0, 0].SNode.Z;

            vectorX[0] = this.linesN[0, 0].ENode.X - this.linesN[0, 0].SNode.X;
            vectorX[1] = this.linesN[0, 0].ENode.Y - this.linesN[0, 0].SNode.Y;
            vectorX[2] = this.linesN[0, 0].ENode.Z - this.linesN[0, 0].SNode.Z; 

            return Geometry.calcNormal(vectorX, vectorY);
        }

        public double[] getNormalizedNormal()
        {
            double[] normal = new double[3];
            normal = this.getNormal();
            // normalize changes the array in place through ref.
            Geometry.normalize(ref normal);
            return normal;
        }

        /// <summary>
        /// Returns the coordinates of the V vector of point [0, 0] as a new array, which is that
        /// corner's position rather than a computed distance.
        /// </summary>
        public double[] DistanceFromZero
        {
            get
            {
                double[] distance = new double[3];

                distance[0] = this[0, 0].V.X;
                distance[1] = this[0, 0].V.Y;
                distance[2] = this[0, 0].V.Z;


                return distance;
            }
        }

        /// <summary>
        /// Uses the absolute distance, so a point 0.0005 away on either side of the plane counts as
        /// coplanar and one 0.002 away does not. The point's V is cast to Vector3F before the
        /// distance is taken.
        /// </summary>
        public bool IsCooPlanarWith(IPoint point)
        { 
            Geometry3D.Plane myPlane = (Geometry3D.Plane)this;
            Double number = myPlane.GetDistanceToPlane((Vector3F)point.V);
            if (Math.Abs(number) < 0.001)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Accepts an area whose plane normal equals this plane's normal or its negation, and whose
        /// first polygon vertex lies within 0.0001 of this plane. That tolerance is tighter than
        /// the one in the point test.
        /// </summary>
        public bool IsCooPlanarWith(Area _area)
        {
            Geometry3D.Plane thePlane = (Geometry3D.Plane)this;
            Vector3F test;

            Geometry3D.Plane plane1 = _area.Plane;
            test = plane1.Normal;
            test= -1*_area.Plane.Normal;
            Double number = thePlane.GetDistanceToPlane((Vector3F)_area.Polygon[0].V);
            return ((_area.Plane.Normal == thePlane.Normal || test == thePlane.Normal) && Math.Abs(number) < 0.0001);
        }

        /// <summary>
        /// The result is whatever Geometry3D.Plane.Equals decides for the two converted planes.
        /// </summary>
        public bool IsCooPlanarWith(Plane plane)
        {
            Geometry3D.Plane thePlane = (Geometry3D.Plane)this;
            Geometry3D.Plane thePlane2 = (Geometry3D.Plane)plane;

            return thePlane.Equals(thePlane2);

        }

        /// <summary>
        /// True only when both end nodes pass the 0.001 point test.
        /// </summary>
        public bool IsCooPlanarWith(ILine line)
        {
            Geometry3D.Plane thePlane = (Geometry3D.Plane)this;
            bool result1 = this.IsCooPlanarWith(line.SNode);
            bool result2 = this.IsCooPlanarWith(line.ENode);
            if (result1)
            {
                return result2;
            }
            return false;
        }

        /// <summary>
        /// The argument and every stored point must be GridPoints, or the casts throw
        /// InvalidCastException. A match is decided by the == operator applied to the Point casts,
        /// and the search stops at the first match.
        /// </summary>
        public bool ContainsPoint(object point)
        {
            GridPoint p;
            IPoint[,] gridPs = this.Points;
            int xM = gridPs.GetUpperBound(0);
            int yM = gridPs.GetUpperBound(1);
            for (int i = gridPs.GetLowerBound(0); i <= xM; i++)
            {
                for (int j = gridPs.GetLowerBound(1); j <= yM; j++)
                {

                    p = (GridPoint)gridPs[i, j];
                    if ((Point)((GridPoint)point) == (Point)p)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Cuts the points array into one four-point area per cell, with vertices in the order (i,
        /// j), (i + 1, j), (i + 1, j + 1), (i, j + 1). A 3 by 4 array gives 2 × 3 = 6 areas, and an
        /// array with a dimension of 1 or less gives none.
        /// </summary>
        public IList<IArea> GetLeastAreas()
        { 
            IList<IArea> areaList = new List<IArea>(); 
            for (int i = 0; i < (this.Points.GetLength(0) - 1); i++) 
            { 
                for (int j = 0; j < (this.Points.GetLength(1) - 1); j++) 
                { 
                    Area theAraa = new Area(); 
                    theAraa.Add(this[i, j]); 
                    theAraa.Add(this[i + 1, j]); 
                    theAraa.Add(this[i + 1, j + 1]); 
                    theAraa.Add(this[i, j + 1]); 
                    areaList.Add(theAraa); 
                } 
            } 
            return areaList; 
        }

        /// <summary>
        /// Coordinates are narrowed to float, so the converted plane and every distance test built
        /// on it carry float precision. The points array needs at least two rows and two columns.
        /// </summary>
        public static explicit operator Geometry3D.Plane(Plane plane)
        {
            Vector3F vector1 = new Vector3F((float)plane[0,0].X, (float)plane[0, 0].Y, (float)plane[0, 0].Z);
            Vector3F vector2 = new Vector3F((float)plane[1,0].X, (float)plane[1, 0].Y, (float)plane[1, 0].Z);
            Vector3F vector3 = new Vector3F((float)plane[0, 1].X, (float)plane[0, 1].Y, (float)plane[0, 1].Z);
            return new Geometry3D.Plane(vector1, vector2, vector3);
        }

        /// <summary>
        /// N - 1 indexes the first dimension and M - 1 the second, so N and M must fit the points
        /// array. The four lines run around the corners in order and close back at [0, 0].
        /// </summary>
        public Line[] GetBoundArea()
        {
            Line[] boundary = new Line[4];
            boundary[0] = new Line(this.Points[0, 0], this.Points[this.N - 1, 0]);
            boundary[1] = new Line(this.Points[this.N - 1, 0], this.Points[this.N - 1, this.M - 1]);
            boundary[2] = new Line(this.Points[this.N - 1, this.M - 1], this.Points[0, this.M - 1]);
            boundary[3] = new Line(this.Points[0, this.M - 1], this.Points[0, 0]);
            return boundary;
        }

        /// <summary>
        /// Builds the quadrilateral from the same four corners as GetBoundArea and leaves both the
        /// returned point and the type to Area.intersectsLine.
        /// </summary>
        public IPoint IntersectsLine(ILine line, ref TYPE_OF_INTERSECTION type)
        {
            Area area = new Area();
            area.Add(this.Points[0, 0]);
            area.Add(this.Points[this.N - 1, 0]);
            area.Add(this.Points[this.N - 1, this.M - 1]);
            area.Add(this.Points[0, this.M - 1]);

            return area.intersectsLine(line, ref type);
        }

        /// <summary>
        /// Edges run from vertex i to i + 1, and a final edge closes n - 1 back to 0. A COINCIDENT
        /// edge returns true at once. Otherwise: if every edge type is the enum's zero value, the
        /// result is NO_INTERSECTION and false; if every edge is OUTSIDE, the result is OUTSIDE and
        /// true; else the first SECANT or TANGENT in edge order wins. For example, edge types
        /// [OUTSIDE, SECANT, OUTSIDE, TANGENT] give SECANT and true.
        /// </summary>
        public bool IntersectsArea(Area area, ref TYPE_OF_INTERSECTION theType)
        {
            TYPE_OF_INTERSECTION currentType = 0;
            int n = area.Polygon.Count;
            TYPE_OF_INTERSECTION[] types = new TYPE_OF_INTERSECTION[n];
            for (int i = 0; i < (n - 1); i++)
            {

                Line l = new Line(area.Polygon[i], area.Polygon[i + 1]);
                this.IntersectsLine(l, ref currentType);

                if (currentType == TYPE_OF_INTERSECTION.COINCIDENT)
                {
                    theType = TYPE_OF_INTERSECTION.COINCIDENT;
                    return true;
                }
                else
                {
                    types[i] = currentType;
                }
                 
            }
            Line lineC = new Line(area.Polygon[n - 1], area.Polygon[0]);
            this.IntersectsLine(lineC, ref currentType);

            if (currentType == TYPE_OF_INTERSECTION.COINCIDENT)
            {
                theType = TYPE_OF_INTERSECTION.COINCIDENT;
                return true;
            }
            else
            {
                types[n - 1] = currentType;
            }

            bool check = false;
            for (int j = 0; j < n; j++)
            {
                if (types[j] != 0)
                {
                    check = true;
                }
            }
            if (!check)
            {
                theType = TYPE_OF_INTERSECTION.NO_INTERSECTION;
                return false;
            }

            bool checkIfallOutside = true;
            for (int k = 0; k < n; k++)
            {
                if (types[k] != TYPE_OF_INTERSECTION.OUTSIDE)
                {
                    checkIfallOutside = false;
                }
            }
            if (checkIfallOutside)
            {
                theType = TYPE_OF_INTERSECTION.OUTSIDE;
                return true;
            }

            for (int k = 0; k < n; k++)
            {
                if (types[k] == TYPE_OF_INTERSECTION.SECANT || types[k] == TYPE_OF_INTERSECTION.TANGENT)
                {
                    theType = types[k];
                    return true;
                }
            }
            // Reached when no edge is COINCIDENT, SECANT or TANGENT and the edge types are neither
            // all zero nor all OUTSIDE.
            theType = TYPE_OF_INTERSECTION.NO_INTERSECTION;
            return false;
        }
    }
}
