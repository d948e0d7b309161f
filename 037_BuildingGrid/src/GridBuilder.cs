/*
 * Defines the build sequence. BuildGrid stores the start point and rotation angles (zero when
 * omitted), then has the subclass build points before lines. GetGrid returns the grid that the
 * subclass constructor created.
 */
using BuildingMath;
using BuildingKernel;
using BuildingGeometry;

namespace BuildingGrid
{
    public abstract class GridBuilder
    {
        protected Grid grid;

        protected Vector m_start;
        protected Vector m_angles;

        public void BuildGrid(Vector v) 
        { 
            BuildGrid(v, new Vector(0,0,0)); 
        }
        public void BuildGrid(Vector v, Vector a) 
        { 
            m_start = v; 
            m_angles = a;
            BuildGridPoints();
            BuildGridLines();
        }
        protected abstract void BuildGridLines();
        protected abstract void BuildGridPoints();

        public virtual Grid GetGrid()
        {
            return grid;
        }

        protected GridBuilder()
        {
        }
    }
}
