/*
 * Holds image-list libraries grouped by id and answers lookups across all of them. Groups arrive
 * through AddImageGroupLib, keyed by their Id. Each group maps library ids and pixel sizes to
 * libraries, and each library pairs an ImageList with a table from item key to index. Every lookup
 * walks the groups in the dictionary's enumeration order and returns the first hit, so a key
 * present in several groups or libraries resolves to whichever is met first. Misses give null or
 * -1. The resource bag is only stored and handed back to callers.
 */
using System;
using Microsoft.VisualBasic;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using PriveVex.Common.Resources;

namespace PriveVex.Common.ImageListWrapper {
    public class ImageListBag {
        /// <summary>
        /// Maps group Id to ImageListLibraryGroup. The enumeration order of Values decides which
        /// group wins when a key or size occurs in more than one group.
        /// </summary>
        private HybridDictionary m_imageListLibraryGroups = new HybridDictionary();
        private PriveVex.Common.Resources.ResourceBag m_resourceBag;

        public PriveVex.Common.Resources.ResourceBag ResourceBag{
            get{
                return this.m_resourceBag;
            }
        }

        /// <summary>
        /// With the parameterless constructor private, a bag can only be made through the internal
        /// constructor, which needs a resource bag.
        /// </summary>
        private ImageListBag() {
        }

        internal ImageListBag(PriveVex.Common.Resources.ResourceBag resourceBag) {
            this.m_resourceBag = resourceBag;
        }
        
        public int Count() {
            return this.m_imageListLibraryGroups.Count;
        }
        
        // ITEM 之 [key] 值
        public ImageListLibraryGroup.ImageListLibrary this[string key] {
            get {
                // The key here is a library id, the id given to a sized library, not an image key.
                // The first group holding a library with that id supplies it; otherwise the result
                // is null.
                foreach(ImageListLibraryGroup imageListLibraryGroup in m_imageListLibraryGroups.Values) {
                    if(imageListLibraryGroup.ContainsImageListLibrary(key)){
                        return imageListLibraryGroup.GetImageListLibrary(key);
                    }
                }
                
                return null;
            }
        }
        
        // 依 ITEM 之 [size] 值
        public ImageListLibraryGroup.ImageListLibrary this[int size] {
            get {
                // A size of 16 asks for a 16x16 library, so a library registered with a non-square
                // size such as 16x24 never matches this indexer.
                foreach(ImageListLibraryGroup imageListLibraryGroup in m_imageListLibraryGroups.Values) {
                    if(imageListLibraryGroup.ContainsImageListLibrary(new Size(size,size))){
                        return imageListLibraryGroup.GetImageListLibrary(new Size(size,size));
                    }
                }
                
                return null;
            }
        }

        //## 圖檔或圖示 搜尋資源 Index 索引號
        public int FindImageIndex(string key) {
            // Searches every library of every group, whatever its size. The index returned is a
            // position inside that library's ImageList, which this method does not return.
            foreach(ImageListLibraryGroup imageListLibraryGroup in m_imageListLibraryGroups.Values) {
                foreach(ImageListLibraryGroup.ImageListLibrary imgLib in imageListLibraryGroup.ImageListLibraries.Values) {
                    if(imgLib.ContainsItem(key)){
                        return imgLib.GetIndex(key);
                    }
                }
            }
            return -1;
        }
        
        //## 圖檔或圖示 搜尋資源 Index 索引號
        public int FindImageIndex(string key, Size size) {
            // Unlike the one-argument overload, each group contributes only its library whose Size
            // equals size.
            foreach(ImageListLibraryGroup imageListLibraryGroup in m_imageListLibraryGroups.Values) {
                // A group without a library of this size gives null
                // here and is skipped.
                ImageListLibraryGroup.ImageListLibrary imgLib = imageListLibraryGroup.GetImageListLibrary(size);
                if(imgLib != null && imgLib.ContainsItem(key)){
                    return imgLib.GetIndex(key);
                }
            }
            return -1;
        }

        // 搜尋圖檔或圖示
        public Image FindImage(string key) {
            // Same search order as FindImageIndex(string). The Image comes from the matching
            // library's ImageList, so it is produced at that library's ImageSize.
            foreach(ImageListLibraryGroup imageListLibraryGroup in m_imageListLibraryGroups.Values) {
                foreach(ImageListLibraryGroup.ImageListLibrary imgLib in imageListLibraryGroup.ImageListLibraries.Values) {
                    if(imgLib.ContainsItem(key)){
                        return imgLib.GetImage(key);
                    }
                }
            }
            return null;
        }

        // 搜尋 圖檔或圖示 的大小
        public Image FindImage(string key, Size size) {
            Image img;
            foreach(ImageListLibraryGroup imageListLibraryGroup in m_imageListLibraryGroups.Values) {
                ImageListLibraryGroup.ImageListLibrary imgLib = imageListLibraryGroup.GetImageListLibrary(size);
                if(imgLib != null && imgLib.ContainsItem(key)){
                    img = imgLib.GetImage(key);
                    return img;
                }
            }
            return null;
        }

        // 增加群組
        public void AddImageGroupLib(ImageListLibraryGroup groupLibInfo) {
            // HybridDictionary.Add throws ArgumentException on a duplicate Id, so two groups with
            // the same id cannot both be registered.
            this.m_imageListLibraryGroups.Add(groupLibInfo.Id, groupLibInfo);
        }
    }
}
