/*
 * Exposes one shared instance of a ResourceBase subclass bound to the resource name
 * ".ApplicationText". The instance is created when the class is first used and is handed out
 * through ResourceManager.
 */
namespace PriveVex.Framework.ApplicationSystem
{
    using PriveVex.Common;

    internal sealed class ApplicationResource : ResourceBase
    {
        private const string RESOURCE_FILENAME = ".ApplicationText";
        private static PriveVex.Framework.ApplicationSystem.ApplicationResource InternalResource = new PriveVex.Framework.ApplicationSystem.ApplicationResource();

        public ApplicationResource() : base(".ApplicationText")
        {
        }

        public static PriveVex.Framework.ApplicationSystem.ApplicationResource ResourceManager
        {
            get
            {
                return InternalResource;
            }
        }
    }
}
