/*
 * A Line between two IPoint nodes that also carries an integer Id, which the constructor leaves at
 * 0.
 */
using System;
using BuildingMath;
using BuildingGeometry;

namespace BuildingGrid
{
    [Serializable()]
    public class GridLine : Line
    {
        private int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        public GridLine(IPoint sNode, IPoint eNode):base(sNode,eNode)
        { 
            
        }
    }
}
