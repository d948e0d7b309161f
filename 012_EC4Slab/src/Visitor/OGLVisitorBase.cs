/*
 * Holds the render mode, shading flag, scale factor and construction that the drawing visitors
 * derived from it share. It also offers helpers that read a section region's concrete height,
 * either directly or approximately for a position along the active slab.
 */
using Global_Classes;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure.Section;

namespace EC4_Slab.Visitor
{
	public abstract class OGLVisitorBase : VisitorBase
	{
		protected uint m_RenderMode;
		protected bool m_DrawShaded;
		protected double m_OGLScaleFactor;
		protected Construction r_Construction;

		public OGLVisitorBase(uint renderMode, bool drawShaded, Construction construction)
		{
			r_Construction = construction;
			m_DrawShaded =drawShaded;
			m_RenderMode = renderMode;
			m_OGLScaleFactor = 1.0 / 100.0;
		}

		/// <summary>
		/// Sums region lengths and keeps the last index reached before the running total passes
		/// position. With lengths 2, 3 and 4, both 2.0 and 4.0 give g=1, so a boundary belongs to
		/// the following region. Positions beyond the summed lengths use the last region.
		/// </summary>
		protected double GetInacurateConcreteHeightAt(double position)
		{
			double counter = 0.0;
			int g = 0;
			EC4_Slab_Application.Construction_Mediator.EC4_Slab_Mediator mediator = (EC4_Slab_Application.Construction_Mediator.EC4_Slab_Mediator)r_Construction.Mediator;
			Construction_Data_Structure.Composite_Children.Slab  activeSection = mediator.ActiveSlab;

			if ( position > activeSection.Length || position < 0.0 || activeSection.SectionRegions.NumberOfChildren == 0)
			{
				return 0.0;
			}
			else
			{
				for (int q = 0; q<activeSection.SectionRegions.NumberOfChildren; q++)
				{
					if (counter>position)
						break;
					counter += ((SectionRegion)activeSection.SectionRegions[q]).Length;
					g = q;
				}
			}

			return GetConcreteHeight((SectionRegion)activeSection.SectionRegions[g]);
		}
		protected double GetConcreteHeight(SectionRegion host)
		{
			SectionType section = (SectionType)r_Construction.Sections[host.Section_ID];
			return section.ConcreteHeight;
		}
	}
}
