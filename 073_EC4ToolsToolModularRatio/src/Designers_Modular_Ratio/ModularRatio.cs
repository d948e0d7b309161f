//.............
using EC4.BaseTypes;

namespace EC4.Tools.Tool_Modular_Ratio.Designers_Modular_Ratio
{
    public sealed class ModularRatio
    {
        public static double get_Modular_Ratio(LOAD_APPLICATION_PHASE Load_Application_Phase, LOAD_TYPE Load_Type, double Ea, double Ecm, bool is_attic)
        {
            // For example, with Ea 210000 and Ecm 35000, G or S loads after concreting give 3 × 6
            // = 18, and other load types give 6; any other phase gives a fixed 1500.
            if (Load_Application_Phase == LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION)
            {
                if (Load_Type == LOAD_TYPE.G || Load_Type == LOAD_TYPE.S)
                    return 3f * Ea / Ecm;
                else
                    return Ea / Ecm;
            }
            else
                return 1500;
        }
    }

}
