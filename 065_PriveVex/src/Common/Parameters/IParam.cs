/*
 * A named parameter with a value, direction, and read-only caller and listener.
 */
namespace PriveVex.Common.Parameters
{
    public interface IParam
    {
        string Name { get; set; }
        IParamCaller Caller { get; }
        IParamListener Listener { get; }
        object Value { get; set; }
        ParamType ParamType { get; set; }
    }
}
