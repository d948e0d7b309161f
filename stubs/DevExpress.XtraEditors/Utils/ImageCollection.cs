// Stands in for DevExpress.Utils.ImageCollection and ImageCollectionStreamer: a component holding a list of images.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly ImageList list = new ImageList();

        public ImageCollection() { }
        public ImageCollection(IContainer container) { if (container != null) container.Add(this); }

        public ImageList.ImageCollection Images { get { return list.Images; } }

        /// <summary>Designer-stored images: setting it loads them into the collection.</summary>
        public ImageCollectionStreamer ImageStream
        {
            get { return new ImageCollectionStreamer(this); }
            set
            {
                if (value == null) return;
                list.Images.Clear();
                foreach (Image img in value.Images) list.Images.Add(img);
            }
        }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The underlying ImageList, for WinForms controls that show indexed images.</summary>
        internal ImageList ImageList { get { return list; } }

        /// <summary>Resolves an ImageList-like value (ImageCollection or ImageList) to an ImageList.</summary>
        internal static ImageList ToImageList(object images)
        {
            ImageCollection c = images as ImageCollection;
            return c != null ? c.list : images as ImageList;
        }
    }

    [Serializable]
    public class ImageCollectionStreamer
    {
        private readonly List<Image> images = new List<Image>();

        public ImageCollectionStreamer(ImageCollection collection)
        {
            if (collection != null) foreach (Image img in collection.Images) images.Add(img);
        }

        public IList<Image> Images { get { return images; } }
    }
}
