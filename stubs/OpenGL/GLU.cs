// Stand-in for OpenGL.GLU of the OpenGL bindings: a renderer that draws nothing.
using System;

namespace OpenGL
{
    public static class GLU
    {
        public const uint GLU_SMOOTH = 100000;
        public const uint GLU_OUTSIDE = 100020;
        public const uint GLU_INSIDE = 100021;

        private static long lastQuadric;

        /// <summary>Returns a fresh non-zero handle, as a successful call does.</summary>
        public static IntPtr gluNewQuadric()
        {
            lock (typeof(GLU))
            {
                return new IntPtr(++lastQuadric);
            }
        }

        /// <summary>
        /// The handle is not freed here, and gluNewQuadric never hands it out again.
        /// </summary>
        public static void gluDeleteQuadric(IntPtr quad) { }
        public static void gluQuadricNormals(IntPtr quad, uint normal) { }
        public static void gluQuadricOrientation(IntPtr quad, uint orientation) { }
        public static void gluCylinder(IntPtr quad, double baseRadius, double topRadius, double height, int slices, int stacks) { }
        public static void gluDisk(IntPtr quad, double innerRadius, double outerRadius, int slices, int loops) { }
        public static void gluPerspective(double fovy, double aspect, double zNear, double zFar) { }
        public static void gluLookAt(double eyex, double eyey, double eyez, double centerx, double centery, double centerz, double upx, double upy, double upz) { }
    }
}
