// Stand-in for OpenGL.WGL of the OpenGL bindings: there is no window-system GL here; the calls
// answer as successful ones do and show nothing.
using System;

namespace OpenGL
{
    public static class WGL
    {
        /// <summary>Returns a non-zero device context: the window handle itself stands for it.</summary>
        public static uint GetDC(uint hWnd)
        {
            return hWnd != 0 ? hWnd : 1;
        }

        public static int wglMakeCurrent(uint hdc, uint hglrc)
        {
            return 1;
        }

        public static int wglSwapBuffers(uint hdc)
        {
            return 1;
        }

        /// <summary>The message is written to the error output; the answer is IDOK.</summary>
        public static int MessageBox(int hWnd, string text, string caption, int type)
        {
            Console.Error.WriteLine(caption + ": " + text);
            return 1;
        }
    }
}
