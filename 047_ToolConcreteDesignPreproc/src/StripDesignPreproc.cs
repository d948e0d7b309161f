/*
 * Checks a strip member's ortho or tau section dimensions against limits chosen by a DESIGN_RULE.
 * CheckStrip applies the general limits. CheckStripTowardsEnvironment adds EC limits that depend
 * on seismic action and on the number of positive levels. Both return the first failed limit as a
 * STRIP_DESIGN_ERROR, or NONE when every limit passes.
 */
using System;
using System.Linq;

namespace Tool_ConcreteDesign_Preproc
{
    public class STRIP_DATA
    {
        public double length;

        public double h;
        public double hf;
        public double bf;
        public double bw;

        public STRIP_SECTION section_type;
    }

    public enum STRIP_SECTION
    {
        SECTION_ORTHO,
        SECTION_TAU
    }

    public enum STRIP_DESIGN_ERROR
    {
        NONE,
        ERROR_BW_BOUNDS,
        ERROR_BF_BOUNDS,
        ERROR_HF_BOUNDS,
        ERROR_HW_BOUNDS,
        ERROR_H_BOUNDS

    }

    public class StripDesignPreproc
    {
        private DESIGN_RULE m_rule;

        private STRIP_DATA m_strip;

        public StripDesignPreproc(STRIP_DATA strip, DESIGN_RULE rule)
        {
            m_strip = strip;
            m_rule = rule;
        }

        public STRIP_DESIGN_ERROR CheckStrip()
        {
            if (m_rule == DESIGN_RULE.EKOS)
            {
                double min_bw = 200.0;
                // The flange width minimum grows with the web; for example, bw = 250 gives
                // max(750, 600) = 750. It is enforced only for SECTION_TAU.
                double min_bf = Math.Max(3 * m_strip.bw, 600);


                // The hf check has no section condition, so an ortho strip also needs hf set, e.g.
                // bw 250 needs hf of at least max(375, 300) = 375.
                double min_hf = Math.Max(1.5 * m_strip.bw, 300);

                if (m_strip.bw < min_bw)
                {
                    return STRIP_DESIGN_ERROR.ERROR_BW_BOUNDS;
                }

                if (m_strip.bf < min_bf && m_strip.section_type == STRIP_SECTION.SECTION_TAU)
                {
                    return STRIP_DESIGN_ERROR.ERROR_BF_BOUNDS;
                }

                if (m_strip.hf < min_hf)
                {
                    return STRIP_DESIGN_ERROR.ERROR_HF_BOUNDS;
                }
            }
            else if (m_rule == DESIGN_RULE.EC)
            {
                // Under EC only the total height h is checked here.
                double min_h = 200;
                if (m_strip.h < min_h)
                {
                    return STRIP_DESIGN_ERROR.ERROR_H_BOUNDS;
                }
            }

            return STRIP_DESIGN_ERROR.NONE;
        }


        public STRIP_DESIGN_ERROR CheckStripTowardsEnvironment(int positive_level_count,bool consider_quake)
        {
            // Under EKOS no environment limits apply.
            if (m_rule == DESIGN_RULE.EKOS)
            {
                return STRIP_DESIGN_ERROR.NONE;
            }else if (m_rule == DESIGN_RULE.EC)
            {
                // Without seismic action EC adds no limits either.
                if (consider_quake)
                {
                    double min_bw = 250.0;

                    double min_hw = 400;

                    // Four or more positive levels raise the height minimum from 400 to 600.
                    if (positive_level_count >= 4)
                    {
                        min_hw = 600;
                    }

                    // With min_bf and min_hf at zero, those two checks fail only for negative
                    // widths or thicknesses.
                    double min_bf = 0.0;

                    double min_hf = 0;

                    if (m_strip.bw < min_bw)
                    {
                        return STRIP_DESIGN_ERROR.ERROR_BW_BOUNDS;
                    }

                    if (m_strip.bf < min_bf && m_strip.section_type == STRIP_SECTION.SECTION_TAU)
                    {
                        return STRIP_DESIGN_ERROR.ERROR_BF_BOUNDS;
                    }

                    if (m_strip.hf < min_hf)
                    {
                        return STRIP_DESIGN_ERROR.ERROR_HF_BOUNDS;
                    }

                    // Both section types compare h to the same min_hw and differ only in the error
                    // they return.
                    if (m_strip.section_type == STRIP_SECTION.SECTION_TAU)
                    {
                        if (m_strip.h < min_hw)
                        {
                            return STRIP_DESIGN_ERROR.ERROR_HW_BOUNDS;
                        }
                    }
                    else if (m_strip.section_type == STRIP_SECTION.SECTION_ORTHO)
                    {
                        if(m_strip.h < min_hw)
                        {
                            return STRIP_DESIGN_ERROR.ERROR_H_BOUNDS;
                        }
                    }
                }
            }

            return STRIP_DESIGN_ERROR.NONE;
        }
    }
}
