/*
 * Integer-backed batch-run outcome codes with values 0 to 3.
 */
namespace EC4_Slab_Dll.Operations {

    public enum BATCHRUN_RESULT : int {
        CONSTR_FAILED = 0,
        MIXTE_FAILED = 1,
        MIXTE_FINISHED = 2,
        MIXTE_LARGELOAD = 3,
    }
}
