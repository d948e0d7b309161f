/*
 * Two plain value records that carry hit results. IntersectionInfo holds one component, a name,
 * one point and one distance, while Detailed_IntersectionInfo holds a component, a slab name, two
 * points, two positions and two distances, and can be built from the individual values or copied
 * from another instance.
 */
namespace BuildingShell.Classes
{
	public struct IntersectionInfo
	{
		public object component;
		public string component_name;
		public BuildingGeometry.IPoint point;
		public double distance;
		public IntersectionInfo(object c, string name, BuildingGeometry.IPoint p, double d)
		{
			this.component = c;
			this.point = p;
			this.distance = d;
			this.component_name = name;
		}
	}

	public struct Detailed_IntersectionInfo
	{
		public object component;
		public string slab_name;
		public BuildingGeometry.IPoint point1;
		public BuildingGeometry.IPoint point2;
		public double x1, x2;
		public double distance__1;
		public double distance__2;
		public Detailed_IntersectionInfo(object component, string slab_name, BuildingGeometry.IPoint p1, BuildingGeometry.IPoint p2,
			double x1, double x2, double d1, double d2)
		{
			this.component = component;
			this.slab_name = slab_name;
			this.point1 = p1;
			this.point2 = p2;
			this.x1 = x1;
			this.x2 = x2;
			this.distance__1 = d1;
			this.distance__2 = d2;
		}
		/// <summary>
		/// Copies every field from another instance; because this is a struct, the new value is
		/// independent of the source, although reference-typed fields such as component still point
		/// at the same objects.
		/// </summary>
		public Detailed_IntersectionInfo(Detailed_IntersectionInfo info)
		{
			this.component = info.component;
			this.slab_name = info.slab_name;
			this.point1 = info.point1;
			this.point2 = info.point2;
			this.x1 = info.x1;
			this.x2 = info.x2;
			this.distance__1 = info.distance__1;
			this.distance__2 = info.distance__2;
		}
	}
}
