/*
 * Ties the shared resource-lookup base class to one fixed resource name, so every string lookup
 * through this manager uses that resource set.
 */
using System.Windows.Forms;
using PriveVex.Common;

namespace PriveVex.UIToolkit.UICommon
{
    public sealed class MessageResMgr : ResourceBase
    {
	    #region constants
		
	    // File Related Settings
	    private const string RESOURCE_FILENAME = "PriveVex.UIToolkit.LocalStrings";

	    #endregion
        #region methods
        public MessageResMgr()
            : base(MessageResMgr.RESOURCE_FILENAME)
        {
        }
        #endregion
    }
}
