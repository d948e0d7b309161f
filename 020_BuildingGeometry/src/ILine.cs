/*
 * Declares a line between a start and an end node that exposes a direction vector and queries for
 * length, projection, intersection, containment, distance, angles and orientation.
 */
using BuildingMath;
using BuildingMath.Math;
using System.Collections.Generic;

namespace BuildingGeometry
{
    /// <summary>
    /// Because ILine also implements IComparer&lt;IPoint&gt;, a line can serve as the comparer when
    /// sorting points.
    /// </summary>
    public interface ILine : ISegment, IGeometry, IComparer<IPoint>
    {
        IPoint SNode { get; set; }
        IPoint ENode { get; set; }

        Vector3D Direction { get; }

        Vector3D Perpendicular(IPoint point);

        double Length();

        IPoint ProjectionOnLine(IPoint point);

        /// <summary>
        /// The caller picks which kind of intersection to test through the
        /// Geometry.Type_of_Intersection value.
        /// </summary>
        IPoint IntersectsLine(ILine line, Geometry.Type_of_Intersection typeOfIntersection);

        IPoint IntersectsPlane(IPlane plane);

        bool ContainsPointOpen(IPoint point);

        bool ContainsPointClose(IPoint point);

        double DistancePoint(IPoint point);

        double[] getAngles();

        bool IsVertical();

        bool IsHorizontal();
    }
}
