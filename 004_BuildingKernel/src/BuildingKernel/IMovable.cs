/*
 * Moves an object by a vector or by axis offsets, returning a bool.
 */
using BuildingMath;

namespace BuildingKernel
{
	public interface IMovable
	{
	    bool Move(Vector v);

        bool Move(double dx, double dy, double dz);        
	}
}
