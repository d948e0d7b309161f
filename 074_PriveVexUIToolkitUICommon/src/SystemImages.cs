/*
 * Gives static access to a fixed strip of 16×16 icons. The static constructor loads the strip once
 * from an embedded resource into an ImageList. Image() then returns an icon by using the ImageType
 * value as its index.
 */
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;

using System.Windows.Forms;

namespace PriveVex.UIToolkit.UICommon
{
    public class SystemImages
    {
        /// <summary>
        /// Values from Critical = 0 to Warning = 12 are used directly as ImageList indexes, so
        /// their order must match the strip. Passing None indexes -1, which ImageList rejects.
        /// </summary>
        public enum ImageType
        {
            None = -1,
            Critical,
            Danger,
            Favorite,
            Help,
            Info,
            Lock,
            RedChecker,
            Smiley,
            Stop,
            Target,
            Turn,
            Typing,
            Warning,
        }

        private static ResourceManager rm = null;
        private static ImageList m_imageList = null;
        public const string IMAGEFILE = "SystemImagesStream";

        /// <summary>
        /// Runs once, before the type is first used. If the resource is missing, the exception
        /// surfaces as a TypeInitializationException, and every later use of SystemImages fails.
        /// </summary>
        static SystemImages()
        {
            rm = new ResourceManager("PriveVex.UIToolkit.SystemImagesStream", Assembly.GetExecutingAssembly());
            m_imageList = new ImageList();
            m_imageList.ImageSize = new Size(16, 16);
            m_imageList.ImageStream = (ImageListStreamer)rm.GetObject("IconList.ImageStream");
        }

        public static Image Image(ImageType type)
        {
            return SystemImages.m_imageList.Images[(int)type];
        }

        public SystemImages()
        {
        }

        /// <summary>
        /// The resource name is this type's namespace plus name, but it is looked up in the calling
        /// assembly. A name that is not found gives null.
        /// </summary>
        public Stream GetStream(string name)
        {
            return Assembly.GetCallingAssembly().GetManifestResourceStream(GetType().Namespace + "." + name);
        }
    }
}
