/*
 * Internal choice among LEFT, RIGHT and NONE, backed by ints 0 to 2.
 */
namespace EC4_Slab.Meshed_Data_Structure {

    internal enum NODE_CHOICE : int {
        LEFT = 0,
        RIGHT = 1,
        NONE = 2,
    }
}
