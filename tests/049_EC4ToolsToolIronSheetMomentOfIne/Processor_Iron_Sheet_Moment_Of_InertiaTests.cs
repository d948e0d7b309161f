using System;
using EC4.Tools.Tool_Iron_Sheet_Moment_Of_Inertia;
using EC4.Tools.Tool_Iron_Sheet_Moment_Of_Inertia.Objects_Iron_Sheet_Moment_Of_Inertia;
using Xunit;

namespace Tests.EC4ToolsToolIronSheetMomentOfIne
{
    public class Processor_Iron_Sheet_Moment_Of_InertiaTests
    {
        // Second moment of an I-section (web hw x tw, flanges tf x bu on top and tf x bl below)
        // about its centroid.
        static double I(double hw, double tw, double tf, double bu, double bl)
        {
            double A = hw * tw + tf * bu + tf * bl;
            double zG = (tf * tf * bl / 2 + tw * hw * (tf + hw / 2) + bu * tf * (hw + tf + tf / 2)) / A;
            return (hw * hw * hw * tw + tf * tf * tf * (bu + bl)) / 12 + Math.Pow(hw - zG + tf + tf / 2, 2) * bu * tf
                + Math.Pow(hw / 2 + tf - zG, 2) * tw * hw + Math.Pow(zG - tf / 2, 2) * bl * tf;
        }

        static double Rho(double b)
        {
            double lambda = b / 1.0 * Math.Sqrt(12 * (1 - 0.09) * 350 / (Math.PI * Math.PI * 210000 * 4));
            return lambda <= 0.673 ? 1 : (1 - 0.2 / lambda) / lambda;
        }

        [Fact]
        public void EffectiveInertiaPerMetreIsTheSmallerOfBothBendingDirections()
        {
            Iron_Sheet_Moment_Of_Inertia ds = new Iron_Sheet_Moment_Of_Inertia();
            var i = ds.Input[0];
            i.f_y = 350; i.E = 210000; i.t = 1; i.b1 = 150; i.b2 = 40; i.b3 = 100; i.h = 50;

            new Processor_Iron_Sheet_Moment_Of_Inertia(ds).Process();

            double web = 2 * 1 / Math.Sin(Math.Atan(50 / 55.0));
            double rhoTop = Rho(40), rhoBot = Rho(100);
            double plus = I(49, web, 1, rhoTop * 40, 100);
            double minus = I(49, web, 1, 40, rhoBot * 100);
            Assert.Equal(rhoTop * 40, ds.Output[0].b_top_eff, 9);
            Assert.Equal(rhoBot * 100, ds.Output[0].b_bot_eff, 9);
            Assert.Equal(Math.Min(plus, minus) * 1000 / 250, ds.Output[0].I_p, 6);
        }
    }
}
