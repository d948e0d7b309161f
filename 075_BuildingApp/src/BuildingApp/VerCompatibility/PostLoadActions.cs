/*
 * Adjusts model objects held in composites. Shear walls get their placement type and A1/A2 values
 * brought into line. Cartesian grids are rebuilt from their spacing lists with near-zero spacings
 * dropped, keeping origin, Z rotation and the automatic flag. _doGrids swaps each child grid for
 * the result of _doGrid, which hands back non-Cartesian grids and grids with no usable X or Y
 * spacing unchanged.
 */
using System;
using System.Collections.Generic;
using BuildingStruct;
using BuildingKernel;
using BuildingKernel.Database_Access;
using BuildingGeometry;
using BuildingGrid;
using BuildingMath;
using BuildingApp.BuildingStruct.Creature.Loadings;


namespace BuildingApp.VerCompatibility
{
    static class PostLoadActions
    {
        static internal void Do(BuildingApplication app)
        {
        }

        //................................................................................................
        private static void _doWalls(Composite composite)
        {
            // The foreach casts every child to ShearWall, so a child of another type throws
            // InvalidCastException. Walls that cannot be a base are set to NORMAL first, so the
            // BASE check then zeroes A1 and A2 only on walls allowed to be a base.
            foreach (ShearWall wall in composite.GetChildren())
            {
                if (!wall.CanBeBase)
                {
                    wall.Wall_type = PLACEMENT_TYPE.NORMAL;
                }

                if (wall.Wall_type == PLACEMENT_TYPE.BASE)
                {
                    wall.A1 = 0;
                    wall.A2 = 0;
                }
            }
        }

        private static void _doGrids(Composite composite)
        {
            // Counts down from the last index and replaces each child with what _doGrid returns;
            // every child must be a Grid for the cast. A grid that needs no rebuild comes back as
            // the same object and is still removed and added again.
            for (Int32 i = composite.NumberOfChildren - 1; i >= 0; i--)
            {
                Grid grid = (Grid)composite[i];
                Grid newGrid = _doGrid(grid);

                composite.Remove(grid);
                composite.Add(newGrid);
            }
        }

        private static Grid _doGrid(Grid grid)
        {
            if (!(grid is CartesianGrid))
            {
                return grid;
            }

            CartesianGrid inCartGrid = grid as CartesianGrid;

            // Each axis is scanned twice: once to count spacings above the length tolerance and
            // size the array, once to copy them in order. Example: X spacings {0, 3.0, 0, 4.5}
            // give xDist {3.0, 4.5}.
            double linLengthTol = Geometry._Comparison_Len_Tolerance;

            int nrInDistX = 0;
            int nrInDistY = 0;
            int nrInDistZ = 0;

            for (int i = 0; i < inCartGrid.DistancesX_get.Length; ++i)
            {
                if (inCartGrid.DistancesX_get[i] > linLengthTol)
                {
                    ++nrInDistX;
                }
            }

            for (int i = 0; i < inCartGrid.DistancesY_get.Length; ++i)
            {
                if (inCartGrid.DistancesY_get[i] > linLengthTol)
                {
                    ++nrInDistY;
                }
            }

            for (int i = 0; i < inCartGrid.DistancesZ_get.Length; ++i)
            {
                if (inCartGrid.DistancesZ_get[i] > linLengthTol)
                {
                    ++nrInDistZ;
                }
            }

            // Only X and Y must keep a spacing; Z may end up as an empty array and the grid is
            // still rebuilt.
            if (nrInDistX == 0 || nrInDistY == 0)
            {
                return grid;
            }

            double[] xDist = new double[nrInDistX];
            double[] yDist = new double[nrInDistY];
            double[] zDist = new double[nrInDistZ];

            int j = 0;
            for (int i = 0; i < inCartGrid.DistancesX_get.Length; ++i)
            {
                if (inCartGrid.DistancesX_get[i] > linLengthTol)
                {
                    xDist[j++] = inCartGrid.DistancesX_get[i];
                }
            }

            j = 0;
            for (int i = 0; i < inCartGrid.DistancesY_get.Length; ++i)
            {
                if (inCartGrid.DistancesY_get[i] > linLengthTol)
                {
                    yDist[j++] = inCartGrid.DistancesY_get[i];
                }
            }

            j = 0;
            for (int i = 0; i < inCartGrid.DistancesZ_get.Length; ++i)
            {
                if (inCartGrid.DistancesZ_get[i] > linLengthTol)
                {
                    zDist[j++] = inCartGrid.DistancesZ_get[i];
                }
            }

            Vector pos = new Vector();
            Vector rot = new Vector();

            // The new grid takes the first grid point as origin and only the rotation about Z;
            // name, mediator and basic-grid flag go to the builder, and IsAutomatic is copied
            // across afterwards.
            pos = (Vector)inCartGrid.GridPoints[0, 0, 0].V;
            rot.Z = inCartGrid.GetRotationAngleZ();

            bool isAutomaticOldGrid = grid.IsAutomatic;

            GridBuilder builder = new CartesianGridBuilder(inCartGrid.Name, inCartGrid.Mediator, xDist, yDist, zDist, inCartGrid.IsBasicGrid);

            builder.BuildGrid(pos, rot);
            grid = (CartesianGrid)builder.GetGrid();

            grid.IsAutomatic = isAutomaticOldGrid;

            return grid;
        }
    }
}
