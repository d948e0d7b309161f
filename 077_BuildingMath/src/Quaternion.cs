/*
 * Represents a rotation as a quaternion with components x, y, z and w, and converts between it,
 * Euler angles and axis-angle form, with all angles in degrees at the public surface. EulerToQuat,
 * AxisToQuat, the component constructor and both operators all finish through Normalize, which
 * zeroes tiny components, scales to unit length and clamps each component into [-1, 1].
 * GetAxisAngle relies on that unit length to read the rotation back. GetMultipleRotation chains
 * these steps: it builds one quaternion per axis, multiplies them and decodes the product.
 */
using System;

namespace BuildingMath
{
    public class Quaternion
    {
        const double EPSILON = 0.005f; // close to zero

        double x;
        double y;
        double z;
        double w;

        /// <summary>
        /// Leaves every component at zero, not at the identity rotation; callers set it through
        /// EulerToQuat or AxisToQuat before use.
        /// </summary>
        public Quaternion()
        {
        }

        public Quaternion(double x, double y, double z, double w)
        {
            this.x = x;
            this.y = y;
            this.z = z;
            this.w = w;

           // Components are always stored normalized, so scaled inputs such as (0,0,0,2) become
           // (0,0,0,1).
           Normalize();
        }

        public void EulerToQuat(double x, double y, double z)
        {
            double A, B, C;

            // Quaternions use half angles. For x = 180 and y = z = 0, A is π/2, so w = 0, x = 1, y
            // = z = 0: a half turn about the x axis.
            A = Geometry.DegToRad(x) / 2f;
            B = Geometry.DegToRad(y) / 2f;
            C = Geometry.DegToRad(z) / 2f;
            

            double cosA = System.Math.Cos(A);
            double cosB = System.Math.Cos(B);
            double cosC = System.Math.Cos(C);
            double sinA = System.Math.Sin(A);
            double sinB = System.Math.Sin(B);
            double sinC = System.Math.Sin(C);

            double temp1 = cosB * cosC;
            double temp2 = sinB * sinC;

            this.w = cosA * temp1 + sinA * temp2;
            this.x = sinA * temp1 - cosA * temp2;
            this.y = cosA * sinB * cosC + sinA * cosB * sinC;
            this.z = cosA * cosB * sinC - sinA * sinB * cosC;
            Normalize();
        }

        public void GetAxisAngle(out double x1, out double y1, out double z1, out double angle)
        {
            x1 = y1 = z1 = angle = 0f;

            double sinholder;

            // Normalize keeps w within [-1, 1], so Acos stays defined and returns radians in [0,
            // π].
            angle = System.Math.Acos(w);

            // For a unit quaternion this length equals sin(angle/2), the factor that scaled the
            // axis.
            sinholder = System.Math.Sqrt(x * x + y * y + z * z);
            // No vector part means no rotation, so it returns zero degrees about a fixed z axis
            // instead of dividing by zero.
            if (sinholder == 0)
            {
                angle = 0.0f;
                x1 = 0.0f;
                y1 = 0.0f;
                z1 = 1.0f;
                return;
            }

            // Doubling undoes the half angle, giving 0 to 360 degrees after conversion.
            angle *= 2.0f;
            angle = Geometry.RadToDeg(angle);

            x1 = x / sinholder;
            y1 = y / sinholder;
            z1 = z / sinholder;

            // Re-normalizing the axis removes rounding left by the first division.
            double mag = System.Math.Sqrt(x1 * x1 + y1 * y1 + z1 * z1);

            if (mag == 0)
            {
                x1 = y1 = z1 = 0;
            }
            else
            {
                x1 = x1 / mag;
                y1 = y1 / mag;
                z1 = z1 / mag;
            }
        }

        /// <summary>
        /// Reads none of this instance's fields; the result depends only on the three Euler angles
        /// passed in. It takes the angle from Acos of testValue and scales each axis component by
        /// the sine of that angle.
        /// </summary>
        public void GetAxisAngle(out double x1, out double y1, out double z1, out double angle, double angleX, double angleY, double angleZ)
        {
            x1 = y1 = z1 = angle = 0.0f;

            // from http://www.euclideanspace.com/maths/geometry/rotations/conversions/matrixToAngle/index.htm
            //một số công thức có thể sai!
            double c1 = System.Math.Cos(Geometry.DegToRad(angleX));
            double s1 = System.Math.Sin(Geometry.DegToRad(angleX));
            double c2 = System.Math.Cos(Geometry.DegToRad(angleY));
            double s2 = System.Math.Sin(Geometry.DegToRad(angleY));
            double c3 = System.Math.Cos(Geometry.DegToRad(angleZ));
            double s3 = System.Math.Sin(Geometry.DegToRad(angleZ));

            double testValue = (c2 * c3 + c3 * c1 + s1 * s3 * s2 + c1 * c2 - 1) / 2;
            double newAngle = System.Math.Acos(testValue);

            angle = Geometry.RadToDeg(newAngle);
            x1 = (c2 * s1 + s1 * c3 - s3 * s2 * c1) / 2 * (System.Math.Sin(newAngle));
            y1 = (s1 * s3 + s2 * c3 * c1 + s2) / 2 * (System.Math.Sin(newAngle));
            z1 = (s3 * c2 + c1 * s3 - s2 * c3 * s1) / 2 * (System.Math.Sin(newAngle));
        }

        // Sets this quaternion to rotate about
        //  the specified axis and angle
        public void AxisToQuat(double xv, double yv, double zv, double angle)
        {
            if ((xv == 0) &&
                (yv == 0) &&
                (zv == 0))
            {
                // singularity: rotation about a null-vector
                w = 1;
                x = y = z = 0;
            }

            // For angle 90 about (1,0,0), A is π/4, so w ≈ 0.7071 and x ≈ 0.7071. The axis is not
            // normalized here; Normalize rescales the whole quaternion afterwards.
            double A = Geometry.DegToRad(angle) / 2f;

            w = System.Math.Cos(A);
            double sinA = System.Math.Sin(A);
            x = xv * sinA;
            y = yv * sinA;
            z = zv * sinA;

            Normalize();
        }

        // Multiplying q1 with q2 applies the rotation q2 to q1
        public static Quaternion operator *(Quaternion q1, Quaternion q2)
        {
            double w, x, y, z;
            w = (q1.w * q2.w - q1.x * q2.x - q1.y * q2.y - q1.z * q2.z);
            x = (q1.w * q2.x + q1.x * q2.w + q1.y * q2.z - q1.z * q2.y);
            y = (q1.w * q2.y + q1.y * q2.w + q1.z * q2.x - q1.x * q2.z);
            z = (q1.w * q2.z + q1.z * q2.w + q1.x * q2.y - q1.y * q2.x);
            return new Quaternion(x, y, z, w);
        }

        public static Quaternion operator +(Quaternion q1, Quaternion q2)
        {
            double w, x, y, z;
            w = (q1.w + q2.w);
            x = (q1.x + q2.x);
            y = (q1.y + q2.y);
            z = (q1.z + q2.z);
            // The sum is passed through the constructor, so the result is normalized rather than
            // the raw component sum.
            return new Quaternion(x, y, z, w);
        }

        void Normalize()
        {
            // Runs before the length is computed, so a component like 0.003 (below EPSILON) counts
            // as exactly zero.
            ZeroClamp();

            double Length = System.Math.Sqrt((x * x) + (y * y) + (z * z) + (w * w));
            // An all-zero quaternion, as left by the default constructor, becomes the identity.
            if (Length == 0)
            {
                x = y = z = 0;
                w = 1;
            }
            else
            {
                x /= Length;
                y /= Length;
                z /= Length;
                w /= Length;
            }

            // Clamping: -1 <= x <= 1
            LIMIT_RANGE(-1.0, ref w, 1.0);
            // Rounding can push a unit component just past 1. Clamping keeps later Acos(w) calls
            // in range.
            LIMIT_RANGE(-1.0, ref x, 1.0);
            LIMIT_RANGE(-1.0, ref y, 1.0);
            LIMIT_RANGE(-1.0, ref z, 1.0);
        }

        void LIMIT_RANGE(double low, ref double Value, double high)
        {
            if (Value < low)
            {
                Value = low;
                return;
            }
            else
            {
                if (Value > high)
                {
                    Value = high;
                }
            }
        }
        void ZeroClamp()
        {
            ZERO_CLAMP(ref x);
            ZERO_CLAMP(ref y);
            ZERO_CLAMP(ref z);
            ZERO_CLAMP(ref w);
        }

        void ZERO_CLAMP(ref double x)
        {
            // Compares the magnitude, so small negative values are cleared as well.
            if (EPSILON > System.Math.Abs(x)) x = 0f;
        }

        public static void GetMultipleRotation(out double x1, out double y1, out double z1, out double angle, double angleX, double angleY, double angleZ)
        {
            //Tương đương EulerQuat Ngược
            Quaternion q1 = new Quaternion();
            Quaternion q2 = new Quaternion();
            Quaternion q3 = new Quaternion();
            Quaternion q = new Quaternion();

            q1.AxisToQuat(1, 0, 0, angleX);
            q2.AxisToQuat(0, 1, 0, angleY);
            q3.AxisToQuat(0, 0, 1, angleZ);
            // Multiplication is not commutative, so the order q2, q1, q3 determines the result.
            // With only angleX = 90, q2 and q3 are identity, and the decoded result is 90 degrees
            // about (1,0,0).
            q = q2 * q1 * q3;
            q.GetAxisAngle(out x1, out y1, out z1, out angle);
        }

    }
}
