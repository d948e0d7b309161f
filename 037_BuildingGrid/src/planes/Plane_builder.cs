/*
 * Cuts two-dimensional slices out of a grid at a given index. Each getPlane method fixes the index
 * in a different dimension and fills a new Plane with two line sets and one point layer. The
 * helpers copy references out of the three-dimensional arrays into new two-dimensional ones.
 * PLANE_TYPE lists plane kinds.
 */
using System;
using BuildingGeometry;

namespace BuildingGrid.planes
{
    // questa classe crea piani a partire dalla griglia passata
    public class PlaneBuilder
    {   
        /// <summary>
        /// The plane field is overwritten on every call, but each call returns a new Plane object.
        /// </summary>
        private Grid grid;              // oggetto griglia di riferimento per la creazione dei piani 
        private Plane plane;            // il piano da creare
        public PlaneBuilder(Grid grid)
        {
            this.grid = grid;
        }

        // metodi per la creazione di un piano generico della griglia
        // il piano viene scelto dall'indice z passato
        public Plane getPlane1(int z)
        {
            // With the layout CartesianGridBuilder produces, the index fixes the first point
            // dimension, giving a plane of constant X index. It holds the Y lines and the Z lines
            // of that plane.
            plane = new Plane();
            plane.LinesN = getReducedLines3(grid.GridLines2, z);     
            plane.LinesM = getReducedLines2(grid.GridLines3, z);     
            plane.Points = getReducedPoints1(grid.GridPoints, z);    
            return plane;
        }

        public Plane getPlane2(int z)
        {            
            // Fixes the second point dimension for a plane of constant Y index, holding its X
            // lines and Z lines.
            plane = new Plane();
            plane.LinesN = getReducedLines2(grid.GridLines1, z);
            plane.LinesM = getReducedLines3(grid.GridLines3, z);
            plane.Points = getReducedPoints2(grid.GridPoints, z);
            return plane;
        }
        
        public Plane getPlane3(int z)
        {
            // Fixes the third point dimension for a plane of constant Z index. Example: a 3x2x2
            // point grid gives 3x2 points, 2x2 X lines and 1x3 Y lines.
            plane = new Plane();
            plane.LinesN = getReducedLines3(grid.GridLines1, z);
            plane.LinesM = getReducedLines2(grid.GridLines2, z);
            plane.Points = getReducedPoints3(grid.GridPoints, z);
            return plane;
        }


        // metodi per la riduzione delle linee
        private GridLine[,] getReducedLines3(GridLine[,,] lines, int i)
        {
            GridLine[,] gridLine = new GridLine[lines.GetLength(0),lines.GetLength(1)];
            for (int x = 0; x < lines.GetLength(0); x++)
                for (int j = 0; j < lines.GetLength(1); j++)
                    gridLine[x, j] = lines[x,j,i];
            return gridLine;
        }
        /// <summary>
        /// Keeps the first and third dimensions and fixes the second to i.
        /// </summary>
        private GridLine[,] getReducedLines2(GridLine[,,] lines, int i)
        {
            GridLine[,] gridLine = new GridLine[lines.GetLength(0), lines.GetLength(2)];
            for (int x = 0; x < lines.GetLength(0); x++)
                for (int j = 0; j < lines.GetLength(2); j++)
                    gridLine[x, j] = lines[x, i, j];
            return gridLine;
        }
        /// <summary>
        /// Keeps the last two dimensions and fixes the first to i.
        /// </summary>
        private GridLine[,] getReducedLines1(GridLine[,,] lines, int i)
        {
            GridLine[,] gridLine = new GridLine[lines.GetLength(1), lines.GetLength(2)];
            for (int x = 0; x < lines.GetLength(1); x++)
                for (int j = 0; j < lines.GetLength(2); j++)
                    gridLine[x, j] = lines[i, x, j];
            return gridLine;
        }
        private IPoint[,] getReducedPoints3(IPoint[,,] points, int i)
        {
            // A GridPoint[,] is stored as IPoint[,] through array covariance, so each element
            // copied in must be a GridPoint or the store throws ArrayTypeMismatchException.
            IPoint[,] gridPoint = new GridPoint[points.GetLength(0), points.GetLength(1)];
            for (int x = 0; x < points.GetLength(0); x++)
                for (int j = 0; j < points.GetLength(1); j++)
                    gridPoint[x, j] = points[x, j, i];
            return gridPoint;
        }
        private IPoint[,] getReducedPoints2(IPoint[,,] points, int i)
        {
            IPoint[,] gridPoint = new GridPoint[points.GetLength(0), points.GetLength(2)];
            for (int x = 0; x < points.GetLength(0); x++)
                for (int j = 0; j < points.GetLength(2); j++)
                    gridPoint[x, j] = points[x, i, j];
            return gridPoint;
        }
        private IPoint[,] getReducedPoints1(IPoint[,,] points, int i)
        {
            IPoint[,] gridPoint = new GridPoint[points.GetLength(1), points.GetLength(2)];
            for (int x = 0; x < points.GetLength(1); x++)
                for (int j = 0; j < points.GetLength(2); j++)
                    gridPoint[x, j] = points[i, x, j];
            return gridPoint;
        }
    }
    [Serializable]
    public enum PLANE_TYPE 
    {
        elevation,
        planY,
        planX,
        planZ
    }
}
