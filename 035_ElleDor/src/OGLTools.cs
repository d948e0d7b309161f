/*
 * Draws common 3D pieces with OpenGL and GLU: upright cones and cylinders built from quadrics, a
 * floor grid, labelled axes, quad meshes, extruded contours and a box. It also holds the
 * serializable viewport state with its camera, and math helpers for face normals, path offsets and
 * parabolic interpolation. DrawObject, DrawExtrusion and Cube.Draw all light their faces with
 * MelrezoMath.CalculateNormal, so the winding order of their input decides which way each face is
 * lit. OGLPanelState owns an OGLCamera, and both write a "1.0" version key that their
 * deserializing constructors check before reading any fields. The drawing calls need a current
 * OpenGL rendering context on the calling thread.
 */
namespace ElleDor
{
	using OpenGL;
	using System;
	using System.Runtime.Serialization;

	public class Cone : IDisposable
	{
		/// <summary>
		/// Each surface has its own quadric, and Draw sets the orientation and normals on it before
		/// every use.
		/// </summary>
		private IntPtr sideQuadric = IntPtr.Zero;
		private IntPtr baseQuadric = IntPtr.Zero;
		
		public Cone()
		{
			sideQuadric = GLU.gluNewQuadric();
			baseQuadric = GLU.gluNewQuadric();									
		}

		/// <summary>
		/// Runs only if Dispose was never called, because Dispose suppresses finalization after it
		/// has released the handles.
		/// </summary>
		~Cone() 
		{			
 			GLU.gluDeleteQuadric(sideQuadric);
			GLU.gluDeleteQuadric(baseQuadric);
		}

		/// <summary>
		/// The -90 degree turn about X points the quadric's +Z axis along world +Y, so the cone
		/// stands with its base centred on the origin and its apex at height; push and pop leave
		/// the caller's matrix unchanged.
		/// </summary>
		public void Draw(double radius,double height)
		{			
			GL.glPushMatrix();	
			GL.glRotated(-90,1,0,0);								

			GLU.gluQuadricOrientation(sideQuadric,GLU.GLU_OUTSIDE);
			GLU.gluQuadricNormals(sideQuadric,GLU.GLU_SMOOTH);
			// A top radius of 0.0 closes the tube into a cone; it uses 20 slices and 10 stacks.
			GLU.gluCylinder(sideQuadric,radius,0.0,height,20,10);

			// GLU_INSIDE flips the base disk's normals to point down, away from the cone's
			// interior.
			GLU.gluQuadricOrientation(baseQuadric,GLU.GLU_INSIDE);
			GLU.gluQuadricNormals(baseQuadric,GLU.GLU_SMOOTH);
			GLU.gluDisk(baseQuadric,0,radius,20,1);
			GL.glPopMatrix();
		}

		/// <summary>
		/// Zeroing the handles makes a second call skip the deletes.
		/// </summary>
		public void Dispose()
		{
			if (sideQuadric != IntPtr.Zero) GLU.gluDeleteQuadric(sideQuadric);
			if (baseQuadric != IntPtr.Zero) GLU.gluDeleteQuadric(baseQuadric);
			sideQuadric = IntPtr.Zero;
			baseQuadric = IntPtr.Zero;
			GC.SuppressFinalize(this);

		}
	}

	/// <summary>
	/// Works like Cone but closes both ends and has no Dispose, so its three quadrics are freed
	/// only by the finalizer.
	/// </summary>
	public class Cylinder 
	{  
        IntPtr sideQuadric = IntPtr.Zero;
        IntPtr baseQuadric = IntPtr.Zero;
        IntPtr topQuadric = IntPtr.Zero;

		public Cylinder()
		{
			sideQuadric = GLU.gluNewQuadric();
			baseQuadric = GLU.gluNewQuadric();				
			topQuadric = GLU.gluNewQuadric();				
		}

		~Cylinder() 
		{			
 			GLU.gluDeleteQuadric(sideQuadric);
			GLU.gluDeleteQuadric(baseQuadric);
			GLU.gluDeleteQuadric(topQuadric);
		}

		public void Draw(double radius,double height)
		{
			GL.glPushMatrix();	
			GL.glRotated(-90,1,0,0);

			GLU.gluQuadricOrientation(sideQuadric,GLU.GLU_OUTSIDE);
			GLU.gluQuadricNormals(sideQuadric,GLU.GLU_SMOOTH);
			GLU.gluCylinder(sideQuadric,radius,radius,height,12,1);

			GLU.gluQuadricOrientation(baseQuadric,GLU.GLU_INSIDE);
			GLU.gluQuadricNormals(baseQuadric,GLU.GLU_SMOOTH);
			GLU.gluDisk(baseQuadric,0,radius,12,1);

			// After the rotation, local Z is world Y, so this lifts the top cap to the end of the
			// tube; its GLU_OUTSIDE orientation faces up while the base faces down.
			GL.glTranslated(0,0,height);
			GLU.gluQuadricOrientation(topQuadric,GLU.GLU_OUTSIDE);
			GLU.gluQuadricNormals(topQuadric,GLU.GLU_SMOOTH);
			GLU.gluDisk(topQuadric,0,radius,12,1);

			GL.glPopMatrix();
		}
	}

	public class OGLStockDrawing
	{
		
		/// <summary>
		/// Draws translucent grey lines on the y = 0 plane and leaves GL_BLEND enabled and that
		/// colour set for whatever is drawn next.
		/// </summary>
		public static void DrawGrid(double viewDistance)
		{		
			double x1, x2;
			
			GL.glEnable(GL.GL_BLEND);	
			double step = 1;
			
			int n = 20;
			// Example: viewDistance 100 becomes 50 and then 25, giving step 4 and n 80; at 25 the
			// loop stops, so a value of exactly 25 is never halved.
			while(viewDistance > 25)	//Make sure you can see the grid
			{
				viewDistance /= 2;
				step *= 2;
				n *= 2;
			}
			int nn;	
			// Because n and step double together, nn is always 20, so only the spacing and extent
			// change: with step 4 the grid spans -80 to 80.
			nn = (int)((int)n/step);

			GL.glColor4f(0.6f,0.6f,0.6f,0.5f);
			// Each i draws one line parallel to Z at x = i*step and one parallel to X at z =
			// i*step, 41 of each.
			for (int i=-nn; i <= nn; i ++)
			{		
			
				x1 = i*step;
				x2 = nn* step;
				GL.glBegin(GL.GL_LINES);
				GL.glVertex3d(x1,0,-x2);
				GL.glVertex3d(x1,0,x2);
				GL.glEnd();

				GL.glBegin(GL.GL_LINES);
				GL.glVertex3d(-x2,0,x1);
				GL.glVertex3d(x2,0,x1);
				GL.glEnd();
			}
		}


		/// <summary>
		/// Each label uses an offset of 5, equal to the arrow length, so it sits at the arrow tip;
		/// glRasterPos2f takes its position from the current modelview.
		/// </summary>
		public static void DrawAxis()
		{
			double NumberOffset = 5;		
			GL.glColor3f(0.0f,1.0f,0.0f);
			
			//X Axis
			GL.glPushMatrix();
			DrawArrow(5);
			GL.glTranslatef((float)NumberOffset, 0, 0);
			GL.glRasterPos2f(0,0);
			OGLText.glPrint("X");
			// The offset is undone before the next rotation, which turns about the current origin
			// and would otherwise swing the next arrow away from it.
			GL.glTranslatef((-1)*(float)NumberOffset, 0, 0);
	
			// After this turn, local X points along world +Y.
			GL.glRotatef(90,0.0f, 0.0f, 1.0f);	
			DrawArrow(5);
			//Y Axis
			GL.glTranslatef((float)NumberOffset, 0, 0);			
			GL.glRasterPos2f(0,0);
			OGLText.glPrint("Y");
			GL.glTranslatef((-1)*(float)NumberOffset, 0, 0);
			
			// A -90 degree turn about the new local Y carries local X onto world +Z.
			GL.glRotatef(-90,0.0f, 1.0f, 0.0f);		
			DrawArrow(5);
			//Z Axis
			GL.glTranslatef((float)NumberOffset, 0, 0);
			GL.glRasterPos2f(0,0);
			OGLText.glPrint("Z");
			GL.glTranslatef((-1)*(float)NumberOffset, 0, 0);
			GL.glPopMatrix();
		}
	
		/// <summary>
		/// Emits three GL_LINES segments: the shaft from the origin to length on +X, then two barbs
		/// back 0.3 and out 0.2 on either side in Y.
		/// </summary>
		public static void DrawArrow(double length)
		{
			GL.glBegin(GL.GL_LINES);
			GL.glVertex3f(0, 0, 0);     
			GL.glVertex3d(length, 0, 0);  

			GL.glVertex3d(length, 0, 0);     
			GL.glVertex3d(length - 0.3f, 0.2f, 0);  

			GL.glVertex3d(length, 0, 0);     
			GL.glVertex3d(length - 0.3f, -0.2f, 0);  
			GL.glEnd();
		}

		/// <summary>
		/// Each row of rec holds four indices into v, giving one quad. Its flat normal comes from
		/// the first three corners before scaling, and a positive uniform scale leaves that
		/// direction unchanged.
		/// </summary>
		public static void DrawObject(Global_Classes.Vector[] v, int[,] rec, double scaleFactor)
		{
			GL.glBegin(GL.GL_QUADS);		
			for (int i = 0; i < rec.GetLength(0); i++) 
			{
				Global_Classes.Vector NormVec;
				NormVec = MelrezoMath.CalculateNormal(ref v[rec[i,0]], ref v[rec[i,1]], ref v[rec[i,2]]);
				GL.glNormal3d(NormVec[0], NormVec[1], NormVec[2]);	//Normals for under objec
	
				GL.glVertex3d(v[rec[i,0]].X*scaleFactor, v[rec[i,0]].Y*scaleFactor, v[rec[i,0]].Z*scaleFactor);	//Vertex
				GL.glVertex3d(v[rec[i,1]].X*scaleFactor, v[rec[i,1]].Y*scaleFactor, v[rec[i,1]].Z*scaleFactor);
				GL.glVertex3d(v[rec[i,2]].X*scaleFactor, v[rec[i,2]].Y*scaleFactor, v[rec[i,2]].Z*scaleFactor);
				GL.glVertex3d(v[rec[i,3]].X*scaleFactor, v[rec[i,3]].Y*scaleFactor, v[rec[i,3]].Z*scaleFactor);
			}
			GL.glEnd();
		}
	
		/// <summary>
		/// The contour rows are (x, y) points in the z = 0 plane, and the walls run from z = 0 to z
		/// = depth. A contour of n points gives n side quads, so a 4-point square gives 4 walls.
		/// The caps read contour[1], so at least two rows are needed.
		/// </summary>
		public static void DrawExtrusion(double [,] contour, float depth,bool capsOnly,double scaleFactor)
		{
			Global_Classes.Vector a = new Global_Classes.Vector();
			Global_Classes.Vector b = new Global_Classes.Vector();	
			Global_Classes.Vector c = new Global_Classes.Vector();	
			Global_Classes.Vector d = new Global_Classes.Vector();
			Global_Classes.Vector NormVec = new Global_Classes.Vector();
			GL.glPushMatrix();
			if(!capsOnly)
			{	
				//Object Body			
				GL.glBegin(GL.GL_QUADS);										
				for(int count = 0;count < (contour.GetLength(0)-1);count++)
				{
					//Build quad
					a.X = contour[count,0];
					a.Y = contour[count,1];
					a.Z = depth;

					b.X = contour[count+1,0];
					b.Y = contour[count+1,1];
					b.Z = depth;

					c.X = contour[count+1,0];
					c.Y = contour[count+1,1];
					c.Z = 0;

					d.X = contour[count,0];
					d.Y = contour[count,1];
					d.Z = 0;
					// The wall normal comes from the top edge a to b and the lower corner c, so
					// reversing the contour order flips every wall's lighting.
					NormVec = MelrezoMath.CalculateNormal(ref a,ref b,ref c);
							
					GL.glNormal3d(NormVec.X,NormVec.Y,NormVec.Z);
					GL.glVertex3d(a.X*scaleFactor,a.Y*scaleFactor,a.Z*scaleFactor);
					GL.glVertex3d(b.X*scaleFactor,b.Y*scaleFactor,b.Z*scaleFactor);
					GL.glVertex3d(c.X*scaleFactor,c.Y*scaleFactor,c.Z*scaleFactor);
					GL.glVertex3d(d.X*scaleFactor,d.Y*scaleFactor,d.Z*scaleFactor);
				}
				// This closing wall joins the last point back to the first, which the loop above
				// never does.
				int last = contour.GetLength(0) -1;
				a.X = contour[last,0];
				a.Y = contour[last,1];
				a.Z = depth;

				b.X = contour[0,0];
				b.Y = contour[0,1];
				b.Z = depth;

				c.X = contour[0,0];
				c.Y = contour[0,1];
				c.Z = 0;

				d.X = contour[last,0];
				d.Y = contour[last,1];
				d.Z = 0;
				NormVec = MelrezoMath.CalculateNormal(ref a,ref b,ref c);					
				GL.glNormal3d(NormVec.X,NormVec.Y,NormVec.Z);
		
				GL.glVertex3d(a.X*scaleFactor,a.Y*scaleFactor,a.Z*scaleFactor);
				GL.glVertex3d(b.X*scaleFactor,b.Y*scaleFactor,b.Z*scaleFactor);
				GL.glVertex3d(c.X*scaleFactor,c.Y*scaleFactor,c.Z*scaleFactor);
				GL.glVertex3d(d.X*scaleFactor,d.Y*scaleFactor,d.Z*scaleFactor);
				GL.glEnd();
			}

			//Caps
			//Bottom
			a.X = contour[0,0];
			a.Y = contour[0,1];
			a.Z = 0;
			
			b.X = contour[1,0];
			b.Y = contour[1,1];
			b.Z = 0;
			
			// The bottom-cap normal uses points 0, 1 and the last point, so these three must not
			// be collinear.
			int lst = contour.GetLength(0)-1;
			c.X = contour[lst,0];
			c.Y = contour[lst,1];
			c.Z = 0;

			NormVec = MelrezoMath.CalculateNormal(ref a,ref b,ref c);
			GL.glNormal3d(NormVec.X,NormVec.Y,NormVec.Z);
			// The contour is passed in its given order; DrawTessSurface scales the points itself
			// and returns a display-list id.
			OGLText.DrawTessSurface(contour, scaleFactor,false);

			//Top
			GL.glTranslated(0,0,((double)depth)*scaleFactor);			
			// The top offset is pre-multiplied by scaleFactor because only the contour points are
			// scaled. The mirrored Z normal and the reversed point order (inverse true) make the
			// top face the opposite way from the bottom.
			GL.glNormal3d(NormVec.X,NormVec.Y,-NormVec.Z);
			OGLText.DrawTessSurface(contour,scaleFactor,true);
			GL.glPopMatrix();
		}
	}

	/// <summary>
	/// Holds one viewport's display settings for saving to and loading from a stream.
	/// </summary>
	[Serializable]public class OGLPanelState: ISerializable
	{
		public OGLCamera OGLCamera
		{
			get
			{
				return m_OGLCamera;
			}
			set
			{
				m_OGLCamera = value;
			}
		}
		public VIEWPORT_TYPE ViewPortType
		{
			get
			{
				return m_ViewPortType;
			}
			set
			{
				m_ViewPortType = value;
			}
		}
		public bool DrawGrid
		{
			get
			{
				return m_DrawGrid;
			}
			set
			{
				m_DrawGrid = value;
			}
		}
		public bool DrawAxis
		{
			get
			{
				return m_DrawAxis;
			}
			set
			{
				m_DrawAxis = value;
			}
		}
		public bool DrawNames
		{
			get
			{
				return m_DrawNames;
			}
			set
			{
				m_DrawNames = value;
			}
		}
		public double OrthoZoom
		{
			get
			{
				return m_OrthoZoom;
			}
			set
			{
				m_OrthoZoom = value;
			}
		}

		#region Private Members
		OGLCamera m_OGLCamera;
		VIEWPORT_TYPE m_ViewPortType;
		bool m_DrawGrid;
		bool m_DrawAxis;
		bool m_DrawNames;
		double m_OrthoZoom;
		#endregion

		#region Serialization/Constructor

		/// <summary>
		/// The default camera sits at (0,25,25), looks at the origin with +Y up, and ViewPortType
		/// keeps its zero enum value.
		/// </summary>
		public OGLPanelState()
		{	
			//New defaults
			m_OGLCamera = new OGLCamera(new Global_Classes.Vector(0,25,25), new Global_Classes.Vector(0,0,0), new Global_Classes.Vector(0, 1,0));
			m_DrawGrid = true;
			m_DrawNames = true;
			m_DrawAxis = true;
			m_OrthoZoom = 1;
		}

		protected OGLPanelState(SerializationInfo info, StreamingContext context)
		{
			//Deserialization
			string sversion = info.GetString("OGLPanelStateVersion");
			// A version sorting after "1.0" throws. One sorting before it matches neither branch,
			// so all fields keep their defaults: a null camera, false flags and zoom 0.
			if( String.Compare(sversion,"1.0") > 0 )
			{
				throw(new Exception("Invalid file version!"));								
			}
			else if( (String.Compare(sversion,"1.0") == 0))	//Version 1.0
			{
				m_OGLCamera = (OGLCamera)info.GetValue("m_OGLCamera",typeof(OGLCamera));
				m_DrawGrid = info.GetBoolean("m_DrawGrid");
				m_DrawNames = info.GetBoolean("m_DrawNames");
				m_DrawAxis = info.GetBoolean("m_DrawAxis");
				m_OrthoZoom = info.GetDouble("m_OrthoZoom");
				// The field's current value only supplies the enum type for GetValue.
				m_ViewPortType = (VIEWPORT_TYPE)info.GetValue("m_ViewPortType",m_ViewPortType.GetType());
			}
		}
		//service function to serialize an object
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			//Current version!
			info.AddValue("OGLPanelStateVersion", "1.0");
			// These keys must match the names the deserializing constructor reads back.
			info.AddValue("m_OGLCamera",m_OGLCamera);
			info.AddValue("m_DrawGrid",m_DrawGrid);
			info.AddValue("m_DrawNames",m_DrawNames);
			info.AddValue("m_DrawAxis",m_DrawAxis);
			info.AddValue("m_OrthoZoom",m_OrthoZoom);
			info.AddValue("m_ViewPortType",m_ViewPortType);
		}
		#endregion
	}

	[Serializable]public class OGLCamera : ISerializable
	{
		/// <summary>
		/// The old fields are snapshots; RotateAroundPoint orbits oldPosition around view, not the
		/// current position. rotAxis starts as +Z.
		/// </summary>
		public Global_Classes.Vector position;
		public Global_Classes.Vector oldPosition;
		public Global_Classes.Vector view;
		public Global_Classes.Vector oldView;
		public Global_Classes.Vector upVector;
		public Global_Classes.Vector oldUpVector;
		public Global_Classes.Vector rotAxis;
		/// <summary>
		/// Scratch vectors that every RotateAroundPoint call overwrites; they are still serialized
		/// with the rest of the camera.
		/// </summary>
		private Global_Classes.Vector vNewPosition;
		private Global_Classes.Vector vPos;

		public OGLCamera(Global_Classes.Vector iposition, Global_Classes.Vector iview, Global_Classes.Vector iUpVector)
		{			
			position = iposition;
			view = iview;
			upVector = iUpVector;
			
			oldPosition = new Global_Classes.Vector(0,0,0);
			oldView		= new Global_Classes.Vector(0,0,0);
			oldUpVector	= new Global_Classes.Vector(0,0,0);

			rotAxis = new Global_Classes.Vector(0,0,1);
			vNewPosition = new Global_Classes.Vector(0,0,0);
			vPos = new Global_Classes.Vector(0,0,0);
		}

		/// <summary>
		/// Applies the axis-angle rotation matrix, with angle in radians and (x, y, z) as a unit
		/// axis, to oldPosition - view, then adds view back. It returns the result and never
		/// assigns it to position. Example: oldPosition (1,0,0), view at the origin, axis (0,0,1)
		/// and angle pi/2 give c = 0, s = 1 and a result of (0,1,0).
		/// </summary>
		public Global_Classes.Vector RotateAroundPoint(double angle, double x, double y, double z)
		{
			vPos = oldPosition - view;

			double c = (double)System.Math.Cos(angle);
			double s = (double)System.Math.Sin(angle);

			vNewPosition.X  = (c + (1-c)*x*x)			* vPos.X;
			vNewPosition.X += ((1-c)*x*y - z*s)			* vPos.Y; 
			vNewPosition.X += ((1-c)*x*z + y*s)			* vPos.Z;

			vNewPosition.Y  =	((1-c)*x*y + z*s)		* vPos.X;
			vNewPosition.Y += (c+(1-c)*y*y)				* vPos.Y ;
			vNewPosition.Y += ((1-c)*y*z - x*s)			* vPos.Z;

			vNewPosition.Z  = ((1-c)*x*z - y*s)			* vPos.X;
			vNewPosition.Z += ((1-c)*y*z + x*s)			* vPos.Y;
			vNewPosition.Z += (c+(1-c)*z*z)				* vPos.Z;

			return view +vNewPosition;
		}
		#region Serialization

		protected OGLCamera(SerializationInfo info, StreamingContext context)
		{
			//Deserialization
			Global_Classes.Vector zero = new Global_Classes.Vector(0,0,0);
			string sversion = info.GetString("OGLCameraVersion");
			// Same version rule as OGLPanelState: a later version throws, and an earlier one
			// leaves the fields unset.
			if( String.Compare(sversion,"1.0") > 0 )
			{
				throw(new Exception("Invalid file version!"));								
			}
			else if( (String.Compare(sversion,"1.0") == 0))	//Version 1.0
			{
				position = (Global_Classes.Vector)info.GetValue("position",zero.GetType());
				view = (Global_Classes.Vector)info.GetValue("view",zero.GetType());
				upVector = (Global_Classes.Vector)info.GetValue("upVector",zero.GetType());
				oldPosition = (Global_Classes.Vector)info.GetValue("oldPosition",zero.GetType());
				oldView = (Global_Classes.Vector)info.GetValue("oldView",zero.GetType());
				oldUpVector = (Global_Classes.Vector)info.GetValue("oldUpVector",zero.GetType());
				rotAxis = (Global_Classes.Vector)info.GetValue("rotAxis",zero.GetType());
				vNewPosition = (Global_Classes.Vector)info.GetValue("vNewPosition",zero.GetType());
				vPos = (Global_Classes.Vector)info.GetValue("vPos",zero.GetType());
			}
		}
		//service function to serialize an object
		public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			//Current version!
			info.AddValue("OGLCameraVersion", "1.0");
			info.AddValue("position",position);
			info.AddValue("view",view);
			info.AddValue("upVector",upVector);
			info.AddValue("oldPosition",oldPosition);
			info.AddValue("oldView",oldView);
			info.AddValue("oldUpVector",oldUpVector);
			info.AddValue("rotAxis",rotAxis);
			info.AddValue("vNewPosition",vNewPosition);
			info.AddValue("vPos",vPos);
		}		
		#endregion
	}

	/// <summary>
	/// A box stored as eight corners of half-extent 0.5 times each dimension and drawn as twelve
	/// flat-shaded triangles.
	/// </summary>
	public class Cube
	{		
		public Cube(double x, double y, double z)
		{
			SetDims(x, y, z);
		}
		/// <summary>
		/// Field initializers run before the constructor body, so size and tri_abc are already set
		/// when the constructor calls this.
		/// </summary>
		public void SetDims(double x, double y, double z)
		{
			m_x = x;
			m_y = y;
			m_z = z;

			// Corner index bits: 4 selects +x, 2 selects +y and 1 selects +z, so corner 5 is (+x,
			// -y, +z).
			vert_xyz = new Global_Classes.Vector[]				//store the corners of a cube, all faces containing 4 corners
				{
					new Global_Classes.Vector(-size * m_x, -size * m_y, -size * m_z), //0
					new Global_Classes.Vector(-size * m_x, -size * m_y, size * m_z), //1
					new Global_Classes.Vector(-size * m_x, size * m_y, -size * m_z), //2
					new Global_Classes.Vector(-size * m_x, size * m_y,size * m_z), 	//3
					new Global_Classes.Vector(size * m_x, -size * m_y,-size * m_z), 	//4
					new Global_Classes.Vector(size * m_x, -size * m_y, size * m_z), //5
					new Global_Classes.Vector(size * m_x, size * m_y, -size * m_z), //6
					new Global_Classes.Vector(size * m_x, size * m_y, size * m_z)  //7
				};
		}

		public void Draw()
		{
			GL.glPushMatrix();
			// Example: dimensions 2, 4, 6 give corners at plus or minus 1, 2 and 3; after the
			// shift the box spans x 0..2, y 0..4 and z -3..3.
			GL.glTranslated(m_x / 2, m_y / 2, 0); // Shift the cube so its lower x/y corner sits at the origin.
			// Each triangle gets its own begin/end pair and a normal from its three corners, so
			// the winding in tri_abc decides which side is lit.
			for (int i = 0; i < iTriTotal; i++)
			{
				GL.glBegin(GL.GL_TRIANGLES);
				Global_Classes.Vector ThisNormal = new Global_Classes.Vector(); //Define our normal vector

				ThisNormal = MelrezoMath.CalculateNormal(ref vert_xyz[tri_abc[i][0]], ref vert_xyz[tri_abc[i][1]], ref vert_xyz[tri_abc[i][2]]);
				GL.glNormal3d(ThisNormal[0], ThisNormal[1], ThisNormal[2]); //Assing these triangle normals to our points

				GL.glVertex3d(vert_xyz[tri_abc[i][0]][0], vert_xyz[tri_abc[i][0]][1], vert_xyz[tri_abc[i][0]][2]);
				GL.glVertex3d(vert_xyz[tri_abc[i][1]][0], vert_xyz[tri_abc[i][1]][1], vert_xyz[tri_abc[i][1]][2]);
				GL.glVertex3d(vert_xyz[tri_abc[i][2]][0], vert_xyz[tri_abc[i][2]][1], vert_xyz[tri_abc[i][2]][2]);
				GL.glEnd();
			}
			GL.glPopMatrix();
		}
		private double size = 0.5, m_x, m_y, m_z;
		private Global_Classes.Vector[] vert_xyz; //Points/vertices given in x,y,z, 3 doubles
		/// <summary>
		/// Each row is three indices into vert_xyz, and each pair of rows covers one face split
		/// along a diagonal.
		/// </summary>
		private int[][] tri_abc = new int[][]  				//Define two triangles per face, enough to completely cover the squares 
				{
					new int[] {0, 2, 4},
					new int[] {4, 2, 6}, //Front square
					new int[] {0, 4, 1},
					new int[] {1, 4, 5}, //Left square
					new int[] {0, 1, 2},
					new int[] {2, 1, 3}, //Right square
					new int[] {4, 6, 5},
					new int[] {5, 6, 7}, //Top square
					new int[] {2, 3, 6},
					new int[] {6, 3, 7},//Bottom square
					new int[] {1, 5, 3},
					new int[] {3, 5, 7} //Back square
				};
		/// <summary>
		/// The Draw loop bound must match the number of rows in tri_abc.
		/// </summary>
		private int iTriTotal = 12; //12 makes for 12 triangles
	}

	public class MelrezoMath
	{
		/// <summary>
		/// Computes (P3 - P1) x (P2 - P1) and normalizes it. Example: P1 at the origin, P2 (1,0,0),
		/// P3 (0,1,0) give U (0,1,0), V (1,0,0) and a normal of (0,0,-1); counter-clockwise points
		/// in XY therefore get a -Z normal.
		/// </summary>
		public static Global_Classes.Vector CalculateNormal(ref Global_Classes.Vector P1, ref Global_Classes.Vector P2, ref Global_Classes.Vector P3)
		{
			Global_Classes.Vector Result;
			Global_Classes.Vector U = new Global_Classes.Vector(P3[0] - P1[0], P3[1] - P1[1], P3[2] - P1[2]); //Calulate vector U from P3 to P1
			Global_Classes.Vector V = new Global_Classes.Vector(P2[0] - P1[0], P2[1] - P1[1], P2[2] - P1[2]); //Calculate vector V from P2 to P1
			
			Result = Cross(ref U,ref V); //Setting vector N to UXV 
			Result.Normalize(); //Normalizing results in the unit vector.			
			return Result;
		}

		/// <summary>
		/// Standard right-handed cross product; the ref parameters are only read.
		/// </summary>
		public static Global_Classes.Vector Cross(ref Global_Classes.Vector V1, ref Global_Classes.Vector V2)
		{
			Global_Classes.Vector Temp = new Global_Classes.Vector(0,0,0);
			Temp[0] = V1[1] * V2[2] - V1[2] * V2[1]; //Cross Product X
			Temp[1] = V1[2] * V2[0] - V1[0] * V2[2]; //Cross Product Y
			Temp[2] = V1[0] * V2[1] - V1[1] * V2[0]; //Cross Product Z

			return Temp;
		}



		/// <summary>
		/// AC holds the distance from B to C, AB from C to A and BC from A to B, so cosa is the
		/// cosine of the angle a at A. The result is B - A turned counter-clockwise by a/2 about A,
		/// normalized, and given length t/2 / sin(a/2). Example: A (0,0), B (1,0), C (0,1) and t 2
		/// give a = pi/2, length sqrt 2 and an offset of (1,1). When C lies on ray AB, a is 0 and
		/// the length divides by zero.
		/// </summary>
		public static float[] GetOffsetVector(float Ax,float Ay, float Bx, float By,float Cx,float Cy,float t)
		{
			float[] ret = new float[2];

			//This functions returns the offset vector required to get a line parallel to AB from B to C and away by t units/target distance/
			//Therefore this vector can be used to calculate the offset required to create a bounding polygon around a path.			
	
			double a, cosa;
			
			// Determine the length of all sides of the triangle [A,B,C]
			double AC = System.Math.Sqrt(System.Math.Pow(Cx-Bx, 2) + System.Math.Pow(Cy-By, 2));
			double AB = System.Math.Sqrt(System.Math.Pow(Ax-Cx, 2) + System.Math.Pow(Ay-Cy, 2));
			double BC = System.Math.Sqrt(System.Math.Pow(Bx-Ax, 2) + System.Math.Pow(By-Ay, 2));

			// Determine the angle using the cosine formula
			cosa = (System.Math.Pow(AB, 2) + System.Math.Pow(BC, 2) - System.Math.Pow(AC, 2))/(2 * AB * BC);
			
			a   = (System.Math.Acos(cosa));

			// Determine the length from neck to target on the outgoing path
			// The more acute the given angle the longer the vector we need.
			double VecLenght = t/2 / System.Math.Sin(a/2.0);


			//Calc neckpoint
			double P1x = Ax;
			double P1y = Ay;
			double Rx = -System.Math.Cos(a/2.0) * P1x + System.Math.Sin(a/2.0) * P1y + P1x; //Cos Sin Rotation around P1
			double Ry = -System.Math.Sin(a/2.0) * P1x - System.Math.Cos(a/2.0) * P1y + P1y;
			double RxOut = Bx * System.Math.Cos(a/2) - By * System.Math.Sin(a/2.0) + Rx;	//Apply rotation to target point
			double RyOut = Bx * System.Math.Sin(a/2) + By * System.Math.Cos(a/2.0) + Ry ;	

			//Get the normalized vector
			Global_Classes.Vector normVec = new Global_Classes.Vector();
			normVec.X = (RxOut - Ax);
			normVec.Y = (RyOut - Ay); 
			normVec.Normalize();


			//Return the offset we need to send in x and y offsets based on the neckpoint and normalized vector.
			ret[0] = ((float)(normVec.X * VecLenght));
			ret[1] = ((float)(normVec.Y * VecLenght));

			return ret;
		}


		/// <summary>
		/// The same computation as the float overload, kept in double precision throughout.
		/// </summary>
		public static double[] GetOffsetVector(double Ax,double Ay, double Bx, double By,double Cx,double Cy,double t)
		{
			double[] ret = new double[2];

			//This functions returns the offset vector required to get a line parallel to AB from B to C and away by t units/target distance/
			//Therefore this vector can be used to calculate the offset required to create a bounding polygon around a path.			
	
			double a, cosa;
			
			// Determine the length of all sides of the triangle [A,B,C]
			double AC = System.Math.Sqrt(System.Math.Pow(Cx-Bx, 2) + System.Math.Pow(Cy-By, 2));
			double AB = System.Math.Sqrt(System.Math.Pow(Ax-Cx, 2) + System.Math.Pow(Ay-Cy, 2));
			double BC = System.Math.Sqrt(System.Math.Pow(Bx-Ax, 2) + System.Math.Pow(By-Ay, 2));

			// Determine the angle using the cosine formula
			cosa = (System.Math.Pow(AB, 2) + System.Math.Pow(BC, 2) - System.Math.Pow(AC, 2)) / (2*AB*BC);
			
			a   = (System.Math.Acos(cosa));

			// Determine the length from neck to target on the outgoing path
			// The more acute the given angle the longer the vector we need.
			double VecLenght = t/2 / System.Math.Sin(a/2.0);

			//Calc neckpoint
			double P1x = Ax;
			double P1y = Ay;
			double Rx = -System.Math.Cos(a/2.0) * P1x + System.Math.Sin(a/2.0) * P1y + P1x; //Cos Sin Rotation around P1
			double Ry = -System.Math.Sin(a/2.0) * P1x - System.Math.Cos(a/2.0) * P1y + P1y;
			double RxOut = Bx * System.Math.Cos(a/2) - By * System.Math.Sin(a/2.0) + Rx;	//Apply rotation to target point
			double RyOut = Bx * System.Math.Sin(a/2) + By * System.Math.Cos(a/2.0) + Ry ;	

			//Get the normalized vector
			Global_Classes.Vector normVec = new Global_Classes.Vector();
			normVec.X = (RxOut - Ax);
			normVec.Y = (RyOut - Ay); 
			normVec.Normalize();

			//Return the offset we need to send in x and y offsets based on the neckpoint and normalized vector.
			ret[0] = (normVec.X * VecLenght);
			ret[1] = (normVec.Y * VecLenght);
			return ret;
		}

		/// <summary>
		/// Fits y = a(x-x1)^2 + b(x-x1) + y1 through the three points and evaluates it at x.
		/// Example: (0,0), (1,1), (2,4) give a = 1 and b = 0, so x = 3 returns 9.
		/// </summary>
		public static double GetParabX(double x1, double x2, double x3, double y1, double y2, double y3,double x)
		{
			double y;
			double a;
			double b;
			double c;
			double t1=x2-x1;
			double t2=x3-x1;

			// When x3 equals x1 or x2, the quadratic term is dropped and the straight line through
			// the first two points is used.
			if (t2==0 || t2==t1)
			{
				a=0;
			}
			else
			{
				a=(t2*(y2-y1)-t1*(y3-y1))/(t1*t2*(t1-t2)); 
			}

			if (t2==0 || t2==t1)
			{
				b=(y2-y1)/t1;
			}
			else
			{
				b=(y2-y1)/t1-(t2*(y2-y1)-t1*(y3-y1))/(t2*(t1-t2));
			}
			c=y1;
			y=a*((x-x1)*(x-x1))+b*(x-x1)+c;	
			return y;
		}
	}
}
