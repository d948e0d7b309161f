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

            double Ec = 33000 / (1 + 0.5 * 2.0);                                   // creep
            double Npl_Rd = 10000 * 355 + 1000 * 435 + 0.85 * 100000 * 20;
            double Npl_Rk = 10000 * 355 + 1000 * 500 + 0.85 * 100000 * 30;
            double Ncr_z = Math.PI * Math.PI * (210000 * 5e7 + 200000 * 5e6 + 0.6 * Ec * 2e9) / Math.Pow(0.7 * 4000, 2);
            double lz = Math.Sqrt(Npl_Rk / Ncr_z);
            Assert.Equal(Npl_Rd, ds.Output[0].N_pl_Rd, 6);
            Assert.Equal(10000 * 355 / Npl_Rd, ds.Output[0].Delta, 12);
            Assert.Equal(lz, ds.Output[0].lambda_z, 12);
            Assert.Equal(0.5 * (1 + 0.49 * (lz - 0.2) + lz * lz), ds.Output[0].Fi_z, 12);
        }
    }
}
