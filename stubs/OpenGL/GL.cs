// Stand-in for OpenGL.GL of the OpenGL bindings: a renderer that draws nothing but the cleared window.
// The calls do nothing and answer as a successful call does; constants keep the standard OpenGL values.
namespace OpenGL
{
    public static class GL
    {
        public const uint GL_FALSE = 0;
        public const uint GL_TRUE = 1;
        public const uint GL_LINES = 0x0001;
        public const uint GL_TRIANGLES = 0x0004;
        public const uint GL_QUADS = 0x0007;
        public const uint GL_DEPTH_BUFFER_BIT = 0x00000100;
        public const uint GL_COLOR_BUFFER_BIT = 0x00004000;
        public const uint GL_LEQUAL = 0x0203;
        public const uint GL_SRC_ALPHA = 0x0302;
        public const uint GL_ONE_MINUS_SRC_ALPHA = 0x0303;
        public const uint GL_FRONT = 0x0404;
        public const uint GL_BACK = 0x0405;
        public const uint GL_CULL_FACE = 0x0B44;
        public const uint GL_LIGHTING = 0x0B50;
        public const uint GL_COLOR_MATERIAL = 0x0B57;
        public const uint GL_DEPTH_TEST = 0x0B71;
        public const uint GL_BLEND = 0x0BE2;
        public const uint GL_PERSPECTIVE_CORRECTION_HINT = 0x0C50;
        public const uint GL_UNPACK_ALIGNMENT = 0x0CF5;
        public const uint GL_NICEST = 0x1102;
        public const uint GL_AMBIENT = 0x1200;
        public const uint GL_DIFFUSE = 0x1201;
        public const uint GL_SPECULAR = 0x1202;
        public const uint GL_POSITION = 0x1203;
        public const uint GL_COMPILE = 0x1300;
        public const uint GL_SHININESS = 0x1601;
        public const uint GL_MODELVIEW = 0x1700;
        public const uint GL_PROJECTION = 0x1701;
        public const uint GL_SMOOTH = 0x1D01;
        public const uint GL_RENDER = 0x1C00;
        public const uint GL_LIGHT0 = 0x4000;
        public const uint GL_LIGHT1 = 0x4001;
        public const uint GL_LIGHT2 = 0x4002;
        public const uint GL_LIGHT3 = 0x4003;
        public const uint GL_POLYGON_OFFSET_FILL = 0x8037;

        private static uint lastList;

        /// <summary>Reserves range consecutive list names and returns the first; names count up from 1.</summary>
        public static uint glGenLists(int range)
        {
            lock (typeof(GL))
            {
                // A range of 0 still gets a name here and moves nothing on, unlike OpenGL, where
                // glGenLists(0) returns 0.
                uint first = lastList + 1;
                lastList += (uint)range;
                return first;
            }
        }

        public static void glNewList(uint list, uint mode) { }
        public static void glEndList() { }
        public static void glCallList(uint list) { }
        public static void glDeleteLists(uint list, int range) { }
        public static void glBegin(uint mode) { }
        public static void glEnd() { }
        public static void glEnable(uint cap) { }
        public static void glDisable(uint cap) { }
        public static void glBlendFunc(uint sfactor, uint dfactor) { }
        public static void glClear(uint mask) { }
        /// <summary>The colour the window shows at the buffers' swap (WGL): the one thing drawn.</summary>
        internal static System.Drawing.Color clearColor = System.Drawing.Color.Black;
        /// <summary>
        /// Alpha is dropped and the colour is only kept for the window, not used by a later glClear
        /// as OpenGL would use it.
        /// </summary>
        public static void glClearColor(float red, float green, float blue, float alpha) { clearColor = System.Drawing.Color.FromArgb((int)(red * 255), (int)(green * 255), (int)(blue * 255)); }
        public static void glClearDepth(double depth) { }
        public static void glColor3f(float red, float green, float blue) { }
        public static void glColor4f(float red, float green, float blue, float alpha) { }
        public static void glColor4d(double red, double green, double blue, double alpha) { }
        public static void glCullFace(uint mode) { }
        public static void glDepthFunc(uint func) { }
        public static void glDepthMask(uint flag) { }
        public static void glFlush() { }
        public static void glHint(uint target, uint mode) { }
        public static void glLightfv(uint light, uint pname, float[] @params) { }
        public static void glMaterialfv(uint face, uint pname, float[] @params) { }
        public static void glLoadIdentity() { }
        public static void glMatrixMode(uint mode) { }
        public static void glNormal3d(double nx, double ny, double nz) { }
        public static void glOrtho(double left, double right, double bottom, double top, double zNear, double zFar) { }
        public static void glPixelStorei(uint pname, int param) { }
        public static void glPolygonOffset(float factor, float units) { }
        public static void glPushMatrix() { }
        public static void glPopMatrix() { }
        public static void glRasterPos2f(float x, float y) { }
        public static void glBitmap(int width, int height, float xorig, float yorig, float xmove, float ymove, byte[] bitmap) { }
        public static void glRotated(double angle, double x, double y, double z) { }
        public static void glRotatef(float angle, float x, float y, float z) { }
        public static void glShadeModel(uint mode) { }
        public static void glTranslated(double x, double y, double z) { }
        public static void glTranslatef(float x, float y, float z) { }
        public static void glVertex3d(double x, double y, double z) { }
        public static void glVertex3f(float x, float y, float z) { }
        public static void glViewport(int x, int y, int width, int height) { }
    }
}
