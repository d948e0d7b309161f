// Stand-in for the drawable entities of devDept.Eyeshot.Standard (Entity, Line, Mesh, Joint,
// Quad, Point, LinearPath, BlockReference). A renderer stand-in: each keeps its vertices, colour
// and flags and moves/rotates them when asked; nothing is drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Geometry;

namespace devDept.Eyeshot.Standard
{
    public class Entity
    {
        private Point3D[] vertices = new Point3D[0];

        public Entity() : this(Color.Black) { }
        public Entity(Color color) { Color = color; Visible = true; Selectable = true; LineWeight = 1; }

        public Color Color { get; set; }
        public bool Visible { get; set; }
        public bool Selected { get; set; }
        public bool Selectable { get; set; }
        public object EntityData { get; set; }
        public float LineWeight { get; set; }

        public Point3D[] Vertices
        {
            get { return vertices; }
            set { vertices = value ?? new Point3D[0]; }
        }

        public virtual Point3D Start { get { return vertices.Length > 0 ? vertices[0] : new Point3D(); } }
        public virtual Point3D End { get { return vertices.Length > 0 ? vertices[vertices.Length - 1] : new Point3D(); } }

        public void Move(double dx, double dy, double dz)
        {
            foreach (Point3D p in vertices)
            {
                if (p == null) continue;
                p.X += dx; p.Y += dy; p.Z += dz;
            }
        }

        public void Move(Vector3D delta) { Move(delta.X, delta.Y, delta.Z); }
        public void MoveX(double dx) { Move(dx, 0, 0); }
        public void MoveY(double dy) { Move(0, dy, 0); }
        public void MoveZ(double dz) { Move(0, 0, dz); }

        /// <summary>Rotations about the axes through the origin; the angle is in degrees.</summary>
        public void RotateX(double angle) { foreach (Point3D p in vertices) if (p != null) p.RotateX(angle); }
        public void RotateY(double angle) { foreach (Point3D p in vertices) if (p != null) p.RotateY(angle); }
        public void RotateZ(double angle) { foreach (Point3D p in vertices) if (p != null) p.RotateZ(angle); }

        /// <summary>Widens min and max to take in every vertex of the entity.</summary>
        public void BoundingBox(ref Point3D min, ref Point3D max)
        {
            foreach (Point3D p in vertices)
            {
                if (p == null) continue;
                min = new Point3D(Math.Min(min.X, p.X), Math.Min(min.Y, p.Y), Math.Min(min.Z, p.Z));
                max = new Point3D(Math.Max(max.X, p.X), Math.Max(max.Y, p.Y), Math.Max(max.Z, p.Z));
            }
        }

        /// <summary>A copy with its own vertices.</summary>
        public object Clone()
        {
            Entity copy = (Entity)MemberwiseClone();
            copy.vertices = Array.ConvertAll(vertices, p => p == null ? null : new Point3D(p));
            return copy;
        }

        /// <summary>Nothing is drawn by this stand-in.</summary>
        public virtual void Draw() { }

        public virtual void Animate(int frameNumber) { }
    }

    public class Line : Entity
    {
        public Line(Point3D start, Point3D end, Color color) : base(color)
        {
            Vertices = new Point3D[] { new Point3D(start), new Point3D(end) };
        }

        public Line(double x1, double y1, double z1, double x2, double y2, double z2, Color color)
            : this(new Point3D(x1, y1, z1), new Point3D(x2, y2, z2), color) { }

        public Point3D StartPoint { get { return Vertices[0]; } set { Vertices[0] = value; } }
        public Point3D EndPoint { get { return Vertices[1]; } set { Vertices[1] = value; } }

        /// <summary>Scales both ends about the origin.</summary>
        public void Scale(double factor)
        {
            foreach (Point3D p in Vertices)
            {
                p.X *= factor; p.Y *= factor; p.Z *= factor;
            }
        }
    }

    /// <summary>A bar from one point to another whose radius goes from r1 to r2: kept as its two ends.</summary>
    public class ConicBar : Entity
    {
        public ConicBar(double x1, double y1, double z1, double x2, double y2, double z2, double r1, double r2, int slices, Color color) : base(color)
        {
            Vertices = new Point3D[] { new Point3D(x1, y1, z1), new Point3D(x2, y2, z2) };
        }
    }

    public class Point : Entity
    {
        public Point(double x, double y, double z, Color color) : base(color)
        {
            Vertices = new Point3D[] { new Point3D(x, y, z) };
        }

        public Vector3D Position { get { return Vertices[0]; } }
    }

    public class LinearPath : Entity
    {
        public LinearPath(int count, Color color) : base(color)
        {
            Vertices = new Point3D[count];
        }
    }

    public class Quad : Entity
    {
        public Quad(Point3D p1, Point3D p2, Point3D p3, Point3D p4, Color color) : base(color)
        {
            Vertices = new Point3D[] { new Point3D(p1), new Point3D(p2), new Point3D(p3), new Point3D(p4) };
        }
    }

    /// <summary>A sphere-like joint marker: kept as its centre.</summary>
    public class Joint : Entity
    {
        public Joint(Point3D center, double radius, int slices, Color color) : base(color)
        {
            Vertices = new Point3D[] { new Point3D(center) };
        }
    }

    /// <summary>
    /// A mesh kept as its vertices: a face is its outline at z = 0, an extrusion adds the outline
    /// moved by the extrusion vector.
    /// </summary>
    public class Mesh : Entity
    {
        public Mesh() { }
        public Mesh(Color color) : base(color) { }

        public void MakeFace(Point2D[] outer) { MakeFace(outer, (Point2D[][])null); }

        public void MakeFace(PointF[] outer) { MakeFace(outer, (PointF[][])null); }

        /// <summary>A face from outlines given in space; the points are kept as given and the normal is not used.</summary>
        public void MakeFace(Point3D[] outer, Point3D[][] holes, Vector3D normal)
        {
            List<Point3D> points = new List<Point3D>();
            foreach (Point3D p in outer) points.Add(new Point3D(p));
            if (holes != null)
                foreach (Point3D[] hole in holes)
                    if (hole != null)
                        foreach (Point3D p in hole) points.Add(new Point3D(p));
            Vertices = points.ToArray();
        }

        public void MakeFace(Point2D[] outer, Point2D[][] holes)
        {
            List<Point3D> points = new List<Point3D>();
            foreach (Point2D p in outer) points.Add(new Point3D(p.X, p.Y, 0));
            if (holes != null)
                foreach (Point2D[] hole in holes)
                    if (hole != null)
                        foreach (Point2D p in hole) points.Add(new Point3D(p.X, p.Y, 0));
            Vertices = points.ToArray();
        }

        public void MakeFace(PointF[] outer, PointF[][] holes)
        {
            Point2D[] o = Array.ConvertAll(outer, p => new Point2D(p.X, p.Y));
            Point2D[][] h = holes == null ? null : Array.ConvertAll(holes, a => a == null ? null : Array.ConvertAll(a, p => new Point2D(p.X, p.Y)));
            MakeFace(o, h);
        }

        /// <summary>A face from outlines given as entities (their vertices): the outer contours and the holes; the normal and tolerance are not used.</summary>
        public void MakeFace(Entity[] outer, Entity[] holes, Vector3D normal, double tolerance)
        {
            List<Point2D> o = new List<Point2D>();
            foreach (Entity e in outer)
                foreach (Point3D p in e.Vertices) if (p != null) o.Add(new Point2D(p.X, p.Y));
            Point2D[][] h = holes == null ? null : Array.ConvertAll(holes, e => Array.ConvertAll(e.Vertices, p => new Point2D(p.X, p.Y)));
            MakeFace(o.ToArray(), h);
        }

        public void Extrude(double depth) { Extrude(new Vector3D(0, 0, depth)); }

        public void Extrude(Vector3D direction)
        {
            Point3D[] bottom = Vertices;
            Point3D[] all = new Point3D[bottom.Length * 2];
            for (int i = 0; i < bottom.Length; i++)
            {
                all[i] = bottom[i];
                all[bottom.Length + i] = new Point3D(bottom[i].X + direction.X, bottom[i].Y + direction.Y, bottom[i].Z + direction.Z);
            }
            Vertices = all;
        }

        /// <summary>A box with one corner at the origin.</summary>
        public void MakeBox(double width, double depth, double height)
        {
            MakeFace(new Point2D[] { new Point2D(0, 0), new Point2D(width, 0), new Point2D(width, depth), new Point2D(0, depth) });
            Extrude(height);
        }

        /// <summary>A cylinder along Z from the origin, kept as its two rims of slices points.</summary>
        public void MakeCylinder(double radius, double height, int slices)
        {
            Point2D[] rim = new Point2D[Math.Max(3, slices)];
            for (int i = 0; i < rim.Length; i++)
            {
                double a = 2 * Math.PI * i / rim.Length;
                rim[i] = new Point2D(radius * Math.Cos(a), radius * Math.Sin(a));
            }
            MakeFace(rim);
            Extrude(height);
        }

        /// <summary>
        /// An arrow along X from the origin: a shaft of baseRadius and baseLength, then a cone of
        /// headRadius and headLength; kept as the rims of slices points at x = 0, x = baseLength
        /// (shaft and head base) and the tip.
        /// </summary>
        public void MakeArrow(double baseRadius, double baseLength, double headRadius, double headLength, int slices)
        {
            int n = Math.Max(3, slices);
            List<Point3D> points = new List<Point3D>();
            foreach (double[] ring in new double[][] { new double[] { 0, baseRadius }, new double[] { baseLength, baseRadius }, new double[] { baseLength, headRadius } })
                for (int i = 0; i < n; i++)
                {
                    double a = 2 * Math.PI * i / n;
                    points.Add(new Point3D(ring[0], ring[1] * Math.Cos(a), ring[1] * Math.Sin(a)));
                }
            points.Add(new Point3D(baseLength + headLength, 0, 0));
            Vertices = points.ToArray();
        }

        /// <summary>A sphere centred on the origin, kept as its poles and stacks - 1 rings of slices points.</summary>
        public void MakeSphere(double radius, int stacks, int slices)
        {
            int n = Math.Max(3, slices), m = Math.Max(2, stacks);
            List<Point3D> points = new List<Point3D>();
            points.Add(new Point3D(0, 0, -radius));
            for (int j = 1; j < m; j++)
            {
                double phi = Math.PI * j / m - Math.PI / 2;
                for (int i = 0; i < n; i++)
                {
                    double a = 2 * Math.PI * i / n;
                    points.Add(new Point3D(radius * Math.Cos(phi) * Math.Cos(a), radius * Math.Cos(phi) * Math.Sin(a), radius * Math.Sin(phi)));
                }
            }
            points.Add(new Point3D(0, 0, radius));
            Vertices = points.ToArray();
        }

        /// <summary>Turns the faces the other way; the vertex order is reversed.</summary>
        public void FlipNormal()
        {
            Point3D[] v = Vertices;
            Array.Reverse(v);
        }

        public void MergeWith(Entity other)
        {
            Point3D[] merged = new Point3D[Vertices.Length + other.Vertices.Length];
            Vertices.CopyTo(merged, 0);
            other.Vertices.CopyTo(merged, Vertices.Length);
            Vertices = merged;
        }
    }

    /// <summary>An insertion of the named block with the given transformation.</summary>
    public class BlockReference : Entity
    {
        public BlockReference(Transformation transformation, string blockName)
        {
            Transformation = transformation;
            BlockName = blockName;
        }

        public Transformation Transformation { get; set; }
        public string BlockName { get; set; }
    }
}
