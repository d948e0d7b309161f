using BasicOperations;
using BasicEnums;
using BuildingStruct;

namespace BuildingShell
{
    /// <summary>
    /// The request manager as the element forms see it: the requests of IRequestManager and, on
    /// top, the change of a beam's priority, which names building types that BasicOperations does
    /// not know. Answers whether the application carried the change out.
    /// </summary>
    public interface IXtraRequestManager : IRequestManager
    {
        bool RequestBeamPriorityChange(Beam beam, BEAM_TYPE newType);
    }
}
