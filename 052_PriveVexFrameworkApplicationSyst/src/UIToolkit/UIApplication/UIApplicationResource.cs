namespace PriveVex.UIToolkit.UIApplication
{
    using PriveVex.Common;

    /// <summary>
    /// Singleton access to the UI application text resources, loaded by ResourceBase under the
    /// ".UIApplicationText" name.
    /// </summary>
    internal sealed class UIApplicationResource : ResourceBase
    {
        private static UIApplicationResource InternalResource = new UIApplicationResource();

        public UIApplicationResource() : base(".UIApplicationText")
        {
        }

        public static UIApplicationResource ResourceManager
        {
            get
            {
                return InternalResource;
            }
        }
    }
}
