/*
 * Lets callers assign a System.Drawing color; the property is write-only.
 */
using System.Drawing;

namespace BuildingKernel
{
	public interface IColorContainer
	{
        System.Drawing.Color Color { set; }        
	}
}
