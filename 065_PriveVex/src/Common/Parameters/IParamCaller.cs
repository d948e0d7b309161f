/*
 * Describes a parameter source by name, type, field and default value.
 */
namespace PriveVex.Common.Parameters
{
    public interface IParamCaller
    {
        string Name { get; set; }
        string Type { get; set; }
        string Field { get; set; }
        string DefaultValue { get; set; }
    }
}
