// Stand-in for the geometry types of devDept.Eyeshot (Vector3D, Point3D, Point2D, Transformation,
// Utility): they keep their coordinates and do the small arithmetic the parts use.
using System;
using System.Drawing;

namespace devDept.Eyeshot.Geometry
{
    public class Vector3D
    {
        public Vector3D() { }
        public Vector3D(double x, double y, double z) { X = x; Y = y; Z = z; }
        public Vector3D(double[] xyz) : this(xyz[0], xyz[1], xyz[2]) { }
        public Vector3D(Vector3D other) : this(other.X, other.Y, other.Z) { }

        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }

        public static Vector3D yAxis { get { return new Vector3D(0, 1, 0); } }
        public static Vector3D zAxis { get { return new Vector3D(0, 0, 1); } }

        /// <summary>The angle in degrees of the projection on the XY plane, measured from +X towards +Y.</summary>
        public double AngleInXY() { return Math.Atan2(Y, X) * 180.0 / Math.PI; }

        /// <summary>The angle in degrees between the vector and the XY plane, positive towards +Z.</summary>
        public double AngleFromXY() { return Math.Atan2(Z, Math.Sqrt(X * X + Y * Y)) * 180.0 / Math.PI; }

        public void Normalize()
        {
            double length = Math.Sqrt(X * X + Y * Y + Z * Z);
            if (length == 0) return;
            X /= length; Y /= length; Z /= length;
        }

        /// <summary>Rotations about the axes through the origin; the angle is in degrees.</summary>
        internal void RotateX(double angle) { double c, s; CosSin(angle, out c, out s); double y = Y * c - Z * s; Z = Y * s + Z * c; Y = y; }
        internal void RotateY(double angle) { double c, s; CosSin(angle, out c, out s); double z = Z * c - X * s; X = Z * s + X * c; Z = z; }
        internal void RotateZ(double angle) { double c, s; CosSin(angle, out c, out s); double x = X * c - Y * s; Y = X * s + Y * c; X = x; }

        private static void CosSin(double degrees, out double c, out double s)
        {
            double r = Utility.DegToRad(degrees);
            c = Math.Cos(r);
            s = Math.Sin(r);
        }

        public static Vector3D operator +(Vector3D a, Vector3D b) { return new Vector3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
        public static Vector3D operator -(Vector3D a, Vector3D b) { return new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
        public static Vector3D operator *(double k, Vector3D v) { return new Vector3D(k * v.X, k * v.Y, k * v.Z); }
        public static Vector3D operator *(Vector3D v, double k) { return k * v; }

        public override bool Equals(object obj)
        {
            Vector3D v = obj as Vector3D;
            return v != null && v.X.Equals(X) && v.Y.Equals(Y) && v.Z.Equals(Z);
        }

        public override int GetHashCode()
        {
            return X.GetHashCode() ^ (Y.GetHashCode() * 397) ^ (Z.GetHashCode() * 7919);
        }

        public override string ToString()
        {
            return X + ", " + Y + ", " + Z;
        }
    }

    public static class Utility
    {
        public static double DegToRad(double degrees)
        {
            return degrees * Math.PI / 180.0;
        }
    }

    /// <summary>A 4x4 affine transformation; starts as the identity and composes the steps applied to it.</summary>
    public class Transformation
    {
        private readonly double[,] m = { { 1, 0, 0, 0 }, { 0, 1, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } };

        public double this[int row, int column] { get { return m[row, column]; } }

        /// <summary>Back to the identity.</summary>
        public void Reset()
        {
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    m[i, j] = i == j ? 1 : 0;
        }

        public void TranslateX(double dx) { Translate(dx, 0, 0); }

        public void Translate(double dx, double dy, double dz)
        {
            Apply(new double[,] { { 1, 0, 0, dx }, { 0, 1, 0, dy }, { 0, 0, 1, dz }, { 0, 0, 0, 1 } });
        }

        public void RotateX(double angle) { double c = Math.Cos(Utility.DegToRad(angle)), s = Math.Sin(Utility.DegToRad(angle)); Apply(new double[,] { { 1, 0, 0, 0 }, { 0, c, -s, 0 }, { 0, s, c, 0 }, { 0, 0, 0, 1 } }); }
        public void RotateY(double angle) { double c = Math.Cos(Utility.DegToRad(angle)), s = Math.Sin(Utility.DegToRad(angle)); Apply(new double[,] { { c, 0, s, 0 }, { 0, 1, 0, 0 }, { -s, 0, c, 0 }, { 0, 0, 0, 1 } }); }
        public void RotateZ(double angle) { double c = Math.Cos(Utility.DegToRad(angle)), s = Math.Sin(Utility.DegToRad(angle)); Apply(new double[,] { { c, -s, 0, 0 }, { s, c, 0, 0 }, { 0, 0, 1, 0 }, { 0, 0, 0, 1 } }); }

        /// <summary>The new step acts after the ones already held.</summary>
        private void Apply(double[,] step)
        {
            double[,] r = new double[4, 4];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                    for (int k = 0; k < 4; k++)
                        r[i, j] += step[i, k] * m[k, j];
            Array.Copy(r, m, 16);
        }
    }
}

namespace devDept.Eyeshot
{
    using devDept.Eyeshot.Geometry;

    public class Point3D : Vector3D
    {
        public Point3D() { }
        public Point3D(double x, double y, double z) : base(x, y, z) { }
        public Point3D(double[] xyz) : base(xyz) { }
        public Point3D(Vector3D v) : base(v) { }
        public Point3D(PointF p) : base(p.X, p.Y, 0) { }

        public static Point3D operator +(Point3D a, Point3D b) { return new Point3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z); }
        public static Point3D operator -(Point3D a, Point3D b) { return new Point3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z); }
    }

    public class Point2D
    {
        public Point2D() { }
        public Point2D(double x, double y) { X = x; Y = y; }

        public double X { get; set; }
        public double Y { get; set; }

        public static explicit operator Point2D(PointF p) { return new Point2D(p.X, p.Y); }
    }
}
