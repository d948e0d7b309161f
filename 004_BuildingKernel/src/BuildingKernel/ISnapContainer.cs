/*
 * Holds a readable and writable snap point as a BuildingMath vector.
 */
using BuildingMath;

namespace BuildingKernel
{
	public interface ISnapContainer
	{
        Vector SnapPoint { get; set; }
	}
}
