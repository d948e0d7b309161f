using System;
using System.Windows.Forms;
namespace ElleDor
{
	/// <summary>
	/// The OpenGL Control. Design to be totally agnostic to the type of model passed to it and 
	/// smart enough to call the correct visitors. 
	/// </summary>
	public partial class OGLPanel : System.Windows.Forms.UserControl, Global_Classes.IObserver
	{
		private System.ComponentModel.Container components = null;

		private OGLCamera m_Camera	= null;
		private VIEWPORT_TYPE m_ViewType;
		private Global_Classes.IVisitorHost			m_Geometry	= null;
		private System.Windows.Forms.ContextMenu contextMenu1;
		private object									m_OglVisitor		= null;
		private object									m_OglNameVisitor	= null;
		private object									m_ClearUpdateVisitor	= null;
		private uint m_uint_HWND = 0;
		private uint m_uint_DC = 0;
		private uint m_uint_RC = 0;
		private uint m_uint_AttemptedInitialization = 0;
		private bool m_DrawAxis	= true;
		private bool m_DrawNames = true;
		private int m_clickXpos = 0;
		private int m_clickYpos = 0;
		private double m_dragX = 0;
		private double m_dragY = 0;
		private double m_orthoZoom = 0.4f;
		private double m_oldOrthoZoom = 0.4f;
		private OGL_MOUSE_MODE m_Mouse_Mode;
		private Global_Classes.Vector m_PointAboveView = new Global_Classes.Vector(0,0,0);

		EC4.BaseTypes.Resourcer m_RM; 

		float[] light_position1	= {-10.0f, -10.0f, 10.0f, 0.0f};
		float[] light_position2	= {10.0f, -10.0f, -10.0f, 0.0f};
		float[] light_position3	= {10.0f, 10.0f, 10.0f, 0.0f};
		float[] light_position4	= {-10.0f, 10.0f, -10.0f, 0.0f};

		/// <summary>
		/// Access to the camera so the user can modify the view as they please.
		/// </summary>
		public OGLCamera Camera
		{
			get{return m_Camera;}
			set{m_Camera = value;}
		}
		/// <summary>
		/// Access to axis drawing flag
		/// </summary>
		public bool DrawAxis
		{
			get{return m_DrawAxis;}
			set
			{
				m_DrawAxis = value;
				// The menu item is updated together with the flag because the toggle handlers read
				// the checked state, not the field. Index 0 is the axes item added in
				// SetupContextMenu.
				contextMenu1.MenuItems[0].Checked = value;
			}
		}
		/// <summary>
		/// Access to text drawing flag
		/// </summary>
		public bool DrawNames
		{
			get{return m_DrawNames;}
			set
			{
				m_DrawNames = value;
				// Index 1 is the names item; keep this in step with the insert order in
				// SetupContextMenu.
				contextMenu1.MenuItems[1].Checked = value;
			}
		}
		public double OrthoZoom
		{
			get{return m_orthoZoom;}
			set{m_orthoZoom = value;}
		}
		/// <summary>
		/// Access to the visitor
		/// </summary>
		public Global_Classes.IVisitorHost GeometryData
		{
			get{return m_Geometry;}
			set{m_Geometry = value;}
		}

		public OGL_MOUSE_MODE Mouse_Mode
		{
			get{return m_Mouse_Mode;}
			set{m_Mouse_Mode = value;}
		}

		//-------
		/// <summary>
		/// Constructor. sets up OGLPanel and initializes some default values.
		/// </summary>
		public OGLPanel()
		{
			InitializeComponent();
			m_RM = new EC4.BaseTypes.Resourcer();
			//setup our context menu
			this.SetupContextMenu();
			m_Camera = new OGLCamera(	new Global_Classes.Vector(0,25,25),
										new Global_Classes.Vector(0,0,0),
										new Global_Classes.Vector(0,1,0));

		}
		/// <summary>
		/// Set the camera in the correct position for a certain view type.
		/// </summary>
		/// <param name="viewType"></param>
		public void setView(VIEWPORT_TYPE viewType)
		{
			this.m_ViewType = viewType;
			switch(viewType)
			{
				case VIEWPORT_TYPE.TOP_ORTHO:
					// The small Z offset keeps the view direction off the Y axis. Otherwise it
					// would be parallel to the (0,1,0) up vector and gluLookAt would degenerate.
					m_Camera.position = new Global_Classes.Vector(0,3,0.1f);
					break;
				case VIEWPORT_TYPE.LEFT_ORTHO:
					m_Camera.position = new Global_Classes.Vector(0,0,3);
					break;
				case VIEWPORT_TYPE.FRONT_ORTHO:
					m_Camera.position = new Global_Classes.Vector(3,0,0);
					break;
				case VIEWPORT_TYPE.PERSPECTIVE:
					m_Camera.position = new Global_Classes.Vector(0,25,25);
					break;
			}
			m_Camera.view = new Global_Classes.Vector(0,0,0);
		}
		/// <summary>
		/// Get the view type
		/// </summary>
		public VIEWPORT_TYPE GetView()
		{
			return m_ViewType;
		}
		/// <summary>
		/// This method is here because we don't want the window to have its background clear.
		/// We want it to only redo when we invalidate it, because if not then all our labels go poof.
		/// </summary>
		protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs e)
		{
			// Leaving this empty stops Windows Forms from erasing the window before each paint;
			// OpenGL clears and repaints the whole area in OnPaint.
			;
		}
		/// <summary>
		/// Typical OpenGL painting. This method saves some of the MFC idiosynchracies into OGLWindow 
		/// and makes it so this class is self-contained.
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
			// Setup runs once per control. The flag is set before any step that can fail, so a
			// failed context creation is never retried; later paints skip drawing because
			// m_uint_RC stays 0.
			if(m_uint_AttemptedInitialization == 0)
			{
				m_uint_AttemptedInitialization = 1;
				// The window handle is truncated to 32 bits here and reused for every later GetDC
				// and swap call.
				m_uint_HWND = (uint)(this.Handle.ToInt32());
				m_uint_DC = OpenGL.WGL.GetDC(m_uint_HWND);
				OpenGL.WGL.wglSwapBuffers(m_uint_DC);
				CreateRenderingContext(ref m_uint_DC, ref m_uint_RC);
				if (m_uint_RC == 0)
				{
					OpenGL.WGL.MessageBox(0, "Failed to create OpenGL Rendering Context (RC)", "ERROR", 0);
					return;
				}
				float[] no_mat = { 0.1F, 0.1F, 0.1F, 1.0F };
				float[] mat_diffuse = { 0.5F, 0.5F, 0.5F, 1.0F };
				float[] mat_specular = { 0.1F, 0.1F, 0.1F, 1.0F };
				float[] mat_shininess = { 0.5F };
				float[] light_ambient = { 0.0F, 0.0F, 0.0F, 1.0F };
				float[] light_diffuse = { 0.5F, 0.5F, 0.5F, 1.0F };
				float[] light_specular = { 1.0F, 1.0F, 1.0F, 1.0F };

				OpenGL.GL.glMaterialfv(OpenGL.GL.GL_FRONT, OpenGL.GL.GL_AMBIENT,	no_mat);
				OpenGL.GL.glMaterialfv(OpenGL.GL.GL_FRONT, OpenGL.GL.GL_DIFFUSE,	mat_diffuse);
				OpenGL.GL.glMaterialfv(OpenGL.GL.GL_FRONT, OpenGL.GL.GL_SPECULAR,	mat_specular);
				OpenGL.GL.glMaterialfv(OpenGL.GL.GL_FRONT, OpenGL.GL.GL_SHININESS,	mat_shininess);

				OpenGL.GL.glLightfv(OpenGL.GL.GL_LIGHT0,	OpenGL.GL.GL_AMBIENT,		light_ambient);
				OpenGL.GL.glLightfv(OpenGL.GL.GL_LIGHT1,	OpenGL.GL.GL_AMBIENT,		light_ambient);
				OpenGL.GL.glLightfv(OpenGL.GL.GL_LIGHT2,	OpenGL.GL.GL_AMBIENT,		light_ambient);
				OpenGL.GL.glLightfv(OpenGL.GL.GL_LIGHT3,	OpenGL.GL.GL_AMBIENT,		light_ambient);

				OpenGL.GL.glLightfv(OpenGL.GL.GL_LIGHT0,	OpenGL.GL.GL_DIFFUSE,		light_diffuse);
				OpenGL.GL.glLightfv(OpenGL.GL.GL_LIGHT1,	OpenGL.GL.GL_DIFFUSE,		light_diffuse);
				OpenGL.GL.glLightfv(OpenGL.GL.GL_LIGHT2,	OpenGL.GL.GL_DIFFUSE,		light_diffuse);
				OpenGL.GL.glLightfv(OpenGL.GL.GL_LIGHT3,	OpenGL.GL.GL_DIFFUSE,		light_diffuse);

				OpenGL.GL.glLightfv(OpenGL.GL.GL_LIGHT0,	OpenGL.GL.GL_SPECULAR,		light_specular);
				OpenGL.GL.glLightfv(OpenGL.GL.GL_LIGHT1,	OpenGL.GL.GL_SPECULAR,		light_specular);
				OpenGL.GL.glLightfv(OpenGL.GL.GL_LIGHT2,	OpenGL.GL.GL_SPECULAR,		light_specular);
				OpenGL.GL.glLightfv(OpenGL.GL.GL_LIGHT3,	OpenGL.GL.GL_SPECULAR,		light_specular);

				OpenGL.GL.glLightfv(OpenGL.GL.GL_LIGHT0,	OpenGL.GL.GL_POSITION,		light_position1);
				OpenGL.GL.glLightfv(OpenGL.GL.GL_LIGHT1,	OpenGL.GL.GL_POSITION,		light_position2);
				OpenGL.GL.glLightfv(OpenGL.GL.GL_LIGHT2,	OpenGL.GL.GL_POSITION,		light_position3);
				OpenGL.GL.glLightfv(OpenGL.GL.GL_LIGHT3,	OpenGL.GL.GL_POSITION,		light_position4);

				OpenGL.GL.glEnable(OpenGL.GL.GL_LIGHTING);
				OpenGL.GL.glEnable(OpenGL.GL.GL_LIGHT0);
				OpenGL.GL.glEnable(OpenGL.GL.GL_LIGHT1);
				// LIGHT2 gets its parameters above but is never enabled, so only three of the four
				// lights contribute.
				OpenGL.GL.glEnable(OpenGL.GL.GL_LIGHT3);
				OpenGL.GL.glEnable(OpenGL.GL.GL_COLOR_MATERIAL);

				//Necessary for the text to work
				OGLText.BuildFont(m_uint_DC);
			}
			// Every paint rebuilds projection and state from identity, because Draw multiplies the
			// projection onto whatever matrix is current and a stale matrix would compound each
			// frame.
			if(m_uint_RC != 0)
			{
				OpenGL.WGL.wglMakeCurrent(m_uint_DC, m_uint_RC);
				// The projection matrix must stay current through glLoadIdentity and into Draw;
				// Draw switches to MODELVIEW only after it applies the projection.
				OpenGL.GL.glMatrixMode(OpenGL.GL.GL_PROJECTION);
				OpenGL.GL.glClear((OpenGL.GL.GL_COLOR_BUFFER_BIT | OpenGL.GL.GL_DEPTH_BUFFER_BIT));

				OpenGL.GL.glLoadIdentity();
				OpenGL.GL.glViewport(0,0,this.Size.Width, this.Size.Height);
				OpenGL.GL.glShadeModel(OpenGL.GL.GL_SMOOTH);
				OpenGL.GL.glClearColor(0.0F, 0.0F, 0.0F, 0.5F);
				OpenGL.GL.glClearDepth(1.0);

				OpenGL.GL.glEnable(OpenGL.GL.GL_BLEND);
				OpenGL.GL.glBlendFunc(OpenGL.GL.GL_SRC_ALPHA, OpenGL.GL.GL_ONE_MINUS_SRC_ALPHA);

				OpenGL.GL.glEnable(OpenGL.GL.GL_DEPTH_TEST);
				OpenGL.GL.glDepthFunc(OpenGL.GL.GL_LEQUAL);

				OpenGL.GL.glEnable(OpenGL.GL.GL_CULL_FACE);
				OpenGL.GL.glCullFace(OpenGL.GL.GL_BACK);

				OpenGL.GL.glPolygonOffset(-1,-1);

				OpenGL.GL.glHint(OpenGL.GL.GL_PERSPECTIVE_CORRECTION_HINT, OpenGL.GL.GL_NICEST);

				OpenGL.GL.glClearColor(0, 0, 0, 0);
				Draw(this.Size.Width, this.Size.Height, OpenGL.GL.GL_RENDER);
			}
		}
		/// <summary>
		/// This method will pass a visitor through the model being contained, and draw it.
		/// </summary>
		public void Draw(int int_WindowWidth, int int_WindowHeight, uint renderMode)
		{
			if(m_ViewType == VIEWPORT_TYPE.PERSPECTIVE)
			{
				// The aspect ratio divides by the height; a zero-height control gives an infinite
				// or NaN aspect.
				OpenGL.GLU.gluPerspective(35.0, ((double) int_WindowWidth / (double)int_WindowHeight), 0.5, 300.0);
			}
			else
			{
				// Orthographic extents are the control size in pixels scaled by m_orthoZoom, so
				// the visible world box grows with the window. Example: a 400x300 control at zoom
				// 0.4 gives x in [-80, 80] and y in [-60, 60]. Width/2 is integer division before
				// the scale, so odd sizes lose half a pixel.
				OpenGL.GL.glOrtho(-int_WindowWidth / 2 * m_orthoZoom, int_WindowWidth / 2 * m_orthoZoom,
					-int_WindowHeight / 2 * m_orthoZoom, int_WindowHeight / 2 * m_orthoZoom, 
					-500, 500);
			}

			OpenGL.GL.glMatrixMode(OpenGL.GL.GL_MODELVIEW);
			OpenGL.GL.glLoadIdentity();
			OpenGL.GLU.gluLookAt(m_Camera.position.X, m_Camera.position.Y, m_Camera.position.Z, 
				m_Camera.view.X,m_Camera.view.Y,m_Camera.view.Z,
				m_Camera.upVector.X,m_Camera.upVector.Y,m_Camera.upVector.Z);

			// The model visitor runs with lighting on. Lighting is turned off below so the axes
			// and labels draw in flat colour, and it is turned back on at the end so the next
			// frame starts lit.
			if(m_Geometry != null)
			{
				m_Geometry.Accept(m_OglVisitor);
			}
			// disable lighting so we don't color everything we draw now
			OpenGL.GL.glDisable(OpenGL.GL.GL_LIGHTING);
			//draw the hud
			if(renderMode == OpenGL.GL.GL_RENDER)
			{
				if(this.m_DrawAxis)
				{
					// Depth testing is off while the axes are drawn so the model never hides them.
					// It is turned back on straight after.
					OpenGL.GL.glDisable(OpenGL.GL.GL_DEPTH_TEST);
					OGLStockDrawing.DrawAxis();
					OpenGL.GL.glEnable(OpenGL.GL.GL_DEPTH_TEST);
				}
			}
			if(m_DrawNames)
			{
				OpenGL.GL.glDisable(OpenGL.GL.GL_DEPTH_TEST);
				OpenGL.GL.glEnable(OpenGL.GL.GL_BLEND);
				// Names are drawn as white at 75% alpha with blending on and depth testing off, so
				// they show through the model.
				OpenGL.GL.glColor4d(1,1,1,0.75);
				if(m_Geometry != null)
				{
					m_Geometry.Accept(m_OglNameVisitor);
				}
				OpenGL.GL.glDisable(OpenGL.GL.GL_BLEND);
				OpenGL.GL.glEnable(OpenGL.GL.GL_DEPTH_TEST);
			}
			OpenGL.GL.glEnable(OpenGL.GL.GL_LIGHTING);
			OpenGL.GL.glFlush();
			OpenGL.WGL.wglSwapBuffers(m_uint_DC);
		}
		/// <summary>
		/// Dispose of resources held.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// This runs on every Dispose call, including finalizer calls, as long as a
			// clear-update visitor was supplied.
			if(m_ClearUpdateVisitor != null && m_Geometry != null)
			{
				m_Geometry.Accept(m_ClearUpdateVisitor);
			}
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// Initialize this class with the model to draw and the visitors that draw it.
		/// </summary>
		/// <param name="viewType">This controls the camera</param>
		/// <param name="inData">Contains the model to draw</param>
		/// <param name="oglvisitor">Visitor object that knows how to draw the model</param>
		/// <param name="ogltxtvisitor">Visitor object that knows how to draw names of the model</param>
		public void Initialize(VIEWPORT_TYPE viewType, Global_Classes.IVisitorHost inData, object oglvisitor, object ogltxtvisitor)
		{
			m_Geometry = inData;
			// setView reads m_Camera, so the camera built in the constructor has to exist before
			// Initialize is called.
			setView(viewType);
			m_OglVisitor = oglvisitor;
			m_OglNameVisitor = ogltxtvisitor;
		}
		/// <param name="viewType">This controls the camera</param>
		/// <param name="inData">Contains the model to draw</param>
		/// <param name="oglvisitor">Visitor object that knows how to draw the model</param>
		/// <param name="ogltxtvisitor">Visitor object that knows how to draw names of the model</param>
		/// <param name="clearupdatevisitor">Visitor object that knows how to clear the 'notify modified' state of the model</param>
		public void Initialize(VIEWPORT_TYPE viewType, Global_Classes.IVisitorHost inData, object oglvisitor, object ogltxtvisitor, object clearupdatevisitor)
		{
			Initialize(viewType, inData, oglvisitor, ogltxtvisitor);
			m_ClearUpdateVisitor = clearupdatevisitor;
		}
		/// <summary>
		/// Let the opengl controller know where the data should come from.
		/// </summary>
		public void SetGeometrySource(Global_Classes.IVisitorHost inData)
		{
			m_Geometry = inData;
		}
		#region Windows Form Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			//
			// contextMenu1
			//
			this.contextMenu1 = new System.Windows.Forms.ContextMenu();
			//
			// OGLPanel
			//
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.OGLPanel_MouseMove);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OGLPanel_MouseDown);
			this.ResumeLayout(false);
		}
		#endregion
		/// <summary>
		/// OnMouseDown get the click positions, test if the user is opening a popup menu.
		/// </summary>
		private void OGLPanel_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			m_clickXpos = e.X;
			m_clickYpos = e.Y;
			// The camera and zoom state at the moment of the click is snapshotted. Zoom gestures
			// scale these snapshots rather than the live values, so a drag does not compound as
			// the mouse moves.
			m_Camera.oldPosition = m_Camera.position;
			m_Camera.oldView = m_Camera.view;
			m_Camera.oldUpVector = m_Camera.upVector;
			m_oldOrthoZoom = m_orthoZoom;

			// The third point sits straight above the view target at height 100, so the normal of
			// (view, position, m_PointAboveView) is horizontal and at right angles to the line of sight.
			// Vertical orbit and pan both use it as their axis.
			m_PointAboveView[0] = 	m_Camera.view[0];
			m_PointAboveView[1] =	100;
			m_PointAboveView[2] = 	m_Camera.view[2]; 

			m_Camera.rotAxis = MelrezoMath.CalculateNormal(ref m_Camera.view,ref m_Camera.position,ref m_PointAboveView);

			// The menu opens only for an unmodified right click, because Control+right-drag is the
			// zoom gesture.
			if(Control.ModifierKeys != Keys.Shift && Control.ModifierKeys != Keys.Alt && Control.ModifierKeys != Keys.Control)
			{
				if(e.Button == MouseButtons.Right)
				{
					contextMenu1.Show(this, new System.Drawing.Point(e.X, e.Y));
				}
			}
		}
		/// <summary>
		/// Move the camera in some manner based on the mouse gesture which is detected.
		/// </summary>
		private void OGLPanel_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Rotate the camera along the horizontal
			m_dragX = m_clickXpos - e.X;
			// Drag distances are measured from the press point, not from the last move event;
			// panning moves the press point along with the mouse after each step.
			// Rotation is applied to the live position, so it builds up across move events.
			m_dragY = m_clickYpos - e.Y;

			if(Control.ModifierKeys == Keys.Control && e.Button == MouseButtons.Left || m_Mouse_Mode == OGL_MOUSE_MODE.ORBIT_HORIZONTALLY && e.Button == MouseButtons.Left)
			{
				// A drag of 200 pixels passes 1.0 to RotateAroundPoint.
				m_Camera.position = m_Camera.RotateAroundPoint( m_dragX/200, 0, 1, 0);
			}
			else if(Control.ModifierKeys == Keys.Control && e.Button == MouseButtons.Middle || m_Mouse_Mode == OGL_MOUSE_MODE.ORBIT_VERTICALLY && e.Button == MouseButtons.Left)
			{
				// The 0.01 added to the Y component of the axis keeps it from being exactly
				// horizontal.
				m_Camera.position = m_Camera.RotateAroundPoint(	m_dragY/200, m_Camera.rotAxis[0], m_Camera.rotAxis[1]+.01, m_Camera.rotAxis[2]);
			}
			else if(Control.ModifierKeys == Keys.Control && e.Button == MouseButtons.Right || m_Mouse_Mode == OGL_MOUSE_MODE.ZOOM && e.Button == MouseButtons.Left)
			{
				if(m_ViewType == VIEWPORT_TYPE.PERSPECTIVE)
				{
					// Perspective zoom scales the camera position about the origin from the click
					// snapshot. Example: a drag of 400 pixels doubles the position, and a drag of
					// -400 pixels moves it to the origin.
					m_Camera.position = m_Camera.oldPosition*(m_dragX)/400+m_Camera.oldPosition;
				}
				else
				{
					// Ortho zoom is old*(1 + dragX/200), taken as an absolute value so it never
					// goes negative. Example: from 0.4, a drag of 100 gives 0.6. A drag of -200
					// gives exactly 0, which collapses the ortho box.
					m_orthoZoom = (Math.Abs(m_oldOrthoZoom*m_dragX/200+m_oldOrthoZoom));
				}
			}
			else if(Control.ModifierKeys == Keys.Alt || m_Mouse_Mode == OGL_MOUSE_MODE.PAN)
			{
				if(e.Button == MouseButtons.Left)
				{
					//horizontal
					m_Camera.view.X = m_Camera.view.X+ m_Camera.rotAxis.X*(m_dragX)/250 ;
					m_Camera.view.Z = m_Camera.view.Z + m_Camera.rotAxis.Z*(m_dragX)/250;					
					m_Camera.position.X = m_Camera.position.X + m_Camera.rotAxis.X*(m_dragX)/250;					
					m_Camera.position.Z = m_Camera.position.Z + m_Camera.rotAxis.Z*(m_dragX)/250;					

					//vertical
					m_Camera.view.X = m_Camera.view.X + (m_Camera.rotAxis.X*Math.Cos(Math.PI/2)-m_Camera.rotAxis.Z*Math.Sin(Math.PI/2))*(m_dragY)/250;
					m_Camera.view.Z = m_Camera.view.Z +( m_Camera.rotAxis.X*Math.Sin(Math.PI/2)+m_Camera.rotAxis.Z*Math.Cos(Math.PI/2))*(m_dragY)/250;
					m_Camera.position.X = m_Camera.position.X +(m_Camera.rotAxis.X*Math.Cos(Math.PI/2)-m_Camera.rotAxis.Z*Math.Sin(Math.PI/2))*(m_dragY)/250;
					m_Camera.position.Z = m_Camera.position.Z + (m_Camera.rotAxis.X*Math.Sin(Math.PI/2)+ m_Camera.rotAxis.Z*Math.Cos(Math.PI/2))*(m_dragY)/250;
					m_clickXpos = e.X;
					m_clickYpos = e.Y;
				}
			}
			Invalidate();
		}

		#region iobserver interface implementation
		/// <summary>
		/// Redraw and update the graphics.
		/// </summary>
		public void NotifyAdded()
		{
			Invalidate();
		}
		/// <summary>
		/// Redraw and update the graphics.
		/// </summary>
		public void NotifyRemoved()
		{
			Invalidate();
		}
		/// <summary>
		/// Redraw and update the graphics.
		/// </summary>
		public void NotifyModified()
		{
			Invalidate();
		}
		public void NotifyOpen()
		{
			;
		}
		public void NotifyRename(string oldName, string newName, Type typeOfObject)
		{
		}
		/// <summary>
		/// Redraw and update the graphics.
		/// </summary>
		public void NotifySelected(object selected, bool redraw)
		{
			if(redraw)
			{
				Invalidate();
			}
		}
		#endregion
		/// <summary>
		/// Setup a context menu to show up whgen the user right-clicks.
		/// </summary>
		private void SetupContextMenu()
		{
			System.Windows.Forms.MenuItem menuItemAxes = new System.Windows.Forms.MenuItem(m_RM.GetString("NAME_TOGGLE_AXES"), new System.EventHandler(this.toggleDisplayAxes));
			menuItemAxes.Checked = true;
			this.contextMenu1.MenuItems.Add(0, menuItemAxes);

			System.Windows.Forms.MenuItem menuItemNames = new System.Windows.Forms.MenuItem(m_RM.GetString("NAME_TOGGLE_NAMES"), new System.EventHandler(this.toggleDisplayNames));
			// The names item starts unchecked while m_DrawNames starts true. The first toggle sets
			// it to true, so no change shows until the second toggle.
			menuItemNames.Checked = false;
			this.contextMenu1.MenuItems.Add(1, menuItemNames);

			System.Windows.Forms.MenuItem menuItemProj = new System.Windows.Forms.MenuItem(m_RM.GetString("NAME_PROJECTION_CHOICE:"));
			this.contextMenu1.MenuItems.Add(menuItemProj);

			menuItemProj.MenuItems.Add(m_RM.GetString("NAME_ISO_TOP_PRJ"), 
				new System.EventHandler(this.selectViewportTypeTop));
			menuItemProj.MenuItems.Add(m_RM.GetString("NAME_ISO_LEFT_PRJ"), 
				new System.EventHandler(this.selectViewportTypeLeft));
			menuItemProj.MenuItems.Add(m_RM.GetString("NAME_ISO_FRONT_PRJ"), 
				new System.EventHandler(this.selectViewportTypeFront));
			menuItemProj.MenuItems.Add(m_RM.GetString("NAME_PERSP_PRJ"), 
				new System.EventHandler(this.selectViewportTypePerspective));
		}

		private void toggleDisplayAxes(object sender, EventArgs e)
		{
			if(this.contextMenu1.MenuItems[0].Checked == true)
			{
				this.contextMenu1.MenuItems[0].Checked = false;
				m_DrawAxis = false;
			}
			else
			{
				this.contextMenu1.MenuItems[0].Checked = true;
				m_DrawAxis = true;
			}
			Invalidate();
		}

		private void toggleDisplayNames(object sender, EventArgs e)
		{
			if(this.contextMenu1.MenuItems[1].Checked == true)
			{
				this.contextMenu1.MenuItems[1].Checked = false;
				m_DrawNames = false;
			}
			else
			{
				this.contextMenu1.MenuItems[1].Checked = true;
				m_DrawNames = true;
			}
			Invalidate();
		}

		private void selectViewportTypeTop(object sender, EventArgs e)
		{
			setView(VIEWPORT_TYPE.TOP_ORTHO);
			Invalidate();
		}

		private void selectViewportTypeLeft(object sender, EventArgs e)
		{
			setView(VIEWPORT_TYPE.LEFT_ORTHO);
			Invalidate();
		}

		private void selectViewportTypeFront(object sender, EventArgs e)
		{
			setView(VIEWPORT_TYPE.FRONT_ORTHO);
			Invalidate();
		}

		private void selectViewportTypePerspective(object sender, EventArgs e)
		{
			setView(VIEWPORT_TYPE.PERSPECTIVE);
			Invalidate();			
		}
	}
}
