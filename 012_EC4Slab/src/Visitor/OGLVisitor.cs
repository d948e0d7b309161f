/*
 * Renders the construction as OpenGL geometry in two passes per slab: an opaque pass, then a pass
 * with blending on and depth writes off. m_DrawTransparent tells each visit method which pass is
 * running. Composites push their position and rotation and recurse into their children. Section
 * regions keep two display lists per visitor in host.VisitorContextObjects, and DrawSectionRegion
 * compiles reinforcement bars and extrusions into them only when CONeedsUpdate is set. Supports
 * and temporary supports draw a line plus a cone or cylinder in the opaque pass only, and leaves
 * have no case.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.OleDb;

using ElleDor;
using OpenGL;

using Global_Classes;
using Global_Classes.Database_Access;

using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;

using EC4_Slab.Visitor.OGLVisitor_Context_Object;

namespace EC4_Slab.Visitor
{
	/// <summary>
	/// OGLVisitor - From Visitor Methods, Slab object are usually Drawn on screen
	/// </summary>
	public class OGLVisitor : OGLVisitorBase
	{
		//--- Attributes ---
		/// <summary>
		/// Boolean flag, true if this Visitor is draws transparent Components
		/// </summary>
		private bool m_DrawTransparent;
		/// <summary>
		/// Slab sets this before each of its passes and leaves it true after the second one.
		/// SectionRegion, Support and TemporarySupport read it to choose what to draw.
		/// </summary>
		public bool DrawTransparent { get { return m_DrawTransparent; } set { m_DrawTransparent = value; } }

		/// <summary>
		/// cone1 is created in the constructor, and both shapes are also created lazily if null.
		/// cyl1 is shared by temporary supports and by every bar in DrawSectionRegion.
		/// </summary>
		[NonSerialized]
		private Cone cone1;

		[NonSerialized]
		private Cylinder cyl1;
		
		//---------------------------------------------------
		//--- Constructors ------------------------------------------------------------------
		
		public OGLVisitor (uint renderMode, bool drawShaded, Construction construction)
			: base (renderMode, drawShaded, construction)
		{
			this.cone1 = new Cone();
			this.DrawTransparent = false;
		}
		
		//--- Implement Interface IVisitor ---
		
		/// <summary>
		/// Dispatches the host to the matching local visit method
		/// </summary>
		/// <param name="host">Host Component, which is visited by this Visitor</param>
		public override void Visit (object host)
		{
			// Only the simple type name is matched, so Leaf and any unlisted subtype fall through
			// and are not drawn.
			switch ( host.GetType().Name )		// this operator replaces the not existing TypeSwitch()
			{
				case "Slab":					this.Slab( (Slab)host ); break;
				case "SectionRegion":			this.SectionRegion( (SectionRegion)host ); break;
				case "Support":					this.Support( (Support)host ); break;
				case "TemporarySupport":		this.TemporarySupport( (TemporarySupport)host ); break;
				case "Composite":				this.Composite( (Global_Classes.Composite)host ); break;
				case "Root":					this.Composite( (Global_Classes.Composite)host ); break;
			}
		}
		
		//--- Local Visit Methods ---
		private void Composite (Global_Classes.Composite host)
		{
			if ( host.Draw ) {
				// Translating before rotating makes the host rotate about its own position, and
				// push/pop limits that transform to its children. A host whose Draw is false skips
				// its whole subtree.
				GL.glPushMatrix();

				/// Position 
				GL.glTranslated (host.Position.X * m_OGLScaleFactor,
					host.Position.Y * m_OGLScaleFactor,
					host.Position.Z * m_OGLScaleFactor);

				// Rotation 
				GL.glRotated (host.Rotation.X, 1, 0, 0);
				GL.glRotated (host.Rotation.Y, 0, 1, 0);
				GL.glRotated (host.Rotation.Z, 0, 0, 1);

				// Visit Children
				for ( int i = 0; i < host.NumberOfChildren; i++ )
					host[i].Accept ( this );

				GL.glPopMatrix();
			}
		}
		
		/// <summary>
		/// Slab has no Draw check of its own. Composite's check suppresses the geometry, but
		/// blending and the depth mask are still toggled.
		/// </summary>
		private void Slab (Slab host)
		{
					//-- Draw Slab
					Double C = host.Length;
					
					GL.glPushMatrix();
					
						// Slab is centerpoint-rotated
						GL.glTranslated (-C/2 * m_OGLScaleFactor, 0, 0);

						// The opaque pass runs first so its depth values are in the buffer. The
						// translucent pass is then tested against them, and with depth writes off,
						// translucent faces do not block one another.
						this.DrawTransparent = false;
						this.Composite (host);

						// Enable alpha blending
						GL.glEnable(GL.GL_BLEND);
						// Set depth mask write to zero so polys behind doesn't get depth tested
						GL.glDepthMask(GL.GL_FALSE);

						// Draw transparent components
						this.DrawTransparent = true;
						this.Composite( host );

						// Restore states
						GL.glPopMatrix();

						// Resetting these after the pop keeps later drawing from being blended or
						// skipping depth writes.
						GL.glDepthMask(GL.GL_TRUE);
						GL.glDisable(GL.GL_BLEND);
		}

		private void SectionRegion (SectionRegion host)
		{
			// Context objects are keyed by this visitor's ToString() text, so visitors that return
			// the same text share one entry per host. A missing key yields null from the
			// Hashtable, which triggers creation.
			if (host.VisitorContextObjects == null)
				host.VisitorContextObjects = new Hashtable();

			OGLSectionRegionCO co
				= (OGLSectionRegionCO)host.VisitorContextObjects[this.ToString()];

			/// Create a new Context Object if none exists
            if ( co == null ) {
				co = new OGLSectionRegionCO ( r_Construction );
				host.VisitorContextObjects.Add ( this.ToString(), co );
			}

			/// Update Geometry
			if ( host.CONeedsUpdate && co != null) {
				// The old lists are freed before new names are generated so each rebuild does not
				// accumulate lists.
				GL.glDeleteLists(co.OpaqueDisplayList, 1);
				GL.glDeleteLists(co.TransparentDisplayList, 1);
				
				/// Create Display List
				co.OpaqueDisplayList = GL.glGenLists(1);
				co.TransparentDisplayList = GL.glGenLists(1);
				
				/// Update co with data from given section
				co.GenerateGeometry ( host );

				/// Draw Opaque Geometry
				GL.glNewList(co.OpaqueDisplayList, GL.GL_COMPILE);
                // Drawing here happens only while compiling, including the database lookups in
                // DrawSectionRegion. Later frames replay the recorded commands without reading the
                // section data.
                DrawSectionRegion(ref co, ref host, false);
				GL.glEndList();

				/// Draw Transparent Geometry
				GL.glNewList(co.TransparentDisplayList, GL.GL_COMPILE);
                DrawSectionRegion(ref co, ref host, true);
				GL.glEndList();

				// Clearing the flag means section edits stay invisible until something sets
				// CONeedsUpdate again.
				host.CONeedsUpdate = false;
			}

            GL.glPushMatrix();
            /// Position
            GL.glTranslated(	host.Position.X * m_OGLScaleFactor,
								host.Position.Y * m_OGLScaleFactor,
								host.Position.Z * m_OGLScaleFactor );

            GL.glRotated(	host.Rotation.X, 1, 0, 0 );
            GL.glRotated(	host.Rotation.Y, 0, 1, 0 );
            GL.glRotated(	host.Rotation.Z, 0, 0, 1 );

			/// Draw Geometry
			// Draw Transparet Geometry
            if ( this.m_DrawTransparent ) {
				OpenGL.GL.glCallList ( co.TransparentDisplayList );
			}
			// Draw Opaque Geometry
			else {
				OpenGL.GL.glCallList ( co.OpaqueDisplayList );
			}

            GL.glPopMatrix();
		}

		private void Support (Support host)
		{
			// The support is drawn only in the opaque pass, so it appears once per slab.
			if ( !this.DrawTransparent ) {
				Double PseudoHeight = 10;
				Double YPos = GetInacurateConcreteHeightAt( host.Position.X );

				/// Visualize Geometry
				GL.glPushMatrix();

				/// Position
				GL.glTranslated(	host.Position.X * m_OGLScaleFactor,
									(host.Position.Y - YPos) * m_OGLScaleFactor,
									host.Position.Z * m_OGLScaleFactor );
				GL.glRotated(	host.Rotation.X, 1, 0, 0 );
				GL.glRotated(	host.Rotation.Y, 0, 1, 0 );
				GL.glRotated(	host.Rotation.Z, 0, 0, 1 );

				GL.glColor3f( 1.0f, 1.0f, 0.0f );

				/// Draw line
				GL.glDisable(GL.GL_LIGHTING);

				GL.glBegin( GL.GL_LINES );

				GL.glVertex3d( 0, 0, 0);
				GL.glVertex3d( 0, -PseudoHeight * m_OGLScaleFactor, 0);

				GL.glEnd();
							
				GL.glEnable(GL.GL_LIGHTING);
				
				if(this.cone1 == null)
					this.cone1 = new ElleDor.Cone();

				// The cone sits a further 0.5 below the line's end. For example, scale 0.1 puts
				// the line end at -1 and the cone at -1.5 in the support frame.
				GL.glTranslated (	0,
									-0.5 - PseudoHeight * m_OGLScaleFactor,
									0 );
				this.cone1.Draw(0.5, 0.5);

				GL.glPopMatrix();
			}
		}

		private void TemporarySupport (TemporarySupport host)
		{
			if ( !this.DrawTransparent ) {
				Double PseudoHeight = 10;
				Double YPos = GetInacurateConcreteHeightAt( host.Position.X );

				/// Visualize Geometry
				GL.glPushMatrix();

				/// Position
				GL.glTranslated(	host.Position.X * m_OGLScaleFactor,
									(host.Position.Y - YPos) * m_OGLScaleFactor,
									host.Position.Z * m_OGLScaleFactor );
				GL.glRotated(	host.Rotation.X, 1, 0, 0 );
				GL.glRotated(	host.Rotation.Y, 0, 1, 0 );
				GL.glRotated(	host.Rotation.Z, 0, 0, 1 );

				GL.glColor3f( 0.0f, 1.0f, 0.0f );

				/// Draw line
				GL.glDisable(GL.GL_LIGHTING);

				GL.glBegin( GL.GL_LINES );

				GL.glVertex3d( 0, 0, 0);
				// Unlike Support, this green line runs all the way down to the cylinder's
				// position.
				GL.glVertex3d( 0, -0.5 - PseudoHeight * m_OGLScaleFactor, 0);

				GL.glEnd();
							
				GL.glEnable(GL.GL_LIGHTING);
				
				if(this.cyl1 == null)
					this.cyl1 = new ElleDor.Cylinder();

				GL.glTranslated (	0,
									-0.5 - PseudoHeight * m_OGLScaleFactor,
									0 );
				this.cyl1.Draw(0.5, 0.1);

				GL.glPopMatrix();
			}
		}
		
		//--- Draw Section as Steel Sheet ---
		//
		private void DrawSectionRegion(ref OGLSectionRegionCO co, ref SectionRegion host, bool DrawTransparent)
		{
			// r trims the bars. Longitudinal bars are Length + r long after moving to x = Length +
			// r/2, and transverse bars are sheet width + r long. For example, Length 10 gives
			// 8-unit bars translated to x = 9.
			double r = -2;
			Construction_Data_Structure.Section.SectionType section =
				(Construction_Data_Structure.Section.SectionType)r_Construction.Sections[host.Section_ID];

			float mat_shininess = 0.66f;

			double Cd;
			double C;
			double Lm;
			double Tr;

			int i;

			double d0;
			double Dr;
			double Ca;
			double d0L;
			double T;
			double Dt;

			double Ct;

			//
			//--- Draw Opaque ---
			//
			if (!DrawTransparent) {
				// Draw Sheating Armatures
				if (this.cyl1 == null)
					this.cyl1 = new Cylinder();

				GL.glColor3f(1, 0, 0);
				// This runs only while a display list is being compiled, so the lookups happen
				// once per rebuild.
				DatabaseFacade r_DbFacade = new Global_Classes.Database_Access.DatabaseFacade();

				// Draw On Bottom Layer
				if (section.Armature1Pos != 0 && section.ArmatureAs1 != 0) {
					// The layer sits Armature1Pos below the top and is skipped when either the
					// position or the required area is zero.
					GL.glPushMatrix();
					GL.glTranslated(0, -section.Armature1Pos * m_OGLScaleFactor, 0);
					GL.glTranslated((host.Length + r / 2) * m_OGLScaleFactor, 0, 0);
					GL.glRotated(90, 0, 0, 1);

					Ca = r_DbFacade.GetReinforcementArea(section.ArmatureL1Designation);
					d0L = r_DbFacade.GetReinforcementDiameter(section.ArmatureL1Designation);
					// Bar spacing is single-bar area over required area per unit width; e.g. area
					// 0.5 and As1 0.05 give spacing 10. Spacing 0 or below draws only the centre
					// bar.
					T = Ca / section.ArmatureAs1;
					this.cyl1.Draw(d0L / 2 * m_OGLScaleFactor, (host.Length + r) * m_OGLScaleFactor);
					GL.glPushMatrix();
					// Each side loop has its own push/pop, so both start from the centre bar. Bars
					// step out by T until the next would reach half the sheet width. For example,
					// T 10 with half width 35 adds ±10, ±20 and ±30, seven bars in all. Rotating
					// about z leaves z unchanged, so these steps run across the width.
					for (double z = T; T > 0 && z < (((section.ISheet_bwe + section.ISheet_bwc + section.ISheet_tw) / 2)); z += T) {
						GL.glTranslated(0, 0, -T * m_OGLScaleFactor);
						this.cyl1.Draw(d0L / 2 * m_OGLScaleFactor, (host.Length + r) * m_OGLScaleFactor);
					}
					GL.glPopMatrix();
					GL.glPushMatrix();
					for (double z = T; T > 0 && z < (((section.ISheet_bwe + section.ISheet_bwc + section.ISheet_tw) / 2)); z += T) {
						GL.glTranslated(0, 0, T * m_OGLScaleFactor);
						this.cyl1.Draw(d0L / 2 * m_OGLScaleFactor, (host.Length + r) * m_OGLScaleFactor);
					}
					GL.glPopMatrix();
					GL.glPopMatrix();
				}

				// Draw On Top Layer
				if (section.Armature2Pos != 0 && section.ArmatureAs2 != 0) {
					GL.glPushMatrix();
					GL.glTranslated(0, -section.Armature2Pos * m_OGLScaleFactor, 0);
					GL.glTranslated((host.Length + r / 2) * m_OGLScaleFactor, 0, 0);
					GL.glRotated(90, 0, 0, 1);

					Ca = r_DbFacade.GetReinforcementArea(section.ArmatureL2Designation);
					d0L = r_DbFacade.GetReinforcementDiameter(section.ArmatureL2Designation);
					// The top layer repeats the bottom layer's pattern with spacing Dr from the
					// second designation.
					Dr = Ca / section.ArmatureAs2;
					this.cyl1.Draw(d0L / 2 * m_OGLScaleFactor, (host.Length + r) * m_OGLScaleFactor);
					GL.glPushMatrix();
					for (double z = Dr; Dr > 0 && z < (((section.ISheet_bwe + section.ISheet_bwc + section.ISheet_tw) / 2)); z += Dr) {
						GL.glTranslated(0, 0, -Dr * m_OGLScaleFactor);
						this.cyl1.Draw(d0L / 2 * m_OGLScaleFactor, (host.Length + r) * m_OGLScaleFactor);
					}
					GL.glPopMatrix();
					GL.glPushMatrix();
					for (double z = Dr; Dr > 0 && z < (((section.ISheet_bwe + section.ISheet_bwc + section.ISheet_tw) / 2)); z += Dr) {
						GL.glTranslated(0, 0, Dr * m_OGLScaleFactor);
						this.cyl1.Draw(d0L / 2 * m_OGLScaleFactor, (host.Length + r) * m_OGLScaleFactor);
					}
					GL.glPopMatrix();
					GL.glPopMatrix();
				}

				// Draw Shear Armatures
				if (section.Armature3Pos != 0 && section.Armature_As3_NoOfRods != 0) {
					GL.glPushMatrix();
					GL.glTranslated(0, -section.Armature3Pos * m_OGLScaleFactor, 0);
					GL.glTranslated((host.Length + r / 2) * m_OGLScaleFactor, 0, 0);
					GL.glRotated(90, 0, 0, 1);

					Ca = r_DbFacade.GetReinforcementArea(section.ArmatureL3Designation);
					d0 = r_DbFacade.GetReinforcementDiameter(section.ArmatureL3Designation);
					Cd = this.GetSectionRegionSteelSheetTrabezoidLim(ref host);
				
					// Cd is the sheet width at the shear-bar depth. Rods are spread evenly and
					// centred: Cd 30 with 3 rods gives Lm 10 and rods at -10, 0 and +10.
					Lm = Cd / section.Armature_As3_NoOfRods;

					GL.glPushMatrix();
					GL.glTranslated(0, 0, -(Cd / 2 - Lm / 2) * m_OGLScaleFactor);
					this.cyl1.Draw(d0 / 2 * m_OGLScaleFactor, (host.Length + r) * m_OGLScaleFactor);
					for (i = 0; i < section.Armature_As3_NoOfRods - 1; i++) {
						GL.glTranslated(0, 0, Lm * m_OGLScaleFactor);
						this.cyl1.Draw(d0 / 2 * m_OGLScaleFactor, (host.Length + r) * m_OGLScaleFactor);
					}
					GL.glPopMatrix();

					GL.glPopMatrix();
				}

				// Draw Beam Armatures
				// SectionRegion Width ommited because not sure if cylinder diameter starts as center or edge
				// of the steel sheet
				if (section.ArmatureT1Pos != 0 && section.ArmatureAt1 != 0) {
					GL.glPushMatrix();
					GL.glTranslated(0, -section.ArmatureT1Pos * m_OGLScaleFactor, 0);
					// The two rotations turn local z into the section's x axis, so the Length
					// translation and the following steps run along the span.
					GL.glTranslated(0, 0, -((section.ISheet_bwe + section.ISheet_bwc + section.ISheet_tw) / 2 + r / 2) * m_OGLScaleFactor);
					GL.glRotated(90, 0, 1, 0);
					GL.glRotated(90, 0, 0, 1);

					Ca = r_DbFacade.GetReinforcementArea(section.ArmatureT1Designation);
					d0 = r_DbFacade.GetReinforcementDiameter(section.ArmatureT1Designation);
					Tr = Ca / section.ArmatureAt1;

					GL.glTranslated(0, 0, host.Length * m_OGLScaleFactor);
					// Bars are placed back from the far end. For example, Length 10 and Tr 3 put
					// bars at x 7, 4 and 1, and the loop stops at C 9 because 9 is not below 7. A
					// Tr of zero or less draws none.
					for (C = 0; Tr > 0 && C < (host.Length - Tr); C += Tr) {
						GL.glTranslated(0, 0, -Tr * m_OGLScaleFactor);
						this.cyl1.Draw(d0 / 2 * m_OGLScaleFactor, ((section.ISheet_bwe + section.ISheet_bwc + section.ISheet_tw) + r) * m_OGLScaleFactor);
					}
					GL.glPopMatrix();
				}

				// Width Ommited. <see above comment>
				if (section.ArmatureT2Pos != 0 && section.ArmatureAt2 != 0) {
					GL.glPushMatrix();
					GL.glTranslated(0, -section.ArmatureT2Pos * m_OGLScaleFactor, 0);
					GL.glTranslated(0, 0, -((section.ISheet_bwe + section.ISheet_bwc + section.ISheet_tw) / 2 + r / 2) * m_OGLScaleFactor);
					GL.glRotated(90, 0, 1, 0);
					GL.glRotated(90, 0, 0, 1);

					Ca = r_DbFacade.GetReinforcementArea(section.ArmatureT2Designation);
					d0 = r_DbFacade.GetReinforcementDiameter(section.ArmatureT2Designation);
					// This layer uses the same stepping as the first transverse layer, with
					// spacing Ct.
					Ct = Ca / section.ArmatureAt2;

					GL.glTranslated(0, 0, host.Length * m_OGLScaleFactor);
					for (Dt = 0; Ct > 0 && Dt < (host.Length - Ct); Dt += Ct) {
						GL.glTranslated(0, 0, -Ct * m_OGLScaleFactor);
						this.cyl1.Draw(d0 / 2 * m_OGLScaleFactor, ((section.ISheet_bwe + section.ISheet_bwc + section.ISheet_tw) + r) * m_OGLScaleFactor);
					}
					GL.glPopMatrix();
				}
			}

			//
			//--- Draw Transparent ---
			//
			if ( DrawTransparent ) {
				GL.glPushMatrix();
				GL.glRotated(90, 0, 1, 0);

				// The 0.66 in mat_shininess serves as the alpha here, and the 90-degree y rotation
				// lays the extrusions along the length.
				GL.glColor4f(0.5f, 0.5f, 0.5f, mat_shininess);
				if ( co.CSect != null ) {
					OGLStockDrawing.DrawExtrusion ( co.CSect, (float)host.Length,
						false, m_OGLScaleFactor );
				}

				GL.glColor4f(0.5f, 0.75f, 0.75f, mat_shininess);
				if ( co.CSect != null ) {
					OGLStockDrawing.DrawExtrusion ( co.FSect, (float)host.Length,
						false, m_OGLScaleFactor );
				}
				GL.glPopMatrix();
			}

			GL.glPushMatrix();
			GL.glRotated(90, 0, 1, 0);
			// Both passes share this offset of half the sheet width. The opaque pass draws
			// CIronSheetSect and the transparent pass draws CIronSheetConcSect, the only call here
			// whose fourth argument is true.
			GL.glTranslated (-(section.ISheet_bwe + section.ISheet_bwc + section.ISheet_tw)/2 * m_OGLScaleFactor, 0 , 0);
			if (!DrawTransparent) {
				GL.glColor3f(0.8f, 0.8f, 0.8f);
				OGLStockDrawing.DrawExtrusion ( co.CIronSheetSect,
					(float)host.Length, false, m_OGLScaleFactor );
			}

			if (DrawTransparent) {
				GL.glColor4f(0.5f, 0.5f, 0.5f, mat_shininess);
				OGLStockDrawing.DrawExtrusion ( co.CIronSheetConcSect,
					(float)host.Length, true, m_OGLScaleFactor );
			}

			GL.glPopMatrix();

			// Move downto Concrete Surface
			GL.glTranslated (0, -section.ConcreteHeight * m_OGLScaleFactor, 0);
		}

		//--- Get Steel Trapezoid Limit at current Armature3 position ---
		//
		private double GetSectionRegionSteelSheetTrabezoidLim (ref SectionRegion host)
		{
			Construction_Data_Structure.Section.SectionType section =
				(Construction_Data_Structure.Section.SectionType)r_Construction.Sections[host.Section_ID];

			double p;
			// The width is interpolated linearly from bend at the concrete height to bstart
			// ISheet_H below it. Bars above the concrete height get bend, and bars below the sheet
			// get bstart.
			double bstart = section.ISheet_bwe - section.ISheet_tw + section.ISheet_bwc;
			double bend = section.ISheet_bwc;
			if (section.Armature3Pos > section.ConcreteHeight)
				p = bend;
			else if (section.Armature3Pos < (section.ConcreteHeight - section.ISheet_H) )
				p = bstart;
			else {
				double hw = section.ISheet_H;
				double z = section.ConcreteHeight - section.Armature3Pos;
				double b = Math.Abs((bstart - bend) / 2);
				// For example, bwe 20, tw 2, bwc 10, ConcreteHeight 12, ISheet_H 6 and
				// Armature3Pos 9 give bstart 28, bend 10, z 3, b 9, cz 4.5 and p 19. If bstart
				// equals bend, b is 0, hw/b is infinity, cz is 0 and p is bend.
				double cz = z / (hw / b);

				// The sign depends on which width is larger, so that at z = ISheet_H p reaches
				// bstart in either case.
				if ((bstart) > (bend)) {
					p = bend + 2 * cz;
				} else {
					p = bend - 2 * cz;
				}
			}
			return p;
		}
	}
}
