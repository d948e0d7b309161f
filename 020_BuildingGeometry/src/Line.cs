/*
 * Models a straight segment between two nodes and answers geometric questions about it:
 * projections, distances, intersections with lines and planes, containment, overlap and
 * parallelism, and transforms into a local frame along the segment. Most calculations start from
 * Direction, the unnormalized vector from start to end node, so they always reflect the nodes'
 * current values. GetCommonSegment chains several helpers: a parallel check, Overlaps, flattening
 * both segments with MovedToXY, the 2D routine intersect2D_Segments, and then mapping distances
 * back with DistenceToSatrtNode and GetPointToDistanceAbsolute. Equality compares the two nodes in
 * order. The class also acts as a comparer that orders points by their distance from the start
 * node. The checks use several fixed tolerances (0.1, 0.15, 0.01, 0.001 and
 * Geometry._Comparison_Len_High_Tolerance), so results depend on the scale of the coordinates.
 */
using System;
using System.ComponentModel;
using Collections = System.Collections;
using Generic = System.Collections.Generic;

using BuildingMath;
using BuildingMath.Math;
using MV = BuildingMath.Math.Geometry3D;
using Mair =BuildingMath.Math.Geometry3D;


namespace BuildingGeometry
{
	/// <summary>
	/// Summary description for Line.
	/// </summary>
	[Serializable]
	public class Line : 
		ILine,
		ISegment,
		IGeometry,
		Generic.IComparer<IPoint>,
		ICloneable,
		Collections.IComparer
	{
        #region Variables
        /// <summary>
        /// The parameterless constructor leaves both nodes null, so Direction, Length and most
        /// queries throw until both nodes are assigned. The comparers, GetEdges and GetMiddle read
        /// these fields directly, not through the virtual properties.
        /// </summary>
        protected IPoint sNode = null; // start node
		protected IPoint eNode = null; // end node
		#endregion

        #region Properties

        public Vector3D Direction
        {
            // Not normalized: its length equals the segment length. For start (0,0,0) and end
            // (3,4,0) it is (3,4,0), length 5.
            get { return ENode.V - SNode.V; }
        }

        [Description("Element SNode"),
		Category("Nodes")]
		public virtual IPoint	SNode
		{
			get { return sNode; }
			// Unlike the two-point constructor, this setter does not reject null.
			set	{ sNode = value;  }
		}
	
		[Description("Element SNode"),
		Category("Nodes")]
		public virtual IPoint	ENode
		{
			get { return eNode; }
			set { eNode = value; }
		}
        #endregion

        #region Constructors
        /// <summary>
        /// Used by MovedToXY, which assigns the nodes afterwards.
        /// </summary>
        public Line()
		{
        }

        public static ILine XAXISLINE{
            // Each access builds a new line from the origin to (1,0,0), so a caller that changes
            // it affects no other caller.
            get { return new Line(new Point(0,0,0),new Point(1,0,0));}
        }
        
        /// <summary>
        /// Constructor for a line. the nodes can not be null.
        /// </summary>
        /// <param name="sNode"> start node</param>
        /// <param name="eNode"> end node</param>
        public Line(IPoint sNode,IPoint eNode):this()
        {
            // Both nodes are checked before either is assigned, so a failed call leaves nothing
            // half set. Assignment goes through the virtual setters, so subclass overrides run.
            if ((sNode != null) && (eNode != null))
            {
                SNode = sNode;
                ENode = eNode;
            }
            else
            {
                throw new DomainModelExeption("Points must not be null ");
            }
        }
        #endregion
        #region Public
        /// <summary>
        /// Calculates the perpendicular line between  a point is a line.
        /// </summary>
        /// <param name="point"> The point</param>
        /// <returns>Vector3D</returns>
        public Vector3D Perpendicular(IPoint point)
        {
            // Gives the vector from the foot of the projection to the point; DistancePoint uses
            // its length. For the x-axis segment and point (2,3,0), the foot is (2,0,0) and the
            // result is (0,3,0).
            IPoint intersection = ProjectionOnLine(point);
            return point.V - intersection.V;
        }

        public double Length()
        {
            return (ENode.V - SNode.V).GetLength();
        }


        /// <summary>
        /// Calculates the projection of a point to a line
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public IPoint ProjectionOnLine(IPoint point)
        {
            Vector3D v = point.V - SNode.V;
            // A point on the start node is returned as a new point at once; this also keeps the
            // zero vector from being normalized below.
            if (v == Vector3D.Zero)
                return new Point((point.V));

            Vector3D dir = Direction;
            dir.Normalize();
            v.Normalize();
            // Dot of the two unit vectors is the cosine of the angle between them. Multiplied by
            // |v| below, it gives the signed distance of the foot from the start node.
            double angle = Vector3D.DotProduct(dir, v);
            v = point.V - SNode.V;
            // The result is not clamped to the segment. For (0,0,0)-(1,0,0) and point (2,3,0):
            // |v|=√13 and cos=2/√13, so the distance is 2 and the foot is (2,0,0), past the end
            // node.
            v = dir * (v.GetLength() * angle) + SNode.V;
            return new Point(v);
        }

        /// <summary>
        /// Return  a Piont object based on closest  vertical projection of the point on a the line.
        /// The result is NULL if the projection is not vertical
        /// </summary>
        /// <param name="point"> The point that will be projected</param>
        /// <returns> The projected point or NULL</returns>
        public IPoint VerticalProjectionOnLine(IPoint point) {
            // Returns the foot only when the connector from the point to the foot is vertical by
            // IsVertical's 0.001 test. On an x-axis segment, (2,0,5) gives (2,0,0), while (2,3,0)
            // gives null.
            IPoint inter=this.ProjectionOnLine(point);

            if (inter!=null) {
                Line newLine=new Line(point,inter);

                if(newLine.IsVertical()){
                    return inter;
                }
                else {
                    return null;
                }

            }
            else {
                return null;
            }
        }

        public IPoint IntersectsLine(ILine line,Geometry.Type_of_Intersection typeOfIntersection)
        {
            // The crossing is found on the infinite lines first, and the mode then filters it.
            // Close tests accept points within 0.15 of an endpoint, while Open tests reject points
            // within 0.01 of one. If no crossing exists, every Contains test is false, so every
            // mode returns null.
            IPoint intersection =LineLineIntersect(this,line);
            if (typeOfIntersection == Geometry.Type_of_Intersection.CloseBoth)
            {
                bool onThis = ContainsPointClose(intersection);
                bool onOther = line.ContainsPointClose(intersection);
                if (onThis & onOther) return intersection;
                return null;
            }
            // Only this segment is tested here; a miss falls through to the final null.
            if (typeOfIntersection == Geometry.Type_of_Intersection.CloseThisExtendOther && ContainsPointClose(intersection))
                return intersection;
            if (typeOfIntersection == Geometry.Type_of_Intersection.ExtendThisCloseOther && line.ContainsPointClose(intersection))
                return intersection;
            if (typeOfIntersection == Geometry.Type_of_Intersection.OpenBoth)
            {
                bool onThis = ContainsPointOpen(intersection);
                bool onOther = line.ContainsPointOpen(intersection);
                if (onThis & onOther) return intersection;
                return null;
            }
            if (typeOfIntersection == Geometry.Type_of_Intersection.CloseThisOpenOther)
            {
                bool onThis = ContainsPointClose(intersection);
                bool onOther = line.ContainsPointOpen(intersection);
                if (onThis & onOther) return intersection;
                return null;
            }
            // No containment test, so the crossing may lie beyond both segments.
            if (typeOfIntersection == Geometry.Type_of_Intersection.ExtendBoth)
                return intersection;
            return null;
        }


        /// <summary>
        /// calculates the shortest distanse between tw lines
        /// </summary>
        /// <param name="line">second line</param>
        /// <returns>double the shrotest distance beteen the lines (negative if an error accured)</returns>
        public double ClosestDistanceToLine(ILine line)
        {
            // Finds the closest points on the two infinite lines, not clamped to the segments, and
            // returns the distance between them, with -1 as the error value.
            IPoint S1P0 = SNode;
            IPoint S1P1 = ENode;
            IPoint S2P0 = line.SNode; 
            IPoint S2P1 = line.ENode;

            IPoint u, v, w;
            double a, b, c, d, e, Sc, Tc, D;

            // declaring variables
            Sc = 0.0; Tc = 0.0;

            u = new Point(((S1P1.X - S1P0.X)), ((S1P1.Y - S1P0.Y)), ((S1P1.Z - S1P0.Z))); 
            v = new Point(((S2P1.X - S2P0.X)), ((S2P1.Y - S2P0.Y)), ((S2P1.Z - S2P0.Z))); 
            w = new Point(((S1P0.X - S2P0.X)), ((S1P0.Y - S2P0.Y)), ((S1P0.Z - S2P0.Z))); 

            // Absolute thresholds: a segment whose direction has every component below 0.1 counts
            // as degenerate and gives -1.
            if ((Math.Abs(v.X) < 0.1) && (Math.Abs(v.Y) < 0.1) && (Math.Abs(v.Z) < 0.1)) 
                return -1;
            
            if ((Math.Abs(u.X) < 0.1) && (Math.Abs(u.Y) < 0.1) && (Math.Abs(u.Z) < 0.1)) 
                return -1;
            
            // compute common line direction

            a = u.X * v.X + u.Y * v.Y + u.Z * v.Z; 
            b = v.X * w.X + v.Y * w.Y + v.Z * w.Z; 
            c = u.X * w.X + u.Y * w.Y + u.Z * w.Z; 
            e = v.X * v.X + v.Y * v.Y + v.Z * v.Z; 
            d = (u.X * u.X + u.Y * u.Y + u.Z * u.Z)*(e) - (a * a); 
            
            // d is |u|²|v|² − (u·v)², which is zero for parallel lines. The threshold is absolute,
            // so two perpendicular segments of length 0.5 give d=0.0625 and also return -1.
            if (Math.Abs(d) < 0.1) // lines are not skew
            {
                return -1;
            }
            // get the closest points
            Sc = (b * a - c * e) / d; 
            // Example: (0,0,0)-(1,0,0) and (0,0,1)-(0,1,1) give u=(1,0,0), v=(0,1,0), w=(0,0,-1),
            // so a=b=c=0, e=1, d=1. Then Sc=Tc=0, the closest points are (0,0,0) and (0,0,1), and
            // the result is 1.
            Tc = (b + a * Sc) / e; 

            Vector S1P=new Vector();
            Vector S2P=new Vector();
            S1P.X = S1P0.X + (Sc) * u.X; 
            S1P.Y = S1P0.Y + (Sc) * u.Y; 
            S1P.Z = S1P0.Z + (Sc) * u.Z; 
            S2P.X = S2P0.X + (Tc) * v.X; 
            S2P.Y = S2P0.Y + (Tc) * v.Y; 
            S2P.Z = S2P0.Z + (Tc) * v.Z;
            S2P-=S1P;

            return S2P.Length();
        }

        #endregion
        #region PropertyMethods



        #endregion
        #region Protected
        /// <summary>
        /// Calculates the intersection beween two lines
        /// </summary>
        /// <param name="line1"></param>
        /// <param name="line2"></param>
        /// <returns></returns>
        protected virtual IPoint LineLineIntersect(ILine line1, ILine line2)
        {
            // The operands are typed as ILine, so this is a reference comparison; the Line
            // operator overload is not used. Passing the same object yields null.
            if (line1==line2) return null;

            // Endpoints that compare equal are returned as a new point without further
            // calculation, whatever the angle between the lines.
            if (line1.SNode.V == line2.SNode.V)
                return new Point(line2.SNode.V);
            
            if (line1.SNode.V == line2.ENode.V)
                return new Point(line2.ENode.V);

            if (line1.ENode.V == line2.SNode.V)
                return new Point(line2.SNode.V);

            if (line1.ENode.V == line2.ENode.V)
                return new Point(line2.ENode.V);


            IPoint P1 = line1.SNode; 
            IPoint P2 = line1.ENode; 
            IPoint P3 = line2.SNode; 
            IPoint P4 = line2.ENode;

            IPoint P13, P43, P21;
            double d1343, d4321, d1321, d4343, d2121;
            double numer, denom;
            double mua = 0.0;
            double mub = 0.0;
            P13 = new Point((P1.X - P3.X), (P1.Y - P3.Y), (P1.Z - P3.Z)); 
            P43 = new Point((P4.X - P3.X), (P4.Y - P3.Y), (P4.Z - P3.Z)); 
            // Each segment's direction must have some component of at least 0.1, or null is
            // returned.
            if ((Math.Abs(P43.X) < 0.1) && (Math.Abs(P43.Y) < 0.1) && (Math.Abs(P43.Z) < 0.1)) 
                return null;

            P21 = new Point((P2.X - P1.X), (P2.Y - P1.Y), (P2.Z - P1.Z)); 
            if ((Math.Abs(P21.X) < 0.1) && (Math.Abs(P21.Y) < 0.1) && (Math.Abs(P21.Z) < 0.1)) 
                return null;

            d1343 = P13.X * P43.X + P13.Y * P43.Y + P13.Z * P43.Z; 
            d4321 = P43.X * P21.X + P43.Y * P21.Y + P43.Z * P21.Z; 
            d1321 = P13.X * P21.X + P13.Y * P21.Y + P13.Z * P21.Z; 
            d4343 = P43.X * P43.X + P43.Y * P43.Y + P43.Z * P43.Z; 
            d2121 = P21.X * P21.X + P21.Y * P21.Y + P21.Z * P21.Z; 
            denom = d2121 * d4343 - d4321 * d4321; 
    
            // A denominator under 0.1 means the lines are parallel or nearly so, and null is
            // returned.
            if (Math.Abs(denom) < 0.1) 
                return null;

            numer = d1343 * d4321 - d1321 * d4343; 

            mua = numer / denom; 
            // mua and mub are parameters along line1 and line2 and are not limited to 0..1. For
            // (0,0,0)-(2,0,0) against (1,-1,0)-(1,1,0): d1343=2, d4321=0, d1321=-2, d4343=4,
            // d2121=4, denom=16 and numer=8. So mua=0.5, mub=0.5, and both points are (1,0,0).
            mub = (d1343 + d4321 * (mua)) / d4343; 

            Vector Pa=new Vector(); 
            Vector Pb=new Vector();

            Pa.X = P1.X + mua * P21.X; 
            Pa.Y = P1.Y + mua * P21.Y; 
            Pa.Z = P1.Z + mua * P21.Z; 
            Pb.X = P3.X + mub * P43.X; 
            Pb.Y = P3.Y + mub * P43.Y; 
            Pb.Z = P3.Z + mub * P43.Z; 
            Pb-=Pa;

            // Skew lines whose closest points are 0.1 or more apart have no crossing. Otherwise
            // the point on line1 is returned.
            if (Pb.Length()<0.1) 
                return (Point)Pa;
            else 
                return null;
        }//end calc line-line



        #endregion


		private	 static double perp  (Vector3D _u, Vector3D _v)
		{
            // The arguments are left alone; new vectors built from them are normalized. Zero
            // vectors skip normalization.
            Vector3D u = new Vector3D(_u);
            Vector3D v = new Vector3D(_v);
            if (u != Vector3D.Zero)   u.Normalize();
            if (v != Vector3D.Zero) v.Normalize();
            // Only X and Y of each unit vector are passed, so Z plays no part.
            return Geometry.CrossProduct(u.X,u.Y,v.X,v.Y,0,0);	
		}

        /// <summary>
        /// Intersect two segments in a plane
        /// </summary>
        /// <param name="S1">First segment</param>
        /// <param name="S2">Second segnment</param>
        /// <param name="I0">The point of intersection</param>
        /// <param name="I1">The point of intersectin if the the lines are collinear and it exist a line segment with intersection </param>
        /// <returns> 0=disjoint   (no intersection)
        ///           1=intersect  in a unique  point I0
        ///           2=overlap  in a segment from I0 to I1   </returns>
        private	 static int intersect2D_Segments( ILine S1, ILine S2,ref IPoint I0, ref IPoint I1 )
		{
            // Both outputs are replaced with new points at the start, so the caller never sees the
            // objects it passed in.
            I0=new Point();
            I1=new Point();
            Vector3D    u =S1.ENode.V - S1.SNode.V;
            Vector3D    v =S2.ENode.V - S2.SNode.V;
            Vector3D    w = S1.SNode.V - S2.SNode.V;
            double     D = perp(u,v);

            double     sI;
            double     tI;
            // Direction vectors are normalized inside perp, so the .001 parallel test does not
            // depend on segment length.
            if (Math.Abs(D) < .001) {      // the lines are nearly parallel
                double        perp_U_w = perp(u, w);
                double        dot_V_W = perp(v, w);
                // Parallel segments that are not on one line share no point. Both values must be
                // near zero for the collinear branch that follows.
                if ((Math.Abs(perp_U_w) > .001) || (Math.Abs(dot_V_W) > .001)) {    // lines are disjoint
                        return 0;
                }
                // segments are collinear - compute intersection segment
                double dot_U_U =Vector3D.DotProduct( u, u);
                double dot_V_V = Vector3D.DotProduct(v, v);
                // Two zero-length segments meet only if their start nodes compare equal.
                if (dot_U_U==0 && dot_V_V==0)
                {
                    if (S1.SNode.V != S2.SNode.V) return 0;
                    I0=new Point(S1.SNode);
                    return 1;
                }
                if (dot_U_U == 0) {  // S1 is a single point
                    if (!S2.ContainsPointClose(S1.SNode)) return 0;
                    I0 = new Point(S1.SNode);
                    return 1;
                }
                if (dot_V_V == 0)  { // S2 is a single point
                    if (!S1.ContainsPointClose(S2.SNode)) return 0;
                    I0 = new Point(S2.SNode);
                    return 1;
                }

                double t0,t1;

                // t0 and t1 locate S1's start and end along S2 as fractions of v, measured in X,
                // or in Y when v.X is zero. Example: S2 (0,0)-(4,0) and S1 (2,0)-(6,0) give t0=0.5
                // and t1=1.5. After clipping to 0.5 and 1, I0=(2,0), I1=(4,0) and the result is 2.
                Vector3D w2 = S1.ENode.V - S2.SNode.V;
                if (v.X != 0)     {
                    t0 = w.X /v.X;
                    t1 = w2.X/v.X;
                }
                else {      
                    t0 = w.Y /v.Y;
                    t1 = w2.Y/v.Y;
                }
                if (t0 > t1) {            // must have t0 smaller than t1
                        double t = t0;     t0 = t1;    t1 = t;    // swap if not
                }
                if (t0 > 1 || t1 < 0) {       // NO overlap
                        return 0;
                }
                t0 = t0 < 0? 0 : t0;               // clip to min 0
                t1 = t1 > 1? 1 : t1 ;              // clip to max 1
                // Segments that touch at a single end yield one point, not an overlap.
                if (t0 == t1) {
                        I0 = new Point(S2.SNode.V + t0 * v);
                        return 1;
                }

                // They overlap in a valid subsegment

                I0 = new Point(S2.SNode.V + t0 * v);
                I1 = new Point(S2.SNode.V + t1 * v);
                return 2;
            }
            // the segments are skew and may intersect in a point
            // get the intersect parameter for S1

            sI = perp(v,w) / D;
            // The crossing parameters are computed for both segments and must each lie in 0..1, or
            // the segments miss each other. The point is then taken on S1.
            if (sI < 0 || sI > 1) {
                return 0;        // no intersection
            }
            // get the intersect parameter for S2
            tI=perp(u,w) / D;
            if (tI<0 || tI>1)  {
                return 0; // no intersection
            }
            I0 =new Point(S1.SNode.V + sI * u);    // compute S1 intersect point
            return 1;
        }

        public IPoint IntersectsPlane(IPlane plane)
        {
            // A null result here is what MovedToXY treats as failure.
            return plane.intersectsPlane(this);
        }
        
        public bool ContainsPointOpen(IPoint point)
        {
            // Any exception raised by these calculations is swallowed and reported as false.
            if (point==null) return false;
            try {
                Vector3D cr = (point.V - SNode.V).GetNormalized();
                cr = Vector3D.CrossProduct(cr, (Direction.GetNormalized()));
                // The first test is collinearity: the cross product of unit vectors must be at
                // most 0.001.
                if ( cr.GetLength()<=0.001) {

                    Vector3D dif=point.V-SNode.V;
                    Vector3D dif2= ENode.V-point.V;

                    double sum=dif.GetLength() +dif2.GetLength();

                    Vector3D direction=Direction;
                    // The point is between the ends when its two distances add up to the length
                    // within 0.01, and it must be more than 0.01 from each end. On
                    // (0,0,0)-(10,0,0), (5,0,0) passes but (0.005,0,0) fails.
                    if(Math.Abs(sum-direction.GetLength())<0.01
                        &&
                        Math.Abs(dif.GetLength())>0.01
                        &&
                        Math.Abs(dif2.GetLength())>0.01
                        ) return true;
                    else return false;

                }
            } catch {}
            
            return false;
        }

        public bool ContainsPointClose(IPoint point)
        {
            if (point == null) return false;
            double d1 = point.distancePoint(SNode);
            double d2 = point.distancePoint(ENode);
            // Any point within 0.15 of an endpoint counts, even one off the line's direction.
            // Points farther away go through the open test.
            if (d1 < 0.15 || d2 < 0.15)
                return true;
            else
                return ContainsPointOpen(point);
        }

        public double DistancePoint(IPoint point)
        {
            // Measured to the infinite line, because ProjectionOnLine does not clamp.
            return Perpendicular(point).GetLength();
        }

        public bool IsVertical()
        {
            Vector3D v1 = Direction;
            // Upward and downward segments both count, since only the cross product's length is
            // tested.
            v1=Vector3D.CrossProduct(v1.GetNormalized(), new Vector3D(0, 0, 1));
            if (Math.Abs(v1.GetLength())<0.001)
                return true;
            else
                return false;
        }

        public bool IsHorizontal()
        {
            // Exact comparison with no tolerance: direction (1,0,1e-12) is not horizontal.
            if (Vector3D.DotProduct((Direction), new Vector3D(0,0,1)) == 0)
                return true;
            else
                return false;
        }

		//Overriding == and !=

		public static bool operator==(Line line1, Line line2)
		{
			// The casts to object make the null checks compare references instead of calling this
			// operator again.
			object o1= line1;
			object o2= line2;
			if (o1==null && o2==null)
			{
				return true;
			}
			if (o1==null)
			{
				return false;
			}
			if (o2==null)
			{
				return false;
			}
			if (hasSameNodes(line1, line2))
			{
				return true;
			}
			return false;
		}

		private static bool hasSameNodes(Line line1, Line line2)
		{
			// Nodes are cast to Point, so other IPoint types throw. Order matters: a reversed
			// segment is not equal.
			return (Point)line1.ENode==(Point) line2.ENode && (Point)line1.SNode==(Point) line2.SNode;
		}

		public static bool operator!=(Line line1, Line line2)
		{
			return !(line1==line2);
		}

		public override bool Equals(object obj)
		{
			return (((obj is Line)==true) && (this ==(Line) obj));
		} 

		public override int GetHashCode()
		{	
			return base.GetHashCode();
		}

        public virtual object Clone()
        {
            // New Point objects are made for the nodes, so the clone does not share node objects
            // with this line.
            return new Line(new Point(SNode), new Point(ENode));
        }




		public double[] getAngles()
		{
            Vector3D normalized = Direction;
			normalized.Normalize();
			double[] rslt = new double[3];
			
			// Each entry is the angle in degrees between the unit direction and an axis. Direction
			// (1,1,0) gives 45, 45 and 90.
			rslt[0]=Extractangle(normalized,rslt, Vector3D.XAxis);
			rslt[1]=Extractangle(normalized,rslt,Vector3D.YAxis);
			rslt[2]=Extractangle(normalized,rslt,Vector3D.ZAxis);
			return rslt;
		}


		private double Extractangle(Vector3D direction,double[] angles,Vector3D vector )
		{
            // acos returns radians; multiplying by 360/(2π) converts to degrees.
            return Math.Acos(Vector3D.DotProduct(direction,vector))*360/(System.Math.PI*2);	
		}

		#region Implementaton for Generic.IComparer
		int Generic.IComparer<IPoint>.Compare(IPoint x,IPoint y)
		{
			// Equal distances return 0; points are ordered by distance from the start node.
			return x.distancePoint(this.sNode).CompareTo(y.distancePoint(this.sNode));
		}
		#endregion
		#region Implementaton for Collections.IComparer

		public System.Int32 Compare(System.Object x, System.Object y)
		{
			if ((x is IPoint) &&(y is IPoint))
			{
				// Arguments that are not both IPoint count as equal. IPoint values that are not
				// Point throw on the casts.
				return ((Point)x).distancePoint((Point)this.sNode).CompareTo(((Point)y).distancePoint((Point)this.sNode));
			}
			else 
				return 0;

		}//end System.Collections.IComparer Members
		#endregion //implementation for System.Collections.IComparer

		

		public Generic.IList<IPoint> GetEdges()
		{
			Generic.List<IPoint> points=new Generic.List<IPoint>();
			// The node objects themselves are returned, start first, so changes through the list
			// reach this line.
			points.Add(this.sNode);
			points.Add(this.eNode);
			return points;
		}

		public IPoint GetMiddle()
		{
			return new Point((sNode.X+eNode.X)/2.0, (sNode.Y + eNode.Y)/2.0, (sNode.Z + eNode.Z)/2.0);
		}

		public IPoint GetPointToDistance(double dist) 
		{
			// dist is a fraction of the length, and the endpoints are excluded. A fraction of 0.25
			// on (0,0,0)-(8,0,0) gives (2,0,0), while 0 and 1 give null.
			if (dist <= 0 || dist >= 1) return null;

            return new Point(Direction * dist + SNode.V);
		}
		
		public IPoint GetPointToDistanceAbsolute(double dist)
		{
			double	length = Length();

			// Distances up to 0.0001 past the end snap to the end node. Any value below 0.0001,
			// negatives included, becomes 0, which is the start node.
			if (dist > length && dist - 0.0001 < length)
				dist = length;	
			if (dist < 0.0001)
				dist = 0;
			// Zero-length segments and distances beyond the length give null. On a segment of
			// length 10 along X, 2.5 gives (2.5,0,0).
			if (dist < 0 || dist > length || length <= 0)
				return null;
            return new Point(Direction * dist / length + SNode.V);
		}

		public double DistenceToSatrtNode(IPoint point)
		{
			// -1 marks a point that fails the closed containment test.
			if (ContainsPointClose(point))
				return point.distancePoint(this.sNode);
			else
				return -1;
		}

		public Generic.IEnumerable<IPoint> GetPoints()
		{
			throw new Exception("The method or operation is not implemented.");
		}
		
		public bool Overlaps(Line aLine)
		{
            Vector3D v = Vector3D.CrossProduct(this.Direction.GetNormalized(), aLine.Direction.GetNormalized());
			
			// Direction vectors are unit length here, so opposite directions also pass the
			// parallel test.
			if (v.GetLength() > Geometry._Comparison_Len_High_Tolerance) return false;
		
			// Only an endpoint strictly inside the other segment counts, so (0,0,0)-(5,0,0) and
			// (5,0,0)-(9,0,0), which touch at one end, do not overlap.
			if (this.ContainsPointOpen(aLine.SNode)) return true;
			if (this.ContainsPointOpen(aLine.ENode)) return true;
			if (aLine.ContainsPointOpen(this.SNode)) return true;
			if (aLine.ContainsPointOpen(this.ENode)) return true;

			double tolerance=Geometry._Comparison_Len_High_Tolerance;

            // Segments with the same ends count as overlapping in either orientation, though
            // neither end lies strictly inside the other.
            if (Vector3D.ApproxEqual(this.SNode.V, aLine.SNode.V, tolerance) && Vector3D.ApproxEqual(this.ENode.V, aLine.ENode.V, tolerance)) return true;
            if (Vector3D.ApproxEqual(this.SNode.V, aLine.ENode.V, tolerance) && Vector3D.ApproxEqual(this.ENode.V, aLine.SNode.V, tolerance)) return true;

			return false;

		}

		/// <summary>
		/// Returns if Closedlines match, not matter how they are composed
		/// </summary>
		/// <param name="aLine"></param>
		/// <returns></returns>
		public bool TotalMatch(Line aLine)
		{
			

            // Both orientations are accepted, with each end matched within the high tolerance.
            if (Vector3D.ApproxEqual(this.SNode.V, aLine.SNode.V, Geometry._Comparison_Len_High_Tolerance)
                && Vector3D.ApproxEqual(this.ENode.V, aLine.ENode.V, Geometry._Comparison_Len_High_Tolerance))
				return true;

            if (Vector3D.ApproxEqual(this.SNode.V, aLine.ENode.V, Geometry._Comparison_Len_High_Tolerance)
                && Vector3D.ApproxEqual(this.ENode.V, aLine.SNode.V, Geometry._Comparison_Len_High_Tolerance))
				return true;

			return false;
		}

		public bool ContainsFully(Line aLine)
		{
			double length1=Length();
			double length2=aLine.Length();

			// aLine is contained when the common part is as long as aLine and this segment is at
			// least as long.
			Line intersection=(Line) GetCommonSegment(this,aLine);

			if (intersection==null) return false;
			double length3=intersection.Length();
			double tolerance=Geometry._Comparison_Len_High_Tolerance;

			if (length1>=length2 - tolerance && Math.Abs(length2-length3)<tolerance) return true;

			return false;

		}

		public bool ParallelTo(ILine aLine)
		{
            Vector3D v1 = aLine.Direction.GetNormalized();
            Vector3D v2 = (Direction.GetNormalized());
            Vector3D angle = Vector3D.CrossProduct(v1, v2);
            // Exact zero test with no tolerance, unlike AreParallel. Opposite directions give a
            // zero cross product and count as parallel.
            if (angle.GetLength() > 0)
            {
                return false;
            }
            return true;
		}
		
		public bool ParallelTo(BuildingMath.Math.Vector3D vector){
            Vector3D v1 = vector.GetNormalized();
            Vector3D angle = Direction;
            angle = Vector3D.CrossProduct(v1, angle.GetNormalized());
			// Same exact test as the overload above, taken against a free vector.
			if (angle.GetLength()>0){
				return false;
			}
			return true;
		}

		public static bool AreParallel(ILine aLine, ILine bLine)
		{
            Vector3D v = aLine.Direction;
            Vector3D v1 =v.GetNormalized();
            v = bLine.Direction;
            Vector3D angle =Vector3D.CrossProduct(v1,v.GetNormalized());
			
			// Tolerant version: cross products up to Geometry._Comparison_Len_High_Tolerance count
			// as parallel.
			if (angle.GetLength() >Geometry._Comparison_Len_High_Tolerance) return false;
			else return true;
		}

        private ILine MovedToXY(){
            Line line = new Line();
            // Horizontal segments are copied and dropped to Z=0 without rotation.
            if (SNode.Z == ENode.Z) {
                line.SNode = new Point(SNode);
                line.ENode = new Point(ENode);
                line.SNode.Z = line.ENode.Z = 0;
                return line;
            }

            Vector3D startNodeOfLine, endNodeOfLine;
            startNodeOfLine = new Vector3D(); endNodeOfLine = new Vector3D();
            // The lower node becomes the start, and the result keeps that order. GetCommonSegment
            // relies on this when mapping distances back.
            if (SNode.Z <= ENode.Z){
                startNodeOfLine = new Vector3D(SNode.V);
                endNodeOfLine = new Vector3D(ENode.V);
            }
            else{
                startNodeOfLine = new Vector3D(ENode.V);
                endNodeOfLine = new Vector3D(SNode.V);
            }
            line = new Line(new Point(startNodeOfLine),new Point(endNodeOfLine));

            Area zPlane = new Area();
            zPlane.Plane = Mair.Plane.ZPlane;
            IPoint tmp = line.IntersectsPlane(zPlane);
            if (tmp == null) throw new Exception("Unable to find correct line-plane intersection");
          
            double yaw = 0, pitch = 0;
            line.Direction.GetNormalizedAngles(ref yaw,ref pitch);
			
            Vector3D yAxis = Vector3D.YAxis;
            yAxis.RotateZ(yaw);
            // Both ends are rotated by -pitch about the Y axis turned by yaw, pivoting on the
            // point where the line meets the Z plane.
            startNodeOfLine.RotateSegment(-pitch, tmp.V, yAxis);
            endNodeOfLine.RotateSegment(-pitch, tmp.V, yAxis);
            line = new Line(new Point(startNodeOfLine),new Point(endNodeOfLine));

            return line;
        }
        /// <summary>
        /// Returns the common segment of two parallel, overlapping lines.
        /// </summary>
        /// <param name="aLine"></param>
        /// <param name="bLine"></param>
        /// <returns></returns>
        public static ILine GetCommonSegment(ILine aLine, ILine bLine){
            Vector3D aDirection = aLine.Direction.GetNormalized(), bDirection = bLine.Direction.GetNormalized();
            // Both lines are flattened into XY so that the 2D routine can find the overlap;
            // lengths along c2 map back onto aLine by distance from aLine's start node.
            if (!Vector3D.AreParallel(aDirection, bDirection)) return null;
            // Both arguments are cast to Line, so other ILine types throw.
            if (!((Line)aLine).Overlaps((Line) bLine)) return null;

            IPoint A = new Point(), B = new Point();
            Line c1 = (Line) ( (Line)bLine).MovedToXY();
            Line c2= (Line) ( (Line)aLine).MovedToXY();
            // Only a full overlap (result 2) produces a segment. Touching at one point or no
            // contact gives null.
            if (intersect2D_Segments(c1, c2, ref A, ref B) == 2){

                double firstLen = c2.DistenceToSatrtNode(A);
                double secondLen = c2.DistenceToSatrtNode(B);
                // c2 starts at aLine's lower node, so when aLine starts higher the distances run
                // from its end and are flipped. With length 10, A at 3 becomes 7 from aLine's
                // start.
                if (aLine.SNode.Z > aLine.ENode.Z) {
                    firstLen = c2.Length() - firstLen;
                    secondLen = c2.Length() - secondLen;
                }
                IPoint node1 = ((Line)aLine).GetPointToDistanceAbsolute(firstLen);
                IPoint node2 = ((Line)aLine).GetPointToDistanceAbsolute(secondLen);
				if (node1!=null && node2!=null)
					return new Line(node1,node2);	
				else
					return null;
            }
            else return null;
        }

        public static bool ArePerp(ILine aLine, ILine bLine){
            // The projections are on the infinite aLine. For the X axis and bLine (3,0,0)-(3,5,2),
            // both ends project to (3,0,0), so the result is true.
            Point linePoint = (Point)aLine.ProjectionOnLine(bLine.SNode);
            Point line2Point = (Point)aLine.ProjectionOnLine(bLine.ENode);
            // Uses Point's equality operator, which needs both projections to be Point instances.
            return linePoint == line2Point;
        }

        public void LocalAxis(ref Vector3D ax, ref Vector3D ay, ref Vector3D az, double angleAroundx){
            ax = Direction;
            if (!IsVertical())
            {
                // Non-vertical case: az is horizontal and perpendicular to ax, and ay completes
                // the frame. For direction (1,0,0) at angle 0: ax=(1,0,0), ay=(0,0,1),
                // az=(0,-1,0).
                az = Vector3D.CrossProduct(ax.GetNormalized(),Vector3D.ZAxis); 
                ay = Vector3D.CrossProduct(az.GetNormalized(), ax.GetNormalized());
            }
            else
            {
                ay = Vector3D.CrossProduct(ax.GetNormalized(),Vector3D.YAxis); 
                az = Vector3D.CrossProduct(ax.GetNormalized(), ay.GetNormalized());
            }
            double angle = -angleAroundx;
            // The sign of the roll is flipped for downward segments, and ay and az are turned
            // about ax.
            if (ax.Z < 0 ) angle = angleAroundx;
            az.RotateSegment(angle, Vector3D.Zero, ax);
            ay.RotateSegment(angle, Vector3D.Zero, ax);
            ax.Normalize(); ay.Normalize(); az.Normalize();
        }

        public void LocalAxis_Expert(ref Vector3D ax, ref Vector3D ay, ref Vector3D az, double angleAroundx)
        {
            ax = Direction;
            if (!IsVertical())
            {
                // Unlike LocalAxis, ay here is horizontal. Direction (1,0,0) gives ay=(0,1,0) and
                // az=(0,0,1).
                ay = Vector3D.CrossProduct(Vector3D.ZAxis, ax.GetNormalized());
                az = Vector3D.CrossProduct(ax.GetNormalized(), ay.GetNormalized());
            }
            else
            {
                az = Vector3D.CrossProduct(ax.GetNormalized(), Vector3D.YAxis);
                ay = Vector3D.CrossProduct(az.GetNormalized(), ax.GetNormalized());
            }
            double angle = -angleAroundx;
            if (ax.Z < 0) angle = angleAroundx;
            // Here ax and ay are turned about az, not about ax.
            ax.RotateSegment(angle, Vector3D.Zero, az);
            ay.RotateSegment(angle, Vector3D.Zero, az);
            ax.Normalize(); ay.Normalize(); az.Normalize();
        }

		public static Vector3D TransformToLocalCoordinateSystem(Vector3D vector,
				ILine inLine_new, double rotationAroundSelf_new,
				ILine inLine_old, double rotationAroundSelf_old,bool isVector)
		{
            double xLocal_new = 0;
            double yLocal_new = 0;
            double zLocal_new = 0;
            // Both rotations are converted from degrees. Every node is passed as (X, Z, -Y), so
            // the transform works with the Y and Z axes swapped.
            InstantTransformations.Local_To_Local(
				Geometry.DegToRad(rotationAroundSelf_old),
				inLine_old.SNode.X,
                (inLine_old.SNode.Z),
				-(inLine_old.SNode.Y),
				inLine_old.ENode.X,
                (inLine_old.ENode.Z),
				-(inLine_old.ENode.Y),
				
				Geometry.DegToRad(rotationAroundSelf_new),
				inLine_new.SNode.X,
                (inLine_new.SNode.Z),
				-(inLine_new.SNode.Y),
				inLine_new.ENode.X,
                (inLine_new.ENode.Z),
				-(inLine_new.ENode.Y),
				
				vector.X,
				vector.Y,
				vector.Z,
				ref xLocal_new,
				ref yLocal_new,
				ref zLocal_new,
				isVector);
            return new Vector3D(xLocal_new, yLocal_new, zLocal_new);
		}

        public Vector3D MoveToLocal(Vector3D vector, double rotationX)
        { 
            Line ox = new Line(new Point(Vector3D.Zero), new Point(Vector3D.XAxis));
            // The vector is remapped to (X, Z, -Y) and carried from the frame of the global X axis
            // line with no roll into this line's frame.
            return TransformToLocalCoordinateSystem(new Vector3D(vector.X, vector.Z, -vector.Y), this, rotationX, ox, 0, true);
        }

        public Vector3D MoveToGlobal(Vector3D vector, double rotationX)
        {
            Line ox = new Line(new Point(Vector3D.Zero), new Point(Vector3D.XAxis));
            Vector3D vec = TransformToLocalCoordinateSystem(vector, ox, 0, this, rotationX, true);
            // Runs the reverse transform, then maps (a,b,c) to (a,-c,b), undoing the (X, Z, -Y)
            // remapping of MoveToLocal.
            return new Vector3D(vec.X, -vec.Z, vec.Y);
        }

	}//end Line class
}//end namespace
