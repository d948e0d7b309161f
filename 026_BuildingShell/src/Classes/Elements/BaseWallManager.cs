/*
 * Finds what carries a shear wall whose type is BASE: a column or BASE shear wall on each side
 * edge, and a strip foundation under its bottom line. The constructor only stores the construction
 * and wall and builds a FilterManager on the active building. LocateNeibours then fills the left
 * and right contact lists and the bottom strip. The read-only properties expose those results, so
 * Elem_Left, Elem_Right and Bottom_strip are null until LocateNeibours has run. LocateNeibours
 * returns false, and unless silent posts an error message, when a side or the bottom has no
 * support.
 */
using System;
using System.Collections.Generic;
using BuildingStruct;
using BuildingKernel;
using BuildingShell.Selection;
using BuildingGeometry;
using BasicOperations;
using BuildingApp;

namespace BuildingShell.Classes.Elements
{
    /// <summary>
    /// Manager aiding setting of a wall's bottom contacts.
    /// </summary>
    /// <remarks>
    /// Certains composants peuvent venir s'appuyer à la base des voiles. Il s'agit d'aider l'opérateur lors de
    /// l'introduction de ces composants, en affichant les murs en rouge non-sélectionnable. Cette classe intervient 
    /// pour localiser les composants voisins.
    /// </remarks>
    public class BaseWallManager
    {

        /// <summary>
        /// Construction giving access to the active building, the resources and the element
        /// filters.
        /// </summary>
        private Construction m_con;
        /// <summary>
        /// Wall whose supports are searched.
        /// </summary>
        private ShearWall m_wall;

        /// <summary>
        /// Resource access, used only to look up the localized error messages.
        /// </summary>
        private Resourcer m_res;
        private FilterManager filterMan;

        // Is the Base Strip Foundation away from the wall
        private bool m_is_bottom_strip_far;

        // Array of contacts elements
        private List<ModelComponent> m_elem_Left;
        // Array of contacts elements
        private List<ModelComponent> m_elem_Right;

        // Supporting the wall
        private StripFoundation m_bottom_strip;

   //---------------------------------------------------------------------

        public BaseWallManager(Construction con, ShearWall wall)
        {
            // The resource accessor is taken from the construction's mediator, so con must not be
            // null.
            m_con = con;
            m_wall = wall;
            m_res = m_con.Mediator.ResourcesAccess;

            filterMan = new FilterManager(m_con.ActiveBuilding);

            // The lists stay null until LocateNeibours creates them, so callers must run it before
            // reading Elem_Left or Elem_Right.
            m_elem_Left = null;
            m_elem_Right = null;

            m_bottom_strip = null;
            // Starts true and becomes false only when a strip directly under the bottom line is
            // found.
            m_is_bottom_strip_far = true;
        }

   //---------------------------------------------------------------------

        public bool Is_bottom_strip_far
        {
	        get {return m_is_bottom_strip_far;}
        }

        public List<ModelComponent> Elem_Left
        {
            get { return m_elem_Left; }
        }

        public List<ModelComponent> Elem_Right
        {
            get { return m_elem_Right; }
        }

        public StripFoundation Bottom_strip
        {
            get { return m_bottom_strip; }
        }

   //---------------------------------------------------------------------

        /// <summary>
        /// Search neibour walls...
        /// </summary>
        /// <returns>TRUE if success, else FALSE</returns>
        public bool LocateNeibours(bool silent)
        {
	        // Each call replaces both contact lists with new empty ones, so results from an
	        // earlier call are dropped.
	        ShearWall wall = m_wall;

	        m_elem_Left = new List<ModelComponent>();
	        m_elem_Right = new List<ModelComponent>();
	
	        bool ret = true;
	
	        //----- Check for structural alignement

	        Line bottom = (Line) wall.GetBottomLine();
	        // Side edges run from a top node down to the matching bottom node. The start nodes
	        // form the left edge and the end nodes form the right edge.
	        Line top = (Line) wall.GetTopLine();
	
	        Line left	= new Line(top.SNode, bottom.SNode);
	        Line right	= new Line(top.ENode, bottom.ENode);

	        //----- get COMP
            List<ModelComponent> list = (List<ModelComponent>)filterMan.GetColumnsBetween(bottom.SNode.Z, top.SNode.Z, true, true);
            // Only concrete columns whose range falls between the wall's base and top elevations
            // can match a side edge.
            List<ConcreteColumn> tmpcols = new List<ConcreteColumn>();

            foreach (ModelComponent comp in list)
                if (comp as ConcreteColumn != null)
                    tmpcols.Add(comp as ConcreteColumn);
	        
	        //----- get STRIP
            list = (List<ModelComponent>)filterMan.GetStripsPassingFrom(bottom.SNode.Z);
            {
                // Strips passing the wall's base elevation are the candidates for a support
                // directly under the bottom line.
                List<StripFoundation> tmpstrips = new List<StripFoundation>();
                foreach (ModelComponent comp in list)
                    if (comp as StripFoundation != null)
                        tmpstrips.Add(comp as StripFoundation);

                //----- get SW
                list = (List<ModelComponent>)filterMan.GetWallsBetween(-10e100, bottom.SNode.Z, true, true);
                {
                    // The lower bound is so low that it admits every wall up to the wall's base
                    // elevation. Their bottom lines are collected below for the final bottom
                    // check.
                    List<ShearWall> tmpShear = new List<ShearWall>();
                    foreach (ModelComponent comp in list)
                        if (comp as ShearWall != null)
                            tmpShear.Add(comp as ShearWall);

                    //-----
                    double midlength = left.GetMiddle().Z;
                    // Only BASE walls crossing the mid-height of the left edge are kept as side
                    // contacts.
                    list = (List<ModelComponent>)filterMan.GetWallsPassingFrom(midlength, false, false);
                    List<ShearWall> tmpsw = new List<ShearWall>();
                    foreach (ModelComponent comp in list)
                        if (comp as ShearWall != null && (comp as ShearWall).Wall_type  == PLACEMENT_TYPE.BASE )
                            tmpsw.Add(comp as ShearWall);
                    
                    //----- get SW bottom lines
                    List<Line> lines = new List<Line>();
                    // Only NORMAL walls contribute bottom lines, and these count toward bottom_ok
                    // only when no strip contains the bottom line.
                    foreach (ShearWall sw in tmpShear)
                    {
                        if (sw.Wall_type == PLACEMENT_TYPE.NORMAL)
                            lines.Add(sw.GetBottomLine() as Line);
                    }

                    //-----

                    bool lvalidated = false;
                    // Each flag stops a side from taking a second column, so at most one column is
                    // added per side.
                    bool rvalidated = false;

                    foreach (ConcreteColumn col in tmpcols)
                    {
                        // left
                        if (!lvalidated && (col.Line as Line).TotalMatch(left))
                        {
                            m_elem_Left.Add(col);
                            lvalidated = true;
                        }

                        // right
                        if (!rvalidated && (col.Line as Line).TotalMatch(right))
                        {
                            m_elem_Right.Add(col);
                            rvalidated = true;
                        }

                        // Once both sides have a column, the remaining columns are skipped.
                        if (lvalidated && rvalidated)
                            break;
                    }

                    // look for shear walls containing the sides
                    foreach (ShearWall sw in tmpsw)
                    {
                        // A BASE wall whose area contains both edges is added only to the left
                        // list, because of the else.
                        Area surfaceSw = sw.Area;
                        if ( surfaceSw.containsLine(left) )
                            m_elem_Left.Add(sw);
                        else if (surfaceSw.containsLine(right))
                            m_elem_Right.Add(sw);
                    }

                    // This failure does not return early, so the strip search below still runs and
                    // both errors can be posted.
                    if (m_elem_Left.Count == 0 || m_elem_Right.Count == 0)
                    {
                        if (!silent)
                        {
                            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_BaseShearWall_NOCC") + " : " + wall.Name, MESSAGE_TYPE.ERROR);
                        }

                        ret = false;
                    }


                    //----- look for a STRIP FOUNDATION for the bottom of the wall

                    bool bottom_ok = false;

                    // look if STRIP contains fully the bottom line
                    foreach (StripFoundation strip in tmpstrips)
                    {
                        // A nearby strip whose line fully contains the bottom line is taken first.
                        // It marks the strip as not far and settles the bottom check.
                        if ((strip.Line as Line).ContainsFully(bottom) == true)
                        {
                            m_bottom_strip = strip;
                            m_is_bottom_strip_far = false;
                            bottom_ok = true;
                            break;
                        }
                    }

                    // if no strip contains the bottom line
                    if (bottom_ok == false)
                    {
                        // systematic seach
                        list = (List<ModelComponent>)filterMan.GetListOf(typeof(StripFoundation));
                        // Every strip in the building is scanned. Strips whose start node is not
                        // strictly below the wall's base are skipped.
                        foreach (StripFoundation strip in list)
                        {
                            if ((strip.Line as Line).SNode.Z >= bottom.SNode.Z) continue;
                            // Both bottom ends are projected vertically onto the strip. The first
                            // strip close to both projections is kept as a far support.
                            IPoint hp1 = (strip.Line as Line).VerticalProjectionOnLine(bottom.SNode);
                            IPoint hp2 = (strip.Line as Line).VerticalProjectionOnLine(bottom.ENode);
                            // if the strip passes under the bottom
                            if ((strip.Line as Line).ContainsPointClose(hp1) && (strip.Line as Line).ContainsPointClose(hp2))
                            {
                                m_bottom_strip = strip;
                                m_is_bottom_strip_far = true;
                                break;
                            }
                        }

                        // This loop sets bottom_ok only when a NORMAL wall's bottom line matches
                        // the wall's bottom line.
                        foreach (Line line in lines)
                        {
                            if (bottom_ok == false && line.TotalMatch(bottom))
                            {
                                bottom_ok = true;
                                break;
                            }
                        }
                    }

                    // Success needs both a matching condition and a strip. A far strip alone is
                    // not enough unless a matching NORMAL wall bottom line was also found.
                    if (!bottom_ok || m_bottom_strip == null)
                    {
                        if (!silent)
                            MessageBroadcaster.AddMessage(m_res.GetResourceString("MSG_BaseShearWall_NOBOTTOMOK") + " : " + wall.Name, MESSAGE_TYPE.ERROR);

                        ret = false;
                    }

                    return ret;
                }
            }
        }
    }
}
