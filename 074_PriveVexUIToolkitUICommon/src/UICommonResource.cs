/*
 * Exposes a single shared UICommonResource, built on ResourceBase with a fixed resource name,
 * through the static ResourceManager property.
 */
using System.Resources;
using PriveVex.Common;

namespace PriveVex.UIToolkit.UICommon {
    /// <summary>
    /// Resources for the UICommon assembly
    /// </summary>
    sealed class UICommonResource : ResourceBase {
        private const string RESOURCE_FILENAME = "PriveVex.UIToolkit.UICommonText";
        /// <summary>
        /// Created by the static initializer; every read of ResourceManager returns this same
        /// object.
        /// </summary>
        private static UICommonResource m_internalResource = new UICommonResource();

        public static UICommonResource ResourceManager {
            get {
                return m_internalResource;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public UICommonResource() : base(RESOURCE_FILENAME) {
        }
    }
}
