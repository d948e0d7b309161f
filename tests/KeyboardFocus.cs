using System;
using System.Runtime.InteropServices;

namespace Tests
{
    /// <summary>
    /// Gives a window the X keyboard focus, as a window manager gives it to the window clicked
    /// (Xvfb runs none), so that SendKeys types into it; and uses the pointer and keys as a user does.
    /// </summary>
    public static class KeyboardFocus
    {
        public static void Give(IntPtr window)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            XSetInputFocus(display, window, 2, IntPtr.Zero); // RevertToParent, CurrentTime
            XCloseDisplay(display);
        }

        /// <summary>The pointer or keys used as a user's, on the X server (xdotool), e.g. "key Escape".</summary>
        public static void Xdotool(string command)
        {
            System.Diagnostics.Process.Start("xdotool", command).WaitForExit();
        }

        /// <summary>A click of the X pointer (xdotool) at a point of the screen.</summary>
        public static void Click(System.Drawing.Point at)
        {
            Xdotool("mousemove " + at.X + " " + at.Y + " click 1");
        }

        [DllImport("libX11")]
        private static extern IntPtr XOpenDisplay(IntPtr name);

        [DllImport("libX11")]
        private static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);

        [DllImport("libX11")]
        private static extern int XCloseDisplay(IntPtr display);
    }
}
