/*
 * Declares a planar region that combines plane and geometry members with area, perimeter,
 * orientation and point-containment queries.
 */
using BuildingMath.Math;

namespace BuildingGeometry
{
    public interface IArea : IPlane, IGeometry
    {
        Polygon Polygon { get; set; }

        double GetArea();

        double GetPerimeter();

        bool isVertical();

        bool isHorizontal();

        bool containsPoint(IPoint point, bool open);
        bool containsPointOpen(IPoint point);
        bool containsPointClose(IPoint point);
    }
}
