/*
 * Parameter direction, input or output; a default value means input.
 */
namespace PriveVex.Common.Parameters
{
    public enum ParamType
    {
        ParamIn = 0,
        ParamOut = 1
    }
}
