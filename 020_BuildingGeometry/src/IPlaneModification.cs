/*
 * Declares split, extend and trim operations on a plane, each taking either a line or a plane.
 */
namespace BuildingGeometry
{
    public interface IPlaneModification
    {
        bool splitPlane(ILine line);
        bool splitPlane(IPlane plane);

        bool extendPlane(ILine line);
        bool extendPlane(IPlane plane);

        bool trimPlane(ILine line);
        bool trimPlane(IPlane plane);
    }
}
