using BuildingGeometry;

namespace BuildingShell.Classes
{
    internal static class BeamGeometry3D
    {
        /// <summary>
        /// Определяет с какой стороны находится точка p  относительно прямой line
        /// </summary>
        public static SIDE GetPointSide(ILine line, IPoint p)
        {
            // The result depends only on plan coordinates, taken from the 2D routine.
            return BeamGeometry2D.GetPointSide(line, p);
        }
    }
}
