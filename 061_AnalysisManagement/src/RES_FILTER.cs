/*
 * Filter values for result queries: three named states plus RES_ALL.
 */
namespace AnalysisManagement
{
    public enum RES_FILTER
    {
        RES_SLS,
        RES_ULS,
        RES_ULA,
        RES_ALL
    }
}
