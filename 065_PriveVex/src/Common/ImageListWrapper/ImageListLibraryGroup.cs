/*
 * Models the tree under one group: a group holds sized libraries, each library owns one ImageList,
 * and each library holds named ImageGroups that add items to it. Libraries are indexed twice, by
 * id and by Size. Items are indexed by key both to the stored object and to their position in the
 * ImageList, so a lookup can return either the index or the rendered Image. Items from every
 * ImageGroup of a library share one ImageList, so keys are unique per library rather than per
 * ImageGroup.
 */
using System;
using Microsoft.VisualBasic;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;

namespace PriveVex.Common.ImageListWrapper {
    public class ImageListLibraryGroup {
        private string m_id;
        /// <summary>
        /// Both tables are filled together by AddImageListLibrary, and the size table allows one
        /// library per Size.
        /// </summary>
        private HybridDictionary m_imageGroupLibItems;   // KEY groupid
        private HybridDictionary m_imageGroupLibSizes;   // KEY size

        // 得 建構
        public ImageListLibraryGroup(string id) {
            m_id = id;
            m_imageGroupLibItems = new HybridDictionary();
            m_imageGroupLibSizes = new HybridDictionary();
        }
        
        // 資源群組 編號
        public string Id {
            get {
                return this.m_id;
            }
        }

        // 增加 圖檔或排列之 資源
        public ImageListLibrary AddImageListLibrary(ImageListLibrary libItem) {
            
            // An already known library id leaves both tables unchanged, and the passed object is
            // still returned. A new id whose Size is already registered throws ArgumentException
            // from the second Add.
            if(!this.m_imageGroupLibItems.Contains(libItem.Id)){
                this.m_imageGroupLibItems.Add(libItem.Id, libItem);
                this.m_imageGroupLibSizes.Add(libItem.Size, libItem);
            }
            
            return libItem;
        }
        
        public ImageListLibrary.ImageGroup AddImageListLibrary(string groupLibItemId, System.Drawing.Size size,string groupId) {
            ImageListLibrary.ImageGroup re = null;
            if(!this.m_imageGroupLibItems.Contains(groupLibItemId)){
                ImageListLibrary imageListLibrary = new ImageListLibrary(groupLibItemId, size);
                this.m_imageGroupLibItems.Add(groupLibItemId, imageListLibrary);
                this.m_imageGroupLibSizes.Add(size, imageListLibrary);
            }
           
            return re;
        }
        
        // 查看是否 含圖檔或排列之 資源
        public bool ContainsImageListLibrary(Size size) {
            // Size compares by value when used as a key, so a new Size(16,16) finds a library
            // registered as 16x16.
            return this.m_imageGroupLibSizes.Contains(size);
        }
        
        // 查看是否 含圖檔或排列之 資源
        public bool ContainsImageListLibrary(string groupLibItemId) {
            return this.m_imageGroupLibItems.Contains(groupLibItemId);
        }
        
        // 依 編號 取 圖檔或排列之 資源
        public ImageListLibrary GetImageListLibrary(string groupLibItemId) {
            return (ImageListLibrary)this.m_imageGroupLibItems[groupLibItemId];
        }

        // 依 圖檔或排列之大小 取 圖檔或排列之 資源
        public ImageListLibrary GetImageListLibrary(System.Drawing.Size size) {
            // Returns null when no library has this size, which is what the ImageListBag lookups
            // test for.
            return (ImageListLibrary)this.m_imageGroupLibSizes[size];
        }
        
        public HybridDictionary ImageListLibraries {
            get {
                return this.m_imageGroupLibItems;
            }
        }
        
        // 圖檔群組
        public class ImageListLibrary : IEnumerable {

            private string m_id;
            private Size m_size;
            
            private ImageList m_imageList;
            /// <summary>
            /// ImageGroup id to ImageGroup. The groups only name subsets in the configuration; all
            /// of their items go into this library's ImageList.
            /// </summary>
            private HybridDictionary m_groups;
            /// <summary>
            /// Item key to the original Image or Icon object, and the table that ContainsItem
            /// checks.
            /// </summary>
            private HybridDictionary m_items;
            /// <summary>
            /// Item key to the position of that item in m_imageList.
            /// </summary>
            private HybridDictionary m_indexes;
            
            // 得 建構
            public ImageListLibrary(string id, Size size) {
                m_id = id;
                m_size = size;

                this.m_imageList = new ImageList();
                // Every added Image or Icon is later returned at this size. ImageList rejects
                // sizes outside its allowed range, so such a size makes this constructor throw.
                this.m_imageList.ImageSize = size;
                
                this.m_groups = new HybridDictionary();
                this.m_items = new HybridDictionary();
                this.m_indexes = new HybridDictionary();
            }
            
            // 圖檔群組 編號
            public string Id {
                get {
                    return this.m_id;
                }
            }
            
            // 圖檔群組 圖檔大小
            public Size Size {
                get {
                    return this.m_size;
                }
            }
            
            // 圖檔群組
            public ImageList ImageList {
                get {
                    return this.m_imageList;
                }
            }
            
            // 圖檔群組 群組
            public HybridDictionary Groups {
                get {
                    return this.m_groups;
                }
            }
            
            // 圖檔群組 項目
            public HybridDictionary Items {
                get {
                    return this.m_items;
                }
            }

            // 增加到群組 群組 回 圖檔群組 ImageGroup
            public ImageGroup AddNewGroup(string groupId) {
                // A repeated group id throws a bare Exception. The new group is bound to this
                // library before it is returned, so its AddItem calls land in this library.
                if(!this.m_groups.Contains(groupId)){
                    ImageGroup imageGroup = new ImageGroup(groupId);
                    this.m_groups.Add(groupId, imageGroup);
                    imageGroup.SetImageGroupLibItem(this);
                    
                    return imageGroup;
                } else {
                    throw new Exception();
                }
            }

            // 依Key值取 圖檔Index 索引號
            public int GetIndex(string itemId) {
                if(this.m_indexes.Contains(itemId)){
                    // The index is the ImageList position recorded when the item was added; for
                    // example, the third item added gets 2.
                    return (int)this.m_indexes[itemId];
                }else{
                    return -1;
                }
            }

            //## 檔名或群組搜尋   依Key值取 圖檔
            public Image GetImage(string itemId) {
                if(this.m_indexes.Contains(itemId)){
                    // The Image comes from the ImageList at its ImageSize, not as the stored
                    // original object.
                    return this.m_imageList.Images[(int)this.m_indexes[itemId]];
                }else{
                    return null;
                }
            }

            // <itemId is key> Is item contains..
            public bool ContainsItem(string itemId) {
                return this.m_items.Contains(itemId);
            }
            
            // 增加 (用 key 比 index在前面進行添加)
            private int AddItem(string itemId, object value) {
                int index;
                // This method is private, but the nested ImageGroup can still call it, because a
                // nested type can use its enclosing type's private members.
                if(!this.m_items.Contains(itemId)){
                    // Anything that is not an Image is cast to Icon, so a value of another type
                    // throws InvalidCastException.
                    if(value is Image){
                        this.m_imageList.Images.Add((Image)value);
                    }else{
                        this.m_imageList.Images.Add((Icon)value);
                    }
                    
                    // Right after the add, Count - 1 is the new item's position, so adding to an
                    // empty list gives 0.
                    index = this.m_imageList.Images.Count - 1;
                    this.m_items.Add(itemId, value);
                    this.m_indexes.Add(itemId, index);
                    
                    return index;
                } else {
                    throw new Exception();
                }
            }
            
            // 列舉器
            public IEnumerator GetEnumerator() {
                // Enumerates the ImageList's images in index order, not the item keys.
                return m_imageList.Images.GetEnumerator();
            }
            
            public class ImageGroup {
                private string m_id;
                private ImageListLibrary m_imageListLibrary;
                
                // 圖檔群組
                public ImageGroup(string id) {
                    m_id = id;
                }
                
                // 圖檔群組 編號
                public string Id {
                    get {
                        return this.m_id;
                    }
                }
                
                internal void SetImageGroupLibItem(ImageListLibrary imageListLibrary){
                    m_imageListLibrary = imageListLibrary;
                }
                internal bool ContainsItem(string itemId){
                    return this.m_imageListLibrary.ContainsItem(itemId);
                }
                internal void AddItem(string itemId, object value){
                    // The check runs against the whole library, so a key added through one
                    // ImageGroup blocks the same key in every other group of that library.
                    if(!m_imageListLibrary.ContainsItem(itemId)){
                        m_imageListLibrary.AddItem(itemId, value);
                    }else{
                        throw new Exception();
                    }
                }
            }
        }
    }
}
