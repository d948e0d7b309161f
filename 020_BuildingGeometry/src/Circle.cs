/*
 * Holds a radius and a settable center, and lazily samples points on a circle of that radius.
 * perimeter spaces numOfPoints angles evenly over a full turn, with sine giving X and cosine
 * giving Y, so the first point is (0, r). The points lie about the origin in the z = 0 plane, and
 * Center plays no part.
 */
using System;
using System.Collections.Generic;

namespace BuildingGeometry
{
    public class Circle:IGeometry
    {
        private double radius;
        private IPoint center;
        
     
        public double Radius
        {
            get { return radius; }
            set { radius = value; }
        }
     
        public IPoint Center
        {
            get { return center; }
            set { center = value; }
        }

        public IPoint GetMiddle()
        {
            return Center;
        }

        public virtual IEnumerable<IPoint> perimeter(int numOfPoints)
        {
            for (int i = 0; i < numOfPoints; i++)
			{
                // Four points give angles 0, π/2, π and 3π/2, so (0,r), (r,0), (0,-r), (-r,0); a
                // count of zero or less yields nothing.
                double realisation = (i * 2 * Math.PI)/numOfPoints;    
                IPoint point = new Point( radius * Math.Sin(realisation), radius * Math.Cos(realisation),0);

                yield return point;
			}
        
        }

        public Circle(double radius)
        {
            this.radius = radius;
        }

        public IEnumerable<IPoint> GetPoints()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
