/*
 * Holds a local frame as an origin point, a direction vector and a rotationX angle, with plain get
 * and set properties.
 */
using BuildingMath.Math;

namespace BasicOperations{
	public struct Coordinate_System {
		private Vector3D origin;
        private Vector3D direction;
        private double rotationX;

        public Coordinate_System(Vector3D origin, Vector3D direction, double rotationX){
			this.origin = origin;
			this.direction = direction;
            this.rotationX = rotationX;
        }

        public Coordinate_System(double x1, double y1, double z1, double x2, double y2, double z2, double rotationX){
			this.origin = new Vector3D(x1, y1, z1);
			// The direction is the second point minus the origin just set, so (1,2,0) to (4,2,0)
			// gives (3,0,0).
			this.direction = (new Vector3D(x2, y2, z2)) - origin;
            this.rotationX = rotationX;
        }

        /// <summary>
        /// Being a struct, setting a property on a copy changes only that copy.
        /// </summary>
        public Vector3D Origin
        {
            get
            {
                return origin;
            }
            set
            {
                origin = value ;
            }
        }

        public Vector3D Direction
        {
            get
            {
                return direction;
            }
            set
            {
                direction = value;
            }
        }

        public double RotationX
        {
            get
            {
                return rotationX;
            }
            set
            {
                rotationX = value;
            }
        }
	}
}
