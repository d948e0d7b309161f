using System;
using EC4.Tools.Tool_Column_Compression_Resistance_and_Bending_Coefficients.Objects;
using EC4.Tools.Tool_Compression_Resistance_and_Bending_Coefficients;
using Xunit;

namespace Tests.EC4Tools
{
    public class Processor_Compression_Resistance_and_Bending_CoefficientsTests
    {
        [Fact]
        public void PlasticResistanceSlendernessAndImperfectionCoefficients()
        {
            Compression_Resistance_and_Bending_Coefficients ds = new Compression_Resistance_and_Bending_Coefficients();
            var i = ds.Input[0];
            i.A_a = 10000; i.A_s = 1000; i.A_c = 100000;
            i.f_ak = 355; i.f_sk = 500; i.f_ck = 30; i.f_ad = 355; i.f_sd = 435; i.f_cd = 20;
            i.E_a = 210000; i.E_s = 200000; i.E_cm = 33000; i.N_G_Ed_thru_N_Ed = 0.5; i.fi_t = 2.0; i.K_e = 0.6;
            i.I_a_y = 2e8; i.I_s_y = 1e7; i.I_c_y = 3e9; i.I_a_z = 5e7; i.I_s_z = 5e6; i.I_c_z = 2e9;
            i.k_y = 1; i.k_z = 0.7; i.L = 4000; i.a_y = 0.34; i.a_z = 0.49;

            new Processor_Compression_Resistance_and_Bending_Coefficients(ds).Process();

            // EN 1994-1-1 6.7.3: N_pl,Rd = 10000 x 355 + 1000 x 435 + 0.85 x 100000 x 20 = 5 685 000 N;
            // delta = 3 550 000 / 5 685 000 = 0.62445. N_pl,Rk = 3 550 000 + 500 000 + 2 550 000 = 6 600 000 N.
            // Creep: E_c,eff = 33000 / (1 + 0.5 x 2.0) = 16500; (EI)_eff,z = 210000 x 5e7 + 200000 x 5e6
            // + 0.6 x 16500 x 2e9 = 3.13e13; N_cr,z = pi^2 x 3.13e13 / 2800^2 = 39 402 885 N;
            // lambda_z = sqrt(6 600 000 / 39 402 885) = 0.40927; Phi_z = 0.5 (1 + 0.49 x 0.20927 + 0.16750) = 0.63502.
            Assert.Equal(5685000, ds.Output[0].N_pl_Rd, 6);
            Assert.Equal(0.624450, ds.Output[0].Delta, 6);
            Assert.Equal(0.409268, ds.Output[0].lambda_z, 6);
            Assert.Equal(0.635021, ds.Output[0].Fi_z, 6);
        }
    }
}
