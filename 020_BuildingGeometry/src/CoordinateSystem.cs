/*
 * Models coordinate systems as a serializable hierarchy under an empty base; the Cartesian 3D form
 * holds an origin (Center) and three axis vectors, and callers change them in place. Rotations
 * build one matrix from the angles and apply it to each axis in turn; RotateToPoint also swings
 * Center around a given point, while Transfer moves only Center. GetTransformation and the
 * direction-cosine methods read this system and a reference system without changing either.
 */
using System;
using BuildingMath.Math.Geometry3D;
namespace BuildingGeometry
{
    [Serializable]
    public class CoordinateSystem
    {

        
    }

    [Serializable]
    public abstract class CoordinateSystem3D:CoordinateSystem
    {
        public virtual IPoint TransformToCoordinateSystem(CoordinateSystem3D initialSystem, IPoint point)
        {
 	        return null;
        }

        public virtual ILine TransformToCoordinateSystem(CoordinateSystem3D initialSystem, ILine line)
        {
 	         return null;
        }

        public virtual BuildingMath.Math.Vector3D TransformToCoordinateSystem(CoordinateSystem3D initialSystem, BuildingMath.Math.Vector3D vector)
        {
 	        return default(BuildingMath.Math.Vector3D);
        }
    }

    [Serializable]
    public class CartesianCoordinateSystem3D : CoordinateSystem3D
    {
        /// <summary>
        /// Origin of the system: RotateToItsCenter leaves it as it is, while RotateToPoint and
        /// Transfer move it.
        /// </summary>
        private BuildingMath.Math.Vector3D center;
        private BuildingMath.Math.Vector3D axis1;
        private BuildingMath.Math.Vector3D axis2;
        private BuildingMath.Math.Vector3D axis3;

        public BuildingMath.Math.Vector3D Center
        {
            get { return center; }
            set { center = value; }
        }

        public BuildingMath.Math.Vector3D Axis1
        {
            get { return axis1; }
            set { axis1 = value; }
        }

        public BuildingMath.Math.Vector3D Axis2
        {
            get { return axis2; }
            set { axis2 = value; }
        }

        public BuildingMath.Math.Vector3D Axis3
        {
            get { return axis3; }
            set { axis3 = value; }
        }
	
        /// <summary>
        /// The axes are stored exactly as given, with no scaling to unit length and no check that
        /// they are perpendicular.
        /// </summary>
        public CartesianCoordinateSystem3D(BuildingMath.Math.Vector3D center, BuildingMath.Math.Vector3D Axis1, BuildingMath.Math.Vector3D Axis2, BuildingMath.Math.Vector3D Axis3)
        {
            this.center = center;
            this.axis1 = Axis1;
            this.axis2 = Axis2;
            this.axis3 = Axis3;
        }

        /// <summary>
        /// One matrix from angles is applied to Axis1, Axis2 and Axis3 in turn. Each axis goes in
        /// as a float 4-vector with w = 1, and only X, Y and Z of the product are kept, so every
        /// call rounds the axes to float precision. Center is not touched, so the system turns
        /// about its own origin.
        /// </summary>
        public void RotateToItsCenter(BuildingMath.Math.Vector3D angles)
        {
            BuildingMath.Math.Matrix4F myMatrix = BuildingMath.Math.Geometry3D.Transformation.GetRotationMatrix(angles);
            BuildingMath.Math.Vector4F newAxis = new BuildingMath.Math.Vector4F((float)this.Axis1.X, (float)this.Axis1.Y, (float)this.Axis1.Z, 1);
            BuildingMath.Math.Vector4F newAxisM = myMatrix * newAxis;
            this.Axis1 = new BuildingMath.Math.Vector3D(newAxisM.X, newAxisM.Y, newAxisM.Z);

            newAxis = new BuildingMath.Math.Vector4F((float)this.Axis2.X, (float)this.Axis2.Y, (float)this.Axis2.Z, 1);
            newAxisM = myMatrix * newAxis;
            this.Axis2 = new BuildingMath.Math.Vector3D(newAxisM.X, newAxisM.Y, newAxisM.Z);

            newAxis = new BuildingMath.Math.Vector4F((float)this.Axis3.X, (float)this.Axis3.Y, (float)this.Axis3.Z, 1);
            newAxisM = myMatrix * newAxis;
            this.Axis3 = new BuildingMath.Math.Vector3D(newAxisM.X, newAxisM.Y, newAxisM.Z);
        }

        /// <summary>
        /// Rotates the three axes as RotateToItsCenter does and rotates Center about point.
        /// </summary>
        public void RotateToPoint(BuildingMath.Math.Vector3D angles, BuildingMath.Math.Vector3D point)
        {
            BuildingMath.Math.Matrix4F myMatrix = BuildingMath.Math.Geometry3D.Transformation.GetRotationMatrix(angles);
            BuildingMath.Math.Vector4F newAxis = new BuildingMath.Math.Vector4F((float)this.Axis1.X, (float)this.Axis1.Y, (float)this.Axis1.Z, 1);
            BuildingMath.Math.Vector4F newAxisM = myMatrix * newAxis;
            this.Axis1 = new BuildingMath.Math.Vector3D(newAxisM.X, newAxisM.Y, newAxisM.Z);

            newAxis = new BuildingMath.Math.Vector4F((float)this.Axis2.X, (float)this.Axis2.Y, (float)this.Axis2.Z, 1);
            newAxisM = myMatrix * newAxis;
            this.Axis2 = new BuildingMath.Math.Vector3D(newAxisM.X, newAxisM.Y, newAxisM.Z);

            newAxis = new BuildingMath.Math.Vector4F((float)this.Axis3.X, (float)this.Axis3.Y, (float)this.Axis3.Z, 1);
            newAxisM = myMatrix * newAxis;
            this.Axis3 = new BuildingMath.Math.Vector3D(newAxisM.X, newAxisM.Y, newAxisM.Z);

            // Center is rotated about point by taking its offset from point, rotating that offset
            // and adding it back. For example, Center (3,0,0) about point (1,0,0) rotates the
            // offset (2,0,0) and adds the result to (1,0,0).
            newAxis = new BuildingMath.Math.Vector4F((float)(this.Center.X - point.X), (float)(this.Center.Y - point.Y), (float)(this.Center.Z - point.Z), 1);
            newAxisM = myMatrix * newAxis;
            this.Center = point + new BuildingMath.Math.Vector3D(newAxisM.X, newAxisM.Y, newAxisM.Z);
        }

        /// <summary>
        /// Only the origin moves; the axis directions are unchanged.
        /// </summary>
        public void Transfer(BuildingMath.Math.Vector3D vector)
        {
            this.Center += vector;
            return;
        }

        public void RotateToReferanceCoordinateSystem(CartesianCoordinateSystem3D referanceCoordinateSystem, BuildingMath.Math.Vector3D angles)
        {

        }
        
       
        /// <summary>
        /// Only angles.Y is set, from the angle between the two third axes; the other angle
        /// components stay at their default values. transport is the move from this Center to
        /// the reference's Center, as Transfer takes it.
        /// </summary>
        public void GetTransformation(CartesianCoordinateSystem3D referanceCoordinateSystem, out BuildingMath.Math.Vector3D angles, out BuildingMath.Math.Vector3D transport)
        {
            angles = new BuildingMath.Math.Vector3D();
            transport = referanceCoordinateSystem.Center - this.Center;

            // DotProduct is the cosine only when both third axes are unit length; it is kept
            // within [-1, 1], which axes rounded through float can pass, so Acos gives no NaN.
            angles.Y = BuildingMath.Geometry.RadToDeg(Math.Acos(Math.Max(-1.0, Math.Min(1.0, BuildingMath.Math.Vector3D.DotProduct(this.Axis3, referanceCoordinateSystem.Axis3)))));

        }

        /// <summary>
        /// Each plane getter passes Plane the axis whose number is missing from its name, together
        /// with Center, both cast to Vector3F: Get12Plane uses Axis3, Get13Plane uses Axis2 and
        /// Get23Plane uses Axis1.
        /// </summary>
        public Plane Get12Plane()
        {
            return new Plane((BuildingMath.Math.Vector3F)this.Axis3, (BuildingMath.Math.Vector3F)this.Center);
        }
        public Plane Get13Plane()
        {
            return new Plane((BuildingMath.Math.Vector3F)this.Axis2, (BuildingMath.Math.Vector3F)this.Center);
        }
        public Plane Get23Plane()
        {
            return new Plane((BuildingMath.Math.Vector3F)this.Axis1, (BuildingMath.Math.Vector3F)this.Center);
        }

        /// <summary>
        /// Both operands come from the parameterless overload, so each is its own system's axis
        /// matrix; Matrix3D.InnerMultiply combines them.
        /// </summary>
        public BuildingMath.Math.Matrix3D GetDirectionCosineMatrix(CartesianCoordinateSystem3D referanceCoordinateSystem)
        {
            return BuildingMath.Math.Matrix3D.InnerMultiply(this.GetDirectionCosineMatrix(), referanceCoordinateSystem.GetDirectionCosineMatrix());
        }

        /// <summary>
        /// In the written layout each column holds one axis, so the axes (1,0,0), (0,1,0) and
        /// (0,0,1) give the identity matrix.
        /// </summary>
        public BuildingMath.Math.Matrix3D GetDirectionCosineMatrix()
        {
            BuildingMath.Math.Matrix3D DCM = new BuildingMath.Math.Matrix3D(Axis1.X, Axis2.X, Axis3.X,
                                                        Axis1.Y, Axis2.Y, Axis3.Y,
                                                        Axis1.Z, Axis2.Z, Axis3.Z);
                                                        
            return (DCM);
        }

    }
    [Serializable]
    public class CoordinateSystem2D : CoordinateSystem
    {
      

    }
}
