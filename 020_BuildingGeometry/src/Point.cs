/*
 * Defines a 3D point whose coordinates live in one Vector3D at indices 0, 1 and 2, which the X, Y
 * and Z properties and the indexer read and write directly. A point moves by adding offsets, or by
 * rotating about a pivot: it is shifted so the pivot sits at the origin, multiplied by a 4×4
 * rotation matrix from the math library, then shifted back. Equality is judged per axis against
 * the library's length tolerance. Conversion operators move values between Point, Vector3D,
 * BuildingMath.Vector and double arrays.
 */
using BuildingMath;
using BuildingMath.Math;
using BuildingMath.Math.Geometry3D;
using System;

namespace BuildingGeometry
{
    /// <summary>
    /// Interface of IPoint. X,Y,Z are required.
    /// </summary>
    public interface IPoint
    {
        Vector3D V { get; set; }
        double X { get; set; }
        double Y { get; set; }
        double Z { get; set; }

        double this[int i] { get; set; }
        double distancePoint(IPoint point);
        bool Move(BuildingMath.Vector vector);
    }

    /// <summary>
    /// Point class. 3D coordinates (x,y,z).
    /// Can use:
    ///  Adding/Substracting (operator) with a Point class, or a Vector class.
    ///  Basic Translation, rotation and Lines
    /// </summary>
    [Serializable]
    [PersistAtrribute(true)]
    public class Point : IPoint, ICloneable
    {
        public event EventHandler<PersistEventArgs> OnModify;

        /// <summary>
        /// All coordinate accessors and the indexer read and write this one field.
        /// </summary>
        protected Vector3D x = new Vector3D();
        /// <summary>
        /// Only ToString reads id, and Id is virtual so subclasses can override it.
        /// </summary>
        protected int id;
        public virtual int Id { get { return id; } set { id = value; } }

        #region Contructor
        public Point(double x, double y, double z)
            :
            this()
        {
            // This replaces the vector created by the field initializer and then fills the new
            // one.
            this.x = new Vector3D();
            this.x[0] = x;
            this.x[1] = y;
            this.x[2] = z;
        }

        /// <summary>
        /// Only the coordinates are copied; IPoint has no id, so the new point's id is 0.
        /// </summary>
        public Point(IPoint point)
            :
            this(point.X, point.Y, point.Z)
        { }

        /// <summary>
        /// The components are copied into fresh storage, so later changes to the argument do not
        /// affect this point.
        /// </summary>
        public Point(Vector3D point)
            :
            this(point.X, point.Y, point.Z)
        { }

        public Point()
        { }
        #endregion

        public void RotateToZero(Vector3D angles)
        {
            // Rotation about the origin is rotation about a (0,0,0) pivot.
            RotateToPoint(new Point(0d, 0d, 0d), angles);
        }

        public void RotateToPoint(IPoint point, Vector3D angles)
        {
            // The offset from the pivot is narrowed to float and given w = 1, so the product
            // carries single-precision rounding.
            Matrix4F m = Transformation.GetRotationMatrix(angles);

            Vector4F aux = new Vector4F(
                (float)(this.X - point.X),
                (float)(this.Y - point.Y),
                (float)(this.Z - point.Z),
                1.0f);

            Vector4F res = m * aux;
            Vector3D res2 = new Vector3D(res.X, res.Y, res.Z);

            // Adding the pivot back makes the point turn around the pivot rather than the origin.
            res2 += point.V;

            this.X = res2.X;
            this.Y = res2.Y;
            this.Z = res2.Z;
        }

        /// <summary>
        /// Adds each component of the vector to the matching coordinate; because Point converts
        /// implicitly to BuildingMath.Vector, a Point can be passed here, and the result is always
        /// true.
        /// </summary>
        public bool Move(BuildingMath.Vector vector)
        {
            X = X + vector.X;
            Y = Y + vector.Y;
            Z = Z + vector.Z;

            return true;
        }

        /// <summary>
        /// Adds the deltas directly, for example (1,2,3) moved by (0.5,0,-3) gives (1.5,2,0); the
        /// result is always true.
        /// </summary>
        public bool Move(double dx, double dy, double dz)
        {
            X = X + dx;
            Y = Y + dy;
            Z = Z + dz;

            return true;
        }

        /// <SUMMARY>
        /// Point coordinate I (x=0,y=1,z=2) getter and setter.
        /// </SUMMARY>
        public double this[int i]
        {
            get
            {
                // Only indices 0 to 2 are valid: this[1] returns Y.
                if (i < 3 && i >= 0)
                    return this.x[i];

                // An out-of-range read returns -1 instead of throwing, so callers must check the
                // index themselves.
                return -1;
            }
            set
            {
                // An out-of-range write is ignored without any error.
                if (i < 3 && i >= 0)
                    this.x[i] = value;
            }
        }

        /// <SUMMARY>
        /// Point X. Getter and Setter
        /// </SUMMARY>
        [System.ComponentModel.Description("Point X")]
        [System.ComponentModel.Category("Coordinates")]
        [PersistAtrribute()]
        public double X
        {
            get
            {
                return this.x[0];
            }
            set
            {
                this.x[0] = value;
            }
        }

        /// <SUMMARY>
        /// Point Y. Getter and Setter
        /// </SUMMARY>
        [System.ComponentModel.Description("Point Y")]
        [System.ComponentModel.Category("Coordinates")]
        [PersistAtrribute()]
        public double Y
        {
            get
            {
                return this.x[1];
            }
            set
            {
                this.x[1] = value;
            }
        }

        /// <SUMMARY>
        /// Point Z. Getter and Setter
        /// </SUMMARY>
        [System.ComponentModel.Description("Point Z")]
        [System.ComponentModel.Category("Coordinates")]
        [PersistAtrribute()]
        public double Z
        {
            get
            {
                return this.x[2];
            }
            set
            {
                this.x[2] = value;
            }
        }

        /// <SUMMARY>
        ///  Return the vector Between Point and (0,0,0)
        /// </SUMMARY>
        [System.ComponentModel.Browsable(false)]
        public Vector3D V
        {
            get
            {
                return this.x;
            }
            set
            {
                // Assigning replaces the coordinate storage itself, so X, Y, Z and the indexer
                // then read from the assigned value.
                this.x = value;
            }
        }

        /// <SUMMARY>
        /// Distance between point and another point
        /// </SUMMARY>
        /// <PARAMETER name="IPoint">Other point of the same type</PARAMETER>
        public double distancePoint(IPoint point)
        {
            // The distance is the length of the difference vector, so (0,0,0) to (3,4,0) gives 5.
            return (this.V - point.V).GetLength();
        }

        public static explicit operator Point(Vector3D point)
        {
            return new Point(point.X, point.Y, point.Z);
        }

        public static explicit operator Vector3D(Point point)
        {
            return new Vector3D(point.X, point.Y, point.Z);
        }

        public static implicit operator BuildingMath.Vector(Point point)
        {
            return new BuildingMath.Vector(point.X, point.Y, point.Z);
        }

        public static explicit operator Point(double[] X)
        {
            // Only the first three elements are read: a shorter array throws
            // IndexOutOfRangeException, and extra elements are ignored.
            return new Point(X[0], X[1], X[2]);
        }

        public static explicit operator Point(BuildingMath.Vector V)
        {
            return new Point(V.X, V.Y, V.Z);
        }

        /// <summary>
        /// Determine if two points are equals, taking as reference the Lenght tolerance set it in Buildingmath.dll
        /// </summary>
        public static bool operator ==(Point point1, Point point2)
        {
            // Each axis is tested separately against this tolerance, so with tol 0.001 the points
            // (0,0,0) and (0.0009,0.0009,0) compare equal even though they are about 0.00127
            // apart.
            double tol = Geometry._Comparison_Len_Tolerance;
            // Casting to object makes these null checks use reference comparison and avoids
            // calling this operator again.
            if ((object)point1 == null && (object)point2 == null)
                return true;
            else if ((object)point1 == null)
                return false;
            else if ((object)point2 == null)
                return false;

            // The comparison is strict, so a difference exactly equal to tol makes the points
            // unequal.
            if (System.Math.Abs(point1.X - point2.X) < tol && System.Math.Abs(point1.Y - point2.Y) < tol && System.Math.Abs(point1.Z - point2.Z) < tol)
                return true;
            return false;
        }

        public static bool operator !=(Point point1, Point point2)
        {
            return !(point1 == point2);
        }

        public override bool Equals(object obj)
        {
            // Equals uses the same tolerance test, and any argument that is not a Point, including
            // other IPoint implementations, gives false.
            return (obj is Point) && this == (Point)obj;
        }

        public override int GetHashCode()
        {
            // A constant hash means points that are equal within tolerance always share a hash
            // code, at the cost of every Point landing in the same hash bucket.
            return 0;
        }

        public object Clone()
        {
            // Only the coordinates are copied, so the clone's id is 0.
            return new Point(this.X, this.Y, this.Z);
        }

        public override string ToString()
        {
            // No separator is placed between the id and "X", so a point with id 0 at (1,2,3)
            // prints as "Point ID : 0X : 1 Y : 2 Z : 3".
            return this.GetType().Name + " ID : " + id + "X : " + X + " Y : " + Y + " Z : " + Z;
        }

        /// <summary>
        /// Like the IPoint constructor, this copies only the coordinates.
        /// </summary>
        public static Point CreatePoint(IPoint point) => new Point(point.X, point.Y, point.Z);
    }
}
