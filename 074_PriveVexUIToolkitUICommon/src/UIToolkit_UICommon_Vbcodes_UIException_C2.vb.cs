/*
 * Builds the shared image-list bag lazily and keeps it in UICache, so later calls reuse it. On a
 * call that finds the cache empty, it reads the ImageListBag settings from the
 * uiToolkitConfiguration section. It gives an ImageListBuilder a fresh ResourceBag, stores the
 * built result in the cache and disposes the builder.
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
	public sealed class ImageListBagFactory
	{
		#region Constructors
        public ImageListBagFactory()
        {}
		#endregion
		
		#region Exposed Methods
        public ImageListBag Create()
        {
            if (UICache.GetCache().ImageLists == null)
            {
                UIToolkitConfigSettings settings = ((UIToolkitConfigSettings)(ConfigurationCache.GetManager().GetConfigSettings("uiToolkitConfiguration", typeof(UIToolkitConfigSettings))));
                ImageListBagSettings bagSettings = settings.GetImageListBagSettings("ImageListBag");
                ImageListBuilder imageListBuilder = new ImageListBuilder(bagSettings.configNode);
                ResourceBagFactory bagFactory = new ResourceBagFactory();
                // Assigned before the builder's Create call runs.
                imageListBuilder.ResourceBag = bagFactory.Create();
                UICache.GetCache().ImageLists = imageListBuilder.Create();
                // If Create throws, this line is skipped and the cache stays null, so the next
                // call tries the whole build again.
                imageListBuilder.Dispose();
            }
            // Read back from the cache, so every call returns the instance the cache holds.
            return UICache.GetCache().ImageLists;
        }
		#endregion
		
		#region Hidden Methods
		#endregion
    }
}
