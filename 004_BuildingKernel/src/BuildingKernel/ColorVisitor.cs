using System.Drawing;
using static BasicOperations.ConfigurationAdapter;

namespace BuildingKernel
{
	/// <summary>
	/// This abstract class is a base class for any visitor which has to have a Color Property
	/// </summary>
	public abstract class ColorVisitor:LoudVisitor, IColorContainer
	{ 
		protected ColorVisitor(){}
		
		/// <summary>
		/// Starts as ColorAdapter.BasicColor until a colour is assigned. Color has only a setter.
		/// </summary>
		protected Color m_Color = ColorAdapter.BasicColor;

		public virtual Color Color 
		{
			set
			{ 
				m_Color = value;
			}
		}		
	}
}
