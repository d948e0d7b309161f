using System;
using System.Runtime.InteropServices;

namespace Tests
{
    /// <summary>
    /// Gives a window the X keyboard focus, as a window manager gives it to the window clicked
    /// (Xvfb runs none), so that SendKeys types into it.
    /// </summary>
    public static class KeyboardFocus
    {
        public static void Give(IntPtr window)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            XSetInputFocus(display, window, 2, IntPtr.Zero); // RevertToParent, CurrentTime
            XCloseDisplay(display);
        }

        [DllImport("libX11")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11")]
        private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

        [DllImport("libX11")]
        private static extern int XCloseDisplay(IntPtr display);
    }
}
