/*
 * Draws item names as bitmap text in an OpenGL scene by walking the construction tree as a
 * visitor. Visit picks the handler by the exact runtime class name. Composites and the root push a
 * matrix, translate by their scaled position, rotate about X, Y and Z, visit their children and
 * then pop, so child labels sit in their parents' frame. A composite with Draw false skips its
 * whole subtree. Leaves print their name and columns print name and length, each at its own
 * translated origin.
 */
using System;
using OpenGL;
using ElleDor;
using Global_Classes;

using EC4_Column.Construction_Data_Structure;
using EC4_Column.Construction_Data_Structure.Composite_Children;
using EC4_Column.Construction_Data_Structure.Section;

namespace EC4_Column.Visitor
{
	public class OGLNameVisitor : OGLVisitorBase
	{
		public byte[] rasters = new byte[]{
		0xFF, 0xFF,
		0xFF, 0xFF,
		0xFF, 0xFF,
		0xFF, 0xFF,
		0xFF, 0xFF,
		0xFF, 0xFF,
		0xFF, 0xFF,
		0xFF, 0xFF };

		public OGLNameVisitor(uint renderMode, bool drawShaded, Construction construction) 
		: base(renderMode, drawShaded, construction) {}

		public override void Visit(object host)
		{
			// Exact name matching means an instance of a subclass with another class name draws
			// nothing.
			switch  (host.GetType().Name)
			{
				case    "Composite"		:	Composite		((Composite	)host);		break;
				case    "Leaf"			:	Leaf			((Leaf			)host);		break;
				case    "Column"		:	Column			((Column		)host);		break;												
				case    "Root"			:	Composite		((Composite	)host);		break;
			}			
		}

        // Composite / Root /////////////////////////////////////////////////////////////////////////////////////
		private void Composite(Composite host)
		{
			if(host.Draw)
			{
				GL.glPushMatrix ();
				// Positions are multiplied by the base scale factor, so a position of 250 becomes
				// 2.5 in GL units.
				GL.glTranslated (host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
				GL.glRotated  	(host.Rotation.X,1,0,0);
				GL.glRotated  	(host.Rotation.Y,0,1,0);
				GL.glRotated  	(host.Rotation.Z,0,0,1);

				for(int i = 0; i < host.NumberOfChildren; i++)
				{
					host[i].Accept(this);
				}
				GL.glPopMatrix ();	
			}		
		}

		private void Leaf(Leaf host)
		{
			// Push and pop keep this translation from carrying over to the next sibling.
			GL.glPushMatrix();
			GL.glTranslated 	(host.Position.X*m_OGLScaleFactor, host.Position.Y*m_OGLScaleFactor, host.Position.Z*m_OGLScaleFactor);
			GL.glRasterPos2f	(0.0f, 0.0f);
			OGLText.glPrint		(host.Name);
			GL.glPopMatrix();
		}
        
        
        private void Column(Column host)
		{
            GL.glPushMatrix();
			GL.glTranslated 	(host.Position.X*m_OGLScaleFactor, host.Position.Y*m_OGLScaleFactor, host.Position.Z*m_OGLScaleFactor);

            // Length is converted from internal to display units before printing; a converted 3.5
            // shows as 3.500 followed by the unit label.
            double length = VELRANEX_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, host.Length);
            
			GL.glRasterPos2f	(0, 0);
			OGLText.glPrint	(host.Name + ", " + ((float)System.Math.Round(length, 3)).ToString("F3") + VELRANEX_UNITS.GetUnitsLabel(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, " "));
			GL.glPopMatrix();
		}
        
        private void LoadingCase(LoadingCase host)
		{
			if(host.Draw)
			{
				GL.glPushMatrix ();
				GL.glTranslated (host.Position.X * m_OGLScaleFactor, host.Position.Y * m_OGLScaleFactor, host.Position.Z * m_OGLScaleFactor);
				GL.glRotated  	(host.Rotation.X,1,0,0);
				GL.glRotated  	(host.Rotation.Y,0,1,0);
				GL.glRotated  	(host.Rotation.Z,0,0,1);
					
				GL.glRasterPos2f	(0, 0);
                OGLText.glPrint(host.Name);
            
				for(int i = 0; i < host.NumberOfChildren; i++)
				{
					host[i].Accept(this);
				}
				GL.glPopMatrix ();	
			}		
		}
	}
}
