/*
 * Gathers static geometry helpers for lines and areas. The point-to-line helpers form a chain:
 * ProjectionOnLine finds the foot of the perpendicular on the unbounded line, Perpendicular turns
 * it into an offset vector, and DistancePoint takes that vector's length. LineLineIntersect finds
 * the closest points of two unbounded lines and accepts them as an intersection when they are
 * within 0.1 of each other. GridAreaLines lays evenly spaced parallel lines over an area and keeps
 * the pieces cut out by the area's closed edge loop.
 */
using System;
using System.Collections.Generic;
using static BuildingMath.Geometry;
using BuildingMath.Math;
using BuildingMath.Math.Geometry3D;

namespace BuildingGeometry
{
    public class GeometryLibrary
    {
        /// <summary>
        /// The intersection of line1 with line2 in the given mode, as line1's IntersectsLine finds it.
        /// </summary>
        public static IPoint IntersectsLine(ILine line1, ILine line2, Type_of_Intersection typeOfIntersection)
        {
            return line1.IntersectsLine(line2, typeOfIntersection);
        }

        [Obsolete("use LineLineIntersect",true)]
        private static double dist3D_Segment_to_Segment( ILine S1, ILine S2)
        {
            Vector3D u = S1.ENode.V - S1.SNode.V;
            Vector3D v = S2.ENode.V - S2.SNode.V;
            Vector3D w = S1.SNode.V - S2.SNode.V;
            double a = Vector3D.DotProduct(u, u);        
            double b = Vector3D.DotProduct(u, v);
            double c= Vector3D.DotProduct(v, v);        
            double d = Vector3D.DotProduct(u, w);
            double e= Vector3D.DotProduct(v, w);
            double D = a * c - b * b;
            
            double sc, sN;
            double sD = D;    
            double tc, tN;
            double tD = D;   
            if (D <1)
            {
                sN = 0.0;        
                sD = 1.0;        
                tN = e;
                tD = c;
            }
            else 
            {        
                sN = (b * e - c * d);
                tN = (a * e - b * d);
                if (sN < 0.0)
                {        
                    sN = 0.0;
                    tN = e;
                    tD = c;
                }
                else if (sN > sD)
                {
                    sN = sD;
                    tN = e + b;
                    tD = c;
                }
            }

            if (tN < 0.0)
            {
                tN = 0.0;       
                if (-d < 0.0)
                    sN = 0.0;
                else if (-d > a)
                    sN = sD;
                else
                {
                    sN = -d;
                    sD = a;
                }
            }
            else if (tN > tD)
            {     
                tN = tD;     
                if ((-d + b) < 0.0)
                    sN = 0;
                else if ((-d + b) > a)
                    sN = sD;
                else
                {
                    sN = (-d + b);
                    sD = a;
                }
            }
         
            sc = (System.Math.Abs(sN) < 1.0 ? 0.0 : sN / sD);
            
            tc = (System.Math.Abs(tN) < 1.0  ? 0.0 : tN / tD);
          
            
            return ((w + (sc * u)) - (tc * v)).GetLength();
        }

        /// <summary>
        /// For line (0,0,0)-(4,0,0) and point (1,2,0), the foot is (1,0,0), the offset is (0,2,0)
        /// and the distance is 2.
        /// </summary>
        public static double DistancePoint(ILine line, IPoint point)
        {
            return GeometryLibrary.Perpendicular(line,point).GetLength();
           
        }

        /// <summary>
        /// Example: line1 (0,0,0)-(2,0,0) and line2 (1,-1,0)-(1,1,0) give u = (-1,1,0), w =
        /// (0,2,0), v = (2,0,0), hence uw = 2, wv = 0, uv = -2, ww = vv = 4 and a denominator of
        /// 16. Then t = 8/16 = 0.5 and s = 2/4 = 0.5, A and B are both (1,0,0), and (1,0,0) is
        /// returned.
        /// </summary>
        public static IPoint LineLineIntersect( ILine line1, ILine line2)
        {
            
            IPoint P0 = line1.SNode;
            IPoint P1 = line1.ENode;
            IPoint Q0 = line2.SNode;
            IPoint Q1 = line2.ENode;
        
            //A solution was proposed in Graphic gems III, page 199   
	        double t=0, s=0;  
               
	        //UV-vector for line 
	      
            Point u =new Point( P0.X - Q0.X,P0.Y - Q0.Y, P0.Z - Q0.Z );
	        Point w =new Point( Q1.X - Q0.X, Q1.Y - Q0.Y, Q1.Z - Q0.Z);
            // Null is returned when line2's ends differ by less than 0.1 in every coordinate, and
            // the same test is then applied to line1. Lines that pass both tests have nonzero ww,
            // so the division by ww is never reached with ww at zero.
            if ((Math.Abs(w.X) < 0.1) && (Math.Abs(w.Y) < 0.1) && (Math.Abs(w.Z) < 0.1))
            {
                return null;
            }
            
            Point v = new Point( P1.X - P0.X, P1.Y - P0.Y, P1.Z - P0.Z );
            if ((Math.Abs(v.X) < 0.1) && (Math.Abs(v.Y) < 0.1) && (Math.Abs(v.Z) < 0.1))
            {
                return null;
            }
	        double uw = (u.X * w.X) + (u.Y * w.Y) + (u.Z * w.Z);
	        double wv = (w.X * v.X) + (w.Y * v.Y) + (w.Z * v.Z);
	        double uv = (u.X * v.X) + (u.Y * v.Y) + (u.Z * v.Z);
	        double ww = (w.X * w.X) + (w.Y * w.Y) + (w.Z * w.Z);  
	        double vv = (v.X * v.X) + (v.Y * v.Y) + (v.Z * v.Z);  
	        // The denominator equals |v|²|w|² times the squared sine of the angle between the
	        // lines, so the absolute 0.1 bound depends on their lengths: for two unit-length lines
	        // it rejects angles under about 18 degrees.
	        double denominator=vv*ww-wv*wv;
	        
            //approximately parallel   
            if (Math.Abs(denominator) < 0.1)
            {
                return null;
            }
           
	        // t and s locate the closest points A = P0 + t·v and B = Q0 + s·w; they come from
	        // setting the derivatives of |u + t·v − s·w|² to zero. Neither is limited to [0, 1],
	        // so both lines are treated as unbounded.
	        t=(uw*wv-uv*ww)/denominator;
	        s=(uw+wv*t)/ww;      

	        BuildingMath.Vector A = new BuildingMath.Vector();
            BuildingMath.Vector B = new BuildingMath.Vector();
            A.X = P0.X + t * v.X;
	        A.Y = P0.Y+t*v.Y;
	        A.Z = P0.Z+t*v.Z;
	        B.X =Q0.X+s*w.X;
	        B.Y=Q0.Y+s*w.Y;
	        B.Z=Q0.Z+s*w.Z;
            B = A - B;
            // The point on line1 is returned only when the two closest points are under 0.1 apart;
            // skew lines farther apart give null.
            if (B.Length() < 0.1)
            {//return first point;
                return (Point)A;
            }       
            return null;       
        }

        /// <summary>
        /// Gives SNode plus the unit direction scaled by the length of (point − SNode) times the
        /// cosine between them. The foot lies on the unbounded line and is not clamped to the
        /// segment.
        /// </summary>
        public static IPoint ProjectionOnLine(ILine line, IPoint point)
        {
            Vector3D v = point.V-line.SNode.V;
            Vector3D w = line.Direction;
            w.Normalize();
            v.Normalize();
            double angle =Vector3D.DotProduct(w, v);
            v =point.V-line.SNode.V;
            
            v=w*(v.GetLength() * angle)+line.SNode.V;
            
            return (Point)v;        
        }

        public static Vector3D Perpendicular(ILine line, IPoint point)
        {
            IPoint projPoint = GeometryLibrary.ProjectionOnLine(line, point);
            return point.V - projPoint.V;
        }

        /// <summary>
        /// Lines qualify only when an endpoint of one passes the other's ContainsPointOpen test and
        /// the cross product of their normalized directions is no longer than 0.0001. That allows
        /// an angle of about 0.006 degrees either way, so lines pointing in opposite directions
        /// also count.
        /// </summary>
        public static bool IsLineInLine(ILine line1, ILine line2)
        {
            if (line2.ContainsPointOpen(line1.SNode) || line2.ContainsPointOpen(line1.ENode) || line1.ContainsPointOpen(line2.SNode) || line1.ContainsPointOpen(line2.ENode))
            {
                Vector3D v1 = line1.Direction;
                Vector3D v = v1.GetNormalized();

                v1 = line2.Direction;
                v1 = Vector3D.CrossProduct(v, v1.GetNormalized());
                if (v1.GetLength() <= 0.0001)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Only vertices are tested, so an iArea1 whose Polygon has no points gives true.
        /// </summary>
        public static bool isAreaInArea(IArea iArea1, IArea iArea2, bool open)
        {
            //check all points in the iArea1, if there is one inside iArea2 return false
            foreach (IPoint p in iArea1.Polygon)
            {
                if (iArea2.containsPoint(p,open))
                {
                    return false;
                }
            }
            //return true if not a singel point is inside
            return true; 
        }


        /// <summary>
        /// Lays p + 1 parallel lines starting at the first vertex: each runs along the first edge's
        /// direction and they are stepped along the negated closing-edge direction, with lengths
        /// taken from the box extents. Each line is cut against the closed edge loop and kept only
        /// when exactly two distinct points come back; those two points become a new Line.
        /// </summary>
        public static IEnumerable<ILine> GridAreaLines(IArea iArea, int p, Vector3D vector3D)
        {
            // BoundingCube multiplies both corners' coordinates by 1.1, which scales the box about
            // the coordinate origin. Row 0 holds the minimum corner and row 1 the maximum.
            double[,] boundingCube = iArea.Polygon.BoundingCube(1.1f);
            Point diameterVector = new Point(boundingCube[0, 0], boundingCube[0, 1], boundingCube[0, 2]);
            IPoint _p1 = new Point(boundingCube[1, 0], boundingCube[1, 1], boundingCube[1, 2]);
            ((IPoint)diameterVector).V -= _p1.V;
            OrientedBox orientedBox = new OrientedBox(new Vector3F( (float)iArea.GetMiddle().X,(float)iArea.GetMiddle().Y,(float)iArea.GetMiddle().Z), boundingCube);

            // The cast builds one Line per vertex, with the last one joining the final vertex back
            // to the first, so polygon[Count - 1] is the closing edge.
            PolyLine<Line> polygon = (PolyLine<Line>)iArea.Polygon;

            IPoint p0 = new Point(iArea.Polygon[0].X, iArea.Polygon[0].Y, iArea.Polygon[0].Z);

            Vector3D direction1 = polygon[0].Direction;
            Vector3D direction2 = polygon[polygon.Count - 1].Direction;
            direction1.Normalize();
            direction2.Normalize();

            List<ILine> lines = GeometryWorkBench.UniformLines(p0, direction1, -direction2, orientedBox.Extent3, orientedBox.Extent1, p);
            List<ILine> gridLines = new List<ILine>();

            IList<IPoint> intersectedPoints;
            foreach (var item in lines)
            {
                intersectedPoints = polygon.PointsIntersects(item);
                if (intersectedPoints.Count == 2)
                {
                    IPoint p1 = new Point(intersectedPoints[0].X, intersectedPoints[0].Y, intersectedPoints[0].Z);
                    
                    IPoint p2 = new Point(intersectedPoints[1].X, intersectedPoints[1].Y, intersectedPoints[1].Z);
                    gridLines.Add(new Line(p1,p2));
                }
            }

            return gridLines;
                
        }
    }
}
