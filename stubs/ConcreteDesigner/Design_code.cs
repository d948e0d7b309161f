// Stand-in for the maker's ConcreteDesigner program: the design code a result was designed to.
// Its values are the Design_Code numbers the design inputs are written with (0 for CDD_Norm.EC,
// 1 for CDD_Norm.EKOS), as 071's DESIGN_CODE numbers them.
namespace ConcreteDesigner
{
    public enum Design_code
    {
        /// <summary>CDD_Norm.EC: the Eurocode with its national annex.</summary>
        EC2 = 0,
        /// <summary>CDD_Norm.EKOS: the code's standard version.</summary>
        EKOS = 1
    }
}
