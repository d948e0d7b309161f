/*
 * Checks footing geometry held in a BASE_DATA against minimum and maximum limits chosen by a
 * DESIGN_RULE, and returns the first limit that fails as a BASE_DESIGN_ERROR. The constructor
 * keeps a reference to the data object, so field changes made later are seen by the next CheckBase
 * call. The checks run in a fixed order and stop at the first failure, so a footing with several
 * problems reports only one of them.
 */
namespace Tool_ConcreteDesign_Preproc
{
    public class BaseDesignPreproc
    {
        private BASE_DATA m_base;
        private DESIGN_RULE m_rule;

        public BaseDesignPreproc(BASE_DATA b, DESIGN_RULE rule)
        {
            m_base = b;
            m_rule = rule;
        }

        public BASE_DESIGN_ERROR CheckBase()
        {
            if (m_rule == DESIGN_RULE.EKOS)
            {
                // All four k values are compared against the same limit of twice h; for example, h
                // = 400 allows each k up to 800.
                double kyMax = 2.0 * m_base.h;
                double ly_min = 700;
                double lz_min = 700;

                if (m_base.ky1 > kyMax)
                {
                    return BASE_DESIGN_ERROR.ERROR_KMAX;
                }

                if (m_base.ky2 > kyMax)
                {
                    return BASE_DESIGN_ERROR.ERROR_KMAX;
                }

                if (m_base.kz1 > kyMax)
                {
                    return BASE_DESIGN_ERROR.ERROR_KMAX;
                }

                if (m_base.kz2 > kyMax)
                {
                    return BASE_DESIGN_ERROR.ERROR_KMAX;
                }

                if (m_base.ly < ly_min)
                {
                    return BASE_DESIGN_ERROR.ERROR_LY_MIN;
                }

                if (m_base.lz < lz_min)
                {
                    return BASE_DESIGN_ERROR.ERROR_LZ_MIN;
                }

                // Requires ly to be the longer side, and equal sides pass.
                if (m_base.ly < m_base.lz)
                {
                    return BASE_DESIGN_ERROR.ERROR_LY_LZ;
                }


                if (m_base.section_type == BASE_SECTION.SECTION_PYRAMID)
                {
                    double h_min_pyramid = 700;
                    // The flange minimum scales with the height; for example, h = 900 needs hf of
                    // at least 300.
                    double hf_min_pyramid = m_base.h / 3;

                    if (m_base.h < h_min_pyramid)
                    {
                        return BASE_DESIGN_ERROR.ERROR_hMIN;
                    }

                    if (m_base.hf < hf_min_pyramid)
                    {
                        return BASE_DESIGN_ERROR.ERROR_hfMIN;
                    }
                }
                else if (m_base.section_type == BASE_SECTION.SECTION_ORTHO)
                {
                    double h_min_ortho = 500;

                    if (m_base.h < h_min_ortho)
                    {
                        return BASE_DESIGN_ERROR.ERROR_hMIN;
                    }
                }


            }
            else if (m_rule == DESIGN_RULE.EC)
            {
                // Under EC the comparison is inclusive, so h equal to 200 still fails.
                double hMin = 200;
                if (m_base.h <= hMin)
                {
                    return BASE_DESIGN_ERROR.ERROR_hMIN;
                }
            }

            return BASE_DESIGN_ERROR.NONE;
        }


        /// <summary>
        /// Performs no checks and returns NONE for any data.
        /// </summary>
        public BASE_DESIGN_ERROR CheckBaseTowardsEnvironment()
        {
            return BASE_DESIGN_ERROR.NONE;
        }
    }

    public enum BASE_DESIGN_ERROR
    {
        NONE,
        ERROR_KMAX,
        ERROR_LY_MIN,
        ERROR_LZ_MIN,
        ERROR_LY_LZ,
        ERROR_hMIN,
        ERROR_hfMIN
    }



    public enum DESIGN_RULE
    {
        EKOS,
        EC
    }
}
