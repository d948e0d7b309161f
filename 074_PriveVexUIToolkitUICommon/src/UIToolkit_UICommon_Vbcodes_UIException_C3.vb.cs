/*
 * Builds a new ResourceBag on every call, with no caching. It reads the ResourceBag settings from
 * the uiToolkitConfiguration section, passes their configNode to a ResourceBuilder, keeps the bag
 * it creates and disposes the builder. ImageListBagFactory calls this once for each image-list
 * build.
 */
using Microsoft.VisualBasic;
using System.Windows.Forms;
using PriveVex.Common;
using PriveVex.ExceptionManagement;
using Microsoft.VisualBasic.CompilerServices;
using PriveVex.Common.Configuration;
using PriveVex.UIToolkit.UICommon.Configuration.Settings;
using PriveVex.Common.ImageListWrapper;
using PriveVex.Common.Resources;

namespace PriveVex.UIToolkit.UICommon
{
	public sealed class ResourceBagFactory
	{
		
		#region Constructors
        public ResourceBagFactory()
        {}
		#endregion
		
		#region Exposed Methods
        public ResourceBag Create()
        {
            UIToolkitConfigSettings settings = ((UIToolkitConfigSettings)(ConfigurationCache.GetManager().GetConfigSettings("uiToolkitConfiguration", typeof(UIToolkitConfigSettings))));
            ResourceBagSettings stringSettings = settings.GetResourceBagSettings("ResourceBag");
            ResourceBuilder stringBuilder = new ResourceBuilder(stringSettings.configNode);
            ResourceBag resourceStrings = stringBuilder.Create();
            // Disposed only after the bag is taken; an exception from Create skips this call.
            stringBuilder.Dispose();
            return resourceStrings;
        }
		#endregion
		
		#region Hidden Methods
		#endregion
    }

}
