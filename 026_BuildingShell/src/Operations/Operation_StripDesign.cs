/*
 * Checks a strip foundation's cross-section against design bounds and reports the outcome through
 * MessageBroadcaster. Both public checks go through checStrip, which copies the section profile
 * into a STRIP_DATA record and passes it to StripDesignPreproc under the rule for the active
 * concrete norm. The in-building check also tests the strip against its surroundings, using the
 * floor count from GetNumberOfFloors and the quake flag. The constructor captures the building
 * levels, a wall filter for the active building and the design data, and later calls reuse them.
 */
using System;
using System.Collections.Generic;
using BuildingApp;
using BuildingApp.ConcreteDesign;
using BuildingStruct.Section;
using BuildingGeometry;
using BuildingKernel;
using static BuildingMath.Geometry;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles;
using BuildingStruct;
using BasicOperations;
using BuildingShell.Selection;
using Tool_ConcreteDesign_Preproc;
using BuildingBasicStructuralElements;
using Tool_EdgeReactionCalculation;

namespace BuildingShell.Operations
{
    /// <summary>
    /// Операционный класс проверки сечений ленточных фундаментов
    /// </summary>
    public class Operation_StripDesign
    {
        Informer m_informer;
        FilterManager m_filter;
        ConcreteDesignData m_data;

        /// <summary>
        /// Level heights read at construction and scanned by GetNumberOfFloors; each entry higher
        /// than the strip's level is judged on its own.
        /// </summary>
        List<Double> level_list;


        public Operation_StripDesign(Informer info)
        {
            m_informer = info;
            level_list = (List<Double>)m_informer.GetBuildingLevels();

            m_filter = new FilterManager(m_informer.Construction.ActiveBuilding);
            m_data = info.GetConcreteDesignData();
        }

        /// <summary>
        /// Runs the full check, including the environment test; on failure it posts one error
        /// prefixed with the element name and returns false, while success posts nothing. An error
        /// code outside the five listed cases still fails, with empty text after the name.
        /// </summary>
        public Boolean CheckStrip_inBuilding(StripFoundation elem)
        {
            STRIP_DESIGN_ERROR err = checStrip(elem, false);

            Resourcer r1 = elem.Mediator.ResourcesAccess;
            String r = "";
            switch (err)
            {
   
                case STRIP_DESIGN_ERROR.ERROR_BW_BOUNDS: r = r1.GetResourceString("MSG_StripChecking_ERROR_BW"); break;
                case STRIP_DESIGN_ERROR.ERROR_BF_BOUNDS: r =r1.GetResourceString("MSG_StripChecking_ERROR_BF"); break;
                case STRIP_DESIGN_ERROR.ERROR_HF_BOUNDS: r = r1.GetResourceString("MSG_StripChecking_ERROR_HF"); break;
                case STRIP_DESIGN_ERROR.ERROR_HW_BOUNDS: r = r1.GetResourceString("MSG_StripChecking_ERROR_HW"); break;
                case STRIP_DESIGN_ERROR.ERROR_H_BOUNDS: r = r1.GetResourceString("MSG_StripChecking_ERROR_H"); break;
            }
            if (err != STRIP_DESIGN_ERROR.NONE)
            {
                MessageBroadcaster.AddMessage(elem.Name + " : " + r, MESSAGE_TYPE.ERROR);
                return false;
            }
            else
                return true;   
          }

        /// <summary>
        /// Runs only the section bounds check and posts the matching error text, or the OK text
        /// when nothing failed.
        /// </summary>
        public Boolean CheckStrip_Data(StripFoundation elem)
        {
            STRIP_DESIGN_ERROR err = checStrip(elem, true);

            Resourcer r1 = elem.Mediator.ResourcesAccess;
            switch (err)
            {
                case STRIP_DESIGN_ERROR.ERROR_BW_BOUNDS: MessageBroadcaster.AddMessage(r1.GetResourceString("MSG_StripChecking_ERROR_BW"), MESSAGE_TYPE.ERROR); break;
                case STRIP_DESIGN_ERROR.ERROR_BF_BOUNDS: MessageBroadcaster.AddMessage(r1.GetResourceString("MSG_StripChecking_ERROR_BF"), MESSAGE_TYPE.ERROR); break;
                case STRIP_DESIGN_ERROR.ERROR_HF_BOUNDS: MessageBroadcaster.AddMessage(r1.GetResourceString("MSG_StripChecking_ERROR_HF"), MESSAGE_TYPE.ERROR); break;
                case STRIP_DESIGN_ERROR.ERROR_HW_BOUNDS: MessageBroadcaster.AddMessage(r1.GetResourceString("MSG_StripChecking_ERROR_HW"), MESSAGE_TYPE.ERROR); break;
                case STRIP_DESIGN_ERROR.ERROR_H_BOUNDS: MessageBroadcaster.AddMessage(r1.GetResourceString("MSG_StripChecking_ERROR_H"), MESSAGE_TYPE.ERROR); break;
                case STRIP_DESIGN_ERROR.NONE: MessageBroadcaster.AddMessage(r1.GetResourceString("MSG_StripChecking_OK"), MESSAGE_TYPE.INFORMATION); break;
            }
            return err == STRIP_DESIGN_ERROR.NONE;
        }

        private STRIP_DESIGN_ERROR checStrip(StripFoundation elem, Boolean is_solo_check)
        {
            Resourcer r1 = elem.Mediator.ResourcesAccess;
            ConcreteStripFoundationSection section = m_informer.GetSection(elem.Section_ID) as ConcreteStripFoundationSection;

            ConcreteProfile profile = section.Profile;

            STRIP_DATA data = new STRIP_DATA();
            data.length = elem.Length();

            // A T-shaped profile supplies web width, flange width, flange height and total height
            // directly.
            if (profile is ConcreteProfileTAU)
            {
                data.section_type = STRIP_SECTION.SECTION_TAU;

                ConcreteProfileTAU p = profile as ConcreteProfileTAU;
                data.bw = p.Bw;
                data.bf = p.Bf;
                data.hf = p.Hf;
                data.h = p.H;
            }
            else if (profile is ConcreteProfileORTH)
            {
                data.section_type = STRIP_SECTION.SECTION_ORTHO;

                ConcreteProfileORTH p = profile as ConcreteProfileORTH;
                data.bw = p.Width;
                // A rectangular profile is passed as a T whose flange equals the web: width fills
                // bw and bf, height fills hf and h, so a 0.6 by 0.4 section gives bw = bf = 0.6
                // and hf = h = 0.4.
                data.bf = p.Width;
                data.hf = p.Height;
                data.h = p.Height;
            }
            // The EKOS norm selects the EKOS rule; any other norm falls back to EC.
            StripDesignPreproc dp = new StripDesignPreproc(data, m_data.CDD_Norm == CDD_Norm.EKOS ? DESIGN_RULE.EKOS : DESIGN_RULE.EC);

            STRIP_DESIGN_ERROR err = dp.CheckStrip();
            // Section bounds are checked first, and their error is returned before the environment
            // test runs.
            if (err != STRIP_DESIGN_ERROR.NONE)
                return err;

            // Solo checks stop here, because the environment test needs the floor count and quake
            // flag of the built model.
            if (!is_solo_check)
            {
                int N = GetNumberOfFloors(elem);

                Boolean is_seism = m_informer.Construction.QuakeInfo.UseQuake;
                err = dp.CheckStripTowardsEnvironment(N, is_seism);
                if (err != STRIP_DESIGN_ERROR.NONE)
                    return err;
            }
            return STRIP_DESIGN_ERROR.NONE;
        }

        
        /// <summary>
        /// Количество уровней выше фундамента, на которых ни одна стена не пересекает ось ленты в плане
        /// </summary>
        public int GetNumberOfFloors(StripFoundation strip)
        {
            // The strip axis is rebuilt at Z = 0 so that the intersection test compares walls and
            // strip in plan only.
            Line l1 = new Line(new Node(((Line)strip.Line).SNode.X, ((Line)strip.Line).SNode.Y, 0), new Node(((Line)strip.Line).ENode.X, ((Line)strip.Line).ENode.Y, 0));

            Double level = m_informer.GetLevelOf(strip);
            int N = 0; // количество этажей

            // Example: with levels 0, 3, 6 and 9, the strip at 0, and a base wall returned for
            // level 6 crossing the axis, N = 2 (levels 3 and 9).
            foreach (Double z in level_list)
            {
                if (z > level)
                {
                    IList<ModelComponent> walls = m_filter.GetWallsPassingFrom(z, false, true);
                    Boolean is_floor_contour = true;
                    foreach (ShearWall wall in walls)
                    {
                        // Only walls of BASE placement type can block a level; all others are
                        // ignored.
                        if (wall.Wall_type == PLACEMENT_TYPE.BASE)
                        {
                            Line l = wall.GetBottomLine() as Line;
                            Line l2 = new Line(new Node(l.SNode), new Node(l.ENode));    // создать еще один объект для избежания перезаписи уровей узлов
                            // Flattened to Z = 0 so the wall line lies in the same plane as the
                            // strip axis.
                            l2.SNode.Z = 0; l2.ENode.Z = 0;

                            // One crossing wall is enough to drop the level, so the loop stops at
                            // the first one.
                            if (l1.IntersectsLine(l2, Type_of_Intersection.INSIDE) != null)
                            {
                                is_floor_contour = false;
                                break;
                            }
                        }
                    }
                    if (is_floor_contour)
                        N++;
                }
            }
            return N;
        }

        internal bool CheckStrip_Input(StripFoundation strip)
        {
            return true;
        }

    }
}
