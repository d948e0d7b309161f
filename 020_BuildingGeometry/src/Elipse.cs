/*
 * Extends Circle with a second radius and resamples the outline as an ellipse about the origin.
 * Radius scales the sine part (X) and Radius2 scales the cosine part (Y).
 */
using System;
using System.Collections.Generic;

namespace BuildingGeometry
{
    public class Elipse : Circle
    {
        double radius2;
        public Elipse(double radius, double radius2)
            : base(radius)
        {
            this.radius2 = radius2;
        }

        public double Radius2
        {
            get { return radius2; }
            set { radius2 = value; }
        }

        public override IEnumerable<IPoint> perimeter(int numOfPoints)
        {
            for (int i = 0; i < numOfPoints; i++)
            {
                double realisation = (i * 2 * Math.PI) / numOfPoints;
                // Radius 2, Radius2 1 and four points give about (0,1), (2,0), (0,-1) and (-2,0).
                IPoint point = new Point(Radius * Math.Sin(realisation), Radius2 * Math.Cos(realisation), 0);

                yield return point;
            }

        }
    }
}
