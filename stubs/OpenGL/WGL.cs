// Stand-in for OpenGL.WGL of the OpenGL bindings: there is no window-system GL here; the calls
// answer as successful ones do and show the cleared window alone.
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

        /// <summary>Shows the drawn buffer: the window in its clear colour (the device context is the
        /// window's handle), so that no earlier window's pixels stay on it.</summary>
        public static int wglSwapBuffers(uint hdc)
        {
            using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromHwnd((IntPtr)hdc))
            {
                graphics.Clear(GL.clearColor);
            }
            return 1;
        }

        /// <summary>The message is written to the error output; the answer is IDOK.</summary>
        public static int MessageBox(int hWnd, string text, string caption, int type)
        {
            Console.Error.WriteLine(caption + ": " + text);
            return 1;
        }
    
        public const uint PFD_DOUBLEBUFFER = 0x00000001;
        public const uint PFD_DRAW_TO_WINDOW = 0x00000004;
        public const uint PFD_SUPPORT_OPENGL = 0x00000020;
        public const uint PFD_TYPE_RGBA = 0;
        public const uint PFD_MAIN_PLANE = 0;

        /// <summary>The Win32 PIXELFORMATDESCRIPTOR's fields that the parts set. The calls below take it
        /// in managed code, so no native code needs the 40-byte Win32 layout.</summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        public struct PIXELFORMATDESCRIPTOR
        {
            public ushort nSize;
            public ushort nVersion;
            public uint dwFlags;
            public byte iPixelType, cColorBits, cDepthBits, iLayerType;
        }

        /// <summary>Answers format 1, as a device that has the asked format.</summary>
        public static int ChoosePixelFormat(uint hdc, ref PIXELFORMATDESCRIPTOR ppfd)
        {
            return 1;
        }

        public static int SetPixelFormat(uint hdc, int iPixelFormat, ref PIXELFORMATDESCRIPTOR ppfd)
        {
            return 1;
        }

        private static uint lastContext = 0;

        /// <summary>Returns a new non-zero context handle each call.</summary>
        public static uint wglCreateContext(uint hdc)
        {
            lock (typeof(WGL))
            {
                return ++lastContext;
            }
        }
    }
}
