namespace ElleDor
{
	using System;
	using System.Windows.Forms;
	using System.Runtime.InteropServices;
	using OpenGL;

	public class OGLText
	{
		[DllImport(".\\OGLTextGreek.dll",CallingConvention = CallingConvention.Winapi)]	
		public static extern int BuildFont(uint hDC);
		
		[DllImport(".\\OGLTextGreek.dll",CallingConvention = CallingConvention.Winapi)]		
		public static extern void KillFont();

		[DllImport(".\\OGLTextGreek.dll",CallingConvention = CallingConvention.Winapi)]		
		private static extern unsafe void glPrint(Char* fmt);


		//--------------- TESS START --------------------

		[DllImport(".\\OGLTextGreek.dll",CallingConvention = CallingConvention.Winapi)]		
		private static extern void begin_tess();

		[DllImport(".\\OGLTextGreek.dll",CallingConvention = CallingConvention.Winapi)]		
		private static extern unsafe void TessVertex(Double* coords);

		[DllImport(".\\OGLTextGreek.dll",CallingConvention = CallingConvention.Winapi)]		
		private static extern uint end_tess();

		
		/// <param name="contour">contour points in format (x1,y1),(x2,y2)...(xn,yn) y same as the x coords</param>
		/// <param name="scalefactor"> How much to scale the polygon</param>
		/// <param name="inverse">A human would usually define contours in clockwise order, if this is so set to true.</param>
		/// <returns>list</returns>
		public static uint DrawTessSurface(double[,] contour, double scalefactor, bool inverse)
		{
			uint ret_list;
			// Vertices go to the native tessellator between begin_tess and end_tess, and end_tess
			// returns the display list that holds the filled surface.
			begin_tess();
			// Points are read in the order given unless inverse is set, in which case they are
			// read in reverse so the winding and the face direction flip.
			if(!inverse)
			{
				for(int i = 0;i < contour.GetLength(0);i++)
				{
					// Only x and y are scaled, and z is always 0, so the surface lies in the XY
					// plane.
					Double[] vec = new Double[]
					{
						contour[i,0] * scalefactor,
						contour[i,1] * scalefactor,
						0
					};
					TessVertex(vec);
				}
			}
			else
			{
				for(int i = (contour.GetLength(0)-1);i >= 0;i--)
				{
					Double[] vec = new Double[]
					{
						contour[i,0] * scalefactor,
						contour[i,1] * scalefactor,
						0
					};
					TessVertex(vec);
				}
			}
			ret_list = end_tess();
			return ret_list;
		}

		/// <param name="contour">array of vector points with Z coord set to zero</param>
		/// <param name="scalefactor">how much to scale the polygon</param>
		/// <param name="inverse">set to true if the contour points are defined clock-wise</param>
		public static uint DrawTessSurface(Global_Classes.Vector[] contour,double scalefactor,bool inverse)
		{
			// This overload scales the caller's vectors in place, so passing the same array twice
			// scales it twice.
			uint ret_list;
			begin_tess();
			if(!inverse)
			{
				for(int i = 0;i < contour.GetLength(0);i++)
				{
					contour[i][0] *= scalefactor;
					contour[i][1] *= scalefactor;
					contour[i][2] *= scalefactor;
					TessVertex(contour[i].XYZ);
				}
			}
			else
			{
				for(int i = (contour.GetLength(0)-1);i >= 0;i--)
				{
					contour[i][0] *= scalefactor;
					contour[i][1] *= scalefactor;
					contour[i][2] *= scalefactor;
					TessVertex(contour[i].XYZ);
				}
			}
			ret_list = end_tess();
			return ret_list;
		}

		/// <summary>
		/// The square runs from -0.9 to 0.9 before scaling, so a scalefactor of 10 gives a side of
		/// 18.
		/// </summary>
		public static void DrawTessRect(double scalefactor)
		{
			uint ret_list;
			Global_Classes.Vector[] vecs = new Global_Classes.Vector[4];

			vecs[0].X = -0.9;
			vecs[0].Y = -0.9;
			vecs[0].Z = 0;

			vecs[1].X = 0.9;
			vecs[1].Y = -0.9;
			vecs[1].Z = 0;

			vecs[2].X = 0.9;
			vecs[2].Y = 0.9;
			vecs[2].Z = 0;

			vecs[3].X = -0.9;
			vecs[3].Y = 0.9;
			vecs[3].Z = 0;
			ret_list = DrawTessSurface(vecs,scalefactor,false);
			GL.glCallList(ret_list);
			GL.glDeleteLists(ret_list, 1);
		}

		//--------------TESS END ------------------

		public OGLText()
		{
		}

		private static void TessVertex(Double[] coords)
		{
			unsafe
			{
				// The array is pinned so the native call gets a fixed address, and it must hold at
				// least x, y and z.
				fixed(Double* coords_ptr=&coords[0])
				{
					TessVertex(coords_ptr);
				}
			}
		}

		
		private static void glPrint(IntPtr fmt)
		{
			unsafe
			{
				// The string has been copied to unmanaged memory as ANSI text and is freed only
				// after the native call returns.
				glPrint((Char*)fmt);
				Marshal.FreeHGlobal(fmt);
			}			
		}

		public static void glPrint(string fmt)
		{
			glPrint(Marshal.StringToHGlobalAnsi(fmt));
		}
	}
}
