// Stand-in for the model containers of devDept.Eyeshot: blocks, the entity/label/block lists
// of a viewport, a plane, text labels and the gl helper. They keep what they are given.
using System;
using System.Collections;
using System.Drawing;
using devDept.Eyeshot.Standard;

namespace devDept.Eyeshot
{
    /// <summary>The entities of a viewport or block, in drawing order.</summary>
    public class EntityList : ArrayList
    {
        /// <summary>Rebuilds the display data of an entity; nothing to do without a renderer.</summary>
        public void Regen(object entity) { }
        public void RegenAll() { }
        public void Compile(object entity) { }
        public void CompileAll() { }
    }

    public class LabelList : ArrayList { }

    public class BlockList : ArrayList
    {
        /// <summary>The block of that name, or null.</summary>
        public Block this[string name]
        {
            get
            {
                foreach (object o in this)
                {
                    Block b = o as Block;
                    if (b != null && b.Name == name) return b;
                }
                return null;
            }
        }
    }

    /// <summary>A named group of entities that BlockReference entities insert.</summary>
    public class Block
    {
        public Block(string name)
        {
            Name = name;
            Selectable = true;
            Entities = new EntityList();
        }

        public string Name { get; set; }
        public bool Selectable { get; set; }
        public EntityList Entities { get; private set; }
    }

    /// <summary>The OpenGL helper that entities call while drawing; here the calls do nothing.</summary>
    public static class gl
    {
        public static void PushMatrix() { }
        public static void PopMatrix() { }
    }
}

namespace devDept.Eyeshot.Geometry
{
    /// <summary>A plane through Origin with the given Normal, shown in a colour.</summary>
    public class Plane : Entity
    {
        public Plane(Vector3D normal, Color color) : this(new Point3D(0, 0, 0), normal, color) { }

        public Plane(Point3D origin, Vector3D normal, Color color) : base(color)
        {
            Origin = origin;
            Normal = new Vector3D(normal);
            Normal.Normalize();
        }

        public Point3D Origin { get; private set; }
        public Vector3D Normal { get; private set; }

        /// <summary>Where the line from a through b meets the plane; null when it runs parallel to it.</summary>
        internal Point3D Intersect(Vector3D a, Vector3D b)
        {
            Vector3D d = b - a;
            double den = Normal.X * d.X + Normal.Y * d.Y + Normal.Z * d.Z;
            if (Math.Abs(den) < 1e-12) return null;
            Vector3D w = Origin - a;
            double t = (Normal.X * w.X + Normal.Y * w.Y + Normal.Z * w.Z) / den;
            return new Point3D(a.X + t * d.X, a.Y + t * d.Y, a.Z + t * d.Z);
        }
    }
}

namespace devDept.Eyeshot.Labels
{
    /// <summary>A label drawn over the viewport.</summary>
    public class Base
    {
        public Base() { Visible = true; }

        public bool Visible { get; set; }
    }

    /// <summary>A text at an anchor point.</summary>
    public class TextOnly : Base
    {
        public TextOnly(double x, double y, double z, string text, Font textFont, Color textColor, ContentAlignment textAlign)
        {
            AnchorPoint = new Point3D(x, y, z);
            Text = text;
            Font = textFont;
            Color = textColor;
            Alignment = textAlign;
        }

        public Point3D AnchorPoint { get; set; }
        public string Text { get; set; }
        public Font Font { get; set; }
        public Color Color { get; set; }
        public ContentAlignment Alignment { get; set; }
    }
}
