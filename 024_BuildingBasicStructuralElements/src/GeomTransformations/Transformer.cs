/*
 * Static helpers that copy X, Y and Z between IPoint, Vector, Node and Point objects. They also
 * turn a polygon's points into an ArrayList of vectors.
 */
using System.Collections.Generic;

using BuildingGeometry;
using BuildingMath;
using BuildingBasicStructuralElements;

namespace GeomTransformations
{
    /// <summary>
    /// Transformation class used for transforming between point and vector
    /// </summary>
    public static class Transformer
    {
        public static Vector IPoint_2_Vector(IPoint p)
        {
            return new Vector(p.X, p.Y, p.Z);
        }

        public static Node Vector_2_Node(Vector v1)
        {
            return new Node(v1.X, v1.Y, v1.Z);
        }

        public static Point Vector_2_Point(Vector vector)
        {
            return new Point(vector.X, vector.Y, vector.Z);
        }

		public static System.Collections.ArrayList PolygonToArrayVector(Polygon inPoly)
		{
            System.Collections.ArrayList outVectors = new System.Collections.ArrayList();
            // The polygon is cast to List<IPoint>, and each point's V is added as a Vector in the
            // polygon's point order.
            foreach (IPoint point in (System.Collections.Generic.List<IPoint>)inPoly)
			{
				outVectors.Add((Vector)point.V);
			}
			return outVectors;
		}
    }
}
