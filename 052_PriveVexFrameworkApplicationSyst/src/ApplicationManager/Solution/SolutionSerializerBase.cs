/*
 * Abstract base for ISolutionSerializer implementations; subclasses supply Serialize and
 * Deserialize, each working on a given SolutionBase.
 */
namespace PriveVex.Framework.ApplicationSystem.ApplicationManager.Solution
{
    public abstract class SolutionSerializerBase : ISolutionSerializer
    {
        public SolutionSerializerBase()
        {
        }

        public abstract void Deserialize(SolutionBase solution);
        public abstract void Serialize(SolutionBase solution);
    }
}
