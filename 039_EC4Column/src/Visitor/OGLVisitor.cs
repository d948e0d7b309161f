/*
 * Renders a tree of construction components through OpenGL as a visitor. Visit dispatches on the
 * host's runtime class name: composite and root nodes apply their translation and rotation and
 * pass this visitor to each child, while a column is drawn twice, opaque first and then blended
 * with depth writes off. Each column keeps a context object, stored on the component under this
 * visitor's string form, that owns two display lists recompiled only when the component's
 * CONeedsUpdate flag is set. DrawColumn records red rods and the steel profile into the opaque
 * list and translucent grey concrete into the other, picking a Draw_ rod layout from the section's
 * rod enumeration.
 */
using System;
	
namespace EC4_Column.Visitor
	{
		/// <summary>
		/// OpenGL Visitor Subclass 
		/// </summary>
		public class OGLVisitor : OGLVisitorBase
		{
			/// <summary>
			/// Selects which of a column's two display lists Column calls. Visit sets it to false
			/// for the opaque pass and true for the blended pass, so it is left true after every
			/// column visit. DrawColumn does not read it, because its parameter of the same name
			/// shadows the property.
			/// </summary>
			private bool m_DrawTransparent;
		    [NonSerialized] ElleDor.Cone cone1;
            [NonSerialized] ElleDor.Cube m_reinforcementCube;
		    ElleDor.Cube StiffenerCube;
            /// <summary>
            /// Cylinder shared by every rod helper. The constructor leaves it unset; DrawColumn's
            /// opaque branch creates it before any Draw_ method runs, so those helpers can only be
            /// called from there or after it has been created.
            /// </summary>
            [NonSerialized] ElleDor.Cylinder cyl1;
			public bool DrawTransparent
			{
				get
				{
					return m_DrawTransparent;
				}
				set
				{
					m_DrawTransparent = value;
				}
			}

			#region Constructor

			/// <summary>
			/// Constructor for OpenGL Visitor
			/// </summary>
			/// <param name="renderMode">Render Mode. See OpenGL.cs for
			/// a listing.</param>
			/// <param name="drawShaded">Flag to indicate whether drawing
			/// is to be shaded or wireframe</param>
			/// <param name="construction">Top level construction object</param>
			public OGLVisitor(uint renderMode, bool drawShaded, EC4_Column.Construction_Data_Structure.Construction construction) :
				base(renderMode, drawShaded, construction)
				{
                    // cyl1 is not created here, unlike the cone and cubes; it is created on the
                    // first opaque compile in DrawColumn.
                    cone1 = new ElleDor.Cone();
                    StiffenerCube = new ElleDor.Cube(1.0, 1.0, 1.0); 
                 
                    m_reinforcementCube = new ElleDor.Cube(1.0, 1.0, 1.0); 
                    m_DrawTransparent = false;
				}
			#endregion

			#region Visit Functions

			/// <summary>
			/// Implementation of Visitor::Visit function for OpenGL rendering
			/// </summary>
			/// <param name="host">Object supporting visitor interface</param>
			public override void Visit(object host)
			{
                // Only the simple class name is compared, without namespace or inheritance, so a
                // derived class with another name falls through the switch and is skipped without
                // drawing. Any class whose name matches must be castable to the type used in its
                // case, or the cast throws InvalidCastException.
                switch (host.GetType().Name)
				{
					// Composite nodes only set up a transform and recurse; they draw nothing
					// themselves.
					case "Composite":
						this.Composite((Global_Classes.Composite)host);
						break;
				    // The opaque pass must come first: it runs while depth writes are on, so its
				    // depth values are in place before the translucent concrete of the same column
				    // is drawn over it.
				    case "Column":
				        this.DrawTransparent = false;
				        this.Column((EC4_Column.Construction_Data_Structure.Composite_Children.Column)host);

                        // Blending and a read-only depth buffer apply only to the transparent
                        // pass. With depth writes off, the translucent faces of this column store
                        // no depth, so they do not hide one another or geometry drawn after them.
                        OpenGL.GL.glEnable(OpenGL.GL.GL_BLEND);
                        OpenGL.GL.glDepthMask(OpenGL.GL.GL_FALSE);
                        this.DrawTransparent = true;
				        this.Column((EC4_Column.Construction_Data_Structure.Composite_Children.Column)host);
                        // Both states are restored so the next node, including the next column's
                        // opaque pass, is drawn with depth writes on and blending off. Because
                        // each column runs both passes back to back, blending is ordered per
                        // column, not across the whole scene.
                        OpenGL.GL.glDepthMask(OpenGL.GL.GL_TRUE);
                        OpenGL.GL.glDisable(OpenGL.GL.GL_BLEND);
                        break;
					// Root is cast to Global_Classes.Composite, so a Root type must derive from
					// it; it is drawn exactly like a composite.
					case "Root":
						this.Composite((Global_Classes.Composite)host);

						break;
				}
			}

			/// <summary>
			/// Required implementation of Composite::Visit member
			/// </summary>
			/// <param name="host">Object supporting visitor interface</param>
			private void Composite(Global_Classes.Composite host)
			{
				// A false Draw flag hides the whole subtree: neither the transform nor any child
				// is visited.
				if (((Global_Classes.Component)host).Draw == true)
				{
					OpenGL.GL.glPushMatrix();

					// Translate positon of the composite
					OpenGL.GL.glTranslated(host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
					// With OpenGL's post-multiplied matrix stack, geometry is rotated about Z
					// first, then Y, then X, and only then translated. Reordering these calls
					// changes the orientation whenever more than one angle is nonzero. Angles are
					// in degrees.
					OpenGL.GL.glRotated(host.Rotation.X, 1.0, 0.0, 0.0);
					OpenGL.GL.glRotated(host.Rotation.Y, 0.0, 1.0, 0.0);
					OpenGL.GL.glRotated(host.Rotation.Z, 0.0, 0.0, 1.0);

					// Children inherit this node's matrix, so nested composites accumulate their
					// positions and rotations; each child's Accept receives this same visitor.
					for (int i = 0; i < host.NumberOfChildren; i++)
					{
						host[i].Accept(this);
					}
					// Popping restores the parent's matrix so that siblings are not offset by this
					// node's transform.
					OpenGL.GL.glPopMatrix();
				}
			}

			/// <summary>
			/// Required implementation of Column::Visit member
			/// </summary>
			/// <param name="host">Object supporting visitor interface</param>
			private void Column(EC4_Column.Construction_Data_Structure.Composite_Children.Column host)
			{
                // The table is created on the first visit, so components that have never been
                // drawn need no setup; it can hold context objects for several visitors.
                if (((Global_Classes.Component)host).VisitorContextObjects == null)
                {
                    ((Global_Classes.Component)host).VisitorContextObjects = new System.Collections.Hashtable();
                }
                // Entries are keyed by this visitor's ToString() result, so visitors returning the
                // same string share one context object. Any entry under this key must be an
                // OGLColumnCO or the cast throws. A missing key gives null from the Hashtable
                // indexer.
                Visitor.OGLVisitor_Context_Object.OGLColumnCO co = (Visitor.OGLVisitor_Context_Object.OGLColumnCO)((Global_Classes.Component)host).VisitorContextObjects[this.ToString()];
				
                // A new context object is built from the construction and added under the same key
                // used for the lookup, so later visits find it instead of creating another.
                if (co == null)
				{
					co = new Visitor.OGLVisitor_Context_Object.OGLColumnCO(this.r_Construction);
					((Global_Classes.Component)host).VisitorContextObjects.Add(this.ToString(),co);
				}
								
				// Update the context object if needed
                if (((Global_Classes.Component)host).CONeedsUpdate)
				{
                    // Rebuild the display lists each time the column geometry changes due to user input
					OpenGL.GL.glDeleteLists(co.OpaqueDisplayList,1);
					OpenGL.GL.glDeleteLists(co.TransparentDisplayList,1);
					// The old lists are deleted first so every rebuild frees the previous GL ids
					// instead of accumulating them; fresh ids are then reserved for both passes.
					co.OpaqueDisplayList = OpenGL.GL.glGenLists(1);
					co.TransparentDisplayList = OpenGL.GL.glGenLists(1);
					// Geometry is regenerated before compiling because DrawColumn reads the shapes
					// held on the context object (CSect, RectSect, RoundSect, RoundConcSect, Sv,
					// Srec).
					co.GenerateGeometry(host);
					// In GL_COMPILE mode the GL commands issued by DrawColumn, including those
					// from cyl1.Draw and the stock drawing helpers, are recorded into the list
					// rather than executed. The column only appears when a list is called below.
					OpenGL.GL.glNewList(co.OpaqueDisplayList,OpenGL.GL.GL_COMPILE);
                    this.DrawColumn(ref co,ref host, false);
					OpenGL.GL.glEndList();
					// The transparent list is compiled in the same update, so both lists always
					// reflect the same geometry; the flag is cleared only after both are built.
					OpenGL.GL.glNewList(co.TransparentDisplayList,OpenGL.GL.GL_COMPILE);
				    this.DrawColumn(ref co, ref host, true);
					OpenGL.GL.glEndList();
			
					((Global_Classes.Component)host).CONeedsUpdate = false;
				}

				// Now go ahead and draw the column
				OpenGL.GL.glPushMatrix();
				// Translate to the location of the column, and rotate it in the direction of the column axis
                OpenGL.GL.glTranslated((host.Position.X - host.Length/2)  * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
				// The translation just above places the list origin half a length before
				// Position.X. Example: Position.X 5, Length 4, scale factor 1 and zero rotation
				// give an origin at X 3, and the opaque pass in DrawColumn then shifts by Length
				// to X 7, so both ends lie 2 units either side of 5. Rotation then follows the
				// same Z, Y, X order as for composites.
				OpenGL.GL.glRotated(host.Rotation.X, 1.0, 0.0, 0.0);
				OpenGL.GL.glRotated(host.Rotation.Y, 0.0, 1.0, 0.0);
				OpenGL.GL.glRotated(host.Rotation.Z, 0.0, 0.0, 1.0);
				
                // Use the appropriate opaque or transparent display list as needed
				if (this.m_DrawTransparent)
					OpenGL.GL.glCallList(co.TransparentDisplayList);
				else
					OpenGL.GL.glCallList(co.OpaqueDisplayList);
				
				// Only the selected list is called, so each of the two passes in Visit draws a
				// different part of the column with the same transform.
				OpenGL.GL.glPopMatrix();
			}

		   // draws 20 reinforcements, in the corners
		    private void Draw_20_In_Corners(double b_s,double h_s,double r_s,double reinfDiam, double length)
		    {
		        // TOP
		        OpenGL.GL.glPushMatrix();
		        // Draws the eight extra rods that, together with the twelve from
		        // Draw_12_In_Corners called at the end, give five rods per corner: the corner
		        // itself plus rods at r_s and 2*r_s along each edge. This part adds the 2*r_s
		        // rods. Offsets lie in the section's X-Z plane, X across h_s and Z across b_s.
		        // Example: h_s 0.4, b_s 0.3 and r_s 0.05 put this first rod at (0.2, 0.05) and the
		        // next at (0.1, 0.15).
		        OpenGL.GL.glTranslated(h_s/2*m_OGLScaleFactor, 0,(b_s/2 - 2*r_s)*m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam/2*m_OGLScaleFactor,length*m_OGLScaleFactor);
		        OpenGL.GL.glPopMatrix();

		        OpenGL.GL.glPushMatrix();
		        OpenGL.GL.glTranslated((h_s / 2 - 2*r_s)* m_OGLScaleFactor,0 ,b_s/2* m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam/2*m_OGLScaleFactor,length*m_OGLScaleFactor);
		        OpenGL.GL.glPopMatrix();

		        OpenGL.GL.glPushMatrix();
		        OpenGL.GL.glTranslated(h_s / 2 * m_OGLScaleFactor, 0, -(b_s / 2 - 2*r_s) * m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
		        OpenGL.GL.glPopMatrix();

		        OpenGL.GL.glPushMatrix();
		        OpenGL.GL.glTranslated((h_s/2 -2*r_s) * m_OGLScaleFactor,0, -(b_s/ 2) * m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
		        OpenGL.GL.glPopMatrix();


                // BOTTOM

		        OpenGL.GL.glPushMatrix();
		        // The same four offsets mirrored to negative X. Each rod has its own push and pop,
		        // so no offset carries over into the next.
		        OpenGL.GL.glTranslated(-h_s/2*m_OGLScaleFactor, 0,(b_s/2 - 2*r_s)*m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam/2*m_OGLScaleFactor,length*m_OGLScaleFactor);
		        OpenGL.GL.glPopMatrix();

		        OpenGL.GL.glPushMatrix();
		        OpenGL.GL.glTranslated(-(h_s / 2 - 2*r_s)* m_OGLScaleFactor,0  ,b_s/2* m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam/2*m_OGLScaleFactor,length*m_OGLScaleFactor);
		        OpenGL.GL.glPopMatrix();

		        OpenGL.GL.glPushMatrix();
		        OpenGL.GL.glTranslated(-h_s / 2 * m_OGLScaleFactor,0   , -(b_s / 2 -2*r_s) * m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
		        OpenGL.GL.glPopMatrix();

		        OpenGL.GL.glPushMatrix();
		        OpenGL.GL.glTranslated(-(h_s/2 -2*r_s) * m_OGLScaleFactor, 0,-(b_s/ 2) * m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
		        OpenGL.GL.glPopMatrix();
                // The remaining twelve rods (corners and r_s offsets) come from
                // Draw_12_In_Corners, which starts from the same section centre because every push
                // above has been popped.
                this.Draw_12_In_Corners(b_s,h_s,r_s,reinfDiam,length);
            }

        // drew 12 reinforcements, in the corners

		    private void Draw_12_In_Corners(double b_s, double h_s, double r_s, double reinfDiam, double length)
		    {
		        // TOP
		        OpenGL.GL.glPushMatrix();
		        // Draws three rods per corner of the h_s by b_s rectangle: the corner and one rod
		        // r_s inward along each edge. Each corner block translates to the corner, steps
		        // r_s along Z, steps back, then steps r_s along X. Example with h_s 0.4, b_s 0.3,
		        // r_s 0.05: (0.2, 0.15), (0.2, 0.1) and (0.15, 0.15).
		        OpenGL.GL.glTranslated(h_s / 2 * m_OGLScaleFactor, 0,0);
		        OpenGL.GL.glTranslated(0, 0, b_s / 2 * m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam/2*m_OGLScaleFactor,length*m_OGLScaleFactor);
                // The Z step points towards the section centre and is undone before the X step, so
                // the third rod lies on the Z = b_s/2 edge and not diagonally in from the corner.
                OpenGL.GL.glTranslated(0, 0, -r_s * m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(0, 0, r_s * m_OGLScaleFactor);
		        OpenGL.GL.glTranslated(-r_s * m_OGLScaleFactor,0,0);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
		        OpenGL.GL.glPopMatrix();

		        // For the corner at negative Z the inward steps change sign: +r_s in Z, then -r_s
		        // in X.
		        OpenGL.GL.glPushMatrix();
                OpenGL.GL.glTranslated(h_s / 2 * m_OGLScaleFactor, 0, 0);
                OpenGL.GL.glTranslated(0, 0, -b_s / 2 * m_OGLScaleFactor);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(0, 0, r_s * m_OGLScaleFactor);
                cyl1.Draw(reinfDiam/ 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(0, 0, -r_s * m_OGLScaleFactor);
		        OpenGL.GL.glTranslated(-r_s * m_OGLScaleFactor, 0, 0);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
		        OpenGL.GL.glPopMatrix();

		        // BOTTOM

		        OpenGL.GL.glPushMatrix();
		        // Corners at negative X step inward with +r_s in X; otherwise these blocks mirror
		        // the two above.
		        OpenGL.GL.glTranslated(-h_s / 2 * m_OGLScaleFactor, 0, 0);
		        OpenGL.GL.glTranslated(0, 0, b_s / 2 * m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(0, 0, -r_s * m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(0, 0, r_s * m_OGLScaleFactor);
		        OpenGL.GL.glTranslated(r_s * m_OGLScaleFactor, 0, 0);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
		        OpenGL.GL.glPopMatrix();

		        OpenGL.GL.glPushMatrix();
		        OpenGL.GL.glTranslated(-h_s / 2 * m_OGLScaleFactor, 0, 0);
		        OpenGL.GL.glTranslated(0, 0, -b_s / 2 * m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(0, 0, r_s * m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(0, 0, -r_s * m_OGLScaleFactor);
		        OpenGL.GL.glTranslated(r_s * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
		        OpenGL.GL.glPopMatrix();
		    }

		    /// <summary>
		    /// Draws twelve rods on the rectangle outline: four on each Z face at X spacing h_s/3,
		    /// and two more on each X face at Z = ±b_s/6. Example with h_s 0.6, b_s 0.3: the X
		    /// faces get rods at Z 0.05 and -0.05, and the Z faces get rods at X 0.3, 0.1, -0.1 and
		    /// -0.3.
		    /// </summary>
		    private void Draw_12(double b_s,double h_s,double reinfDiam,double length)
		    {
		        // Top
		        OpenGL.GL.glPushMatrix();
		        // From Z = +b_s/6, a step of -b_s/3 reaches -b_s/6, giving the two inner rods on
		        // this face.
		        OpenGL.GL.glTranslated(h_s / 2 * m_OGLScaleFactor, 0, 0);
                OpenGL.GL.glTranslated(0, 0, b_s / 6 * m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(0, 0, -b_s / 3 * m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
		        OpenGL.GL.glPopMatrix();

                OpenGL.GL.glPushMatrix();
                OpenGL.GL.glTranslated(-h_s / 2 * m_OGLScaleFactor, 0, 0);
                OpenGL.GL.glTranslated(0, 0, b_s / 6 * m_OGLScaleFactor);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(0, 0, -b_s / 3 * m_OGLScaleFactor);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glPopMatrix();

                // Bottom

                OpenGL.GL.glPushMatrix();
                // This block walks from (h_s/2, b_s/2) in three steps of -h_s/3 to -h_s/2, then
                // jumps by -b_s in Z and +h_s in X to the opposite face and repeats. One push
                // covers all of these translations, so each one is relative to the previous rod.
                OpenGL.GL.glTranslated(0, 0, b_s / 2 * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(h_s / 2 * m_OGLScaleFactor, 0 , 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 3 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 3 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 3 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                // These two translations land at (h_s/2, -b_s/2), the start of the second row.
                OpenGL.GL.glTranslated(0, 0, -b_s * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(h_s  * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 3 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 3 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 3 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glPopMatrix();

		    }
            /// <summary>
            /// Adds two rods on each X face at Z = ±b_s/6, then calls Draw_6_Vertical for six rods
            /// at X = h_s/2, 0 and -h_s/2 on both Z faces. Together with those corner rods, each X
            /// face gets Z values 0.15, 0.05, -0.05 and -0.15 when b_s is 0.3, evenly spaced by
            /// b_s/3.
            /// </summary>
            private void Draw_10_Horizontal(double b_s, double h_s, double reinfDiam, double length )
		    {
		        // Top
		        OpenGL.GL.glPushMatrix();
		        OpenGL.GL.glTranslated(h_s / 2 * m_OGLScaleFactor, 0, 0);
		        OpenGL.GL.glTranslated(0, 0, b_s / 6 * m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
		        OpenGL.GL.glTranslated(0, 0, -b_s / 3 * m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
		        OpenGL.GL.glPopMatrix();

		        OpenGL.GL.glPushMatrix();
		        OpenGL.GL.glTranslated(-h_s / 2 * m_OGLScaleFactor, 0, 0);
		        OpenGL.GL.glTranslated(0, 0, b_s / 6 * m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
		        OpenGL.GL.glTranslated(0, 0, -b_s / 3 * m_OGLScaleFactor);
		        cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
		        OpenGL.GL.glPopMatrix();
                // Draw_6_Vertical starts from the section centre because both pushes above were
                // popped.
                this.Draw_6_Vertical(b_s,h_s,reinfDiam,length);
            }
            /// <summary>
            /// Draws two rods at (±h_s/2, 0) and four evenly spaced rods along each Z face, all
            /// under one push, so each translation is relative to the previous rod.
            /// </summary>
            private void Draw_10_Vertical(double b_s, double h_s, double reinfDiam, double length)
            {
                // Top
                OpenGL.GL.glPushMatrix();
                OpenGL.GL.glTranslated(h_s / 2 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                // After this step the position is (-h_s/2, 0); the next two translations move to
                // (h_s/2, b_s/2) for the first row.
                OpenGL.GL.glTranslated(-h_s  * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);

                OpenGL.GL.glTranslated(0, 0, b_s / 2 * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(h_s  * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s  / 3* m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 3 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 3 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                // A step of -b_s in Z and +h_s in X goes from the last rod at (-h_s/2, b_s/2) to
                // (h_s/2, -b_s/2).
                OpenGL.GL.glTranslated(0, 0, -b_s  * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(h_s  * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 3 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 3 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 3 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glPopMatrix();

                

            }
        /// <summary>
        /// Draws eight rods: two at (±h_s/2, 0) and three on each Z face at X = h_s/2, 0 and
        /// -h_s/2, using half-width steps. It is the six-rod vertical layout plus the two mid-face
        /// rods.
        /// </summary>
        private void Draw_8(double b_s,double h_s, double reinfDiam, double length)
            {
                // Top

                OpenGL.GL.glPushMatrix();
                OpenGL.GL.glTranslated(h_s / 2 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s* m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                // From (-h_s/2, 0), these two steps reach the corner (h_s/2, b_s/2).
                OpenGL.GL.glTranslated(0, 0, b_s / 2 * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(h_s * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 2 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 2 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(0, 0, -b_s * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(h_s * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 2 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 2 * m_OGLScaleFactor, 0, 0);
                
                
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glPopMatrix();
            }
         /// <summary>
         /// Draws six rods at X = ±h_s/2 with Z = 0, +b_s/2 and -b_s/2, so each X face carries
         /// three. Example with h_s 0.4, b_s 0.3: (0.2, 0), (-0.2, 0), (0.2, 0.15), (-0.2, 0.15),
         /// (0.2, -0.15), (-0.2, -0.15).
         /// </summary>
         private void Draw_6_Horizontal(double b_s, double h_s, double reinfDiam, double length)
            {
                OpenGL.GL.glPushMatrix();
                OpenGL.GL.glTranslated(h_s/2 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(0, 0, b_s / 2 * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(h_s * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(0, 0, -b_s * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(h_s  * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s  * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glPopMatrix();
            }
        /// <summary>
        /// Draws six rods on the two Z faces, three on each at X = h_s/2, 0 and -h_s/2. It is also
        /// reused by Draw_10_Horizontal and for six rods in partially enclosed sections.
        /// </summary>
        private void Draw_6_Vertical(double b_s, double h_s, double reinfDiam, double length)
            {

                // Top
                OpenGL.GL.glPushMatrix();
                OpenGL.GL.glTranslated(0, 0, b_s / 2 * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(h_s / 2 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 2 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 2 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                // From (-h_s/2, b_s/2), a step of -b_s in Z and +h_s in X reaches (h_s/2, -b_s/2)
                // for the second row.
                OpenGL.GL.glTranslated(0, 0, -b_s  * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(h_s * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 2 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glTranslated(-h_s / 2 * m_OGLScaleFactor, 0, 0);
                cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
                OpenGL.GL.glPopMatrix();
            }

            /// <summary>
            /// Draws one rod at each corner of the h_s by b_s rectangle, visiting the corners under
            /// a single push in the order (h_s/2, b_s/2), (-h_s/2, b_s/2), (h_s/2, -b_s/2),
            /// (-h_s/2, -b_s/2).
            /// </summary>
            private void Draw_4(double b_s,double h_s,double reinfDiam,double length)
            {
            // TOP
                
            OpenGL.GL.glPushMatrix();
            OpenGL.GL.glTranslated(0,0,b_s/2 * m_OGLScaleFactor); 
            OpenGL.GL.glTranslated(h_s / 2 * m_OGLScaleFactor, 0, 0);
            cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
            OpenGL.GL.glTranslated(-h_s * m_OGLScaleFactor, 0, 0);
            cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
            OpenGL.GL.glTranslated(0, 0, -b_s * m_OGLScaleFactor);
            OpenGL.GL.glTranslated(h_s  * m_OGLScaleFactor, 0, 0);
            cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
            OpenGL.GL.glTranslated(-h_s * m_OGLScaleFactor, 0, 0);
            cyl1.Draw(reinfDiam / 2 * m_OGLScaleFactor, length * m_OGLScaleFactor);
            OpenGL.GL.glPopMatrix();
            }

            /// <summary>
            /// Column calls this only between glNewList and glEndList, so its GL calls are recorded
            /// into the open display list. The opaque branch draws reinforcement rods chosen by the
            /// section type and rod enumeration, then the steel profile chosen by the steel type.
            /// The transparent branch draws only the concrete extrusion. Enumeration values with no
            /// matching case draw nothing for that part.
            /// </summary>
            private void DrawColumn(ref Visitor.OGLVisitor_Context_Object.OGLColumnCO co, ref EC4_Column.Construction_Data_Structure.Composite_Children.Column host, bool DrawTransparent)
            {
                // plateThickness is in the same units as host.Length: the translucent concrete is
                // shortened by it and shifted by half of it. Example: Length 4 gives an extrusion
                // of length 3 starting 0.5 along X from the column origin, before scaling.
                double plateThickness = 1;
                
                // The section is looked up by the column's Section_ID. Its Type drives the rod
                // layout and its SteelType the profile shapes, and SectionProfile is cast to the
                // profile class that matches Type.
                Construction_Data_Structure.Section.SectionType SChost = (Construction_Data_Structure.Section.SectionType)this.r_Construction.Sections[host.Section_ID];

                // Local transparency is used only for this subroutine
                float transparency = (float)0.66;

                // The DrawTransparent tested here is the parameter, not the property, so each
                // list's content depends only on the flag Column passes in.
                if (DrawTransparent == false)
				{
                    // cyl1 is created on the first opaque compile, before any rod helper can use
                    // it. The transparent branch draws no rods and does not need it.
                    if (cyl1 == null)
                        cyl1 = new ElleDor.Cylinder();

                    OpenGL.GL.glColor3f(1.0f, 0.0f, 0.0f);
                    OpenGL.GL.glPushMatrix();
                    // Moving to the far end by Length and then turning 90 degrees about Z maps
                    // local +Y onto world -X. The rod helpers then place rods in local X and Z
                    // around the section centre at that end.
                    OpenGL.GL.glTranslated(host.Length * m_OGLScaleFactor, 0, 0);
                    OpenGL.GL.glRotated(90.0, 0.0, 0.0, 1.0);

                    // --------COLUMN REINFORCEMENTS AND ASSEMBLY------------
                    switch (SChost.Type)
                    {
                        case EC4.BaseTypes.COLUMN_SECTION_TYPE.I_ENCLOSED:
                            Construction_Data_Structure.Section.I_Enclosed_ColumnProfile profileIE = (Construction_Data_Structure.Section.I_Enclosed_ColumnProfile) SChost.SectionProfile;
                                double p_b_s = profileIE.b_s;
                        double p_h_s = profileIE.h_s;
                        double p_r_s = profileIE.r_s;
                        double p_d_s = profileIE.d_s;

                        // For fully enclosed sections each enumeration value maps to one Draw_
                        // helper. d_s is passed as the rod diameter, and r_s is used only by the
                        // corner layouts.
                        switch (((Construction_Data_Structure.Section.I_Enclosed_ColumnProfile) SChost.SectionProfile)
                                .Reinforcement_Rods)
                            {
                            case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._4_RODS:
                                Draw_4(p_b_s, p_h_s, p_d_s, host.Length);
                                break;
                            case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_HORIZONTAL:
                                Draw_6_Horizontal(p_b_s, p_h_s, p_d_s, host.Length);
                                break;
                            case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._6_RODS_VERTICAL:
                                Draw_6_Vertical(p_b_s, p_h_s, p_d_s, host.Length);
                                break;
                            case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._8_RODS:
                                Draw_8(p_b_s, p_h_s, p_d_s, host.Length);
                                break;
                            case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_HORIZONTAL:
                                Draw_10_Horizontal(p_b_s, p_h_s, p_d_s, host.Length);
                                break;
                            case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._10_RODS_VERTICAL:
                                Draw_10_Vertical(p_b_s, p_h_s, p_d_s, host.Length);
                                break;
                            case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._12_RODS:
                                Draw_12(p_b_s, p_h_s, p_d_s, host.Length);
                                break;
                            case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._12_RODS_IN_CORNERS:
                                Draw_12_In_Corners(p_b_s, p_h_s, p_r_s, p_d_s, host.Length);
                                break;
                            case EC4.BaseTypes.I_ENCLOSED_REINFORCEMENT_RODS._20_RODS_IN_CORNERS:
                                Draw_20_In_Corners(p_b_s, p_h_s, p_r_s, p_d_s, host.Length);
                                break;
                            }
                        break;
                    // Partially enclosed sections support four layouts: the four- and six-rod
                    // layouts reuse the helpers, while the two eight-rod layouts are drawn inline
                    // below.
                    case EC4.BaseTypes.COLUMN_SECTION_TYPE.I_PARTIALLY_ENCLOSED:
                        Construction_Data_Structure.Section.I_Partially_Enclosed_ColumnProfile profileIPE =
                            (Construction_Data_Structure.Section.I_Partially_Enclosed_ColumnProfile) SChost.
                                SectionProfile;
                                double p_b_s1 = profileIPE.b_s;
                                double p_h_s1 = profileIPE.h_s;
                                double p_r_s1 = profileIPE.r_s;
                                double p_d_s1 = profileIPE.d_s;
                                switch (((Construction_Data_Structure.Section.I_Partially_Enclosed_ColumnProfile)SChost.SectionProfile).Reinforcement_Rods)
                            {
                            case EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._4_RODS:
                                Draw_4(p_b_s1,p_h_s1,p_d_s1,host.Length);
                                break;
                            case EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._6_RODS:
                                Draw_6_Vertical(p_b_s1,p_h_s1,p_d_s1,host.Length);
                                break;
                            case EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._8_RODS:
                                // Eight rods, four on each Z face at X spacing h_s/3; unlike
                                // Draw_8 there are no rods at (±h_s/2, 0). Example with h_s 0.6: X
                                // = 0.3, 0.1, -0.1 and -0.3 on both faces.
                                OpenGL.GL.glPushMatrix();
                                OpenGL.GL.glTranslated(0,0,p_b_s1/2 * m_OGLScaleFactor); 
                                OpenGL.GL.glTranslated(p_h_s1 / 2 * m_OGLScaleFactor, 0, 0);
                                cyl1.Draw(p_d_s1 / 2 * m_OGLScaleFactor, (host.Length) * m_OGLScaleFactor);
                                OpenGL.GL.glTranslated(-p_h_s1 /3 * m_OGLScaleFactor, 0, 0);
                                cyl1.Draw(p_d_s1 / 2 * m_OGLScaleFactor, (host.Length) * m_OGLScaleFactor);
                                OpenGL.GL.glTranslated(-p_h_s1 /3 * m_OGLScaleFactor, 0, 0);
                                cyl1.Draw(p_d_s1 / 2 * m_OGLScaleFactor, (host.Length) * m_OGLScaleFactor);
                                OpenGL.GL.glTranslated(-p_h_s1 /3 * m_OGLScaleFactor, 0, 0);
                                cyl1.Draw(p_d_s1 / 2 * m_OGLScaleFactor, (host.Length) * m_OGLScaleFactor); 
                                OpenGL.GL.glTranslated(0,0,-p_b_s1 * m_OGLScaleFactor);
                                OpenGL.GL.glTranslated(p_h_s1 * m_OGLScaleFactor, 0, 0);
                                cyl1.Draw(p_d_s1 / 2 * m_OGLScaleFactor, (host.Length) * m_OGLScaleFactor);
                                OpenGL.GL.glTranslated(-p_h_s1 / 3 * m_OGLScaleFactor, 0, 0);
                                cyl1.Draw(p_d_s1 / 2 * m_OGLScaleFactor, (host.Length) * m_OGLScaleFactor);
                                OpenGL.GL.glTranslated(-p_h_s1 / 3 * m_OGLScaleFactor, 0, 0);
                                cyl1.Draw(p_d_s1 / 2 * m_OGLScaleFactor, (host.Length) * m_OGLScaleFactor);
                                OpenGL.GL.glTranslated(-p_h_s1 / 3 * m_OGLScaleFactor, 0, 0);
                                cyl1.Draw(p_d_s1 / 2 * m_OGLScaleFactor, (host.Length) * m_OGLScaleFactor);
                                OpenGL.GL.glPopMatrix();
                                break;
                            // Two rods at each corner, the corner itself and one rod r_s inward
                            // along X only, each pair under its own push. Example with h_s 0.4,
                            // b_s 0.3, r_s 0.05: (0.2, 0.15) and (0.15, 0.15) at the first corner.
                            case EC4.BaseTypes.I_PARTIALLY_ENCLOSED_REINFORCEMENT_RODS._8_RODS_IN_CORNERS:
                                OpenGL.GL.glPushMatrix();
                                OpenGL.GL.glTranslated(0,0,p_b_s1/2 * m_OGLScaleFactor); 
                                OpenGL.GL.glTranslated(p_h_s1 / 2 * m_OGLScaleFactor, 0, 0);
                                cyl1.Draw(p_d_s1/2 * m_OGLScaleFactor, (host.Length) * m_OGLScaleFactor);
                                OpenGL.GL.glTranslated(-p_r_s1*m_OGLScaleFactor,0,0);
                                cyl1.Draw(p_d_s1 / 2 * m_OGLScaleFactor, (host.Length  ) * m_OGLScaleFactor);
                                OpenGL.GL.glPopMatrix();

                                OpenGL.GL.glPushMatrix();
                                OpenGL.GL.glTranslated(0,0,p_b_s1/2 * m_OGLScaleFactor); 
                                OpenGL.GL.glTranslated(-p_h_s1/2 * m_OGLScaleFactor,0,0);
                                cyl1.Draw(p_d_s1/2 * m_OGLScaleFactor,(host.Length  ) * m_OGLScaleFactor);
                                OpenGL.GL.glTranslated(p_r_s1*m_OGLScaleFactor,0,0);
                                cyl1.Draw(p_d_s1 / 2 * m_OGLScaleFactor, (host.Length ) * m_OGLScaleFactor);
                                OpenGL.GL.glPopMatrix();

                                OpenGL.GL.glPushMatrix();
                                OpenGL.GL.glTranslated(0,0,-p_b_s1/2 * m_OGLScaleFactor); 
                                OpenGL.GL.glTranslated(p_h_s1/2 * m_OGLScaleFactor,0,0);
                                cyl1.Draw(p_d_s1/2 * m_OGLScaleFactor,(host.Length ) * m_OGLScaleFactor);
                                OpenGL.GL.glTranslated(-p_r_s1*m_OGLScaleFactor,0,0);
                                cyl1.Draw(p_d_s1 / 2 * m_OGLScaleFactor, (host.Length ) * m_OGLScaleFactor);
                                OpenGL.GL.glPopMatrix();

                                OpenGL.GL.glPushMatrix();
                                OpenGL.GL.glTranslated(0,0,-p_b_s1/2 * m_OGLScaleFactor); 
                                OpenGL.GL.glTranslated(-p_h_s1/2 * m_OGLScaleFactor,0,0);
                                cyl1.Draw(p_d_s1/2 * m_OGLScaleFactor, (host.Length ) * m_OGLScaleFactor);
                                OpenGL.GL.glTranslated(p_r_s1*m_OGLScaleFactor,0,0);
                                cyl1.Draw(p_d_s1 / 2 * m_OGLScaleFactor, (host.Length ) * m_OGLScaleFactor);
                                OpenGL.GL.glPopMatrix();
                                break;
                        }
                        break;
                    // Rectangular sections use the same nine layouts and helpers as fully enclosed
                    // ones, with the dimensions read from the rectangular profile.
                    case EC4.BaseTypes.COLUMN_SECTION_TYPE.RECTANGULAR:
                            Construction_Data_Structure.Section.Rectangular_ColumnProfile profileR = (Construction_Data_Structure.Section.Rectangular_ColumnProfile)SChost.SectionProfile;
                            double pR_b_s1 = profileR.b_s;
                            double pR_h_s1 = profileR.h_s;
                            double pR_r_s1 = profileR.r_s;
                            double pR_d_s1 = profileR.d_s;
                            switch (((Construction_Data_Structure.Section.Rectangular_ColumnProfile)SChost.SectionProfile).Reinforcement_Rods)
                            {
                                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._4_RODS:
                                    Draw_4(pR_b_s1, pR_h_s1, pR_d_s1, host.Length);
                                    break;
                                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._6_RODS_HORIZONTAL:
                                    Draw_6_Horizontal(pR_b_s1, pR_h_s1, pR_d_s1, host.Length);
                                    break;
                                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._6_RODS_VERTICAL:
                                    Draw_6_Vertical(pR_b_s1, pR_h_s1, pR_d_s1, host.Length);
                                    break;
                                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._8_RODS:
                                    Draw_8(pR_b_s1, pR_h_s1, pR_d_s1, host.Length);
                                    break;
                                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._10_RODS_HORIZONTAL:
                                    Draw_10_Horizontal(pR_b_s1, pR_h_s1, pR_d_s1, host.Length);
                                    break;
                                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._10_RODS_VERTICAL:
                                    Draw_10_Vertical(pR_b_s1, pR_h_s1, pR_d_s1, host.Length);
                                    break;
                                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._12_RODS:
                                    Draw_12(pR_b_s1, pR_h_s1, pR_d_s1, host.Length);
                                    break;
                                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._12_RODS_IN_CORNERS:
                                    Draw_12_In_Corners(pR_b_s1, pR_h_s1, pR_r_s1, pR_d_s1, host.Length);
                                    break;
                                case EC4.BaseTypes.RECTANGULAR_REINFORCEMENT_RODS._20_RODS_IN_CORNERS:
                                    Draw_20_In_Corners(pR_b_s1, pR_h_s1, pR_r_s1, pR_d_s1, host.Length);
                                    break;
                            }
                            break;
                    // Round sections place their rods evenly on a circle instead of on a
                    // rectangle.
                    case EC4.BaseTypes.COLUMN_SECTION_TYPE.ROUND:
                            Construction_Data_Structure.Section.Round_ColumnProfile profileRO =
                                (Construction_Data_Structure.Section.Round_ColumnProfile) SChost.SectionProfile;
                            // d_reinf is the diameter of the circle of rod centres, and d_s is the
                            // rod diameter.
                            double p_d_reinf = profileRO.d_reinf;
                            double pRO_d_s = profileRO.d_s;
                            // This stays 0 when the enumeration matches no case, so the loop below
                            // draws no rods.
                            int numOfReinforcements = 0;
                            switch (((Construction_Data_Structure.Section.Round_ColumnProfile)SChost.SectionProfile).Reinforcement_Rods)
                            {
                                case EC4.BaseTypes.CIRCULAR_REINFORCEMENT_RODS._4_RODS:
                                    numOfReinforcements = 4;
                                    break;
                                case EC4.BaseTypes.CIRCULAR_REINFORCEMENT_RODS._6_RODS:
                                    numOfReinforcements = 6;
                                    break;
                                case EC4.BaseTypes.CIRCULAR_REINFORCEMENT_RODS._8_RODS:
                                    numOfReinforcements = 8;
                                    break;
                                case EC4.BaseTypes.CIRCULAR_REINFORCEMENT_RODS._10_RODS:
                                    numOfReinforcements = 10;
                                    break;
                                case EC4.BaseTypes.CIRCULAR_REINFORCEMENT_RODS._12_RODS:
                                    numOfReinforcements = 12;
                                    break;

                            }

                            for (int j = 0; j < numOfReinforcements; j++)
                            {

                                OpenGL.GL.glPushMatrix();
                                // Each rod is turned j*360/n degrees about the section's Y axis
                                // and then moved out by half of d_reinf along Z. Example: six rods
                                // give angles 0, 60, 120, 180, 240 and 300, all at radius
                                // d_reinf/2.
                                OpenGL.GL.glRotated(j * 360.0 / numOfReinforcements,0,1,0);
                                OpenGL.GL.glTranslated(0,0,p_d_reinf/2 * m_OGLScaleFactor);
                                cyl1.Draw(pRO_d_s / 2 * m_OGLScaleFactor  , host.Length * m_OGLScaleFactor);

                                OpenGL.GL.glPopMatrix();
                            }
                            break;
                    }

                    // Pops the end-of-column transform pushed before the rod switch, so the steel
                    // profile below is drawn from the column origin.
                    OpenGL.GL.glPopMatrix();
                }

				// Transparent concrete profile
                if (DrawTransparent == true)
                {
                    // Only the transparent list gets this block. It is compiled with a grey colour
                    // whose alpha of 0.66 takes effect through the blending that Visit enables
                    // when that list is called.
                    OpenGL.GL.glPushMatrix();
            
                    // Translate to center of concrete
                    OpenGL.GL.glTranslated(plateThickness /2 * m_OGLScaleFactor,0,0);
                      
                    // Turning 90 degrees about Y sets the direction of the concrete extrusion. The
                    // shift by half the plate thickness is applied before the turn, along the
                    // column's X axis.
                    OpenGL.GL.glRotated(90.0, 0.0, 1.0, 0.0);

                    OpenGL.GL.glColor4f(0.5f, 0.5f, 0.5f, transparency); // set host color

                    switch (SChost.SteelType)
                    {
                        case EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.I_STANDARD:
                        case EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.I_WELDED:
                            if (co.CSect != null)
                            {
                                ElleDor.OGLStockDrawing.DrawExtrusion(co.CSect,(float)(host.Length - plateThickness), false, this.m_OGLScaleFactor);
				    
                            }
                            break;
                        case EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.RECTANGULAR_STANDARD:
                            if (co.CSect != null)
                            {
                                ElleDor.OGLStockDrawing.DrawExtrusion(co.CSect, (float)(host.Length - plateThickness), true, this.m_OGLScaleFactor);
                            }
                            break;
                        case EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.ROUND_STANDARD:
                            if (co.RoundConcSect != null)
                            {
                                ElleDor.OGLStockDrawing.DrawExtrusion(co.RoundConcSect, (float)(host.Length - plateThickness), true, this.m_OGLScaleFactor);
                            }
                            break;
                    }
                    OpenGL.GL.glPopMatrix();
                }

				// Construction state opaque column profile
				if (DrawTransparent == false)
				{
				    // The opaque profile is drawn over the full Length, unlike the concrete, which
				    // is shortened by plateThickness.
				    OpenGL.GL.glColor3f(1.0f,0.0f,0.0f);
                    switch (SChost.SteelType)
                    {
                        case EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.I_WELDED:
                        case EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.I_STANDARD:
                            ElleDor.OGLStockDrawing.DrawObject(co.Sv, co.Srec, this.m_OGLScaleFactor);
                            break;
                        case EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.RECTANGULAR_STANDARD:
                            // Rectangular and round tubes are extruded after a 90 degree turn
                            // about Y, like the concrete. Each uses its own push and pop so the
                            // turn does not affect later drawing, and a null shape draws nothing.
                            OpenGL.GL.glPushMatrix();
                            OpenGL.GL.glRotated(90.0, 0.0, 1.0, 0.0);
                            if (co.RectSect != null)
                            {
                                ElleDor.OGLStockDrawing.DrawExtrusion(co.RectSect,
                                    (float) host.Length, false, this.m_OGLScaleFactor);
                            }
                            OpenGL.GL.glPopMatrix();
                            break;
                        case EC4.BaseTypes.COLUMN_STEEL_SECTION_TYPE.ROUND_STANDARD:
                            OpenGL.GL.glPushMatrix();
                            OpenGL.GL.glRotated(90.0, 0.0, 1.0, 0.0);
                            if (co.RoundSect != null)
                            {
                                ElleDor.OGLStockDrawing.DrawExtrusion(co.RoundSect, (float)host.Length, false, this.m_OGLScaleFactor);
                            }
                            OpenGL.GL.glPopMatrix();
                            break;
                    }
                }
            }
			#endregion
        }
	}
