/*
 * Identifies a parameter listener by a settable name alone.
 */
namespace PriveVex.Common.Parameters
{
    public interface IParamListener
    {
        string Name { get; set; }
    }
}
