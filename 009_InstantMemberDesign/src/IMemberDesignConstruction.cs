/*
 * Exposes a member-design dataset through one read-only property that implementers supply.
 */
using BasicOperations;

namespace InstantMemberDesign
{
    public interface IMemberDesignConstruction
    {
        MD_DataSet MemberDesign_DataSet { get; }
    }
}
