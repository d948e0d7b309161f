/*
 * Draws text labels and small support symbols for the construction tree with OpenGL raster text
 * and bitmaps. Components are walked recursively through Accept and Visit. Each visit method
 * pushes the modelview matrix, applies the host's position scaled by m_OGLScaleFactor, and
 * containers also apply their rotation. It then prints a name or section ID at the local origin
 * and pops the matrix. Containers recurse between push and pop, so each child's label is placed in
 * its parents' frame. Supports also get a pixel frame whose red marks follow the Dx, Dy and Rz
 * flags.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

using ElleDor;
using OpenGL;

using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;

namespace EC4_Slab.Visitor
{
	/// <summary>
	/// OGLNameVisitor - Generates the names of Components
	/// </summary>
	public class OGLNameVisitor : OGLVisitorBase
	{
		/// <summary>
		/// Bitmap data read by every glBitmap call in DrawSupportRects; each call's width and
		/// height set how much of it is read.
		/// </summary>
		public byte[] rasters = {0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 0xff, 
								 0xff, 0xff, 0xff, 0xff, 0xff, 0xff};
		
		//--- Constructors ------------------------------------------------------------------
		
		public OGLNameVisitor (uint renderMode, bool drawShaded, Construction construction)
			: base (renderMode, drawShaded, construction)
		{
		}
		
		//--- Implement Interface IVisitor ---
		
		/// <summary>
		/// Dispatches the host to the matching local visit method
		/// </summary>
		/// <param name="host">Host Component, which is visited by this Visitor</param>
		public override void Visit (object host)
		{
			// Only the simple type name is matched, so any unlisted or differently named subtype
			// falls through and draws no label.
			switch ( host.GetType().Name )		// this operator replaces the not existing TypeSwitch()
			{
				case "Slab":					this.Slab( (Slab)host ); break;
				case "SectionRegion":			this.SectionRegion( (SectionRegion)host ); break;
				case "Support":					this.Support( (Support)host ); break;
				case "TemporarySupport":		this.TemporarySupport( (TemporarySupport)host ); break;
				case "Composite":				this.Composite( (Global_Classes.Composite)host ); break;
				case "Leaf":					this.Leaf( (Global_Classes.Leaf)host ); break;
				case "Root":					this.Composite( (Global_Classes.Composite)host ); break;
			}
		}
		
		
		//--- Local Visit Methods ---
		//-- Sub-Composites ---
		private void Composite (Global_Classes.Composite host)
		{
			if ( host.Draw ) {
				// The push/pop pair passes this node's transform on to its children without
				// leaking it into siblings. Translating before rotating makes children rotate
				// about the host's position.
				GL.glPushMatrix();

				/// Position 
				GL.glTranslated (	host.Position.X * m_OGLScaleFactor,
									host.Position.Y * m_OGLScaleFactor,
									host.Position.Z * m_OGLScaleFactor );
				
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
		/// Draws the Leafs Name
		/// </summary>
		/// <param name="host">Component which draws</param>
		private void Leaf (Global_Classes.Leaf host)
		{
			GL.glPushMatrix();

			// Position
			GL.glTranslated (	host.Position.X * m_OGLScaleFactor,
								host.Position.Y * m_OGLScaleFactor,
								host.Position.Z * m_OGLScaleFactor );

			// glRasterPos transforms its point by the current modelview, so (0,0) anchors the text
			// at the leaf's translated position.
			GL.glRasterPos2f (0, 0);
			OGLText.glPrint ( host.Name );

			GL.glPopMatrix();
		}
		
		//--- Visit the Slabs Children ---
		private void Slab (Slab host)
		{
			/// Draw Slab
			if ( host.Draw ) {
					//-- Draw Name
					Double C = host.Length;
					
					// The two translations simply add, so the frame starts at Position moved half
					// the length in -x. For example, Length 6 at scale 1 moves it 3 units left.
					GL.glPushMatrix();
					
						// Slab is centerpoint-rotated
						GL.glTranslated (-C/2 * m_OGLScaleFactor, 0, 0);
						// Position 
						GL.glTranslated (	host.Position.X * m_OGLScaleFactor,
											host.Position.Y * m_OGLScaleFactor,
											host.Position.Z * m_OGLScaleFactor );
				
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

		private void SectionRegion (SectionRegion host)
		{
            GL.glPushMatrix();
            
            /// Position
            GL.glTranslated(	host.Position.X * m_OGLScaleFactor,
                                host.Position.Y * m_OGLScaleFactor,
                                host.Position.Z * m_OGLScaleFactor );
            // Centres the label half the length along x and half the concrete height down. For
            // example, Length 4 and height 0.2 give (2, -0.1) before scaling. host.Rotation is not
            // applied.
            GL.glTranslated(	(host.Length/2) * m_OGLScaleFactor, 
								(-this.GetConcreteHeight(host)/2) * m_OGLScaleFactor, 0 );

            GL.glRasterPos2f(0, 0);
            OGLText.glPrint( host.Section_ID );
            GL.glPopMatrix();
		}

		private void Support (Support host)
		{
            Double PseudoHeight = 10;
			// The label sits PseudoHeight below the concrete height at this x, plus an unscaled
			// 0.5. For example, Y 0, YPos 0.3 and scale 0.1 give (0 - 0.3 - 10) * 0.1 - 0.5 =
			// -1.53.
			Double YPos = GetInacurateConcreteHeightAt( host.Position.X );

			GL.glPushMatrix();
			/// Position
			GL.glTranslated(	host.Position.X * m_OGLScaleFactor,
								(host.Position.Y - YPos - PseudoHeight) * m_OGLScaleFactor - 0.5,
								host.Position.Z * m_OGLScaleFactor );

			GL.glRasterPos2f(0, 0);
			OGLText.glPrint( host.Name );

			// DrawSupportRects repeats this translation itself. Afterwards the colour is left at
			// translucent white for whatever is drawn next.
			GL.glPopMatrix();

			/// Draw Support Rectangles
			DrawSupportRects( host );

			/// Set Color
			GL.glColor4d(1.0, 1.0, 1.0, 0.75 );
		}

		private void TemporarySupport (TemporarySupport host)
		{
			Double PseudoHeight = 10;
			Double YPos = GetInacurateConcreteHeightAt( host.Position.X );

			GL.glPushMatrix();
			/// Position
			GL.glTranslated(host.Position.X * m_OGLScaleFactor,
				(host.Position.Y - YPos - PseudoHeight) * m_OGLScaleFactor - 0.5,
				host.Position.Z * m_OGLScaleFactor);

			GL.glRasterPos2f(0, 0);
			OGLText.glPrint(host.Name);

			GL.glPopMatrix();

			/// Set Color
			GL.glColor4d(1.0, 1.0, 1.0, 0.75);
		}

		private void DrawSupportRects (Support host)
		{
			Double PseudoHeight = 10;
			Double YPos = GetInacurateConcreteHeightAt( host.Position.X );

			GL.glPushMatrix();
			/// Position
			GL.glTranslated(	host.Position.X * m_OGLScaleFactor,
								(host.Position.Y - YPos - PseudoHeight) * m_OGLScaleFactor - 0.5,
								host.Position.Z * m_OGLScaleFactor );

			GL.glPixelStorei( GL.GL_UNPACK_ALIGNMENT, 1 );
			// The colour is set before glRasterPos because the raster position latches the current
			// colour, which glBitmap then draws with.
			GL.glColor4f( 1.0f, 1.0f, 0.0f, 0.75f );

			// Each glBitmap has zero move, so all pieces share this anchor, and xorig/yorig shift
			// each piece left and down by that many pixels. The 16x1 lines sit 0 and 8 pixels
			// down, and the 1x8 bars sit at x -7, -2, +3 and +8.
			GL.glRasterPos2f( 0, (-0.2f) );
			GL.glBitmap(16, 1, 7, 0, 0.0f, 0.0f, rasters);		// top
			GL.glBitmap(16, 1, 7, 8, 0.0f, 0.0f, rasters);		// bottom
			GL.glBitmap(1, 8, 7, 8, 0.0f, 0.0f, rasters);		// right
			GL.glBitmap(1, 8, +2, 8, 0.0f, 0.0f, rasters);		// middle
			GL.glBitmap(1, 8, -3, 8, 0.0f, 0.0f, rasters);
			GL.glBitmap(1, 8, -8, 8, 0.0f, 0.0f, rasters);		// left

			// Each set flag adds a red 4x7 block at its own x offset: -6 for Dx, -1 for Dy and +4
			// for Rz. glRasterPos is re-issued after each colour change so the new colour is
			// latched.
			if ( host.Dx == true ) {
				GL.glColor4f( 1.0f, 0.0f, 0.0f, 0.75f );
				GL.glRasterPos2f( 0, (-0.2f) );
				GL.glBitmap(4, 7,  6, 7, 0.0f, 0.0f, rasters);
			}
			if ( host.Dy == true ) {
				GL.glColor4f( 1.0f, 0.0f, 0.0f, 0.75f );
				GL.glRasterPos2f( 0, (-0.2f) );
				GL.glBitmap(4, 7,  1, 7, 0.0f, 0.0f, rasters);
			}
			if ( host.Rz == true ) {
				GL.glColor4f( 1.0f, 0.0f, 0.0f, 0.75f );
				GL.glRasterPos2f( 0, (-0.2f) );
				GL.glBitmap(4, 7,  -4, 7, 0.0f, 0.0f, rasters);
			}

			GL.glPopMatrix();
		}
	}
}
