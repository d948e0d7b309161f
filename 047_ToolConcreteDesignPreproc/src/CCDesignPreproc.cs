/*
 * Checks a member's section proportions and works out which lengths along it count as critical
 * zones under a DESIGN_RULE. Under EC, the result also depends on whether seismic action is
 * considered. The single-span GetCriticalZones returns either the whole length or one zone at each
 * end. The overload walks a list of storey heights, places zones at cumulative positions, and then
 * merges zones that touch or overlap into continuous intervals. Members flagged is_base yield an
 * empty list in both overloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Tool_ConcreteDesign_Preproc
{
    public enum CC_SECTION
    {
        SECTION_ORTHO,
        SECTION_TAU,
        SECTION_CIRC
    }

    public class CC_DATA
    {
        public double length;

        public double b;
        public double h;

        public bool is_base;
        public CC_SECTION section_type;
    }

    public enum CC_DESIGN_ERROR
    {
        NONE,

        ERROR_BH
        
    }

    /// <summary>
    /// An interval along the member from x_start to x_end, in the same units as length.
    /// </summary>
    public struct strct_CriticalZone
    {
        public double x_start;
        public double x_end;
    }

    public class CC_DesignPreproc
    {
        private CC_DATA m_cc;
        private DESIGN_RULE m_rule;
        private bool m_has_quake;

        public CC_DesignPreproc(CC_DATA cc,DESIGN_RULE rule,bool has_quake)
        {
            m_cc = cc;
            m_rule = rule;
            m_has_quake = has_quake;
        }

        public CC_DESIGN_ERROR CheckCC()
        {

            // Fails only when b exceeds 4h; b equal to 4h passes.
            if (m_cc.b > 4 * m_cc.h)
            {
                return CC_DESIGN_ERROR.ERROR_BH;
            }

            return CC_DESIGN_ERROR.NONE;
        }

        public List<strct_CriticalZone> GetCriticalZones()
        {
            List<strct_CriticalZone> res = new List<strct_CriticalZone>();
            
            // Members marked is_base get no critical zones.
            if(m_cc.is_base)
            {
                return res;
            }

            double zone_height = 0;

            if (m_rule == DESIGN_RULE.EKOS)
            {
                // The EKOS zone is the largest of length/5, 600 and the larger section side; for
                // example, length 3000 with b 300 and h 400 gives max(600, 400) = 600.
                double L_zone = Math.Max(m_cc.length / 5, 600);
                double L_zone2 = Math.Max(m_cc.b, m_cc.h);
                zone_height = Math.Max(L_zone, L_zone2);
            }
            else if (m_rule == DESIGN_RULE.EC)
            {
                if (m_has_quake)
                {
                    double L_zone = Math.Max(m_cc.length / 6, 450);
                    double L_zone2 = Math.Max(m_cc.b, m_cc.h);

                    zone_height = Math.Max(L_zone, L_zone2);
                }
                else
                {
                    zone_height = Math.Max(m_cc.b, m_cc.h);
                }
            }

            // When the two end zones would meet or overlap, one zone covering the whole member is
            // returned instead. For example, length 1000 with a zone of 600 gives [0,1000], while
            // length 3000 gives [0,600] and [2400,3000].
            if (zone_height >= m_cc.length / 2)
            {
                strct_CriticalZone crit_zone;
                crit_zone.x_start = 0;
                crit_zone.x_end = m_cc.length;

                res.Add(crit_zone);
            }
            else
            {
                strct_CriticalZone crit_zone;
                crit_zone.x_start = 0;
                crit_zone.x_end = zone_height;

                res.Add(crit_zone);
                // The struct is a value type, so reusing crit_zone after Add leaves the element
                // already in the list unchanged.
                crit_zone.x_start = m_cc.length - zone_height;
                crit_zone.x_end = m_cc.length;

                res.Add(crit_zone);
            }

            return res;
        }

        /// <summary>
        /// floor_list holds storey heights in order from the start of the member. contains_Start
        /// and contains_End decide whether the first and last storeys keep their outer end zones.
        /// </summary>
        public List<strct_CriticalZone> GetCriticalZones(List<double> floor_list, bool contains_Start,
            bool contains_End)
        {
            List<strct_CriticalZone> res = new List<strct_CriticalZone>();

            if (m_cc.is_base)
            {
                return res;
            }

            double zone_height = 0;

            double height0 = 0;
            double height1 = 0;

            // height0 and height1 are the cumulative bottom and top of storey j, so each zone is
            // positioned along the whole stacked member.
            for (int j = 0; j < floor_list.Count; j++)
            {
                height1 =height0+ floor_list[j];

                zone_height = 0;

                if (m_rule == DESIGN_RULE.EKOS)
                {
                    double L_zone = Math.Max(floor_list[j] / 5, 600);
                    double L_zone2 = Math.Max(m_cc.b, m_cc.h);
                    zone_height = Math.Max(L_zone, L_zone2);
                }
                else if (m_rule == DESIGN_RULE.EC)
                {
                    if (m_has_quake)
                    {
                        double L_zone = Math.Max(floor_list[j] / 6, 450);
                        double L_zone2 = Math.Max(m_cc.b, m_cc.h);

                        zone_height = Math.Max(L_zone, L_zone2);
                    }
                    else
                    {
                        zone_height = Math.Max(m_cc.b, m_cc.h);
                    }
                }

                // Each end zone may take up to half the storey. If a storey keeps only one end
                // zone, that zone may take the full storey height before the whole storey becomes
                // a single zone.
                double floor_height = floor_list[j] / 2;

                bool zone2 = true;
                bool zone1 = true;
                // Without contains_Start the lower zone of the first storey is dropped, and
                // without contains_End the upper zone of the last storey is dropped. A one-storey
                // list with both flags false adds nothing.
                if (j == 0 && contains_Start == false)
                {
                    floor_height = floor_list[j];
                    zone2 = false;
                }
                if (j == floor_list.Count - 1 && contains_End == false)
                {
                    floor_height = floor_list[j];
                    zone1 = false;
                }
                if (zone1 || zone2)
                {
                    if (zone_height >= floor_height)
                    {
                        strct_CriticalZone crit_zone;
                        crit_zone.x_start = height0;
                        crit_zone.x_end = height1;

                        res.Add(crit_zone);
                    }
                    else
                    {
                        strct_CriticalZone crit_zone;
                        crit_zone.x_start = height0;
                        crit_zone.x_end = height0 + zone_height;

                        if (zone2)
                        {
                            res.Add(crit_zone);
                        }
                        
                        crit_zone.x_start = height1 - zone_height;
                        crit_zone.x_end = height1;

                        if (zone1)
                        {
                            res.Add(crit_zone);
                        }
                    }
                }
                height0 = height1;
            }

            // Zones are merged by starting from zone i and advancing j while each zone starts at
            // or before the previous zone's end. At the first gap, res[i..j-1] becomes one
            // interval and i moves to j. For example, [0,600], [2400,3000], [3000,3600] gives
            // [0,600] and [2400,3600].
            List<strct_CriticalZone> LengthRes = new List<strct_CriticalZone>();
            for (int i = 0; i <= res.Count - 1; i++)
            {
                int j = -1;
                j = (i + 1);
                for (; j <= res.Count - 1; j++)
                {
                    if (res[j].x_start > res[j - 1].x_end)
                    {
                        strct_CriticalZone crit_zone;
                        crit_zone.x_start = res[i].x_start;
                        crit_zone.x_end = res[j - 1].x_end;

                        LengthRes.Add(crit_zone);
                        i = j - 1;
                        break;
                    }
                }
                // Reached when no gap follows zone i, including when i is the last zone, so the
                // final run is closed and merging ends.
                if (j == res.Count)
                {
                    strct_CriticalZone crit_zone;
                    crit_zone.x_start = res[i].x_start;
                    crit_zone.x_end = res[res.Count - 1].x_end;

                    LengthRes.Add(crit_zone);
                    break;
                }
            }
           

            return LengthRes;
        }
    }
}
