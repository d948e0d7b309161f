/*
 * Decides whether a structural component may be added to, or moved within, the active building.
 * Each rejection is reported as an error message through MessageBroadcaster and the method returns
 * false. CheckCanAddComponent rejects a duplicate name first, then runs per-type input checks,
 * then the positioning checks in tolerant mode. CheckPositioning dispatches on the component's
 * runtime type to one private check per kind, which compares it against neighbours from a
 * FilterManager or the building's collections and skips any neighbour whose name is in an
 * exclusion list. Each public entry stores the construction in the shared r_Con field, which the
 * private checks then read for the building and the message resources.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Generic;
using BuildingApp;
using BuildingKernel;
using BuildingMath;
using BuildingMath.Math;
using Geometry3D = BuildingMath.Math.Geometry3D;
using BuildingGeometry;
using BuildingStruct;
using BuildingBasicStructuralElements;
using BuildingShell.Selection;
using BasicOperations;
using BasicEnums;

namespace BuildingShell.Validity
{
    /// <summary>
    /// One shared object holds the mutable state: the last construction and two behaviour flags.
    /// Every caller of Instance therefore sees and changes the same flag values.
    /// </summary>
    public class ValidityChecker
    {
        /// <summary>
        /// Stays null until the first read of Instance creates the checker.
        /// </summary>
        static ValidityChecker instance;
        /// <summary>
        /// When true, a duplicate name or a support/base at the same plan point still returns false
        /// but adds no message. Only the Support_match_failure_silent setter changes it, so a value
        /// set once stays in force for every later check.
        /// </summary>
        bool m_support_match_failure_silent=false;
        /// <summary>
        /// Set only for the duration of CheckPositioningTolerant; checkBeamPos reads it to decide
        /// whether to snap beam ends onto nearby crossings before the strict tests.
        /// </summary>
        bool m_tolerant_with_beams = false;
        /// <summary>
        /// Construction from the most recent public call. The private checks have no parameter for
        /// it and cast it to Construction to reach ActiveBuilding, so they are valid only after an
        /// entry method has set it.
        /// </summary>
        ConstructionBase r_Con;

        #region "Structure-specific parameters"
        /// <summary>
        /// Read from the general configuration on every access, so a changed setting applies from
        /// the next check on. CheckExtras compares every LinearElement's Length() against it, not
        /// only beams.
        /// </summary>
        public static double MinBeamLen { get { return BasicOperations.ConfigurationAdapter.GeneralAdapter.MinBeamLength; } }
 
        #endregion

 


        #region "Singleton"
        /// <summary>
        /// Private so the only way to get a checker is the Instance property.
        /// </summary>
        private ValidityChecker()
        {
        }

        /// <summary>
        /// Lazily creates the single checker on first access and returns that same object
        /// afterwards.
        /// </summary>
        public static ValidityChecker Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new ValidityChecker();
                }
                return instance;
            }
        }
        #endregion

        /// <summary>
        /// Write-only switch. Callers set it before a check, and it keeps its value for all later
        /// checks until set again.
        /// </summary>
        public bool Support_match_failure_silent { set { m_support_match_failure_silent = value; } }

        #region "Check if a component can be created and added to the structure"

        //check to see if a name of a component exists already..
        //suspend the operation to get a valid name.
        public bool CheckCanAddComponent(ConstructionBase r_Con, ModelComponent comp)
        {
            // Stored before anything else so the helper checks called below report through this
            // construction's resources.
            this.r_Con = r_Con;
            // Here true means the name is already taken, so a true result leads to rejection
            // rather than success.
            bool success = r_Con.Mediator.CheckIfNameExists(comp.Name);
            if (success)
            {
                //use m_match_failure_silent to control our behavior.. for supports... but not just for supports
                if (!m_support_match_failure_silent)
                {
                    // The message is suppressed in silent mode, but the component is still
                    // refused.
                    MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_NAME_EXISTS_ALREADY"), MESSAGE_TYPE.ERROR);
                }
                return false;
            }
            // The type-specific input checks run only after the name test has passed. The first
            // failing stage ends the chain, so later stages never see that component.
            success = CheckExtras(r_Con, comp);
            if (!success) return false;

            // Positioning runs in tolerant mode. For a beam this may rewrite its end nodes before
            // the overlap and intersection tests, so the component can come back changed even when
            // the call returns false.
            success = CheckPositioningTolerant(r_Con, comp);
            if (!success) return false;

            return true;  
        }

        /// <summary>
        /// Per-type input validation. The type tests are independent ifs, so a component of more
        /// than one listed type goes through each matching check in order and stops at the first
        /// failure. Failures from the design operations return false without a message from this
        /// method.
        /// </summary>
        bool CheckExtras(ConstructionBase r_Con, ModelComponent comp)
        {
            this.r_Con = r_Con;
            if (comp is LinearElement)
            {
                LinearElement linEl = comp as LinearElement;
                // Applies to every LinearElement, including columns and strips. For example, with
                // a configured minimum of 0.3, an element of length 0.25 is rejected and one of
                // exactly 0.3 passes, because the comparison is strict.
                if (linEl.Length() < MinBeamLen)
                {
                    MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_BEAMTOOSMALL"), MESSAGE_TYPE.ERROR);
                    return false;
                }
            }

          

            if (comp is ShearWall)
            {
                ShearWall wall = comp as ShearWall;
                // Only walls with placement type NORMAL go through the wall design input check;
                // walls of any other placement type skip it.
                if (wall.Wall_type == PLACEMENT_TYPE.NORMAL)
                {
                    // A wall design operation is built on the construction's Informer only to run
                    // its input check; its result is passed straight back.
                    bool success = new Operations.Operation_WallDesign((r_Con as Construction).Informer, wall).CheckWall_Input();
                    if (!success) return success;
                }

            }
            if (comp is StripFoundation)
            {
                StripFoundation strip = comp as StripFoundation;
                // Strips get the same treatment through the strip design operation, with the strip
                // passed to the check rather than to the constructor.
                bool success = new Operations.Operation_StripDesign((r_Con as Construction).Informer).CheckStrip_Input(strip);
                if (!success) return success;
            }
            if (comp is ConcreteColumn)
            {
                ConcreteColumn column = comp as ConcreteColumn;
                // Concrete columns are validated by the concrete-column design operation. A
                // concrete column is also tested above as a LinearElement if it derives from one.
                bool success = new Operations.Operation_CC_Design((r_Con as Construction).Informer).CheckCC_Input(column);
                if (!success) return success;
            }
            if (comp is BaseElement)
            {
                BaseElement myBase = comp as BaseElement;
				// Base elements are validated by the base design operation in the same pattern.
				bool success = new Operations.Operation_BaseDesign((r_Con as Construction).Informer).CheckBase_Input(myBase);
				if (!success) return success;
            }


            // Reached when every applicable check passed, or when the component's type has no
            // checks here.
            return true;
        }

        #region "Check if a component is positioned well"
        //check if a new structure element can be created in these coordinates :
        public bool CheckPositioning(ConstructionBase r_Con, ModelComponent comp)
        {
            // The component's own name is excluded so that it never counts as colliding with
            // itself, which matters when it already exists in the building.
            System.Collections.Generic.List<String> names_not_to_check = new System.Collections.Generic.List<string>();
            names_not_to_check.Add(comp.Name);
            return CheckPositioning(r_Con, comp, names_not_to_check);
        }

        //"The attempt to combine two supports may fail. Therefore we provide a tolerant check.
        public bool CheckPositioningTolerant(ConstructionBase r_Con, ModelComponent comp)
        {
            // Same exclusion as CheckPositioning, with beam-end snapping switched on for just this
            // one call.
            System.Collections.Generic.List<String> names_not_to_check = new System.Collections.Generic.List<string>();
            names_not_to_check.Add(comp.Name);
            m_tolerant_with_beams = true;
            bool success = CheckPositioning(r_Con, comp, names_not_to_check);
            // The flag is reset after the call, so plain CheckPositioning and
            // CheckCanMoveComponent never snap.
            m_tolerant_with_beams = false;
            return success;
        }

        /// <summary>
        /// Dispatcher: the first matching branch returns. Bracing is tested before LinearElement so
        /// that a bracing goes only to its own check. Components in names_not_to_check are ignored
        /// as neighbours throughout.
        /// </summary>
        public bool CheckPositioning(ConstructionBase r_Con, ModelComponent comp, List<String> names_not_to_check)
        {
            this.r_Con = r_Con;
            // The FilterManager over the active building supplies neighbour lists by level range
            // for the private checks.
            FilterManager filterMan = new FilterManager((r_Con as Construction).ActiveBuilding);

          
            if (comp is Bracing)
            {

                // A bracing's result is final; no other branch runs for it.
                if (!checkBracingPos(comp as Bracing, filterMan, names_not_to_check)) return false;
                return true;

            }

         
            if (comp is LinearElement)
            {
                LinearElement linEl = comp as LinearElement;

                // Strips return straight from their own check, which includes its own overlap
                // test, so they skip the shared one below.
                if (linEl is StripFoundation)
                {
                    StripFoundation strip = linEl as StripFoundation;
                    return checkStripPos(strip, filterMan, names_not_to_check);
                }
               
                if (linEl is Beam || linEl is Column)
                {
                    // GetFilteredArray narrows the candidates to elements at the same level
                    // (beams) or the same plan start point (columns).
                    // ToArray(typeof(LinearElement)) needs every collected item to be a
                    // LinearElement.
                    LinearElement[] linear_elements_among_names = GetFilteredArray((r_Con as Construction).ActiveBuilding, comp, names_not_to_check).ToArray(typeof(LinearElement)) as LinearElement[];
                    // The first overlapping element found is named in the message.
                    ModelComponent overlapping = linEl.IsOverlapping(linear_elements_among_names);
                    if (overlapping != null)
                    {
                        MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_NAME_OVERLAPS") + " : " + overlapping.Name, MESSAGE_TYPE.ERROR);
                        return false;
                    }
                }

                // Columns go to the column check; any other linear element reaching the next lines
                // is handled as a Beam.
                if (linEl is Column)
                {
                    Column col = linEl as Column;
                    return checkColumnPos(col, filterMan, names_not_to_check);
                }

                Beam beam = comp as Beam;
                return checkBeamPos(beam, filterMan, names_not_to_check);

            }

            
            if (comp is SurfaceElement)
            {
                SurfaceElement surfEl = comp as SurfaceElement;
                // Only walls and slabs get the overlap and bad-intersection screening, against the
                // walls and slabs chosen by GetFilteredArray.
                if (surfEl is ShearWall || surfEl is Slab)
                {
                    SurfaceElement[] linear_elements_among_names = GetFilteredArray((r_Con as Construction).ActiveBuilding, comp, names_not_to_check).ToArray(typeof(SurfaceElement)) as SurfaceElement[];
                    ModelComponent overlapping = surfEl.IsOverlapping(linear_elements_among_names);
                    if (overlapping != null)
                    {
                        MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_NAME_OVERLAPS") + " : " + overlapping.Name, MESSAGE_TYPE.ERROR);
                        return false;
                    }
                    // The bad-intersection test runs only when nothing overlaps, so at most one
                    // message is produced here.
                    ModelComponent intersecting = surfEl.IsBadlyIntersecting(linear_elements_among_names);
                    if (intersecting != null)
                    {
                        MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_NAME_INTERSECTS") + " : " + intersecting.Name, MESSAGE_TYPE.ERROR);
                        return false;
                    }
                }
                if (surfEl is Slab)
                {
                    Slab slab = comp as Slab;
                    return checkSlabPos(slab, filterMan, names_not_to_check);
                }
                if (surfEl is ShearWall)
                {
                    ShearWall wall = comp as ShearWall;
                    return checkWallPos(wall, filterMan, names_not_to_check);
                }
                // Surface elements other than slabs and walls are accepted without further tests.
                return true;
            }
            
            if (comp is Support)
            {
                Support supp = comp as Support;
                // Supports are checked for level, coincidence with supports and bases, and beams
                // passing through their node.
                return checkSupportPos(supp, filterMan, names_not_to_check);

            }
            if (comp is BaseElement)
            {
                BaseElement base_elem = comp as BaseElement;
                // Bases are checked with the same rules as supports, with the roles swapped.
                return checkBasePos(base_elem, filterMan, names_not_to_check);
            }


            if (comp is BuildingApp.BuildingStruct.Creature.Foundation.GroundPart)
            {
                BuildingApp.BuildingStruct.Creature.Foundation.GroundPart gp = comp as BuildingApp.BuildingStruct.Creature.Foundation.GroundPart;
                // Ground parts are compared only with other ground parts.
                return checkGroundPartPos(gp, filterMan, names_not_to_check);      
            }
            // Types with no branch above pass the positioning check unconditionally.
            return true;
        }








        /// <summary>
        /// Scans every ground part of the active building. The level-independent overlap test means
        /// ground parts on different levels can still clash.
        /// </summary>
        private bool checkGroundPartPos(BuildingApp.BuildingStruct.Creature.Foundation.GroundPart gp, BuildingShell.Selection.FilterManager filterMan, System.Collections.Generic.List<string> ok_list)
        {
            foreach (BuildingApp.BuildingStruct.Creature.Foundation.GroundPart gp_it in (r_Con as Construction).ActiveBuilding.GroundParts.GetChildren())
            {
                // The exclusion list is tested first so that excluded parts, such as the one being
                // checked, are skipped.
                if (!ok_list.Contains(gp_it.Name) && gp.IsOverlapping_LevelIndependant(gp_it))
                {
                    MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_OVERLAPPING_GPS"), MESSAGE_TYPE.ERROR);
                    return false;
                }
            }


            return true;
        }

        /// <summary>
        /// A base must lie at or below level zero. No other base or support may share its plan X
        /// and Y, and no non-island beam at its level may pass through its node.
        /// </summary>
        private bool checkBasePos(BaseElement base_elem, FilterManager filterMan, List<string> ok_list)
        {
            // For example, a node at Z 0.5 is rejected, while 0 or a negative depth is accepted.
            if (base_elem.Node.Z > 0)
            {
                MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_NOZEROLEVEL_BASE"), MESSAGE_TYPE.ERROR);
                return false;
            }

            int num = (r_Con as Construction).ActiveBuilding.BaseElements.NumberOfChildren;
            for (int i = 0; i < num; i++)
            {
                BaseElement other = (BaseElement)((r_Con as Construction).ActiveBuilding.BaseElements)[i];
                if (!ok_list.Contains(other.Name))
                {
                    // X and Y are compared for exact equality and Z is ignored. Two bases at
                    // different depths on the same plan point therefore clash, while points that
                    // differ by any tiny amount do not.
                    if (base_elem.Node.V.X == other.Node.V.X && base_elem.Node.V.Y == other.Node.V.Y)
                    {
                        MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_BASEEXISTS"), MESSAGE_TYPE.ERROR);
                        return false;
                    }
                }
            }

            foreach (Support supp_compare in (r_Con as Construction).ActiveBuilding.Supports.GetChildren())
            {
                if (!ok_list.Contains(supp_compare.Name))
                {
                    bool support_and_base_overlap = supp_compare.SupportedNode.V.X == base_elem.Node.V.X && supp_compare.SupportedNode.V.Y == base_elem.Node.V.Y;
                    if (support_and_base_overlap)
                    {
                        // Silent mode drops the message, but the return false below still applies.
                        if (!m_support_match_failure_silent)
                        {
                            MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_SUPPORTEXISTS"), MESSAGE_TYPE.ERROR);
                        }

                        return false;
                    }
                }
            }

            // Only beams that GetBeamsPassingFrom returns for the base's level are tested, and
            // island beams are skipped. The open-line containment test is the same one used for
            // supports and secondary beams.
            IList<ModelComponent> beams_pass = filterMan.GetBeamsPassingFrom(base_elem.Node.Z);
            foreach (Beam beamCompare in beams_pass)
            {
                if (beamCompare.BeamType != BEAM_TYPE.ISLAND && !ok_list.Contains(beamCompare.Name))
                {
                    if (beamCompare.Line.ContainsPointOpen(base_elem.Node))
                    {
                        MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_BEAMINTERSECTION") + " : " + beamCompare.Name, MESSAGE_TYPE.ERROR);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Same three stages as checkBasePos with supports and bases swapped. Here the
        /// base-coincidence message is also suppressed in silent mode.
        /// </summary>
        private bool checkSupportPos(Support supp, FilterManager filterMan, List<string> ok_list)
        {
            if (supp.SupportedNode.Z > 0)
            {
                MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_NOZEROLEVEL_SUPP"), MESSAGE_TYPE.ERROR);
                return false;
            }

            int num = (r_Con as Construction).ActiveBuilding.Supports.NumberOfChildren;
            // Index-based scan of the building's supports; the cast assumes every child is a
            // Support.
            for (int i = 0; i < num; i++)
            {
                Support other = (Support)((r_Con as Construction).ActiveBuilding.Supports)[i];
                if (!ok_list.Contains(other.Name))
                {
                    // Plan coincidence only: a support at the same X and Y as another counts as a
                    // duplicate whatever their Z values.
                    bool bothNodesOverlap = supp.SupportedNode.V.X == other.SupportedNode.V.X && supp.SupportedNode.V.Y == other.SupportedNode.V.Y;
                    if (bothNodesOverlap)
                    {
                        if (!m_support_match_failure_silent)
                        {
                            MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_SUPPORTEXISTS"), MESSAGE_TYPE.ERROR);
                        }
                        return false;
                    }
                }
            }

            foreach (BaseElement base_comp in (r_Con as Construction).ActiveBuilding.BaseElements.GetChildren())
            {
                if (!ok_list.Contains(base_comp.Name))
                {
                    if (supp.SupportedNode.V.X == base_comp.Node.V.X && supp.SupportedNode.V.Y == base_comp.Node.V.Y)
                    {
                        if (!m_support_match_failure_silent)
                        {
                            MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_BASEEXISTS"), MESSAGE_TYPE.ERROR);
                        }
                        return false;
                    }
                }
            }

            // A non-island beam passing through the support node at its level is reported by name.
            IList<ModelComponent> beams_pass = filterMan.GetBeamsPassingFrom(supp.SupportedNode.Z);
            foreach (Beam beamCompare in beams_pass)
            {
                if (beamCompare.BeamType != BEAM_TYPE.ISLAND && !ok_list.Contains(beamCompare.Name))
                {
                    if (beamCompare.Line.ContainsPointOpen(supp.SupportedNode))
                    {
                        MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_BEAMINTERSECTION") + " : " + beamCompare.Name, MESSAGE_TYPE.ERROR);
                        return false;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// The wall's first two corners give the level range used to collect columns, braces and
        /// beams that could meet it.
        /// </summary>
        private bool checkWallPos(ShearWall wall, FilterManager filterMan, List<string> ok_list)
        {
            // Each column in range must pass the column-to-wall rule: touching the border is
            // allowed, and crossing the area at two or more points is not.
            IList<ModelComponent> cols = filterMan.GetColumnsBetween(wall.Area[0].Z, wall.Area[1].Z, false, false);
            foreach (ModelComponent comp in cols)
            {
                if (!ok_list.Contains(comp.Name))
                {
                    Column col = comp as Column;
                    if (!checkColumnToShearWallPositionIsLegal(col, wall))
                    {
                        MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_COLUMNINTERSECTION") + " : " + col.Name, MESSAGE_TYPE.ERROR);
                        return false;
                    }
                }
            }
            IList<ModelComponent> braces = filterMan.GetBracesBetween(wall.Area[0].Z, wall.Area[1].Z);
            foreach (ModelComponent comp in braces)
            {
                if (!ok_list.Contains(comp.Name))
                {
                    Bracing brace = comp as Bracing;
                    // Every element of each brace in range is tested against the wall area.
                    foreach (BracingElement be in brace.BracingElements.GetChildren())
                    {
                        // The initial PARALLEL value is only a placeholder; the call below
                        // overwrites resType through ref.
                        Geometry3D.TYPE_OF_INTERSECTION resType = Geometry3D.TYPE_OF_INTERSECTION.PARALLEL;
                        IPoint intersection = wall.Area.TrulyIntersectsLine(be.Line, ref resType);

                        bool problem = false;

                        // A CORRECT crossing with a point returned is accepted. A CORRECT result
                        // with no point is then decided by the result of AnyIntersectionWithLine.
                        if (resType == Geometry3D.TYPE_OF_INTERSECTION.CORRECT)
                        {
                            problem = true;
                            if (intersection != null)
                            {
                                problem = false;
                            }
                            else
                            {
                                bool any_return = wall.Area.AnyIntersectionWithLine(be.Line, ref resType, ref intersection);

                                problem = any_return;
                            }
                        }
                        else
                            if (intersection != null)
                            {
                                // For other result types, a returned point counts as a problem
                                // unless it equals a start or end node of the brace element. A
                                // brace ending on the wall passes; one whose middle touches the
                                // wall does not.
                                if (be.Line.SNode.V != intersection.V && be.Line.ENode.V != intersection.V)
                                {
                                    problem = true;
                                }
                            }

                        if (problem)
                        {
                            MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_BRACEINTERSECTION") + " : " + brace.Name, MESSAGE_TYPE.ERROR);
                            return false;
                        }
                    }
                }
            }

            // Beams in the wall's level range are classified against the wall area through the
            // problem flag below.
            IList<ModelComponent> myBeams = filterMan.GetBeamsBetween(wall.Area[0].Z, wall.Area[1].Z, false, false);
            foreach (ModelComponent comp in myBeams)
            {
                if (!ok_list.Contains(comp.Name))
                {
                    Geometry3D.TYPE_OF_INTERSECTION resType = Geometry3D.TYPE_OF_INTERSECTION.PARALLEL;
                    IPoint intersection = null;

                    Beam neigh_beam = comp as Beam;

                    bool problem = false;

                    // If AnyIntersectionWithLine returns false, the flag is set and the switch is
                    // skipped.
                    bool solved = wall.Area.AnyIntersectionWithLine(neigh_beam.Line, ref resType, ref intersection);
                    if (!solved) problem = true;//Something is wrong.. there should be a return
                    else
                    {
                        // ERROR, CORRECT_OUT_OF_PLANE and PARALLEL set the flag. CORRECT sets it
                        // only when exactly one intersection point exists. INCIDENT_POINTS sets it
                        // when the point is a beam end node, or when an island beam's point lies
                        // outside the open wall area.
                        switch (resType)
                        {
                            case (Geometry3D.TYPE_OF_INTERSECTION.ERROR):
                            case (Geometry3D.TYPE_OF_INTERSECTION.CORRECT_OUT_OF_PLANE):
                            case (Geometry3D.TYPE_OF_INTERSECTION.PARALLEL):
                                problem = true;
                                break;

                            case (Geometry3D.TYPE_OF_INTERSECTION.CORRECT):
                                {
                                    if (!problem)
                                    {
                                        bool round_ones_than_may_not_be_specified = false;
                                        // The onBorder output of GetIntersections is requested but
                                        // not used here; only the number of points matters.
                                        IList<IPoint> intersections = wall.Area.GetIntersections(neigh_beam.Line, ref round_ones_than_may_not_be_specified);
                                        if (intersections.Count == 1) problem = true;

                                    }
                                }
                                break;

                            case (Geometry3D.TYPE_OF_INTERSECTION.INCIDENT_POINTS):
                                {
                                    // Compares the end nodes and the intersection point with ==,
                                    // whereas the bracing branch above compares their .V values.
                                    if (neigh_beam.Line.SNode == intersection || neigh_beam.Line.ENode == intersection)
                                    {
                                        problem = true;
                                    }
                                    else
                                    {
                                        if (neigh_beam.BeamType == BEAM_TYPE.ISLAND)
                                            if (!wall.Area.containsPointOpen(intersection))
                                            {
                                                problem = true;
                                            }
                                    }
                                }
                                break;
                        }
                    }


                    // A beam is reported when the flag is still false after classification. For
                    // example, a CORRECT result with zero or two intersection points, or an
                    // incident point strictly inside a non-island beam, leaves the flag false and
                    // rejects the wall.
                    if (!problem)
                    {
                        MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_BEAMINTERSECTION") + " : " + neigh_beam.Name, MESSAGE_TYPE.ERROR);
                        return false;
                    }

                }


            }
            return true;
        }



        /// <summary>
        /// Beams under the slab area are checked, except secondary ones. Any other beam crossing
        /// the slab area at two or more points rejects the slab.
        /// </summary>
        private bool checkSlabPos(Slab slab, FilterManager filterMan, List<string> ok_list)
        {
            IList<ModelComponent> myBeams = filterMan.GetBeamsUnderArea(slab.Area);
            foreach (ModelComponent comp in myBeams)
            {
                if (!ok_list.Contains(comp.Name))
                {
                    Beam beam = comp as Beam;
                    if (beam.BeamType != BEAM_TYPE.SECONDARY)
                    {
                        if (!checkPrimaryBeamToSlabPositionIsLegal(slab, beam))
                        {
                            MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_PRIMARYBEAMINSLAB") + " : " + beam.Name, MESSAGE_TYPE.ERROR);
                            return false;
                        }
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Orders the two end levels so that z1 &lt;= z2. For example, SNode.Z 6 and ENode.Z 3 give
        /// z1 3 and z2 6, a range usable by the level filters.
        /// </summary>
        private void getBeamBorders(LinearElement elem, ref double z1, ref double z2)
        {
            double z_sn = elem.Line.SNode.Z;
            double z_en = elem.Line.ENode.Z;
            z1 = Math.Min(z_sn, z_en);
            z2 = Math.Max(z_sn, z_en);
        }


        /// <summary>
        /// Runs these stages in order: secondary-beam point tests, optional end snapping, then
        /// beams, columns, walls, braces and, for island beams, slabs in the beam's level range.
        /// The first failure returns false.
        /// </summary>
        private bool checkBeamPos(Beam beam, FilterManager filterMan, List<string> ok_list)
        {
            // A secondary beam must not pass through any support or base node, tested with the
            // open-line containment check.
            if (beam.BeamType == BEAM_TYPE.SECONDARY)
            {
                foreach (Support supp in(r_Con as Construction).ActiveBuilding.Supports.GetChildren())
                {
                    if (!ok_list.Contains(supp.Name))
                    {
                        if (beam.Line.ContainsPointOpen(supp.SupportedNode))
                        {
                            MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_SUPPORTINTERSECTION") + " : " + supp.Name, MESSAGE_TYPE.ERROR);
                            return false;
                        }
                    }
                }

                foreach (BaseElement bas in(r_Con as Construction).ActiveBuilding.BaseElements.GetChildren())
                {
                    if (!ok_list.Contains(bas.Name))
                    {
                        if (beam.Line.ContainsPointOpen(bas.Node))
                        {
                            MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_BASEINTERSECTION") + " : " + bas.Name, MESSAGE_TYPE.ERROR);
                            return false;
                        }
                    }
                }
            }

            double z1 = 0;
            double z2 = 0;
            getBeamBorders(beam, ref z1, ref z2);

            // Neighbour beams in the ordered level range; the same list feeds both the snapping
            // pass and the strict pass.
            List<ModelComponent> beams_between = filterMan.GetBeamsBetween(z1, z2, false, false) as List<ModelComponent>;

            bool first_beam_node_is_solved = false;
            bool second_beam_node_is_solved = false;

            // Tolerant pass: a beam end lying near a proper crossing with a neighbour is moved
            // onto that crossing before the strict tests run.
            if (m_tolerant_with_beams)
            {
                foreach (ModelComponent comp in beams_between)
                {
                    // Reference comparison, so the beam itself is skipped if the filter returns
                    // it.
                    if (beam != comp)
                    {
                        if (!ok_list.Contains(comp.Name))
                        {
                            Beam neigh_beam = comp as Beam;



                            // Stops scanning once both ends have been moved.
                            if (second_beam_node_is_solved == true && first_beam_node_is_solved == true)
                                break;

                            IPoint intersection = null;

                            // Only CORRECT crossings are candidates for snapping; incident touches
                            // are left alone.
                            intersection = neigh_beam.Line.IntersectsLine(beam.Line, Geometry.Type_of_Intersection.CORRECT);
                            if (intersection != null)
                            {
                                // Distance threshold of 10, in the same units as the node
                                // coordinates.
                                double tolerance = 10;
                                Vector3D IntersectionPoint = new Vector3D(intersection.V);
                                Vector3D FirstPoint = new Vector3D(beam.Line.SNode.V);
                                Vector3D SecondPoint = new Vector3D(beam.Line.ENode.V);
                                Vector3D DistanceVector1 = IntersectionPoint - FirstPoint;
                                Vector3D DistanceVector2 = IntersectionPoint - SecondPoint;
                                double dist_node_1 = DistanceVector1.GetLength();
                                double dist_node_2 = DistanceVector2.GetLength();
                                //create a new line
                                NodeLine linE = new NodeLine(new Node(beam.Line.SNode), new Node(beam.Line.ENode));

                                Node ourPoint = new Node(intersection.X, intersection.Y, intersection.Z);

                                // Worked case: a beam from (0,0,3) to (20,0,3) crossing a
                                // neighbour at (4,0,3) gives dist_node_1 4 and dist_node_2 16.
                                // Only the start moves, to (4,0,3). Each end snaps at most once,
                                // to the first qualifying crossing in list order.
                                if (dist_node_1 < tolerance && first_beam_node_is_solved == false)
                                {
                                    linE.SNode = ourPoint;
                                    // The new line is assigned to the beam under check, so the
                                    // caller's component keeps the moved end even if a later test
                                    // rejects it.
                                    beam.Line = linE;
                                    first_beam_node_is_solved = true;
                                }
                                if (dist_node_2 < tolerance && second_beam_node_is_solved == false)
                                {
                                    linE.ENode = ourPoint;
                                    beam.Line = linE;
                                    second_beam_node_is_solved = true;
                                }
                            }
                        }
                    }
                }
            }

            // Strict pass on the possibly adjusted line. Any proper crossing with a neighbour beam
            // is rejected, and an incident touch is rejected when either of the two beams is
            // secondary.
            foreach (ModelComponent comp in beams_between)
            {
                if (beam != comp)
                {
                    if (!ok_list.Contains(comp.Name))
                    {
                        Beam neigh_beam = comp as Beam;
                        if (neigh_beam.Line.IntersectsLine(beam.Line, Geometry.Type_of_Intersection.CORRECT) != null)
                        {
                            MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_BEAMINTERSECTION") + " : " + neigh_beam.Name, MESSAGE_TYPE.ERROR);
                            return false;
                        }
                        else
                            if (beam.BeamType == BEAM_TYPE.SECONDARY && neigh_beam.Line.IntersectsLine(beam.Line, Geometry.Type_of_Intersection.INCIDENT_POINTS) != null)
                            {
                                MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_BEAMINTERSECTION") + " : " + neigh_beam.Name, MESSAGE_TYPE.ERROR);
                                return false;
                            }
                        else
                            if (neigh_beam.BeamType == BEAM_TYPE.SECONDARY && beam.Line.IntersectsLine(neigh_beam.Line, Geometry.Type_of_Intersection.INCIDENT_POINTS) != null)
                            {
                                MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_BEAMINTERSECTION") + " : " + neigh_beam.Name, MESSAGE_TYPE.ERROR);
                                return false;
                            }
                    }
                }
            }

            // Columns in the beam's level range: a proper crossing always fails, and a secondary
            // beam may not even touch a column at an incident point.
            IList<ModelComponent> columns = filterMan.GetColumnsBetween(z1, z2, false, true);
            foreach (ModelComponent compi in columns)
            {
                if (!ok_list.Contains(compi.Name))
                {
                    Column col = compi as Column;
                    if (col.Line.IntersectsLine(beam.Line, Geometry.Type_of_Intersection.CORRECT) != null)
                    {
                        MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_COLUMNINTERSECTION") + " : " + col.Name, MESSAGE_TYPE.ERROR);
                        return false;
                    }
                    else
                        if (beam.BeamType == BEAM_TYPE.SECONDARY && col.Line.IntersectsLine(beam.Line, Geometry.Type_of_Intersection.INCIDENT_POINTS) != null)
                        {
                            MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_COLUMNINTERSECTION") + " : " + col.Name, MESSAGE_TYPE.ERROR);
                            return false;
                        }
                }
            }

            // Walls in range are classified with the same switch as checkWallPos, with this beam
            // as the line. The wall is named in the message when the flag stays false.
            IList<ModelComponent> walls = filterMan.GetWallsBetween(z1, z2) as List<ModelComponent>;
            foreach (ModelComponent witt in walls)
            {
                if (!ok_list.Contains(witt.Name))
                {
                    Geometry3D.TYPE_OF_INTERSECTION resType = Geometry3D.TYPE_OF_INTERSECTION.PARALLEL;
                    IPoint intersection = null;

                    ShearWall wall = witt as ShearWall;

                    bool problem = false;

                    bool solved = wall.Area.AnyIntersectionWithLine(beam.Line, ref resType, ref intersection);
                    if (!solved) problem = true;//Something is wrong.. there should be a return
                    else
                    {
                        switch (resType)
                        {
                            case (Geometry3D.TYPE_OF_INTERSECTION.ERROR):
                            case (Geometry3D.TYPE_OF_INTERSECTION.CORRECT_OUT_OF_PLANE):
                            case (Geometry3D.TYPE_OF_INTERSECTION.PARALLEL):
                                problem = true;
                                break;

                            case (Geometry3D.TYPE_OF_INTERSECTION.CORRECT):
                                {
                                    if (!problem)
                                    {
                                        bool round_ones_than_may_not_be_specified = false;
                                        IList<IPoint> intersections = wall.Area.GetIntersections(beam.Line, ref round_ones_than_may_not_be_specified);
                                        if (intersections.Count == 1) problem = true;
                                        
                                    }
                                }
                                break;

                            case (Geometry3D.TYPE_OF_INTERSECTION.INCIDENT_POINTS):
                                {
                                    if (beam.Line.SNode == intersection || beam.Line.ENode == intersection)
                                    {
                                        problem = true;
                                    }
                                    else
                                    {
                                        if (beam.BeamType == BEAM_TYPE.ISLAND)
                                            if (!wall.Area.containsPointOpen(intersection))
                                            {
                                                problem = true;
                                            }
                                    }
                                }
                                break;
                        }
                    }


                    if (!problem)
                    {
                        MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_WALLINTERSECTION") + " : " + wall.Name, MESSAGE_TYPE.ERROR);
                        return false;
                    }
                }
            }

            // Every element of each brace in range is tested. A proper crossing fails, and a
            // secondary beam also fails on an incident touch.
            IList<ModelComponent> braces = filterMan.GetBracesBetween(z1, z2);
            foreach (ModelComponent comp in braces)
            {
                if (!ok_list.Contains(comp.Name))
                {
                    Bracing brace = comp as Bracing;
                    foreach (BracingElement be in brace.BracingElements.GetChildren())
                    {
                        if (be.Line.IntersectsLine(beam.Line, Geometry.Type_of_Intersection.CORRECT) != null)
                        {
                            MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_BRACEINTERSECTION") + " : " + brace.Name, MESSAGE_TYPE.ERROR);
                            return false;
                        }
                        else
                            if (beam.BeamType == BEAM_TYPE.SECONDARY && be.Line.IntersectsLine(beam.Line, Geometry.Type_of_Intersection.INCIDENT_POINTS) != null)
                            {
                                MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_BRACEINTERSECTION") + " : " + brace.Name, MESSAGE_TYPE.ERROR);
                                return false;
                            }
                    }
                }
            }

            // Island beams are also checked against all slabs in their level range with the
            // two-point rule used for slabs.
            if (beam.BeamType == BEAM_TYPE.ISLAND)
            {
                IList<ModelComponent> slabs = filterMan.GetAllSlabsBetween(z1, z2);

                foreach (ModelComponent comp in slabs)
                {
                    if (!ok_list.Contains(comp.Name))
                    {
                        Slab slab = comp as Slab;
                        if (!checkPrimaryBeamToSlabPositionIsLegal(slab, beam))
                        {
                            MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_INTERNALTOSLAB") + " : " + slab.Name, MESSAGE_TYPE.ERROR);
                            return false;
                        }
                    }
                }
            }
            
            return true;
        }

        /// <summary>
        /// A column is checked against walls, beams and brace elements between its start and end
        /// levels. These are passed in node order without being sorted as getBeamBorders does.
        /// </summary>
        private bool checkColumnPos(Column column, FilterManager filterMan, List<string> ok_list)
        {
            IList<ModelComponent> walls = filterMan.GetWallsBetween(column.Line.SNode.Z, column.Line.ENode.Z);
            foreach (ModelComponent comp in walls)
            {
                if (!ok_list.Contains(comp.Name))
                {
                    ShearWall wall = comp as ShearWall;
                    // Any wall in range that the column crosses at two or more points, and not on
                    // its border, rejects the column.
                    if (!checkColumnToShearWallPositionIsLegal(column, wall))
                    {
                        MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_WALLINTERSECTION") + " : " + wall.Name, MESSAGE_TYPE.ERROR);
                        return false;
                    }
                }
            }

            IList<ModelComponent> beams = filterMan.GetBeamsBetween(column.Line.SNode.Z, column.Line.ENode.Z, false, false);
            foreach (ModelComponent comp in beams)
            {
                if (!ok_list.Contains(comp.Name))
                {
                    Beam beam = comp as Beam;

                    // A proper crossing with a beam fails. A secondary beam also fails on an
                    // incident touch and gets its own message key.
                    if (column.Line.IntersectsLine(beam.Line, Geometry.Type_of_Intersection.CORRECT) != null)
                    {
                        MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_BEAMINTERSECTION") + " : " + beam.Name, MESSAGE_TYPE.ERROR);
                        return false;
                    }
                    else
                        if (beam.BeamType == BEAM_TYPE.SECONDARY && column.Line.IntersectsLine(beam.Line, Geometry.Type_of_Intersection.INCIDENT_POINTS) != null)
                        {
                            MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_SECBEAMINTERSECTION") + " : " + beam.Name, MESSAGE_TYPE.ERROR);
                            return false;
                        }
                }
            }

            IList<ModelComponent> braces = filterMan.GetBracesBetween(column.Line.SNode.Z, column.Line.ENode.Z);
            foreach (ModelComponent comp in braces)
            {
                if (!ok_list.Contains(comp.Name))
                {
                    Bracing brace = comp as Bracing;
                    foreach (BracingElement be in brace.BracingElements.GetChildren())
                    {
                        // Only proper crossings with brace elements are rejected; incident touches
                        // are allowed for columns.
                        if (column.Line.IntersectsLine(be.Line, Geometry.Type_of_Intersection.CORRECT) != null)
                        {
                            MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_BRACEINTERSECTION") + " : " + brace.Name, MESSAGE_TYPE.ERROR);
                            return false;
                        }
                    }
                }
            }
            
            return true;
        }

        /// <summary>
        /// A strip must start at or below level zero. It must not properly cross another strip or
        /// overlap one; excluded names are dropped from both tests.
        /// </summary>
        private bool checkStripPos(StripFoundation Strip, FilterManager filterMan, List<string> ok_list)
        {
            // Only the start node's level is tested; the end node is not checked here.
            if (Strip.Line.SNode.Z > 0)
            {
                MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_NOZEROLEVEL_STRIP"), MESSAGE_TYPE.ERROR);
                return false;
            }

            // All strips come from the filter manager; the cast assumes it returns a List of
            // ModelComponent.
            List<ModelComponent> myStrip = filterMan.GetListOf(typeof(StripFoundation)) as List<ModelComponent>;
            List<LinearElement> allLineElements = new List<LinearElement>();
            foreach (ModelComponent comp in myStrip)
            {
                if (!ok_list.Contains(comp.Name))
                {
                    allLineElements.Add(comp as LinearElement);
                }
            }
            LinearElement[] allLinesAsArray = allLineElements.ToArray();

            foreach (ModelComponent comp in myStrip)
            {
                if (!ok_list.Contains(comp.Name))
                {
                    StripFoundation strip = comp as StripFoundation;
                    // Crossings are tested first, so an element that both crosses and overlaps is
                    // reported as a crossing.
                    if (strip.Line.IntersectsLine(Strip.Line, Geometry.Type_of_Intersection.CORRECT) != null)
                    {
                        MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_BEAMINTERSECTED") + " : " + strip.Name, MESSAGE_TYPE.ERROR);
                        return false;
                    }
                }

            }
            ModelComponent overlapping = Strip.IsOverlapping(allLinesAsArray);
            if (overlapping != null)
            {
                MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_NAME_OVERLAPS") + " : " + overlapping.Name, MESSAGE_TYPE.ERROR);
                return false;
            }

            return true;
        }
        /// <summary>
        /// The level range for the neighbour queries comes from the first bracing element only, so
        /// a bracing must have at least one element. The same rules are then applied to every
        /// element.
        /// </summary>
        private bool checkBracingPos(Bracing bracing, FilterManager filterMan, List<string> ok_list)
        {
            BracingElement be = bracing.BracingElements[0] as BracingElement;
            double z1 = Math.Min(be.Line.SNode.Z, be.Line.ENode.Z);
            double z2 = Math.Max(be.Line.SNode.Z, be.Line.ENode.Z);

            IList<ModelComponent> walls = filterMan.GetWallsBetween(z1, z2);
            foreach (ShearWall comp in walls)
            {
                if (!ok_list.Contains(comp.Name))
                {
                    foreach (BracingElement an_element in bracing.BracingElements.GetChildren())
                    {
                        Geometry3D.TYPE_OF_INTERSECTION resType = Geometry3D.TYPE_OF_INTERSECTION.PARALLEL;
                        // Same wall classification as the brace loop in checkWallPos. A CORRECT
                        // result with a point passes, and any other returned point fails unless it
                        // is an element end node.
                        IPoint intersection = comp.Area.TrulyIntersectsLine(an_element.Line, ref resType);

                        bool problem = false;

                        if (resType == Geometry3D.TYPE_OF_INTERSECTION.CORRECT)
                        {
                            problem = true;
                            if (intersection != null)
                            {
                                problem = false;
                            }
                            else
                            {
                                bool any_return = comp.Area.AnyIntersectionWithLine(an_element.Line, ref resType, ref intersection);

                                problem = any_return;
                            }
                        }
                        else
                            if (intersection != null)
                            {
                                if (an_element.Line.SNode.V != intersection.V && an_element.Line.ENode.V != intersection.V)
                                {
                                    problem = true;
                                }
                            }

                        if (problem)
                        {
                            MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_WALLINTERSECTION") + " : " + comp.Name, MESSAGE_TYPE.ERROR);
                            return false;
                        }
                    }
                }
            }

            // Beams are queried with the first element's start and end levels in node order, not
            // sorted. Proper crossings fail, and incident touches fail only for secondary beams.
            IList<ModelComponent> beams = filterMan.GetBeamsBetween(be.Line.SNode.Z, be.Line.ENode.Z, false, false);
            foreach (Beam comp in beams)
            {
                if (!ok_list.Contains(comp.Name))
                {
                    foreach (BracingElement an_element in bracing.BracingElements.GetChildren())
                    {
                        if (an_element.Line.IntersectsLine(comp.Line, Geometry.Type_of_Intersection.CORRECT) != null)
                        {
                            MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_BEAMINTERSECTION") + " : " + comp.Name, MESSAGE_TYPE.ERROR);
                            return false;
                        }
                        else
                            if (comp.BeamType == BEAM_TYPE.SECONDARY && an_element.Line.IntersectsLine(comp.Line, Geometry.Type_of_Intersection.INCIDENT_POINTS) != null)
                            {
                                MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_SECBEAMINTERSECTION") + " : " + comp.Name, MESSAGE_TYPE.ERROR);
                                return false;
                            }
                    }
                }
            }

            // Columns fail only on a proper crossing with any element.
            IList<ModelComponent> columns = filterMan.GetColumnsBetween(be.Line.SNode.Z, be.Line.ENode.Z, false, false);
            foreach (Column comp in columns)
            {
                if (!ok_list.Contains(comp.Name))
                {
                    foreach (BracingElement an_element in bracing.BracingElements.GetChildren())
                    {
                        if (an_element.Line.IntersectsLine(comp.Line, Geometry.Type_of_Intersection.CORRECT) != null)
                        {
                            MessageBroadcaster.AddMessage(r_Con.Mediator.ResourcesAccess.GetResourceString("MSG_COLUMNINTERSECTION") + " : " + comp.Name, MESSAGE_TYPE.ERROR);
                            return false;
                        }
                    }
                }
            }

            return true;
        }



        #endregion

        #region "test conditions"

        // To improve performance in overlapped component selection, 
        // this is made more generic
        private System.Collections.ArrayList GetFilteredArray(Building building, ModelComponent comp, List<string> ok_list)
        {


            System.Collections.ArrayList myList = new System.Collections.ArrayList();

            int num;
            if (comp is Beam)
            {
                Beam beam = comp as Beam;

                num = building.Beams.NumberOfChildren;
                for (int i = 0; i < num; i++)
                {
                    Beam other = (building.Beams)[i] as Beam;
                    if (!ok_list.Contains(other.Name))
                    {
                        // Only the start node levels are compared, by exact equality, so an
                        // inclined beam is matched only on its start.
                        if (beam.Line.SNode.Z == other.Line.SNode.Z)
                        {
                            myList.Add(other);
                        }
                    }
                }
                num = building.ConcreteBeams.NumberOfChildren;
                for (int i = 0; i < num; i++)
                {
                    Beam other = (building.ConcreteBeams)[i] as Beam;
                    if (!ok_list.Contains(other.Name))
                    {
                        if (beam.Line.SNode.Z == other.Line.SNode.Z)
                        {
                            myList.Add(other);
                        }
                    }
                }

            }
            if (comp is Column)
            {
                Column col = comp as Column;
                num = building.Columns.NumberOfChildren;
                for (int i = 0; i < num; i++)
                {
                    Column other = (building.Columns)[i] as Column;
                    if (!ok_list.Contains(other.Name))
                    {
                        // Columns match on exact plan X and Y of their start nodes; level is not
                        // compared.
                        if (col.Line.SNode.X == other.Line.SNode.X && col.Line.SNode.Y == other.Line.SNode.Y
                            )
                                               {
                            myList.Add(other);
                        }
                    }
                }
            }
            if (comp is Slab)
            {
                Slab slab = comp as Slab;
                num = building.Slabs.NumberOfChildren;
                for (int i = 0; i < num; i++)
                {
                    Slab other = (building.Slabs)[i] as Slab;
                    if (!ok_list.Contains(other.Name))
                    {
                        if (slab.Area[0].Z == other.Area[0].Z)
                        {
                            myList.Add(other);
                        }
                    }
                }

                num =building.ShearWalls.NumberOfChildren;
                for (int i = 0; i < num; i++)
                {
                    ShearWall wall = (building.ShearWalls)[i] as ShearWall;
                    if (!ok_list.Contains(wall.Name))
                    {
                        Line line = wall.GetEquivalentLine();
                        double z1 = line.SNode.Z;
                        double z2 = line.ENode.Z;
                        double z = slab.Area[0].Z;
                        // Strict comparisons: a wall from 0 to 3 is added for a slab at 1.5, but
                        // not for a slab at 0 or 3.
                        if (z1 < z && z2 > z)
                        {
                            myList.Add(wall);
                        }
                    }
                }

            }

            if (comp is ShearWall)
            {
                ShearWall wall = comp as ShearWall;
                Line line = wall.GetEquivalentLine();
                double z1 = line.SNode.Z;
                double z2 = line.ENode.Z;
                num = building.ShearWalls.NumberOfChildren;
                for (int i = 0; i < num; i++)
                {
                    ShearWall other = building.ShearWalls[i] as ShearWall;
                    if (!ok_list.Contains(other.Name))
                    {
                        Line line_comp = other.GetEquivalentLine();
                        double l_first_z1_3d = line_comp.SNode.Z;
                        double l_first_z2_3d = line_comp.ENode.Z;
                        bool intersection = false;
                        // The local named intersection is true when the two level ranges are
                        // disjoint, and only walls with overlapping ranges are added. For example,
                        // walls 0–3 and 3–6 are added, because merely touching at 3 does not count
                        // as disjoint.
                        if (z1 > l_first_z2_3d || l_first_z1_3d > z2)
                        {
                            intersection = true;
                        }
                        if (!intersection)
                        {
                            myList.Add(other);
                        }
                    }
                }
                num = building.Slabs.NumberOfChildren;
                for (int i = 0; i < num; i++)
                {
                    Slab slab = building.Slabs[i] as Slab;
                    if (!ok_list.Contains(slab.Name))
                    {
                        double l_first_z1_3d = slab.Area[0].Z;
                        // A slab is added only when its level lies strictly between the wall's end
                        // levels.
                        if (z1 < l_first_z1_3d && z2 > l_first_z1_3d)
                        {
                            myList.Add(slab);
                        }
                    }
                }

            }
            return myList;
        }

       
        /// <summary>
        /// The original component is left untouched: a clone is moved by v and checked, with the
        /// clone's name excluded. Tolerant mode is not used here, so no beam end is snapped.
        /// </summary>
        public bool CheckCanMoveComponent(ConstructionBase r_Con, ModelComponent comp, Vector v)
        {
            this.r_Con = r_Con;
            ModelComponent moved_comp =comp.Clone() as ModelComponent ;
            moved_comp.Move(v);
            bool success = CheckPositioning(r_Con, moved_comp);
            if (!success) return false;

            return true;
        }

        /// <summary>
        /// Touching the wall border is always legal. Otherwise two or more intersection points make
        /// the placement illegal, while a null list or fewer than two points is legal.
        /// </summary>
        private bool checkColumnToShearWallPositionIsLegal(Column column, ShearWall wall)
        {
            bool onBorder=false;
            IList<IPoint> inter = wall.Area.GetIntersections(column.Line , ref onBorder );
            
            if (onBorder) return true;

            if (inter != null && inter.Count >= 2) return false;
            return true;
        }

        /// <summary>
        /// Same rule as for columns, applied to a beam and a slab area, but a null list from
        /// GetIntersections is not guarded here.
        /// </summary>
        private bool checkPrimaryBeamToSlabPositionIsLegal(Slab slab, Beam beam)
        {

            bool onBorder = false;
            IList<IPoint> inter = slab.Area.GetIntersections(beam.Line, ref onBorder);
            
            if (onBorder) return true;
            
            if (inter.Count >= 2) return false;
            
            return true;

        }
        #endregion


        #endregion


       
     }

}
