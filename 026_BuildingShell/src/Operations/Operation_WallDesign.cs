/*
 * Prepares one shear wall for concrete wall design. The constructor first gathers the Z heights
 * where the wall's ends, beams and slabs meet it, and turns them into a list of vertical
 * distances. It then derives a critical height from the chain of non-basement walls stacked end to
 * end with this wall, using WallDesignPreproc.CalcHcrit. CheckWall_inBuilding later reuses that
 * distance list and the can-run flag, runs WallDesignPreproc.CheckWall on the wall's section and
 * geometry, and posts an error message for each known failure code.
 */
using System;
using System.Collections.Generic;
using BuildingApp;
using BuildingGeometry;
using BuildingMath;
using BuildingStruct;

using BuildingKernel;
using BuildingStruct.Section;
using BuildingMath.Math.Geometry3D;
using BuildingShell.Selection;
using MathNet.Numerics.LinearAlgebra.Double;
using InstantMemberDesign;
using System.Windows.Forms;
using BasicOperations;
using System.Collections;
using Tool_ConcreteDesign_Preproc;
using BuildingStaticAnalysis;
using System.Linq;
using BuildingShell.Operations;

namespace BuildingShell.Operations
{
    public class Operation_WallDesign
    {
        Informer m_informer;
        ShearWall m_wall;
        /// <summary>
        /// Sorted, distinct Z heights from _getLevelCoords; it always contains both ends of the
        /// wall's equivalent line.
        /// </summary>
        IList<double> level_list;
        /// <summary>
        /// Set by _calculateHcrit. When false, the distance list is cleared and
        /// CheckWall_inBuilding fails at once.
        /// </summary>
        bool m_can_run_wall;
        Resourcer m_res;
        BuildingApp.ConcreteDesign.ConcreteDesignData m_data;
        double m_hcrit;
        /// <summary>
        /// Vertical gaps between consecutive levels inside the wall's span, with short gaps merged
        /// into longer ones.
        /// </summary>
        List<double> m_distance_list;

        public bool Can_run_wall { get { return m_can_run_wall; } }

        public Operation_WallDesign(Informer info, ShearWall wall)
        {
            // Gaps no larger than this minimum floor height are not stored on their own but added
            // to a neighbouring longer gap.
            double StdFH = ConfigurationAdapter.AnalysisAdapter.WallFloorMinHeight;
            double tmp_dist = 0;
            m_res = wall.Mediator.ResourcesAccess;
            m_informer = info;
            m_data = info.GetConcreteDesignData(); 
            m_wall = wall;
            // Needs m_wall and m_informer already assigned, because _getLevelCoords reads both.
            level_list = _getLevelCoords();
            m_can_run_wall = true;

            m_distance_list = new List<double>();
            // The distance list is built first so that _calculateHcrit can use it. If
            // _calculateHcrit then sets m_can_run_wall to false, the distance list is emptied.
            if ( m_can_run_wall )
            {
                ILine line = m_wall.GetEquivalentLine();
                double line_start = line.SNode.Z;
                double line_end = line.ENode.Z;

                List<double> level_cuttedlist = new List<double>();
                // Keeps levels in the closed range from the wall's start Z to its end Z. Because
                // the source list is sorted and holds both ends, the cut list runs from line_start
                // up to line_end.
                for(int i = 0; i < level_list.Count; i ++)
                {
                    if(level_list[i] >= line_start && level_list[i] <= line_end)
                    {
                        level_cuttedlist.Add(level_list[i]);
                    }

                }
                // Example with StdFH = 2 and levels 0, 3, 4, 7: the gaps are 3, 1 and 3. The first
                // 3 is stored. The 1 is held in tmp_dist. The last 3 becomes 3 + 1 = 4, giving [3,
                // 4]. A short gap is added to the next long gap.
                for (int i = 1; i < level_cuttedlist.Count; i++)
                {
                    double dist = level_cuttedlist[i] - level_cuttedlist[i-1];
                    if (dist > StdFH)
                    {
                        m_distance_list.Add(dist + tmp_dist);
                        tmp_dist = 0;
                    }
                    else
                    {
                        tmp_dist += dist;
                    }
                }

                // Short gaps left after the last long gap are added to the last entry. If no gap
                // exceeds StdFH, the list stays empty and the held height is dropped.
                if ( m_distance_list.Count > 0 )
                    m_distance_list[m_distance_list.Count - 1] += tmp_dist;
            }
            _calculateHcrit();
            if ( !m_can_run_wall )
                m_distance_list.Clear();
        }

        /// <summary>
        /// Duplicates are rejected with Contains, which compares doubles exactly, so heights that
        /// differ only by rounding are both kept.
        /// </summary>
        IList<double> _getLevelCoords()
        {
            List<double> rt = new List<double>();

            Line line = m_wall.GetEquivalentLine();
            rt.Add(line.SNode.Z);
            rt.Add(line.ENode.Z);

            //Beams
            foreach (Beam beam in m_informer.Construction.ActiveBuilding.Beams.GetChildren())
            {
                TYPE_OF_INTERSECTION type = TYPE_OF_INTERSECTION.NO_INTERSECTION;
                // Point where the beam line crosses the wall's equivalent line, with both ends
                // counted.
                IPoint pnt = beam.Line.IntersectsLine(line, Geometry.Type_of_Intersection.CloseBoth);
                if (pnt != null)
                    if (!rt.Contains(pnt.Z))
                        rt.Add(pnt.Z);

                IPoint pntTmp = null;
                bool found = m_wall.Area.AnyIntersectionWithLine(beam.Line, ref type, ref pntTmp);
                if (found)
                {
                    // When the beam overlaps the wall area, every intersection of the beam with
                    // the area is collected, and only points inside or on the area are kept.
                    // Otherwise the single crossing point returned with the type is used.
                    if (type == TYPE_OF_INTERSECTION.OVERLAP)
                    {
                        bool parced_tmp_0 = false;
                        IList<IPoint> intersections = m_wall.Area.GetIntersections(beam.Line, ref parced_tmp_0);
                        if (intersections != null)
                            foreach (IPoint pTMP in intersections)
                            {
                                if (pTMP != null)
                                {
                                    if (m_wall.Area.containsPointClose(pTMP))
                                    {
                                        if (!rt.Contains(pTMP.Z))
                                        {
                                            rt.Add(pTMP.Z);
                                        }
                                    }
                                }
                            }
                    }
                    else
                    {
                        if (pntTmp != null)
                            if (!rt.Contains(pntTmp.Z))
                                rt.Add(pntTmp.Z);
                    }
                }
            }

            //Slabs
            foreach (Slab slab in m_informer.Construction.ActiveBuilding.Slabs.GetChildren())
            {
                TYPE_OF_INTERSECTION type = TYPE_OF_INTERSECTION.NO_INTERSECTION;
                // Height where the equivalent line passes through the slab area.
                IPoint p = slab.Area.TrulyIntersectsLine(line, ref type);
                if (p != null)
                    if (!rt.Contains(p.Z))
                        rt.Add(p.Z);
            }

            // Walls
            foreach ( Slab slab in m_informer.Construction.ActiveBuilding.Slabs.GetChildren())
            {
                // Intersection points between each slab area and the wall area, giving heights
                // where slab edges meet the wall plane.
                IList<IPoint> tmp_list  = slab.Area.PureIntersectionWithArea(m_wall.Area);
                foreach ( IPoint p in tmp_list)
                {
                    if (p != null)
                        if (!rt.Contains(p.Z))
                            rt.Add(p.Z);
                }
                
            }

            // Ascending order is required, because the constructor takes differences of
            // neighbouring entries.
            rt.Sort();
            return rt;
        }

        void _calculateHcrit()
        {
            // The EC norm maps to the EC rule; any other norm maps to EKOS.
            Tool_ConcreteDesign_Preproc.DESIGN_RULE codes = m_data.CDD_Norm == BuildingApp.ConcreteDesign.CDD_Norm.EC ? Tool_ConcreteDesign_Preproc.DESIGN_RULE.EC : Tool_ConcreteDesign_Preproc.DESIGN_RULE.EKOS;
            bool useQuake = m_informer.Construction.QuakeInfo.UseQuake;

            m_hcrit = 0;

            ILine line = m_wall.GetEquivalentLine();
            // Basement walls use their full equivalent-line length as hcrit, or zero under EC
            // without quake. They return early, so the foundation check below is skipped and
            // m_can_run_wall stays true.
            if (m_wall.GetType() == PLACEMENT_TYPE.BASE)
            {
                m_can_run_wall = true;
                m_hcrit = line.Length();
                if (m_data.CDD_Norm == BuildingApp.ConcreteDesign.CDD_Norm.EC)
                {
                    if (!m_informer.Construction.QuakeInfo.UseQuake)
                        m_hcrit = 0;
                }
                return;
            }

            double top_length = m_wall.GetTopLength();

            double startLevel = line.SNode.Z;
            double endLevel = line.ENode.Z;

            // Track the lowest start Z and highest end Z over the chain of joined walls. Hcritvect
            // keeps the start point of the lowest wall found so far.
            double Hcirt_start = startLevel;
            double Hcirt_end = endLevel; 

            BuildingMath.Math.Vector3D Hcritvect = line.SNode.V;

            double startLength = line.Length();

            FilterManager fmanager = new FilterManager(m_informer.Construction.ActiveBuilding);
            Dictionary<double, double> level_length = new Dictionary<double, double>();

            StructuralElementsComparer comparer = new StructuralElementsComparer(m_informer);

            // All shear walls ordered by StructuralElementsComparer. The cast assumes GetListOf
            // returns a List instance.
            List<ModelComponent> list = (List<ModelComponent>)fmanager.GetListOf(typeof(ShearWall));
            list.Sort(comparer);

            IList<ShearWall> counted_in_walls = new List<ShearWall>();  
            counted_in_walls.Add(m_wall);

            // A wall joins the chain when its start point equals a chained wall's end point, or
            // its end point equals a chained wall's start point, meaning it sits directly above or
            // below.
            for (int i = 0; i < list.Count; i ++)
            {
                ShearWall wall = (ShearWall)list[i];
                if(wall.GetType() == PLACEMENT_TYPE.BASE || counted_in_walls.Contains(wall))
                    continue;

                Line line_looped = wall.GetEquivalentLine();
                foreach (ShearWall temp_wall in counted_in_walls)
                {
                    Line line_temp = temp_wall.GetEquivalentLine();
                    if (line_looped.SNode.V == line_temp.ENode.V || line_looped.ENode.V == line_temp.SNode.V)
                    {
                        counted_in_walls.Add(wall);
                        if (line_looped.SNode.Z < Hcirt_start)
                        {
                            Hcirt_start = line_looped.SNode.Z;
                            Hcritvect = line_looped.SNode.V;
                        }

                        if (line_looped.ENode.Z > Hcirt_end)
                        {
                            Hcirt_end = line_looped.ENode.Z;
                        }
                        break;
                    }
                }
            }
            
             // from_end
            for (int i = list.Count - 1; i >= 0;  i--)
            {
                ShearWall wall = (ShearWall)list[i];
                if (wall.GetType() == PLACEMENT_TYPE.BASE || counted_in_walls.Contains(wall))
                    continue;

                Line line_looped = wall.GetEquivalentLine();
                foreach (ShearWall temp_wall in counted_in_walls)
                {
                    Line line_temp = temp_wall.GetEquivalentLine();
                    if (line_looped.SNode.V == line_temp.ENode.V || line_looped.ENode.V == line_temp.SNode.V)
                    {
                        counted_in_walls.Add(wall);
                        if (line_looped.SNode.Z < Hcirt_start)
                        {
                            Hcirt_start = line_looped.SNode.Z;
                            Hcritvect = line_looped.SNode.V;
                        }

                        if (line_looped.ENode.Z > Hcirt_end)
                        {
                            Hcirt_end = line_looped.ENode.Z;
                        }
                        break;
                    }
                }
            }
             

            // Total equivalent-line length of the chain; for example, three stacked 3 m walls give
            // 9.
            double sum_length = 0;
            foreach (ShearWall wall in counted_in_walls)
            {
                sum_length += wall.GetEquivalentLine().Length();
            }

            // Design can run only if the lowest point of the chain is a foundation position.
            m_can_run_wall = m_informer.IsFoundationPos(Hcritvect);
            double right_unblocked_point = 0;
            int count = 0;
            // The first stored distance and the number of distances are passed to CalcHcrit; both
            // stay zero when the list is empty.
            if ( m_distance_list !=null && m_distance_list.Count > 0 )
            {
                right_unblocked_point = m_distance_list[0];
                count = m_distance_list.Count;
            }
            double tmp_hcrit = WallDesignPreproc.CalcHcrit(sum_length, top_length, codes, useQuake, right_unblocked_point, count);
            // CalcHcrit measures from the chain base, so the height by which this wall starts
            // above that base is subtracted. Example: a result of 5 with the chain starting at 0
            // and this wall at 3 gives 2; a wall starting at 6 gives -1.
            m_hcrit = tmp_hcrit - (startLevel - Hcirt_start);

        }

		public double Hcrit { get { return m_hcrit; } }


        public List<double> Distance_list { get { return m_distance_list; } }

        /// <summary>
        /// Returns true only when the checker reports NONE. Each known error code adds one ERROR
        /// message prefixed with the wall name.
        /// </summary>
        internal bool CheckWall_inBuilding(bool silent, bool warning_mode)
        {
            if (!m_can_run_wall)
            {
                MessageBroadcaster.AddMessage(m_wall.Name + " : " + m_res.GetResourceString("MSG_WallChecking_ERROR_CANNOT_MAKE_MODEL"), MESSAGE_TYPE.ERROR);
                return false;
            }
            // Passes the merged storey distances, not the raw level heights.
            WALL_DESIGN_ERROR rt = checkWall_full(m_distance_list);
            if (rt != WALL_DESIGN_ERROR.NONE)
            {
                if (rt == WALL_DESIGN_ERROR.ERROR_A1)
                {

                    MessageBroadcaster.AddMessage(m_wall.Name + " : " + m_res.GetResourceString("MSG_WallChecking_ERROR_A1"), MESSAGE_TYPE.ERROR);
                }
                else if (rt == WALL_DESIGN_ERROR.ERROR_A2)
                {
                    MessageBroadcaster.AddMessage(m_wall.Name + " : " + m_res.GetResourceString("MSG_WallChecking_ERROR_A2"), MESSAGE_TYPE.ERROR);
                }
                else if (rt == WALL_DESIGN_ERROR.ERROR_COL_THICKNESS || rt == WALL_DESIGN_ERROR.ERROR_WEB_THICNESS)
                {
                    MessageBroadcaster.AddMessage(m_wall.Name + " : " + m_res.GetResourceString("MSG_WallChecking_ERROR_THICKNESS"), MESSAGE_TYPE.ERROR);
                }
                else if ( rt == WALL_DESIGN_ERROR.ERROR_LENGTH)
                {
                    MessageBroadcaster.AddMessage(m_wall.Name + " : " + m_res.GetResourceString("MSG_WallChecking_ERROR_LEN"), MESSAGE_TYPE.ERROR);
                }
                else if ( rt == WALL_DESIGN_ERROR.ERROR_DIM)
                {
                    MessageBroadcaster.AddMessage(m_wall.Name + " : " + m_res.GetResourceString("MSG_WallChecking_ERROR"), MESSAGE_TYPE.ERROR);
                }
            }
            return rt == WALL_DESIGN_ERROR.NONE;
        }

        internal bool CheckWall_Input() {
            return true;
        }



        /// <summary>
        /// Basement placement maps to the basement wall type; every other placement maps to the
        /// regular type.
        /// </summary>
        Tool_ConcreteDesign_Preproc.WALL_TYPE _getType(PLACEMENT_TYPE sHEAR_WALL_TYPE) {

            switch (sHEAR_WALL_TYPE) {
                case PLACEMENT_TYPE.BASE:
                    return Tool_ConcreteDesign_Preproc.WALL_TYPE.WT_BASEMENT;
                default:
                    return Tool_ConcreteDesign_Preproc.WALL_TYPE.WT_REGULAR;
            }
        }

        /// <summary>
        /// The parameter hides the level_list field. CheckWall_inBuilding supplies m_distance_list
        /// here.
        /// </summary>
        WALL_DESIGN_ERROR checkWall_full(List<double> level_list) {
            ShearWall wall = m_wall;
            // The cast assumes the wall's section is a ShearWallSectionType.
            ShearWallSectionType section = (ShearWallSectionType)m_informer.GetSection(wall.Section_ID);

            double midle_thickness = section.Web_Thickness;
            double left_thickness = section.Left_column_thickness;
            double right_thickness = section.Right_column_thickness;

            ILine eqLine = wall.GetEquivalentLine();

            // The top length comes from GetTopLength; the bottom length is the equivalent line's
            // length.
            double top_length = wall.GetTopLength();
            double bottom_length = eqLine.Length();

            bool useQuake = m_informer.Construction.QuakeInfo.UseQuake;

            WallDesignPreproc wdp = new WallDesignPreproc(midle_thickness,
                left_thickness,
                right_thickness,
                bottom_length,
                top_length,
                wall.A1,
                wall.A2,
                level_list, // V level_list je soubor vsech vysek, kudy vede stena+ navic urovne Budov ( tyto vysky v mezisouboru se oznacuj se podivne)
                _getType(wall.GetType()),
                m_data.CDD_Norm == BuildingApp.ConcreteDesign.CDD_Norm.EC ? Tool_ConcreteDesign_Preproc.DESIGN_RULE.EC : Tool_ConcreteDesign_Preproc.DESIGN_RULE.EKOS,
            useQuake);

            return wdp.CheckWall();

        }

	}
}
