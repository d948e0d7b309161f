/*
 * Plain value pair holding a start and an end position; nothing here enforces their order.
 */
namespace EC4_Slab.Construction_Data_Structure.Composite_Children {

    public struct sub_region {
        public double StartPos;
        public double EndPos;
    }
}
