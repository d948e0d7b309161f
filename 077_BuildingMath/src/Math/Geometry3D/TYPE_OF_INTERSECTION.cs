namespace BuildingMath.Math.Geometry3D
{
	/// <summary>
	/// How a segment meets a plane (Plane.IsIntersection) and the outcomes that callers record
	/// for their own tests. The zero value means no intersection.
	/// </summary>
	public enum TYPE_OF_INTERSECTION
	{
		NO_INTERSECTION = 0,
		// Parallel to the plane and off it.
		NONE,
		// The ends lie strictly on the two sides of the plane.
		INTERSECTS,
		// Exactly one end lies on the plane.
		TANGENT,
		// Both ends lie on the plane.
		COINCIDENT,
		// Both ends lie strictly on one side: the line meets the plane beyond the segment.
		OUTSIDE,
		SECANT = INTERSECTS,

		PARALLEL,
		CORRECT,
		CORRECT_OUT_OF_PLANE,
		INCIDENT_POINTS,
		ERROR,
		COLINEAR_OVERLAP,
		OVERLAP,
		Online,
		FalseIntersection,
		NULL,
		Inside,
		Outside
	}
}
