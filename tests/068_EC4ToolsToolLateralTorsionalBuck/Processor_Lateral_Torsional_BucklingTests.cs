using System;
using EC4.BaseTypes;
using EC4.Tools.Tool_Lateral_Torsional_Buckling;
using EC4.Tools.Tool_Lateral_Torsional_Buckling.Designers_Lateral_Torsional_Buckling;
using EC4.Tools.Tool_Lateral_Torsional_Buckling.Objects_Lateral_Torsional_Buckling;
using Xunit;

namespace Tests.EC4Tools
{
    public class Processor_Lateral_Torsional_BucklingTests
    {
        [Fact]
        public void WeldedBeamInConstructionStageWithoutSideSupport()
        {
            // Symmetric welded I 400 x 200 x 16 / 10, span 6 m, uniform load 10 N/mm, free ends.
            Lateral_Torsional_Buckling ds = new Lateral_Torsional_Buckling();
            var i = ds.Input[0];
            i.Section_Type = 1; i.Side_Support_State = 0; i.No_Of_Side_Supports = 0; i.Construction_Phase = 1; i.Concrete_On_Sides = false;
            i.h = 400; i.b_fo = 200; i.b_fu = 200; i.t_fo = 16; i.t_fu = 16; i.t_w = 10; i.d_w = 368;
            i.z_so = 192; i.z_su = 192; i.z_a = -200; i.z_g_Multiplication_Factor = 0; i.I_y = 2.5e8;
            i.E = 210000; i.G = 81000; i.l = 6000; i.beta = 0.75; i.lambda_LT_0 = 0.4; i.M_Rk = 3e8;
            i.Max_M_alpha_ni = 10 * 6000.0 * 6000 / 8; i.X_max = 3000; i.V_left = 30000; i.V_right = -30000;

            new Processor_Lateral_Torsional_Buckling(ds).Process();

            // Load at the shear centre (z_g = 0), doubly symmetric (z_j = 0):
            // I_z = 2·200³·16/12 + 368·10³/12 = 21.364e6 mm⁴; I_t = (2·200·16³ + 368·10³)/3 = 668 800 mm⁴;
            // I_w = I_z,flange·h_s²/2 = 10.667e6·384²/2 = 7.864e11 mm⁶
            // C1 = 1.132 for a uniform load, k = 1 (ENV 1993-1-1 Table F.1.2)
            // M_cr = C1·π²EI_z/L²·√(I_w/I_z + L²GI_t/(π²EI_z)) = 1.132·1.2300e6·√(36 810 + 44 044) = 395.9 kNm
            // λ_LT = √(300/395.9) = 0.870; welded, h/b = 2: curve c, α_LT = 0.49 (EN 1993-1-1 6.3.2.3, λ_LT,0 = 0.4, β = 0.75)
            // Φ_LT = 0.5·[1 + 0.49·(0.870 - 0.4) + 0.75·0.870²] = 0.900; χ_LT = 1/(0.900 + √(0.900² - 0.75·0.870²)) = 0.719
            var o = ds.Output[0];
            Assert.InRange(o.M_cr, 394e6, 398e6);
            Assert.Equal(0.87, o.lambda_LT, 2);
            Assert.Equal(0.72, o.X_LT, 2);
        }

        [Fact]
        public void FireSlendernessIsTheNormalOneScaledByTheTemperatureFactors()
        {
            // EN 1993-1-2 4.2.3.3: λ_LT,θ = λ_LT √(k_y,θ / k_E,θ) = √(300 / 400) · √(0.36 / 0.16) = 0.866 · 1.5 = 1.299.
            double lambda = LateralTorsionalBuckling.Get_lambda_LT(3e8, 4e8, SIDE_SUPPORT_STATE.BEAM_WITHOUT_SIDE_SUP_OR_POINT_SIDE_SUP,
                CONSTRUCTION_PHASE.CONSTRUCTION, COMB_TYPE.FIRE, 0.36, 0.16);
            Assert.Equal(1.299, lambda, 3);
        }

        [Fact]
        public void ConcreteBetweenTheFlangesAddsItsTorsionalStiffness()
        {
            // The welded I above with concrete between its flanges, b_1 = 95, h_1 = 368: I_ct = 2·368·95³/3 = 210.343e6 mm⁴;
            // n = 15: I_t = 668 800 + E/G · 0.3 I_ct / (10 n) = 668 800 + 1 090 666 = 1 759 466 mm⁴.
            double I_t = LateralTorsionalBuckling.Get_I_t(200, 16, 368, 10, 200, 16, true, 210000, 81000, 2 * 368 * Math.Pow(95, 3) / 3, 15,
                SECTION_TYPE.WELDED, 0);
            Assert.Equal(1759466, I_t, 0);
        }
    }
}
