/*
 * Builds a separate Building named "dummy" that holds the grids and structural elements of the
 * active building which belong to one grid plane or element group, added with AddOneWay. The
 * caller creates a manager, fills the result with one Build overload, then reads it with
 * GetFilteredBuilding. Build() resolves the grid's work plane and matching co-grids before
 * filtering elements. The two selector overloads add no grids and filter either against a supplied
 * plane or not at all. The m_showProjected flag is set by the constructors and by the selector
 * overloads, and it decides whether elements are tested against the plane or copied without a
 * test.
 */
using BuildingApp;
using BuildingGrid;
using BuildingGrid.planes;
using System;
using BuildingStruct;
using BuildingMath.Math.Geometry3D;
using BuildingGeometry;
using Tool_ConcreteDesign_Preproc;
using BuildingKernel;

namespace BuildingShell
{
    public class PlaneFilterManager
    {
        /// <summary>
        /// Source model; only its ActiveBuilding and Informer are read.
        /// </summary>
        private Construction m_inConstr;
        /// <summary>
        /// Null until a Build call stores a result; GetFilteredBuilding returns whatever was last
        /// stored here.
        /// </summary>
        private Building m_result;
        private BuildingGrid.planes.PLANE_TYPE m_planeType;
        /// <summary>
        /// Index passed with m_planeType to Grid.GetPlane to pick the work plane in Build().
        /// </summary>
        private int m_level;
        private string m_gridName;
        /// <summary>
        /// When true, an element is kept only if it passes its group's plane test; when false,
        /// every element of a selected group is taken.
        /// </summary>
        private bool m_showProjected;

        /// <summary>
        /// Sets up plane filtering for one level of the named grid; m_showProjected starts true, so
        /// Build() keeps only elements that lie in or cross that plane.
        /// </summary>
        public PlaneFilterManager(Construction con, string gridname, BuildingGrid.planes.PLANE_TYPE planeType, int level)
        {
            m_inConstr = con;
            m_planeType = planeType;
            m_level = level;
            m_gridName = gridname;

            m_showProjected = true;
        }

        // Заготовка для публикации для обычных этажей. 
        public PlaneFilterManager(Construction con, string gridname)
        {
            // Uses level 0 of the Z plane type with no plane test, so Build() copies every element
            // of the active building along with the grid and its co-grids.
            m_inConstr = con;
            m_planeType = PLANE_TYPE.planZ;
            m_level = 0;
            m_gridName = gridname;

            m_showProjected = false;
        }

        // Заготовка для публикации для обычных этажей. 
        public PlaneFilterManager(Construction con)
        {
            // The grid name defaults to empty and is replaced by the name of the active building's
            // first grid when there is an active building.
            m_inConstr = con;
            m_planeType = PLANE_TYPE.planZ;
            m_level = 0;
            m_gridName = "";

            if (con.ActiveBuilding != null)
            {
                // Any exception while reading the first grid is swallowed and leaves the name
                // empty; Build() then returns without a result if IdentifyGrid returns null for
                // it.
                try
                {
                    m_gridName = con.ActiveBuilding.Grids[0].Name;
                }
                catch (Exception)
                { }
            }

            m_showProjected = false;
        }

        /// <summary>
        /// Filters the active building against a plane supplied by the caller, without adding
        /// grids; it also leaves m_showProjected true for any later Build() call.
        /// </summary>
        public void Build(BuildingGrid.planes.Plane workPlane, ELEMENTS_SELECTOR selector)
        {
            m_showProjected = true;
            m_result = new Building("dummy", null);
            _addElements(workPlane,m_inConstr.ActiveBuilding, selector);
        }

        /// <summary>
        /// Copies every element of the selected groups with no plane test; workPlane is passed as
        /// null and is never read, because m_showProjected is set to false first.
        /// </summary>
        public void Build(ELEMENTS_SELECTOR selector)
        {
            m_showProjected = false;
            m_result = new Building("dummy", null);
            _addElements(null, m_inConstr.ActiveBuilding, selector);
        }

        public void Build()
        {
            // If no grid matches the name, the method returns before replacing m_result, so a
            // previous result, or null, stays in place.
            BuildingGrid.Grid g = m_inConstr.Informer.IdentifyGrid(m_gridName, true, false);

            if (g == null)
                return;

            m_result = new Building("dummy",null);
            // Добавляем грид
            m_result.Grids.AddOneWay(g);

            // Получаем этаж
            BuildingGrid.planes.Plane workPlane = null;
            // The plane chosen by type and level serves both the co-grid test and the element
            // filtering below.
            workPlane = g.GetPlane(m_planeType, m_level);

            Building b = m_inConstr.ActiveBuilding;
            // Добавляем подходящие коГриды
            for (int i = 0; i < b.Grids.NumberOfChildren; i++)
            {
                // A grid is taken only if it is not a basic grid and the informer reports it as a
                // co-grid of m_gridName.
                Grid cg = (Grid)b.Grids[i];
                // первый грид пропускается, так как является основным
                if (!cg.IsBasicGrid && m_inConstr.Informer.GridsCoGrids(cg.Name, m_gridName))
                {
                    if (m_showProjected)
                    {
                        bool iscoplanar = false;
                        // An exception from the coplanarity test counts as not coplanar, so that
                        // grid is left out and the build goes on.
                        try
                        {
                            iscoplanar = cg.IsCooPlanarWith(workPlane, m_planeType);
                        }
                        catch (Exception)
                        {
                            iscoplanar = false;
                        }
                        if (iscoplanar)
                            m_result.Grids.AddOneWay(cg);

                    }
                    else
                        m_result.Grids.AddOneWay(cg);
                }
            }

            // Добавляем элементы
            _addElements(workPlane, b, ELEMENTS_SELECTOR.All);

        }

        /// <summary>
        /// Walks the building's collections group by group, and the selector picks the groups.
        /// Beams covers beams, concrete beams and strip foundations; Columns_Braces covers bracings
        /// and columns; Supports covers supports and base elements; All covers these plus ground
        /// parts, slabs and shear walls. Each kept element is added to the matching collection of
        /// m_result.
        /// </summary>
        private void _addElements(BuildingGrid.planes.Plane workPlane, Building building, ELEMENTS_SELECTOR selector)
        {
            if (selector == ELEMENTS_SELECTOR.All || selector == ELEMENTS_SELECTOR.Beams)
            {
                // Добавляем балки
                for (int i = 0; i < building.Beams.NumberOfChildren; i++)
                {
                    Beam haveToAdd = (Beam)building.Beams[i];

                    if (m_showProjected)
                    {
                        bool iscoplanar = false;
                        // A linear member is kept if its line lies in the plane or the plane
                        // returns any intersection point. The intersection type is not checked
                        // here, unlike for columns and bracings, and the same rule holds for the
                        // concrete beams and strip foundations below.
                        if (workPlane.IsCooPlanarWith(haveToAdd.Line))
                        {
                            iscoplanar = true;
                        }
                        TYPE_OF_INTERSECTION notk = TYPE_OF_INTERSECTION.Online;
                        IPoint pnt = workPlane.IntersectsLine(haveToAdd.Line, ref notk);
                        if (pnt != null)
                            iscoplanar = true;

                        if (iscoplanar)
                            m_result.Beams.AddOneWay(haveToAdd);
                    }
                    else
                        m_result.Beams.AddOneWay(haveToAdd);
                }

                // Добавляем Ж.Б. балки
                for (int i = 0; i < building.ConcreteBeams.NumberOfChildren; i++)
                {
                    Beam haveToAdd = (Beam)building.ConcreteBeams[i];

                    if (m_showProjected)
                    {
                        bool iscoplanar = false;
                        if (workPlane.IsCooPlanarWith(haveToAdd.Line))
                        {
                            iscoplanar = true;
                        }
                        TYPE_OF_INTERSECTION notk = TYPE_OF_INTERSECTION.Online;
                        IPoint pnt = workPlane.IntersectsLine(haveToAdd.Line, ref notk);
                        if (pnt != null)
                            iscoplanar = true;

                        if (iscoplanar)
                            m_result.ConcreteBeams.AddOneWay(haveToAdd);
                    }
                    else
                        m_result.ConcreteBeams.AddOneWay(haveToAdd);
                    
                }

                // Добавляем ленточные фундаменты
                for (int i = 0; i < building.StripFoundations.NumberOfChildren; i++)
                {
                    StripFoundation haveToAdd = (StripFoundation)building.StripFoundations[i];

                    if (m_showProjected)
                    {
                        bool iscoplanar = false;
                        if (workPlane.IsCooPlanarWith(haveToAdd.Line))
                        {
                            iscoplanar = true;
                        }
                        TYPE_OF_INTERSECTION notk = TYPE_OF_INTERSECTION.Online;
                        IPoint pnt = workPlane.IntersectsLine(haveToAdd.Line, ref notk);
                        if (pnt != null)
                            iscoplanar = true;

                        if (iscoplanar)
                            m_result.StripFoundations.AddOneWay(haveToAdd);
                    }
                    else
                        m_result.StripFoundations.AddOneWay(haveToAdd);
                }
            }

            if (selector == ELEMENTS_SELECTOR.Columns_Braces || selector == ELEMENTS_SELECTOR.All)
            {
                // Добавляем раскосы
                for (int i = 0; i < building.Bracings.NumberOfChildren; i++)
                {
                    Bracing haveToAdd = (Bracing)building.Bracings[i];

                    if (m_showProjected)
                    {
                        bool iscoplanar = false;

                        // A bracing is kept as a whole as soon as one of its elements lies in the
                        // plane or intersects it with a type other than FalseIntersection. The
                        // loop stops at the first such element, and a bracing with no elements is
                        // left out.
                        for (int j = 0; j < haveToAdd.BracingElements.NumberOfChildren; j++)
                        {
                            BracingElement be = (BracingElement)haveToAdd.BracingElements[j];

                            if (workPlane.IsCooPlanarWith(be.Line))
                            {
                                iscoplanar = true;
                                break;
                            }
                            TYPE_OF_INTERSECTION ts = TYPE_OF_INTERSECTION.Online;
                            IPoint pnt = workPlane.IntersectsLine(be.Line, ref ts);
                            if (pnt != null && ts != TYPE_OF_INTERSECTION.FalseIntersection)
                            {
                                iscoplanar = true;
                                break;
                            }

                            
                        }
                       

                        if (iscoplanar)
                            m_result.Bracings.AddOneWay(haveToAdd);
                    }
                    else
                        m_result.Bracings.AddOneWay(haveToAdd);
                }

                // Добавляем колонны
                for (int i = 0; i < building.Columns.NumberOfChildren; i++)
                {
                    Column haveToAdd = (Column)building.Columns[i];

                    if (m_showProjected)
                    {
                        bool iscoplanar = false;

                        // A column is kept only when there is an intersection point whose type is
                        // not FalseIntersection; no coplanarity test is made for columns.
                        TYPE_OF_INTERSECTION ts = TYPE_OF_INTERSECTION.Online;
                        IPoint pnt = workPlane.IntersectsLine(haveToAdd.Line, ref ts);
                        if (pnt != null && ts != TYPE_OF_INTERSECTION.FalseIntersection)
                        {
                            iscoplanar = true;
                        }

                        if (iscoplanar)
                            m_result.Columns.AddOneWay(haveToAdd);
                    }
                    else
                        m_result.Columns.AddOneWay(haveToAdd);
                }


            }

            if (selector == ELEMENTS_SELECTOR.All)
            {
                // Добавляем плиты на грунте
                foreach (BuildingApp.BuildingStruct.Creature.Foundation.GroundPart haveToAdd in building.GroundParts.GetChildren())
                {
                    // A ground part is kept only when its area is coplanar with the plane. It goes
                    // into the result's Slabs collection, together with the slabs.
                    if (m_showProjected)
                    {
                        bool iscoplanar = false;
                        
                        if (workPlane.IsCooPlanarWith(haveToAdd.Area))
                                iscoplanar = true;

                        if (iscoplanar) 
                            m_result.Slabs.AddOneWay(haveToAdd);
                    }
                    else
                        m_result.Slabs.AddOneWay(haveToAdd);

                }
            }


            if (selector == ELEMENTS_SELECTOR.All)
            {
                // Добавляем плиты
                for (int i = 0; i < building.Slabs.NumberOfChildren; i++)
                {
                    Slab haveToAdd = (Slab)building.Slabs[i];

                    if (m_showProjected)
                    {
                        bool iscoplanar = false;

                        TYPE_OF_INTERSECTION ts = TYPE_OF_INTERSECTION.Online;
                        // A slab is kept when its area intersects the plane, with any intersection
                        // type, or lies in the plane.
                        bool pnt = workPlane.IntersectsArea(haveToAdd.Area, ref ts);
                        if (pnt || workPlane.IsCooPlanarWith(haveToAdd.Area))
                        {
                            iscoplanar = true;
                        }

                        if (iscoplanar) m_result.Slabs.AddOneWay(haveToAdd);
                    }
                    else
                        m_result.Slabs.AddOneWay(haveToAdd);
                }


                // Добавляем стены
                for (int i = 0; i < building.ShearWalls.NumberOfChildren; i++)
                {
                    ShearWall haveToAdd = (ShearWall)building.ShearWalls[i];

                    if (m_showProjected)
                    {
                        bool iscoplanar = false;

                        TYPE_OF_INTERSECTION ts = TYPE_OF_INTERSECTION.Online;
                        // A wall needs an area intersection that is not a FalseIntersection; being
                        // coplanar alone does not keep a wall.
                        bool pnt = workPlane.IntersectsArea(haveToAdd.Area, ref ts);
                        if (pnt && ts != TYPE_OF_INTERSECTION.FalseIntersection)
                        {
                            iscoplanar = true;
                        }

                        if (iscoplanar) m_result.ShearWalls.AddOneWay(haveToAdd);
                    }
                    else
                        m_result.ShearWalls.AddOneWay(haveToAdd);
                }
            }

            if (selector == ELEMENTS_SELECTOR.All || selector == ELEMENTS_SELECTOR.Supports)
            {
                // Добавляем опоры
                for (int i = 0; i < building.Supports.NumberOfChildren; i++)
                {
                    Support haveToAdd = (Support)building.Supports[i];

                    if (m_showProjected)
                    {
                        bool iscoplanar = false;

                        // A support is kept whatever the plane, whenever its group is selected,
                        // and base elements below are handled the same way.
                        iscoplanar = true;

                        if (iscoplanar) m_result.Supports.AddOneWay(haveToAdd);
                    }
                    else
                        m_result.Supports.AddOneWay(haveToAdd);


                }

                // Добавляем основания
                for (int i = 0; i < building.BaseElements.NumberOfChildren; i++)
                {
                    BaseElement haveToAdd = (BaseElement)building.BaseElements[i];

                    if (m_showProjected)
                    {
                        bool iscoplanar = false;

                        iscoplanar = true;

                        if (iscoplanar) m_result.BaseElements.AddOneWay(haveToAdd);
                    }
                    else
                        m_result.BaseElements.AddOneWay(haveToAdd);


                }
            }

        }

        /// <summary>
        /// Returns the result stored by the last Build call that got that far, or null if none has.
        /// </summary>
        public Building GetFilteredBuilding()
        {
            return m_result;
        }
    }

}
