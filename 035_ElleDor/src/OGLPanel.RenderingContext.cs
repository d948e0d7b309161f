namespace ElleDor
{
	public partial class OGLPanel
	{
		/// <summary>
		/// Gives the window's device context a double-buffered RGBA pixel format with a depth
		/// buffer, creates the OpenGL rendering context on it and makes it current. On any
		/// failure rc is left 0, which OnPaint reports and then skips drawing for good.
		/// </summary>
		private void CreateRenderingContext(ref uint dc, ref uint rc)
		{
			rc = 0;
			OpenGL.WGL.PIXELFORMATDESCRIPTOR pfd = new OpenGL.WGL.PIXELFORMATDESCRIPTOR();
			pfd.nSize = (ushort)System.Runtime.InteropServices.Marshal.SizeOf(typeof(OpenGL.WGL.PIXELFORMATDESCRIPTOR));
			pfd.nVersion = 1;
			pfd.dwFlags = OpenGL.WGL.PFD_DRAW_TO_WINDOW | OpenGL.WGL.PFD_SUPPORT_OPENGL | OpenGL.WGL.PFD_DOUBLEBUFFER;
			pfd.iPixelType = (byte)OpenGL.WGL.PFD_TYPE_RGBA;
			pfd.cColorBits = 32;
			pfd.cDepthBits = 32;
			pfd.iLayerType = (byte)OpenGL.WGL.PFD_MAIN_PLANE;

			int pixelFormat = OpenGL.WGL.ChoosePixelFormat(dc, ref pfd);
			if(pixelFormat == 0 || OpenGL.WGL.SetPixelFormat(dc, pixelFormat, ref pfd) == 0)
			{
				return;
			}
			rc = OpenGL.WGL.wglCreateContext(dc);
			if(rc != 0)
			{
				OpenGL.WGL.wglMakeCurrent(dc, rc);
			}
		}
	}
}
