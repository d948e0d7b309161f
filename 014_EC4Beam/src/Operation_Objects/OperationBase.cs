/*
 * Empty abstract root type that Check_Orchestrator_Base derives from; it carries no state.
 */
namespace EC4_Beam.Operation_Objects
{
    public abstract class OperationBase
    {
        public OperationBase()
        {
        }
    }
}
