using System.Collections.Generic;
using BuildingMath.Math;

namespace BuildingGeometry
{
    /// <summary>
    /// Builds parallel evenly spaced lines for grids.
    /// </summary>
    public class GeometryWorkBench
   {

       //Based on the equation of a line on a plane
       //line = P + u*V
       //pl1 is [P]
       //vector is [V]
       //spaceN and spaceS are the two spaces in the normal direction
       //and the parallel to the vector respectif
       //length is the length of each line
        public static List<ILine> UniformLines(IPoint p1, Vector3D vector, int spaceN, int spaceS, double length)
        {
            Vector3D oldVector = new Vector3D(vector);
            List<ILine> lines = new List<ILine>();
            //calculate the normal vector
            //vector is now the normal vector
            vector.RotateY(90);

            //multiply the vector to the space
            Matrix3D m = new Matrix3D(spaceN, 0, 0,
                    0, 1, 0,
                    0, 0, spaceN);
            vector = m * vector;

            Vector3D lineMiddle = p1.V;

            //create start and end node
            Vector3D s2, s3;
            //number of lines to be created
            int numLines = 15;
            
            //calculate with respect to the Length
            Vector3D line1 = oldVector;
            m = new Matrix3D(((length) / 2), 0, 0,
                                0, 1, 0,
                                0, 0, ((length) / 2));
            s2 = lineMiddle + (m * line1);
            s3 = lineMiddle - (m * line1);
            
            //recalculate the spaceS
            m = new Matrix3D(spaceS, 0, 0,
                                    0, 1, 0,
                                    0, 0, spaceS);
            vector = m * vector;
            for (int i = 0; i < numLines-1; ++i)
            {
                m = new Matrix3D(1, 0, 0,
                                 0, 0, 0,
                                 0, 0, 1);
                // The middle matrix zeroes Y, so lines are flattened onto the Y=0 plane each step.
                lineMiddle = m * lineMiddle;
                s2 = m * s2;
                s3 = m * s3;
            
                double multip = (length / (numLines));
                m = new Matrix3D(multip, 0, 0,
                                 0, 1, 0,
                                 0, 0, multip);
                IPoint sstart, send;
                // Each step offsets both ends by length/15 times the spacing vector, adding to the
                // previous offset.
                s3 = s3 + (m * vector);
                sstart = new Point(s3.X, s3.Y, s3.Z);
                s2 = s2 + (m * vector);

                send = new Point(s2.X, s2.Y, s2.Z);

                lines.Add(new Line(sstart,send));
            }

            return lines;
        }

       /// <summary>
       /// Based on the equation of a line on a plane
        // line = P + u*V
        /// </summary>
        /// <param name="p1">Start point</param>
        /// <param name="vectorX">unitary vector of the direction along x, Vectors involved have to be perpendicular </param>
        /// <param name="vectorY">unitary vector of the direction along Y, Vectors involved have to be perpendicular</param>
        /// <param name="lengthX">distance in the direction of X</param>
        /// <param name="lenghtY">distance in the direction of Y</param>
        /// <param name="divisions">number of divisions along Y</param>
        /// <returns>list of lines </returns>
        public static List<ILine> UniformLines(IPoint p1, Vector3D vectorX, Vector3D vectorY, double lengthX, double lenghtY,int divisions)
        {
            List<ILine> lines = new List<ILine>();

            // Makes divisions+1 lines so both edges are included; e.g. lenghtY 10 and divisions 5
            // give lines at 0, 2, 4, 6, 8, 10. Zero divisions divides by zero and yields NaN
            // points.
            for (int i = 0; i < divisions+1; ++i)
            {

                double multip = (lenghtY/divisions );
                Vector3D point = i * multip * vectorY + p1.V;
                
                IPoint sstart = (Point)point;
                IPoint send = (Point)(point + vectorX * lengthX);
                
                lines.Add(new Line(sstart, send));

            }
            return lines;
        }

    }
}
