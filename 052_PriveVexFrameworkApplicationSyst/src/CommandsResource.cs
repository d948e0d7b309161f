/*
 * Exposes one shared instance of a ResourceBase subclass bound to the resource name
 * ".CommandsText". The instance is created when the class is first used and is returned by
 * ResourceManager.
 */
namespace PriveVex.Framework.ApplicationSystem
{
    using PriveVex.Common;

    internal sealed class CommandsResource : ResourceBase
    {
        private const string RESOURCE_FILENAME = ".CommandsText";
        private static PriveVex.Framework.ApplicationSystem.CommandsResource InternalResource = new PriveVex.Framework.ApplicationSystem.CommandsResource();

        public CommandsResource() : base(".CommandsText")
        {
        }

        public static PriveVex.Framework.ApplicationSystem.CommandsResource ResourceManager
        {
            get
            {
                return InternalResource;
            }
        }
    }
}
