/*
 * Gathers, for one composite slab, the beams lying under its area and the shear walls of the
 * active building, and answers load questions about the slab. The constructor builds both lists
 * once through a filter bound to the active building, so later model changes are not reflected.
 * The internal getters hand back those same list objects.
 */
using System;
using System.Collections.Generic;

using BuildingKernel;
using BuildingShell.Classes.Elements;

namespace BuildingShell.Elements
{
    public class CompositeSlabManager
    {
        private BuildingApp.Construction m_con;
        private BuildingStruct.CompositeSlab m_slab;

        private BuildingShell.Selection.FilterManager m_filter;
        private IList<BuildingStruct.Beam> beams_list;
        private IList<BuildingStruct.ShearWall> wall_list;

        /// <summary>
        /// The filter must exist before makeBeamsList runs, since the beam search goes through it.
        /// </summary>
        public CompositeSlabManager(BuildingApp.Construction con, BuildingStruct.CompositeSlab cs)
        {
            this.m_con = con;
            this.m_slab = cs;
            this.m_filter = new BuildingShell.Selection.FilterManager(con.ActiveBuilding);
            makeBeamsList();
            makeWallList();
        }

        private void makeWallList()
        {
            this.wall_list = new List<BuildingStruct.ShearWall>();
            // Every shear wall of the active building is taken, with no test against the slab
            // area.
            foreach (BuildingStruct.ShearWall sw in m_con.ActiveBuilding.ShearWalls.GetChildren())
            {
                this.wall_list.Add(sw);
            }
        }

        private void makeBeamsList()
        {
            this.beams_list = new List<BuildingStruct.Beam>();
            // Composite beams are added first and concrete beams after them, so the list keeps
            // that order.
            IList<ModelComponent> _intersectingSteelBeams = this.m_filter.GetCompositeBeamsUnderArea(this.m_slab.Area);
            foreach (ModelComponent comp in _intersectingSteelBeams)
                this.beams_list.Add(comp as BuildingStruct.Beam);

            IList<ModelComponent> _intersectingConcBeams = this.m_filter.GetConcreteBeamsUnderArea(this.m_slab.Area);
            foreach (ModelComponent comp in _intersectingConcBeams)
                this.beams_list.Add(comp as BuildingStruct.Beam);
        }

        public bool SnowParticipates()
        {
            // Snow counts only when its total magnitude is strictly greater than the slab's total
            // Q; for example Q = 2 and snow = 3 gives true, while equal totals give false.
            if (Math.Abs(Operation_InternalRegulationLoads.GetSlabTotalQ(this.m_slab)) >=
              Math.Abs(Operation_InternalRegulationLoads.GetSlabTotalSnow(this.m_con, this.m_slab)))
                return false;

            return true;
        }

        public BuildingGeometry.ILine GetLineToRun()
        {
            return this.m_slab.RunLine;
        }

        internal IList<BuildingStruct.Beam> GetIntersectingBeamsList()
        {
            return this.beams_list;
        }

        internal IList<BuildingStruct.ShearWall> GetIntersectingWallList()
        {
            return this.wall_list;
        }
    }
}
