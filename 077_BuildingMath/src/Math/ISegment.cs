using System.Collections.Generic;
using BuildingGeometry;

namespace BuildingMath.Math
{
	/// <summary>
	/// A piece of a curve between two end points (a line, an arc).
	/// </summary>
	public interface ISegment
	{
		IPoint GetMiddle();

		IList<IPoint> GetEdges();

		IEnumerable<IPoint> GetPoints();
	}
}
