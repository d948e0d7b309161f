/*
 * Defines the arc type that implements ISegment and that ElipticArc derives from; it keeps no
 * state of its own.
 */
using System;
using System.Collections.Generic;
using BuildingMath.Math;

namespace BuildingGeometry
{
    public class CircularArc : ISegment
    {
       

        public IPoint GetMiddle()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public IList<IPoint> GetEdges()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public IEnumerable<IPoint> GetPoints()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
