using System;
using System.Collections.Generic;
using System.Linq;

namespace Tool_ConcreteDesign_Preproc
{
    enum SECTION_TYPE
    {
        ORTHO,
        I
    }

    public enum WALL_TYPE
    {
        WT_REGULAR,
        WT_BASEMENT
    }

    public enum WALL_DESIGN_ERROR
    {
        NONE,
        ERROR_COL_THICKNESS,
        ERROR_WEB_THICNESS,
        ERROR_A1,
        ERROR_A2,
        ERROR_LENGTH,
        ERROR_DIM
    }



    public class WallDesignPreproc
    {
        private double thickness;
        private double height;
        private double length;
        private double left_col_thickness;
        private double right_col_thickness;
        /// <summary>
        /// Under EC, a value above zero marks that end as present for the a and column checks.
        /// </summary>
        private double a1;
        private double a2;

        private SECTION_TYPE section_type;

        private WALL_TYPE wall_type;

        private DESIGN_RULE m_rule;
        private bool m_consider_quake;

        /// <summary>
        /// Both constructors leave at least one entry here, but the setter can replace the list.
        /// CheckWall casts the list to List&lt;double&gt; and sorts it in place, so a list passed
        /// in by the caller is reordered.
        /// </summary>
        private IList<double> level_height_list;

        public IList<double> Level_height_list
        {
            get { return level_height_list; }
            set { level_height_list = value; }
        }

        /// <summary>
        /// Both column thicknesses equal the web, a1 and a2 are zero, and the level list holds only
        /// 0, so CheckWall uses 0 as the height.
        /// </summary>
        public WallDesignPreproc(double thickness, double height,double length,
            DESIGN_RULE rule,bool consider_quake)
        {
            wall_type = WALL_TYPE.WT_REGULAR;
            this.thickness = thickness;
            this.height = height;
            this.length = length;

            left_col_thickness = thickness;
            right_col_thickness = thickness;
            a1 = a2 = 0;
            level_height_list = new List<double>();
            level_height_list.Add(0);
            this.section_type = SECTION_TYPE.ORTHO;

            this.m_consider_quake = consider_quake;
            this.m_rule = rule;
        }

        public WallDesignPreproc(double web_thickness, double left_thickness, double right_thickness,
            double height, double length, double a1, double a2, IList<double> level_list,
            WALL_TYPE type,
            DESIGN_RULE rule, bool consider_quake)
        {
            this.thickness = web_thickness;
            this.height = height;
            this.length = length;

            left_col_thickness = left_thickness;
            right_col_thickness = right_thickness;

            this.a1 = a1;
            this.a2 = a2;

            // Exact equality of all three thicknesses gives ORTHO; any difference gives I.
            if (web_thickness == left_col_thickness && web_thickness == right_thickness)
            {
                this.section_type = SECTION_TYPE.ORTHO;
            }
            else
            {
                this.section_type = SECTION_TYPE.I;
            }

            level_height_list = level_list;

            // Adding 0 here changes the caller's list, because the list is stored by reference.
            if (level_height_list.Count == 0)
            {
                level_height_list.Add(0);
            }

            wall_type = type;

            m_consider_quake = consider_quake;

            m_rule = rule;
        }

        /// <summary>
        /// Returns a new empty list on every call.
        /// </summary>
        public IList<double> GetIntermediatePoints()
        {
            return new List<double>();
        }


        /// <summary>
        /// Under EKOS the result is max(Hw/6, b). Under EC it is 0 without seismic action;
        /// otherwise max(Hw/6, b) is capped by 2b and by hs, or 2hs above six floors, and any
        /// non-positive cap is skipped. For example, Hw 30000, b 2000, hs 3000 and 4 floors give
        /// max(5000, 2000) = 5000, then 4000, then 3000.
        /// </summary>
        public static double CalcHcrit(double Hw, double b, DESIGN_RULE _rule,
            bool _useQuake, double hs, int n_floors)
        {
            if (_rule == DESIGN_RULE.EKOS)
            {
                return Math.Max(Hw / 6, b);
            }
            if (_rule == DESIGN_RULE.EC)
            {
                if (!_useQuake)
                {
                    return 0;
                }

                double res = Math.Max(Hw / 6, b);

                double b1 = 2 * b;

                double hs1 = n_floors <= 6 ? hs : 2 * hs;

                if (b1 > 0)
                {
                    res = Math.Min(res, b1);
                }

                if (hs1 > 0)
                {
                    res = Math.Min(res, hs1);
                }

                return res;
            }

            return 0;
        }


        public WALL_DESIGN_ERROR CheckWall()
        {
            double max_thickness = Math.Max(left_col_thickness, right_col_thickness);
            max_thickness = Math.Max(max_thickness, thickness);

            // The length must be at least four times the thickest of the web and both columns.
            // This is checked before any rule-specific limit.
            if (length < 4 * max_thickness)
            {
                return WALL_DESIGN_ERROR.ERROR_LENGTH;
            }

            // After sorting, the last element is the largest level value, which the limits below
            // use as the wall height in place of the height field.
            List<double> t_floor = (List<double>)level_height_list;
            t_floor.Sort();

            if (m_rule == DESIGN_RULE.EKOS)
            {
                double max_height = 0;
                double max_web = 0;

                if (section_type == SECTION_TYPE.ORTHO)
                {
                    max_height = max_web = 250;

                    // The limit grows past 250 as height/20; for example, a top level of 6000
                    // gives max(250, 300) = 300.
                    max_web = Math.Max(max_web, t_floor[t_floor.Count - 1] / 20);
                    max_height = Math.Max(max_height, t_floor[t_floor.Count - 1] / 20);

                    // Basement walls replace both limits with a flat 200, whatever the height.
                    if (wall_type == WALL_TYPE.WT_BASEMENT)
                    {
                        max_height = max_web = 200;
                    }
                }
                else if (section_type == SECTION_TYPE.I)
                {
                    max_height = 250;
                    max_web = 150;

                    max_web = Math.Max(max_web, t_floor[t_floor.Count - 1] / 20);
                    max_height = Math.Max(max_height, t_floor[t_floor.Count - 1] / 20);

                    if (wall_type == WALL_TYPE.WT_BASEMENT)
                    {
                        max_height = max_web = 200;
                    }
                }

                // max_web and max_height act as lower limits: a thickness below them fails.
                if (this.thickness < max_web)
                {
                    return WALL_DESIGN_ERROR.ERROR_WEB_THICNESS;
                }

                if (left_col_thickness < max_height || right_col_thickness < max_height)
                {
                    return WALL_DESIGN_ERROR.ERROR_COL_THICKNESS;
                }

                // a1 and a2 each go through CheckA_EKOS with max_thickness, and then their sum
                // must not exceed the wall length.
                if (!CheckA_EKOS(a1, max_thickness))
                {
                    return WALL_DESIGN_ERROR.ERROR_A1;
                }

                if (!CheckA_EKOS(a2, max_thickness))
                {
                    return WALL_DESIGN_ERROR.ERROR_A2;
                }
                if (a1 + a2 > length)
                {
                    return WALL_DESIGN_ERROR.ERROR_DIM;
                }
            }
            else if (m_rule == DESIGN_RULE.EC)
            {
                // required is true when seismic action is off or the wall is a basement. Only when
                // it is false, meaning seismic action on a regular wall, must a1 and a2 both be
                // positive.
                bool required = (!m_consider_quake) || (wall_type == WALL_TYPE.WT_BASEMENT);
                bool required_for_quake = m_consider_quake;


                bool line_exists_left = (a1 > 0);
                bool line_exists_right = (a2 > 0);

                if (!required)
                {
                    if (!line_exists_left)
                    {
                        return WALL_DESIGN_ERROR.ERROR_A1;
                    }
                }

                if (!required)
                {
                    if (!line_exists_right)
                    {
                        return WALL_DESIGN_ERROR.ERROR_A2;
                    }
                }

                if (a1 + a2 > length)
                {
                    return WALL_DESIGN_ERROR.ERROR_DIM;
                }


                // The web must be at least max(150, height/20), and failing this returns
                // ERROR_COL_THICKNESS; for example, a top level of 4000 gives 200.
                double height = t_floor[t_floor.Count - 1];

                double hw_max = Math.Max(150, height / 20);

                if (thickness < hw_max)
                {
                    return WALL_DESIGN_ERROR.ERROR_COL_THICKNESS;
                }

                double h_req = 0;

                // For example, length 4000 with a thickest member of 300 gives max(600, 450) =
                // 600.
                double a_req = Math.Max(0.15 * length, 1.5 * max_thickness);

                // The column and a limits for an end apply only when that end's a is positive and
                // seismic action is considered.
                if (line_exists_left)
                {
                    if (required_for_quake)
                    {
                        // An a1 up to length/5 needs the column at least max(200, height/15), and
                        // a longer one needs max(200, height/10); for example, height 4500 gives
                        // 300 or 450.
                        if (a1 <= length / 5)
                        {
                            h_req = Math.Max(200, height / 15);
                        }
                        else
                        {
                            h_req = Math.Max(200, height / 10);
                        }

                        if (left_col_thickness < h_req)
                        {
                            return WALL_DESIGN_ERROR.ERROR_COL_THICKNESS;
                        }

                        if (a1 < a_req)
                        {
                            return WALL_DESIGN_ERROR.ERROR_A1;
                        }
                    }
                }

                if (line_exists_right)
                {
                    if (required_for_quake)
                    {
                        if (a2 <= length / 5)
                        {
                            h_req = Math.Max(200, height / 15);
                        }
                        else
                        {
                            h_req = Math.Max(200, height / 10);
                        }

                        if (right_col_thickness < h_req)
                        {
                            return WALL_DESIGN_ERROR.ERROR_COL_THICKNESS;
                        }

                        if (a2 < a_req)
                        {
                            return WALL_DESIGN_ERROR.ERROR_A2;
                        }
                    }
                }
            }

            return WALL_DESIGN_ERROR.NONE;
        }

        /// <summary>
        /// A negative a fails. A zero a fails for a regular wall and passes for a basement.
        /// Otherwise a must reach max(1.5 × max_thickness, 0.15 × length); for example, thickness
        /// 300 and length 5000 give max(450, 750) = 750.
        /// </summary>
        private bool CheckA_EKOS(double a, double max_thickness)
        {
            if (a < 0)
            {
                return false;
            }

            if (wall_type == WALL_TYPE.WT_REGULAR && a == 0)
            {
                return false;
            }

            if (wall_type == WALL_TYPE.WT_BASEMENT && a == 0)
            {
                return true;
            }

            double a_eps = Math.Max(1.5 * max_thickness, 0.15 * length);

            if (a < a_eps)
            {
                return false;
            }

            return true;
        }
    }
}
