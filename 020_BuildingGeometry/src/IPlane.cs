/*
 * Declares a plane described by a single-precision normal and a constant, with queries for line
 * containment, parallelism, intersection, distance and projection.
 */
using BuildingMath.Math;

namespace BuildingGeometry
{
    /// <summary>
    /// Interface to a plane.
    /// </summary>
    public interface IPlane
    {
        Vector3F normal { get; set; }

        float Constant { get; set; }

        bool containsLine(ILine line);

        bool isParallel(ILine line);

        IPoint intersectsPlane(ILine line);

        double distancePoint(IPoint point);

        double distanceLine(ILine line);

        ILine projectedLine(ILine line);

        IPoint projectedPoint(IPoint point);
    }
}
