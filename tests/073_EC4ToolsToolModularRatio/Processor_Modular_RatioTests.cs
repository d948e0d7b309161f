/*
 * Runs the modular ratio processor on one input row with Ea 210 000 and Ecm 35 000 and checks the
 * ratio n for each load phase and load type. N builds a fresh Modular_Ratio on every call, so the
 * cases share no state.
 */
using EC4.BaseTypes;
using EC4.Tools.Tool_Modular_Ratio;
using EC4.Tools.Tool_Modular_Ratio.Objects_Modular_Ratio;
using Xunit;

namespace Tests.EC4ToolsToolModularRatio
{
    public class Processor_Modular_RatioTests
    {
        static double N(LOAD_APPLICATION_PHASE phase, LOAD_TYPE type)
        {
            Modular_Ratio ds = new Modular_Ratio();
            ds.Input[0].Ea = 210000;
            ds.Input[0].Ecm = 35000;
            ds.Input[0].Load_Application_Phase = (int)phase;
            ds.Input[0].Load_Type = (int)type;
            ds.Input[0].is_attic = false;
            new Processor_Modular_Ratio(ds).Process();
            return ds.Output[0].n;
        }

        [Fact]
        public void CompositePhaseLongAndShortTermAndBeforeConcrete()
        {
            // composite phase: 3·Ea/Ecm for permanent (and derived) loads, Ea/Ecm otherwise
            Assert.Equal(3 * 210000.0 / 35000.0, N(LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION, LOAD_TYPE.G), 9);
            Assert.Equal(3 * 210000.0 / 35000.0, N(LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION, LOAD_TYPE.S), 9);
            Assert.Equal(210000.0 / 35000.0, N(LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION, LOAD_TYPE.Q), 9);
            // any other phase: the fixed 1500
            Assert.Equal(1500, N(LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION, LOAD_TYPE.G), 9);
        }
    }
}
