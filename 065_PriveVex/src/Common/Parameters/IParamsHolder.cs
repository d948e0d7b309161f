/*
 * Holds a view's parameters: fetch inputs or outputs by key, set an output value, add or remove a
 * parameter, and expose both directions as hybrid dictionaries.
 */
namespace PriveVex.Common.Parameters
{
    //
    // IParam
    //
    public interface IParamsHolder
    {
        IParam ParamIn(string key);
        IParam ParamOut(string key);
        void SetParamOut(string key, object value);
        void AddParam(IParam param);
        void RemoveParam(string name);
        object ViewId { get; }
        System.Collections.Specialized.HybridDictionary ViewParamsIn { get; }
        System.Collections.Specialized.HybridDictionary ViewParamsOut { get; }
    }
}
