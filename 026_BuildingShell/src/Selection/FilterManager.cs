/*
 * Finds components of a building model by walking its component tree and keeping those that match
 * a type and a geometric test. The walk starts at the Building given to the constructor and visits
 * each node before its children, so results come back in tree order. Each query is built in
 * layers: GetListOf adds a runtime type test in front of a predicate, and that predicate checks
 * heights, line crossings or area intersections before calling any extra AssignmentFilter. The
 * stored building is the only shared state, and every call walks the whole tree again and returns
 * a new list. LinearComparer sorts linear elements by the height of their start node.
 */
using System;
using System.Collections.Generic;

using BasicOperations;
using BuildingApp.BuildingStruct.Creature.Linear;
using BuildingGeometry;
using BuildingKernel;
using BuildingMath;
using static BuildingMath.Geometry;
using BuildingMath.Math;
using BuildingStruct;
using COMPARISON = Global_Classes.COMPARISON;
using DERIVATIVE_PHYSICAL_UNITS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;


namespace BuildingShell.Selection
{
    /// <summary>
    /// Each query here is stateless apart from the stored building, so the same instance can answer
    /// many queries, and changes to the model show up in the next call.
    /// </summary>
    public class FilterManager
    {
        #region ATTRIBUTES

        /// <summary>
        /// Root of every traversal. If it is null, every query throws, because the type test in
        /// GetListOf calls GetType on the root before anything else.
        /// </summary>
        private Building inBuilding = null;

        #endregion

        #region CONSTRUCTOR

        public FilterManager(Building building)
        {
            this.inBuilding = building;
        }
        #endregion

        #region MAIN METHODS

        #region MODELCOMPONENT
        /// <summary>
        /// Collects every component that passes the predicate. The list is filled in place by the
        /// recursion. The root building is tested as well as its descendants.
        /// </summary>
        private IList<ModelComponent> GetCollection(Predicate<ModelComponent> AssignmentFilter)
        {
            IList<ModelComponent> list = new List<ModelComponent>();
            GetCollectionRecursive(AssignmentFilter, list, this.inBuilding);
            return list;
        }

        /// <summary>
        /// Pre-order depth-first walk: a matching parent is added before any of its children, and
        /// children are visited by index from 0 to NumberOfChildren - 1. Recursion depth equals the
        /// depth of the tree.
        /// </summary>
        private void GetCollectionRecursive(Predicate<ModelComponent> AssignmentFilter, IList<ModelComponent> list, ModelComponent comp)
        {
            if (AssignmentFilter(comp))
                list.Add(comp);

            for (int i = 0; i < comp.NumberOfChildren; i++)
            {
                ModelComponent child = comp[i];
                GetCollectionRecursive(AssignmentFilter, list, child);
            }
        }

        /// <summary>
        /// The type test runs first and &amp;&amp; short-circuits, so the extra filter can cast
        /// with `as` and never sees a component of the wrong type.
        /// </summary>
        private IList<ModelComponent> GetListOf(Type type, Predicate<ModelComponent> AssignmentFilter)
        {
            return GetCollection
            (
               delegate(ModelComponent _object)
               {
                   // Uses the runtime type with IsAssignableFrom, so a requested base type also
                   // matches instances of any type derived from it.
                   if (type.IsAssignableFrom(_object.GetType()) && AssignmentFilter(_object)) return true;
                   else return false;
               }
            );


        }
        /// <summary>
        /// Public form with only the type test. Every component in the tree assignable to the type
        /// is returned.
        /// </summary>
        public IList<ModelComponent> GetListOf(Type type)
        {
            return GetCollection
            (
               delegate(ModelComponent _object)
               {
                   if (type.IsAssignableFrom(_object.GetType())) return true;
                   else return false;
               }
            );

        }
        #endregion

        #region HORIZONTAL BEAMS
        /// <summary>
        /// Keeps beams that are horizontal and whose start node Z is judged EQUAL to z by
        /// CompareDouble. Only SNode.Z is compared with z.
        /// </summary>
        private IList<ModelComponent> getHorizontalBeamsAt(double z, Predicate<ModelComponent> AssignmentFilter)
        {
            return GetListOf
            (
               typeof(BuildingStruct.Beam),
               delegate(ModelComponent ob)
               {
                   // Cannot be null here, because GetListOf has already checked that the object is
                   // a Beam.
                   BuildingStruct.Beam beam = ob as BuildingStruct.Beam;
                   if (beam.Line.IsHorizontal() && VELRANEX_Math.CompareDouble(beam.Line.SNode.Z, z, DERIVATIVE_PHYSICAL_UNITS.UNDEFINED) == COMPARISON.EQUAL && AssignmentFilter(ob)) return true;
                   else return false;
               }
            );
        }

        public IList<ModelComponent> GetHorizontalBeamsAt(double z)
        {
            // The accept-all filter leaves only the horizontality and height tests.
            return this.getHorizontalBeamsAt(z, delegate(ModelComponent ob) { return true; });
        }
        #endregion

        #region CROSSED BEAMS
        /// <summary>
        /// Shared body of the "passing from" queries. The requested type only selects candidates,
        /// and the ignore flags go unchanged to line_passes. The cast inside expects the type to
        /// derive from LinearElement.
        /// </summary>
        private IList<ModelComponent> getBeamsPassingFrom(double z, Type type, bool ignore_starting, bool ignore_ending, Predicate<ModelComponent> AssignmentFilter)
        {
            return GetListOf
            (
               type,
               delegate(ModelComponent ob)
               {
                   BuildingStruct.LinearElement beam = ob as BuildingStruct.LinearElement;
                   bool passes = line_passes(beam.Line, z, ignore_starting, ignore_ending);
                   if (passes && AssignmentFilter(ob)) return true;
                   else return false;
               }
            );
        }

        /// <summary>
        /// A line passes height z when its Z range [minz, maxz] contains z. Touching z at an end
        /// counts unless that end is ignored. "Starting" means the lower end and "ending" the upper
        /// end, whichever node holds it. Example: a line from Z 6 down to 3 with z = 3 has minz = 3
        /// EQUAL z. It passes with ignore_starting false and is excluded with ignore_starting true.
        /// </summary>
        private bool line_passes(Line line, double z, bool ignore_starting, bool ignore_ending)
        {
            double minz = 0;
            double maxz = 0;
            minz = Math.Min(line.SNode.Z, line.ENode.Z);
            maxz = Math.Max(line.SNode.Z, line.ENode.Z);

            COMPARISON firstevaluated = VELRANEX_Math.CompareDouble(minz, z, DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            COMPARISON secondevaluated = VELRANEX_Math.CompareDouble(maxz, z, DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            // Excluded when the whole range lies below z (maxz < z) or above it (minz > z). An end
            // equal to z is not excluded by this line.
            bool excluded = (secondevaluated == COMPARISON.FIRST_IS_SMALLER || firstevaluated == COMPARISON.FIRST_IS_LARGER);

            if (ignore_starting)
            {
                // Drops lines whose lowest point sits exactly at z.
                excluded |= firstevaluated == COMPARISON.EQUAL;
            }

            if (ignore_ending)
            {
                // Drops lines whose highest point sits exactly at z.
                excluded |= secondevaluated == COMPARISON.EQUAL;
            }

            return !excluded;
        }

        /// <summary>
        /// Metodo utilizado para sacar las beams que pasan por la altura z.
        /// </summary>
        public IList<ModelComponent> GetBeamsPassingFrom(double z)
        {
            // Both flags are false, so beams that only touch z at either end are included.
            return this.getBeamsPassingFrom(z, typeof(Beam), false, false, delegate(ModelComponent ob) { return true; });
        }

        /// <summary>
        /// Metodo utilizado para sacar las CompositeBeam que pasan por la altura z.
        /// </summary>
        public IList<ModelComponent> GetCompositeBeamsPassingFrom(double z)
        {
            return this.getBeamsPassingFrom(z, typeof(CompositeBeam), false, false, delegate(ModelComponent ob) { return true; });
        }
        /// <summary>
        /// Metodo utilizado para sacar las ConcreteBeam que pasan por la altura z.
        /// </summary>
        public IList<ModelComponent> GetConcreteBeamsPassingFrom(double z)
        {
            return this.getBeamsPassingFrom(z, typeof(ConcreteBeam), false, false, delegate(ModelComponent ob) { return true; });
        }

        public IList<ModelComponent> GetStripsPassingFrom(double z)
        {
            return this.getBeamsPassingFrom(z, typeof(StripFoundation), false, false, delegate(ModelComponent ob) { return true; });
        }

        /// <summary>
        /// Metodo utilizado para sacar las SteelBeam que pasan por la altura z.
        /// </summary>
        public IList<ModelComponent> GetSteelBeamsPassingFrom(double z)
        {
            return this.getBeamsPassingFrom(z, typeof(SteelBeam), false, false, delegate(ModelComponent ob) { return true; });
        }
        /// <summary>
        /// Metodo utilizado para sacar las Columns que pasan por la altura z sin terminar en ella
        /// </summary>
        public IList<ModelComponent> GetColumnsPassingFrom(double z)
        {
            // ignore_ending is true, so a column ending at z is left out and one starting at z is
            // kept. Example at z = 3: a column from 0 to 3 is excluded, and one from 3 to 6 is
            // returned.
            return this.getBeamsPassingFrom(z, typeof(Column), false, true, delegate(ModelComponent ob) { return true; });
        }

        /// <summary>
        /// Metodo utilizado para sacar las SteelColumns que pasan por la altura z sin terminar en ella
        /// </summary>
        public IList<ModelComponent> GetSteelColumnsPassingFrom(double z)
        {
            return this.getBeamsPassingFrom(z, typeof(SteelColumn), false, true, delegate(ModelComponent ob) { return true; });
        }
        /// <summary>
        /// Metodo utilizado para sacar las ConcreteColumns que pasan por la altura z sin terminar en ella
        /// </summary>
        public IList<ModelComponent> GetConcreteColumnsPassingFrom(double z)
        {
            return this.getBeamsPassingFrom(z, typeof(ConcreteColumn), false, true, delegate(ModelComponent ob) { return true; });
        }

        /// <summary>
        /// The take flags are inverted into ignore flags, so true means an end lying at z still
        /// counts. The wall's height span comes from GetEquivalentLine. No extra filter is applied.
        /// </summary>
        public IList<ModelComponent> GetWallsPassingFrom(double z, bool take_starting_from, bool take_ending_to)
        {
            IList<ModelComponent> list = this.GetListOf(
               typeof(ShearWall),
               delegate(ModelComponent ob)
               {
                   ShearWall wall = ob as ShearWall;
                   bool passes = line_passes(wall.GetEquivalentLine(), z, !take_starting_from, !take_ending_to);
                   if (passes) return true;
                   else return false;
               }
            );

            return list;
        }
        #endregion

        #region BRACING
        /// <summary>
        /// A bracing is returned as soon as any one of its elements passes z. A bracing with no
        /// elements is never returned. The take flags are inverted into ignore flags as for walls.
        /// </summary>
        public IList<ModelComponent> GetBracesPassingFrom(double z, bool take_starting_from, bool take_ending_to)
        {
            IList<ModelComponent> list = this.GetListOf(
               typeof(Bracing),
               delegate(ModelComponent ob)
               {
                   Bracing wall = ob as Bracing;
                   for (int idx = 0; idx < wall.BracingElements.NumberOfChildren; idx++)
                   {
                       BuildingStruct.BracingElement element = (BuildingStruct.BracingElement)wall.BracingElements[idx];
                       bool passes = line_passes(element.Line, z, !take_starting_from, !take_ending_to);
                       if (passes) return true;
                   }
                   return false;
               }
            );

            return list;
        }
        #endregion

        #region WALLS UNDER AREA

        /// <summary>
        /// Matches walls whose top line has at least one intersection point with the area. Only the
        /// count of returned points decides; the intersected flag is not read.
        /// </summary>
        private IList<ModelComponent> getWallsUnderArea(Area area, Predicate<ModelComponent> AssignmentFilter)
        {
            IList<ModelComponent> list = this.GetListOf(
               typeof(ShearWall),
               delegate(ModelComponent _object)
               {
                   ShearWall wall = _object as ShearWall;
                   Line line = (Line)wall.GetTopLine();
                   bool intersected = false;
                   IList<IPoint> list2 = area.GetIntersections(line, ref intersected);
                   if (list2.Count >= 1 && AssignmentFilter(_object)) return true;
                   else return false;
               }
            );

            return list;
        }

        public IList<ModelComponent> GetShearWallsUnderArea(Area area)
        {
            // Accept-all filter, so every wall whose top line meets the area is returned.
            return getWallsUnderArea(area, delegate(ModelComponent _object)
            {
                return true;
            }
            );
        }
        #endregion

        #region COLUMNS

        /// <summary>
        /// First narrows columns to the Z span of the line. Then it keeps only those whose own line
        /// actually intersects it. ignore_start_at_z2 is true, so columns whose lowest point equals
        /// the line's top Z are dropped before the intersection test.
        /// </summary>
        internal IList<ModelComponent> GetColumnsIntersectingLine(ILine line)
        {
            double start_z = Math.Min(line.SNode.Z, line.ENode.Z);
            double end_z = Math.Max(line.SNode.Z, line.ENode.Z);
            return getColumnsIntersectingLevels(start_z, end_z, false, true, delegate(ModelComponent _object)
            {
                Column col = _object as Column;
                // A non-null point with ONLY_BETWEEN is taken as a real crossing of the two lines.
                IPoint reference_pt = col.Line.IntersectsLine(line, Type_of_Intersection.ONLY_BETWEEN);
                if (reference_pt != null) return true;
                else return false;
            }
            );
        }
        #endregion

        #region BEAMS UNDER AREA



        /// <summary>
        /// `points` is the minimum number of intersection points between the element's line and the
        /// area. The line must also be coplanar with the area, and only then is the extra filter
        /// called.
        /// </summary>
        private IList<ModelComponent> getBeamsUnderArea(Type type, Area area, int points, Predicate<ModelComponent> AssignmentFilter)
        {
            IList<ModelComponent> list = this.GetListOf(
               type,
               delegate(ModelComponent _object)
               {
                   // If the requested type is not a LinearElement, every candidate is rejected, so
                   // the result is empty rather than a failed cast.
                   if (!typeof(BuildingStruct.LinearElement).IsAssignableFrom(type)) return false;
                   
                   BuildingStruct.LinearElement beam = _object as BuildingStruct.LinearElement;
                   Line line = beam.Line;
                   bool intersected = false;
                   IList<IPoint> list2 = area.GetIntersections(line, ref intersected);
                   if (list2.Count >= points && area.IsCooplanarWith(line) && AssignmentFilter(_object)) return true;
                   else return false;
               }
            );

            return list;
        }

        /// <summary>
        /// Finds beams that lie within the area along inbeam. A candidate needs at least two
        /// intersection points with the area, must not be inbeam itself, and must be parallel to
        /// the area. Both its end nodes are projected onto inbeam's line, and the candidate is kept
        /// only when that projected segment overlaps inbeam. The filter casts to Beam, so `type` is
        /// expected to be a Beam type.
        /// </summary>
        public IList<ModelComponent> GetBeamsUnderAreaResidingBeam(Area area, BuildingStruct.Beam inbeam,Type type)
        {
            return getBeamsUnderArea(type, area, 2, delegate(ModelComponent _object)
            {
                BuildingStruct.Beam below_beam= _object as BuildingStruct.Beam;
                // Reference comparison, so inbeam is never returned as lying under itself.
                if (below_beam == inbeam) return false;
                if (!area.isParallel(below_beam.Line)) return false;
                
                IPoint projection_s = inbeam.Line.ProjectionOnLine(below_beam.Line.SNode);
                IPoint projection_e = inbeam.Line.ProjectionOnLine(below_beam.Line.ENode);
                Line projectedline = new Line(projection_s, projection_e);
                // A zero direction means both end nodes project onto the same point, as for a beam
                // perpendicular to inbeam. Such a beam is rejected.
                if (projectedline.Direction == Vector3D.Zero) return false;
                if (inbeam.Line.Overlaps(projectedline))
                {
               return true;
                }
                return false;
            }
            );
        }




        /// <summary>
        /// One intersection point is enough here, unlike the two required by
        /// GetBeamsUnderAreaResidingBeam.
        /// </summary>
        public IList<ModelComponent> GetCompositeBeamsUnderArea(Area area)
        {
            return getBeamsUnderArea(typeof(CompositeBeam), area, 1, delegate(ModelComponent _object)
            {
                return true;
            }
            );
        }

        public IList<ModelComponent> GetConcreteBeamsUnderArea(Area area)
        {
            return getBeamsUnderArea(typeof(ConcreteBeam), area, 1, delegate(ModelComponent _object)
            {
                return true;
            }
            );
        }

        public IList<ModelComponent> GetSteelBeamsUnderArea(Area area)
        {
            return getBeamsUnderArea(typeof(SteelBeam), area, 1, delegate(ModelComponent _object)
            {
                return true;
            }
            );
        }

        /// <summary>
        /// Uses typeof(Beam), so any component assignable to Beam is a candidate.
        /// </summary>
        public IList<ModelComponent> GetBeamsUnderArea(Area area)
        {
            return getBeamsUnderArea(typeof(Beam), area, 1, delegate(ModelComponent _object)
            {
                return true;
            }
            );
        }
        #endregion

        #region CHECK LINES AND AREAS BETWEEN HEIGHTS
        /// <summary>
        /// Metodo auxiliar compartido por todas aquellas funciones que buscan algo por entre dos alturas. Básicamente comprueba si la linea esta entre las alturas
        /// </summary>
        private bool checkLineIsBetweenLimints(Line line, double z1, double z2, bool ignore_start_at_z1, bool ignore_start_at_z2)
        {

            // Treats z1 as the lower and z2 as the upper limit, comparing maxz with z1 and minz
            // with z2. Here `passing` actually marks a line lying outside the range, and the
            // method returns its negation. The first flag drops lines whose top equals z1, and the
            // second drops lines whose bottom equals z2. Example with z1 = 3 and z2 = 6: a column
            // from 0 to 3 is kept unless ignore_start_at_z1 is set, and a column from 6 to 9 is
            // kept unless ignore_start_at_z2 is set.
            double minz = Math.Min(line.SNode.Z, line.ENode.Z);
            double maxz = Math.Max(line.SNode.Z, line.ENode.Z);
            bool passing = false;

            COMPARISON firstevaluated = VELRANEX_Math.CompareDouble(maxz, z1, DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            COMPARISON secondevaluated = VELRANEX_Math.CompareDouble(minz, z2, DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
            // The four branches cover every combination of the two flags, so exactly one of them
            // assigns `passing`.
            if (ignore_start_at_z2 && !ignore_start_at_z1)
                passing = firstevaluated == COMPARISON.FIRST_IS_SMALLER || secondevaluated == COMPARISON.FIRST_IS_LARGER || secondevaluated == COMPARISON.EQUAL;
            else if (!ignore_start_at_z2 && ignore_start_at_z1)
                passing = firstevaluated == COMPARISON.FIRST_IS_SMALLER || secondevaluated == COMPARISON.FIRST_IS_LARGER || firstevaluated == COMPARISON.EQUAL;
            else if (ignore_start_at_z2 && ignore_start_at_z1)
                passing = firstevaluated == COMPARISON.FIRST_IS_SMALLER || secondevaluated == COMPARISON.FIRST_IS_LARGER || secondevaluated == COMPARISON.EQUAL || firstevaluated == COMPARISON.EQUAL;
            else if (!ignore_start_at_z2 && !ignore_start_at_z1)
                passing = firstevaluated == COMPARISON.FIRST_IS_SMALLER || secondevaluated == COMPARISON.FIRST_IS_LARGER;
            // Returns true when the line overlaps or touches [z1, z2], minus any ends excluded by
            // the flags.
            return !passing;
        }

        /// <summary>
        /// Relación de muros que existen entre dos niveles o más
        /// </summary>
        private IList<ModelComponent> getWallsIntersectingLevels(double z1, double z2,Predicate<ModelComponent>AssignmentFilter)
        {
            IList<ModelComponent> list = this.GetListOf(
               typeof(ShearWall),
               delegate(ModelComponent ob)
               {
                   ShearWall wall = ob as ShearWall;
                   // The wall's height span is taken only from the first two points of its Area.
                   Line line = new Line(wall.Area[0], wall.Area[1]);
                   if (checkLineIsBetweenLimints(line, z1, z2, false, false) && AssignmentFilter(ob)) return true;
                   else return false;
               }
            );

            return list;
        }
        /// <summary>
        /// Both flags are false, so walls touching either limit are included.
        /// </summary>
        internal IList<ModelComponent> GetWallsBetween(double z1, double z2)
        {
            return this.getWallsIntersectingLevels(z1, z2, delegate(ModelComponent _object)
            {
                return true;
            }
            );
        }

        /// <summary>
        /// Same test as the overload above, with the ignore flags passed through to
        /// checkLineIsBetweenLimints.
        /// </summary>
        private IList<ModelComponent> getWallsIntersectingLevels(double z1, double z2, bool ignore_start, bool ignore_end, Predicate<ModelComponent> AssignmentFilter)
        {
            IList<ModelComponent> list = this.GetListOf(
               typeof(ShearWall),
               delegate(ModelComponent ob)
               {
                   ShearWall wall = ob as ShearWall;
                   Line line = new Line(wall.Area[0], wall.Area[1]);
                   if (checkLineIsBetweenLimints(line, z1, z2, ignore_start, ignore_end) && AssignmentFilter(ob)) return true;
                   else return false;
               }
            );

            return list;
        }
        internal IList<ModelComponent> GetWallsBetween(double z1, double z2, bool ignore_start, bool ignore_end)
        {
            return this.getWallsIntersectingLevels(z1, z2, ignore_start, ignore_end, delegate(ModelComponent _object)
            {
                return true;
            }
            );
        }


        /// <summary>
        /// Relación de arriostros que existen entre dos niveles o más
        /// </summary>
        internal IList<ModelComponent> GetBracesBetween(double z1, double z2)
        {
            // A bracing is returned when any one of its elements lies between the levels, touching
            // either limit included.
            return this.GetListOf(
               typeof(Bracing),
               delegate(ModelComponent ob)
               {
                   Bracing b = ob as Bracing;
                   for (int i = 0; i < b.BracingElements.NumberOfChildren; i++)
                   {
                       BuildingStruct.BracingElement be = (BuildingStruct.BracingElement)b.BracingElements[i];
                       if (checkLineIsBetweenLimints(be.Line, z1, z2, false, false)) return true;
                   }
                   return false;
               }
            );
        }

        /// <summary>
        /// Relación de pilares que existen entre dos niveles o más
        /// </summary>
        private IList<ModelComponent> getColumnsIntersectingLevels(double z1, double z2, bool ignore_start_at_z1, bool ignore_start_at_z2,Predicate<ModelComponent>AssignmentFilter)
        {
            // Columns are tested on their own line with the caller's ignore flags.
            // GetColumnsIntersectingLine uses this as its first narrowing step.
            IList<ModelComponent> list = this.GetListOf(
               typeof(Column),
               delegate(ModelComponent ob)
               {
                   Column column = ob as Column;
                   if (checkLineIsBetweenLimints(column.Line, z1, z2, ignore_start_at_z1, ignore_start_at_z2)&& AssignmentFilter(ob)) return true;
                   else return false;
               }
            );

            return list;
        }
        internal IList<ModelComponent> GetColumnsBetween(double z1, double z2, bool ignore_start_at_z1, bool ignore_start_at_z2)
        {
            return this.getColumnsIntersectingLevels(z1, z2, ignore_start_at_z1, ignore_start_at_z2, delegate(ModelComponent _object)
            {
                return true;
            }
            );
        }

        /// <summary>
        /// Relación de vigas que existen entre dos niveles o más
        /// </summary>
        private IList<ModelComponent> getBeamsIntersectingLevels(double z1, double z2, bool ignore_start_at_z1, bool ignore_start_at_z2, Predicate<ModelComponent> AssignmentFilter)
        {
            // Candidates are components assignable to Beam, tested on their line between the two
            // limits.
            IList<ModelComponent> list = this.GetListOf(
               typeof(Beam),
               delegate(ModelComponent ob)
               {
                   Beam beam = ob as Beam;
                   if (checkLineIsBetweenLimints(beam.Line, z1, z2, ignore_start_at_z1, ignore_start_at_z2) && AssignmentFilter(ob)) return true;
                   else return false;
               }
            );

            return list;
        }
        internal IList<ModelComponent> GetBeamsBetween(double z1, double z2, bool ignore_start_at_z1, bool ignore_start_at_z2)
        {
            return this.getBeamsIntersectingLevels(z1, z2, ignore_start_at_z1, ignore_start_at_z2, delegate(ModelComponent _object)
            {
                return true;
            }
            );
        }

        /// <summary>
        /// Se mira en el area si tiene puntos entre los niveles z1 z2
        /// </summary>
        private bool checkAreaIsBetweenLimints(Area area, double z1, double z2)
        {
            // The area misses the range only if every vertex is strictly below z1 or every vertex
            // is strictly above z2. A vertex equal to a limit counts as inside. A polygon with no
            // points leaves both flags true, so it returns false.
            bool all_below1 = true;
            foreach (IPoint pt in area.Polygon)
            {
                COMPARISON compare = VELRANEX_Math.CompareDouble(pt.Z, z1, DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
                // One vertex at or above z1 is enough to stop the scan.
                if (compare == COMPARISON.FIRST_IS_LARGER || compare == COMPARISON.EQUAL)
                {
                    all_below1 = false;
                    break;
                }
            }

            bool all_above2 = true;
            foreach (IPoint pt in area.Polygon)
            {
                COMPARISON compare = VELRANEX_Math.CompareDouble(pt.Z, z2, DERIVATIVE_PHYSICAL_UNITS.UNDEFINED);
                // One vertex at or below z2 is enough to stop the scan.
                if (compare == COMPARISON.FIRST_IS_SMALLER || compare == COMPARISON.EQUAL)
                {
                    all_above2 = false;
                    break;
                }
            }

            if (all_below1 || all_above2)
                return false;
            else
                return true;
        }

        private IList<ModelComponent> getCompositeSlabsIntersectingLevels(double z1, double z2, Predicate<ModelComponent> AssignmentFilter)
        {
            // Composite slabs are selected by their area polygon, not by a line.
            IList<ModelComponent> list = this.GetListOf(
                typeof(CompositeSlab),
                delegate(ModelComponent ob)
                {
                    CompositeSlab slab = ob as CompositeSlab;
                    if (checkAreaIsBetweenLimints(slab.Area, z1, z2) && AssignmentFilter(ob))
                        return true;
                    else return false;
                }
            );

            return list;
        }
        internal IList<ModelComponent> GetCompositeSlabsBetween(double z1, double z2)
        {
            return this.getCompositeSlabsIntersectingLevels(z1, z2, delegate(ModelComponent _object)
            {
                return true;
            }
            );
        }
        private IList<ModelComponent> getDecksIntersectingLevels(double z1, double z2, Predicate<ModelComponent> AssignmentFilter)
        {
            // Same area test as for composite slabs, applied to components assignable to Deck.
            IList<ModelComponent> list = this.GetListOf(
                typeof(Deck),
                delegate(ModelComponent ob)
                {
                    Deck slab = ob as Deck;
                    if (checkAreaIsBetweenLimints(slab.Area, z1, z2) && AssignmentFilter(ob))
                        return true;
                    else return false;
                }
            );

            return list;
        }
        internal IList<ModelComponent> GetDecksBetween(double z1, double z2)
        {
            return this.getDecksIntersectingLevels(z1, z2, delegate(ModelComponent _object)
            {
                return true;
            }
            );
        }

        private IList<ModelComponent> getAllSlabsIntersectingLevels(double z1, double z2, Predicate<ModelComponent> AssignmentFilter)
        {
            // Uses typeof(Slab), so every component assignable to Slab is a candidate.
            IList<ModelComponent> list = this.GetListOf(
                typeof(Slab),
                delegate(ModelComponent ob)
                {
                    Slab slab = ob as Slab;
                    if (checkAreaIsBetweenLimints(slab.Area, z1, z2) && AssignmentFilter(ob))
                        return true;
                    else return false;
                }
            );

            return list;
        }
        internal IList<ModelComponent> GetAllSlabsBetween(double z1, double z2)
        {
            return this.getAllSlabsIntersectingLevels(z1, z2, delegate(ModelComponent _object)
            {
                return true;
            }
            );
        }
       

        /// <summary>
        /// Passing z as both limits asks whether the polygon has a vertex at or above z and a
        /// vertex at or below z. For a horizontal slab at Z 3, z = 3 matches, while z = 4 fails
        /// because every vertex is below 4.
        /// </summary>
        public IList<ModelComponent> GetAllHorzSlabsAt(double z)
        {
            return this.GetListOf
            (
               typeof(Slab),
               delegate(ModelComponent ob)
               {
                   Slab slab = ob as Slab;
                   if (slab.Area.isHorizontal() && checkAreaIsBetweenLimints(slab.Area, z, z)) return true;
                   else return false;
               }
            );

        }

        #endregion
        #endregion
    }


    /// <summary>
    /// Ordena una lista de linearobjetos. De menor a mayor cota inicial
    /// </summary>
    public class LinearComparer : IComparer<ModelComponent>
    {

        /// <summary>
        /// Both arguments must be LinearElement instances. Ordering uses SNode.Z only, so an
        /// element whose start node is its upper end sorts by that upper height.
        /// </summary>
        public int Compare(ModelComponent x, ModelComponent y)
        {
            BuildingStruct.LinearElement beam1 = x as BuildingStruct.LinearElement;
            BuildingStruct.LinearElement beam2 = y as BuildingStruct.LinearElement;
            return beam1.Line.SNode.Z.CompareTo(beam2.Line.SNode.Z);
        }
    }
}
