using System;
using EC3.BaseTypes;
namespace EC3.Tools.Tool_SectionProperties.Designers_SectionProperties
{
    /// <summary>
    /// Stateless formulas for the unequal-flange I-section. The origin is the bottom face of the
    /// lower flange, and z is measured upward. Every method re-validates its arguments through
    /// Limits_Checker before computing.
    /// </summary>
    public sealed class WICS_Properties
    {


        /// <summary>
        /// Returns the total area of the cross section Wics
        /// </summary>
        /// <param name="hw">Web height</param>
        /// <param name="tw">Web thickness</param>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="blf">Lower flange width</param>
        #region WICS Properties
        public static double Get_A(double hw, double tw, double tuf, double tlf, double buf, double blf)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            // Example: hw=400, tw=10, tuf=tlf=20, buf=blf=200 gives 4000+4000+4000 = 12000. The
            // web is counted only between the flanges, so no overlap is subtracted.
            return hw * tw + tuf * buf + tlf * blf;
        }


        /// <summary>
        /// Shear area for shear in Z, forWICS
        /// </summary>
        /// <param name="hw">Web height</param>
        /// <param name="tw">Web thickness</param>
        public static double Get_Av_z(double hw, double tw)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tw(tw);
            // Web only, height hw times thickness tw. The flanges are not included.
            return hw * tw;
        }


        /// <summary>
        /// Shear area for shear in Y, for WICS
        /// </summary>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="blf">Lower flange width</param>
        public static double Get_Av_y(double tuf, double tlf, double buf, double blf)
        {
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            // Sum of the two flange areas. The web is left out.
            return (tuf * buf + tlf * blf);
        }


        /// <summary>
        /// Distance of center of gravity to border of lower surface
        /// </summary>
        /// <param name="hw">Web height</param>
        /// <param name="tw">Web thickness</param>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="blf">Lower flange width</param>
        public static double Get_zG(double hw, double tw, double tuf, double tlf, double buf, double blf)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            // First moment of the three rectangles about the bottom face, divided by total area.
            // For the example section: (40000 + 880000 + 1720000) / 12000 = 220, which is
            // mid-height, as a symmetric section must give.
            return (Math.Pow(tlf, 2) * blf / 2 + tw * hw * (tlf + hw / 2) + buf * tuf * (hw + tlf + tuf / 2)) / (hw * tw + tuf * buf + tlf * blf);
        }


        /// <summary>
        /// Strong axis 2nd moment of area
        /// </summary>
        /// <param name="hw">Web height</param>
        /// <param name="tw">Web thickness</param>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="blf">Lower flange width</param>
        /// <param name="zG">Distance of center of gravity to border of lower surface</param>
        public static double Get_Iy(double hw, double tw, double tuf, double tlf, double buf, double blf, double zG)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_zG(zG);
            // Own inertia of each rectangle plus area times the squared offset from zG
            // (parallel-axis rule). The offsets are to the upper flange centre, the web centre and
            // the lower flange centre.
            return (Math.Pow(hw, 3) * tw + Math.Pow(tuf, 3) * buf + Math.Pow(tlf, 3) * blf) / 12 +
                Math.Pow(hw - zG + tlf + tuf / 2, 2) * buf * tuf + Math.Pow(hw / 2 + tlf - zG, 2) * tw * hw + Math.Pow(zG - tlf / 2, 2) * blf * tlf;
        }


        /// <summary>
        /// Weak axis 2nd moment of area
        /// </summary>
        /// <param name="hw">Web height</param>
        /// <param name="tw">Web thickness</param>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="blf">Lower flange width</param>
        public static double Get_Iz(double hw, double tw, double tuf, double tlf, double buf, double blf)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            // All three rectangles are centred on the vertical axis, so no parallel-axis terms are
            // needed.
            return (Math.Pow(tw, 3) * hw + Math.Pow(buf, 3) * tuf + Math.Pow(blf, 3) * tlf) / 12;
        }


        /// <summary>
        /// Torsional constant
        /// </summary>
        /// <param name="hw">Web height</param>
        /// <param name="tw">Web thickness</param>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="blf">Lower flange width</param>
        public static double Get_It(double hw, double tw, double tuf, double tlf, double buf, double blf)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            // Thin-rectangle sum of b·t³/3. The web length is extended by half of each flange
            // thickness, so it runs between the flange mid-planes.
            return (Math.Pow(tw, 3) * (hw + tlf / 2 + tuf / 2) + Math.Pow(tuf, 3) * buf + Math.Pow(tlf, 3) * blf) / 3;
        }


        /// <summary>
        /// Warping constant
        /// </summary>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="d_">Distance between the center of the two flanges</param>
        /// <param name="a">Section constant a</param>
        public static double Get_Iw(double tuf, double buf, double d_, double a)
        {
            Limits_Checker.check_WICS_a(a);
            Limits_Checker.check_WICS_d_(d_);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_buf(buf);
            // Only the upper flange enters directly. The share of the lower flange is carried
            // through a.
            return Math.Pow(d_, 2) * Math.Pow(buf, 3) * tuf * a / 12;
        }


        /// <summary>
        /// Section constant a
        /// </summary>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="blf">Lower flange width</param>
        public static double Get_a(double tuf, double tlf, double buf, double blf)
        {
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            // a = 1 / (1 + (buf/blf)³·tuf/tlf). Equal flanges give 0.5. a tends to 1 as the upper
            // flange becomes small relative to the lower one. blf and tlf are divisors, so they
            // must be non-zero.
            return 1 / (Math.Pow(buf / blf, 3) * tuf / tlf + 1);
        }


        /// <summary>
        /// Distance between the center of the two flanges
        /// </summary>
        /// <param name="hw">Web height</param>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        public static double Get_d_(double hw, double tuf, double tlf)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            // This simplifies to hw + (tuf+tlf)/2. The example section gives 400 + 20 = 420.
            return (hw + tlf + tuf - (tuf + tlf) / 2);
        }


        /// <param name="hw">Web height</param>
        /// <param name="tw">Web thickness</param>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="blf">Lower flange width</param>
        /// <param name="A">Total area of the cross-section</param>
        public static double Get_zanp(double hw, double tw, double tuf, double tlf, double buf, double blf, double A)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_A(A);
            switch (GetAreaCase(tuf, tlf, buf, blf, A))
            {
                case AREACASE.CASE0:
                    {
                        // CASE0 means the axis lies in the lower flange. The height below it is
                        // A/2 spread over width blf.
                        return A / (2 * blf);
                    }

                case AREACASE.CASE1:
                    {
                        // CASE1 means the axis lies in the web. The example section gives
                        // (4000-4000)/20 + 200 + 20 = 220.
                        return ((buf * tuf - blf * tlf) / (2 * tw) + hw / 2 + tlf);
                    }
                // CASE2:
                default:
                    {
                        // CASE2 means the axis lies in the upper flange. A/2 is measured down from
                        // the top face over width buf.
                        return hw + tlf + tuf - A / (2 * buf);
                    }

            }
        }


        /// <param name="hw">Web height</param>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="blf">Lower flange width</param>
        /// <param name="A">Total area of the cross-section</param>
        public static double Get_z1(double hw, double tuf, double tlf, double buf, double blf, double A, double zanp)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_SectionProp_zanp(zanp);
            switch (GetAreaCase(tuf, tlf, buf, blf, A))
            {
                case AREACASE.CASE0:
                    {
                        // CASE0: the lever arm of the lower-flange part below the axis.
                        return zanp / 2;
                    }
                case AREACASE.CASE1:
                    {
                        // CASE1: the lever arm of the web part below the axis.
                        return ((zanp - tlf) / 2);
                    }
                //CASE2:
                default:
                    {
                        // CASE2: the lever arm of the upper-flange part below the axis.
                        return ((zanp - tlf - hw) / 2);
                    }
            }
        }


        /// <param name="hw">Web height</param>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="blf">Lower flange width</param>
        /// <param name="A">Total area of the cross-section</param>
        public static double Get_z2(double hw, double tuf, double tlf, double buf, double blf, double A, double zanp)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_SectionProp_zanp(zanp);
            switch (GetAreaCase(tuf, tlf, buf, blf, A))
            {
                case AREACASE.CASE0:
                    {
                        // CASE0: the lever arm of the lower-flange part above the axis.
                        return (tlf - zanp) / 2;
                    }
                case AREACASE.CASE1:
                    {
                        // CASE1 and CASE2 both refer here to a block wholly below the axis: the
                        // lower flange in CASE1, the web in CASE2.
                        return zanp - tlf / 2;
                    }
                //CASE2:
                default:
                    {
                        return zanp - tlf - hw / 2;
                    }

            }
        }


        /// <param name="hw">Web height</param>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="blf">Lower flange width</param>
        /// <param name="A">Total area of the cross-section</param>
        public static double Get_z3(double hw, double tuf, double tlf, double buf, double blf, double A, double zanp)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_SectionProp_zanp(zanp);
            switch (GetAreaCase(tuf, tlf, buf, blf, A))
            {
                case AREACASE.CASE0:
                    {
                        // CASE0: the web lies wholly above the axis, and this is the lever arm to
                        // its centre.
                        return hw / 2 + tlf - zanp;
                    }
                case AREACASE.CASE1:
                    {
                        // CASE1: the lever arm of the web part above the axis.
                        return (hw + tlf - zanp) / 2;
                    }
                //CASE2:
                default:
                    {
                        // CASE2: the lever arm of the lower flange, which lies wholly below the
                        // axis.
                        return zanp - tlf / 2;
                    }

            }

        }


        /// <param name="hw">Web height</param>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="blf">Lower flange width</param>
        /// <param name="A">Total area of the cross-section</param>
        public static double Get_z4(double hw, double tuf, double tlf, double buf, double blf, double A, double zanp)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_SectionProp_zanp(zanp);
            AREACASE areacase = GetAreaCase(tuf, tlf, buf, blf, A);
            // In CASE2 only part of the upper flange lies above the axis. Otherwise the whole
            // upper flange does, and its centre is used.
            if (areacase == AREACASE.CASE2)
            {
                return (tuf + hw + tlf - zanp) / 2;
            }
            else
            {
                return tlf + hw + tuf / 2 - zanp;
            }
        }


        /// <param name="tw">Web thickness</param>
        /// <param name="hw">Web height</param>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="blf">Lower flange width</param>
        /// <param name="A">Total area of the cross-section</param>
        public static double Get_E1(double tw, double hw, double tuf, double tlf, double buf, double blf, double A, double zanp)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_SectionProp_zanp(zanp);
            switch (GetAreaCase(tuf, tlf, buf, blf, A))
            {
                case AREACASE.CASE0:
                    {
                        // CASE0: the part of the lower flange below the axis.
                        return (zanp * blf);
                    }
                case AREACASE.CASE1:
                    {
                        // CASE1: the part of the web below the axis.
                        return ((zanp - tlf) * tw);
                    }
                //CASE2:
                default:
                    {
                        // CASE2: the part of the upper flange below the axis.
                        return ((zanp - tlf - hw) * buf);
                    }
            }

        }


        /// <param name="tw">Web thickness</param>
        /// <param name="hw">Web height</param>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="blf">Lower flange width</param>
        /// <param name="A">Total area of the cross-section</param>
        public static double Get_E2(double tw, double hw, double tuf, double tlf, double buf, double blf, double A, double zanp)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_SectionProp_zanp(zanp);
            switch (GetAreaCase(tuf, tlf, buf, blf, A))
            {
                case AREACASE.CASE0:
                    {
                        // CASE0: the remaining part of the lower flange, above the axis.
                        return ((tlf - zanp) * blf);
                    }
                case AREACASE.CASE1:
                    {
                        // CASE1: the whole lower flange.
                        return (tlf * blf);
                    }
                //CASE2:
                default:
                    {
                        // CASE2: the whole web.
                        return (tw * hw);
                    }
            }
        }


        /// <param name="tw">Web thickness</param>
        /// <param name="hw">Web height</param>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="blf">Lower flange width</param>
        /// <param name="A">Total area of the cross-section</param>
        public static double Get_E3(double tw, double hw, double tuf, double tlf, double buf, double blf, double A, double zanp)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_SectionProp_zanp(zanp);
            switch (GetAreaCase(tuf, tlf, buf, blf, A))
            {
                case AREACASE.CASE0:
                    {
                        // CASE0: the whole web.
                        return tw * hw;
                    }
                case AREACASE.CASE1:
                    {
                        // CASE1: the part of the web above the axis.
                        return ((hw - (zanp - tlf))) * tw;
                    }
                //CASE2:
                default:
                    {
                        // CASE2: the whole lower flange.
                        return blf * tlf;
                    }
            }
        }


        /// <param name="tw">Web thickness</param>
        /// <param name="hw">Web height</param>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="blf">Lower flange width</param>
        /// <param name="A">Total area of the cross-section</param>
        public static double Get_E4(double tw, double hw, double tuf, double tlf, double buf, double blf, double A, double zanp)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_A(A);
            Limits_Checker.check_SectionProp_zanp(zanp);
            AREACASE areacase = GetAreaCase(tuf, tlf, buf, blf, A);
            // E4 is the area above the axis in the upper flange. It is partial only in CASE2.
            if (areacase == AREACASE.CASE2)
            {
                return ((tuf + hw + tlf - zanp) * buf);
            }
            else
            {
                return (tuf * buf);
            }
        }


        /// <param name="hw">Web height</param>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="zG">Distance of center of gravity to border of lower surface</param>
        /// <param name="Iy">Strong axis 2nd moment of area</param>
        public static double Wel_y_sup(double hw, double tuf, double tlf, double zG, double Iy)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_zG(zG);
            Limits_Checker.check_GLOBAL_Iy(Iy);
            // Divides by the distance from zG to the top face, giving the modulus for the upper
            // fibre.
            return (Iy / (tuf + tlf + hw - zG));
        }


        /// <param name="zG">Distance of center of gravity to border of lower surface</param>
        /// <param name="Iy">Strong axis 2nd moment of area</param>
        public static double Wel_y_inf(double zG, double Iy)
        {
            Limits_Checker.check_GLOBAL_zG(zG);
            Limits_Checker.check_GLOBAL_Iy(Iy);
            // Divides by the distance from zG to the bottom face, giving the modulus for the lower
            // fibre. zG must be non-zero.
            return (Iy / zG);
        }


        /// <summary>
        /// Sum of block area times lever arm about the plastic neutral axis. All eight values must
        /// come from the same case for the sum to cover the whole section exactly once.
        /// </summary>
        public static double Wpl_y(double z1, double z2, double z3, double z4, double E1, double E2, double E3, double E4)
        {
            Limits_Checker.check_WICS_z1(z1);
            Limits_Checker.check_WICS_z2(z2);
            Limits_Checker.check_WICS_z3(z3);
            Limits_Checker.check_WICS_z4(z4);
            Limits_Checker.check_WICS_E1(E1);
            Limits_Checker.check_WICS_E2(E2);
            Limits_Checker.check_WICS_E3(E3);
            Limits_Checker.check_WICS_E4(E4);
            return (z1 * E1 + z2 * E2 + z3 * E3 + z4 * E4);
        }


        /// <param name="blf">Lower flange width</param>
        /// <param name="buf">Upper flange width</param>
        /// <param name="Iz">Weak axis 2nd moment of area</param>
        public static double Wel_z(double blf, double buf, double Iz)
        {
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_Iz(Iz);
            // Uses the wider flange, because its tip is the fibre furthest from the vertical axis.
            // Iz divided by half the width equals 2·Iz/width.
            if (blf >= buf)
            {
                return 2 * Iz / blf;
            }
            return 2 * Iz / buf;
        }


        /// <param name="tw">Web thickness</param>
        /// <param name="hw">Web height</param>
        /// <param name="tuf">Upper flange thickness</param>
        /// <param name="tlf">Lower flange thickness</param>
        /// <param name="blf">Lower flange width</param>
        /// <param name="buf">Upper flange width</param>
        public static double Wpl_z(double tw, double hw, double tuf, double tlf, double blf, double buf)
        {
            Limits_Checker.check_GLOBAL_hw(hw);
            Limits_Checker.check_GLOBAL_tw(tw);
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            // Each rectangle is split by the vertical axis of symmetry. Its plastic modulus t·b²/4
            // is summed over the two flanges and the web.
            return (tlf * Math.Pow(blf, 2) + hw * Math.Pow(tw, 2) + tuf * Math.Pow(buf, 2)) / 4;
        }

        /// <summary>
        /// Identifies where the plastic neutral axis lies: CASE0 in the lower flange, CASE1 in the
        /// web, CASE2 in the upper flange.
        /// </summary>
        private enum AREACASE
        {
            CASE0, CASE1, CASE2
        };
        private static AREACASE GetAreaCase(double tuf, double tlf, double buf, double blf, double A)
        {
            Limits_Checker.check_GLOBAL_tuf(tuf);
            Limits_Checker.check_GLOBAL_tlf(tlf);
            Limits_Checker.check_GLOBAL_buf(buf);
            Limits_Checker.check_GLOBAL_blf(blf);
            Limits_Checker.check_GLOBAL_A(A);

            // If the lower flange alone holds more than half of A, the axis must lie inside it.
            if (blf * tlf > A / 2)
            {
                return AREACASE.CASE0;
            }
            else if (((blf * tlf) <= A / 2) && ((buf * tuf) <= A / 2))
            {
                return AREACASE.CASE1;
            }
            else
            { return AREACASE.CASE2; }
        }
        #endregion
    }
}
