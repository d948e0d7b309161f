/*
 * Holds the render mode, shading flag, scale factor and construction shared by OpenGL visitors;
 * positions are multiplied by the fixed 0.01 scale before drawing.
 */
using EC4_Column.Construction_Data_Structure;

namespace EC4_Column.Visitor
{
	public abstract class OGLVisitorBase : Global_Classes.VisitorBase
	{

  	protected uint				m_RenderMode;
		protected bool				m_DrawShaded;				
		protected double			m_OGLScaleFactor;
		protected Construction		r_Construction;

		public OGLVisitorBase(uint renderMode, bool drawShaded, Construction construction)
		{

			r_Construction = construction;			
			m_DrawShaded 	= drawShaded;
			m_RenderMode	= renderMode;
			m_OGLScaleFactor	= 0.01;
		}
	}
}
