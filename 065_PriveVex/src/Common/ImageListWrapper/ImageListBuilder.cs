/*
 * Builds an ImageListBag from XML configuration in two passes. Create first walks the
 * configuration tree, taken from a loaded file or a cloned XmlNode, and turns ImageGroupLib,
 * ImageGroups and ImageGroup elements into groups, sized libraries and image groups. For each
 * ImageGroup it records where its library file lives, either as a file path or as an embedded
 * resource stream. It then loads each library file and walks it, adding its Icon and Image
 * elements as items fetched from the ResourceBag. The intermediate dictionaries link the two
 * passes by id, and ResourceBag has to be set before Create for the second pass to find resources.
 */
using System;
using Microsoft.VisualBasic;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.Collections.Specialized;
using PriveVex.Common;
using PriveVex.Common.Resources;

namespace PriveVex.Common.ImageListWrapper {
    
    public class ImageListBuilder : IDisposable {
        /// <summary>
        /// Set only by the file-name constructor. Create and pFindPath test it for null to choose
        /// between the loaded document and m_imageGroupNode.
        /// </summary>
        private System.Xml.XmlDocument m_imageGroupDoc;
        private System.Xml.XmlNode m_imageGroupNode;
        private System.Xml.XmlDocument m_imageLibDoc;
        
        /// <summary>
        /// Maps ImageGroup id to its library file, held either as a path string or as an open
        /// resource Stream. Filled by pAddLibs and consumed by Create.
        /// </summary>
        private System.Collections.Specialized.HybridDictionary m_imageLibFilename = new HybridDictionary();
        
        private ImageListBag m_imgBag;
        private PriveVex.Common.Resources.ResourceBag m_resBag;
        private System.Collections.Specialized.HybridDictionary m_Libs = new HybridDictionary();
        private string m_assemblyName;
        
        /// <summary>
        /// Maps ImageGroup id to the ImageGroup object created for it. In the second pass, Icon and
        /// Image elements are attached only when their parent's id is found here.
        /// </summary>
        private System.Collections.Specialized.HybridDictionary m_groups = new HybridDictionary();
        /// <summary>
        /// Maps ImageGroupLib id to its group, so a child ImageGroups element can find its group
        /// through its parent's id.
        /// </summary>
        private System.Collections.Specialized.HybridDictionary m_imageGroupLibInfos = new HybridDictionary();
        /// <summary>
        /// Maps ImageGroups id to its sized library, which child ImageGroup elements look up
        /// through their parent's id. These ids share one table across the whole configuration, so
        /// a repeated ImageGroups id throws on Add.
        /// </summary>
        private System.Collections.Specialized.HybridDictionary m_imageGroupLibItems = new HybridDictionary();
        
        /// <summary>
        /// 預設建構子
        /// </summary>
        /// <param name="iconGroupFilename"></param>
        /// <remarks>
        /// 使用自定檔名的設定檔型式
        /// </remarks>
        public ImageListBuilder(string iconGroupFilename) {
            this.m_imageGroupDoc = new XmlDocument();
            this.m_imageGroupDoc.Load(iconGroupFilename);
            // The assemblyName attribute on the ImageListBag element chooses which assembly is
            // searched for embedded library files. Without it, m_assemblyName stays null, which
            // StrCmp treats like an empty string, so pAddLibs searches the entry assembly instead.
            XmlNode node=this.m_imageGroupDoc.SelectSingleNode(".//uiToolkitConfiguration/ImageListBag");
            if(node!=null){
                if(node.Attributes["assemblyName"]!=null){
                    this.m_assemblyName = node.Attributes["assemblyName"].Value;
                }
            }
        }
        
        public ImageListBuilder(XmlNode configNode){
            // XmlNode.Clone is a deep copy, so later edits to the caller's node do not change what
            // this builder reads.
            this.m_imageGroupNode = configNode.Clone();
            if(this.m_imageGroupNode!=null){
                if(this.m_imageGroupNode.Attributes["assemblyName"]!=null){
                    this.m_assemblyName = this.m_imageGroupNode.Attributes["assemblyName"].Value;
                }
            }
        }

        /// <summary>
        /// 取得/設定 組件名稱
        /// </summary>
        public string AssemblyName{
            get {
                return m_assemblyName;
            }
            set{
                m_assemblyName = value;
            }
        }

        /// <summary>
        /// 建立 ImageListBag
        /// </summary>
        /// <returns></returns>
        public ImageListBag Create()
        {
            // First pass: builds the group, library and ImageGroup structure and fills
            // m_imageLibFilename. It has to finish before any library file is read, because Icon
            // and Image elements are matched against m_groups.
            if (this.m_imageGroupDoc !=null){
                this.pReadLibNode(this.m_imageGroupDoc.DocumentElement);
            } else {
                this.pReadLibNode(this.m_imageGroupNode);
            }    
            
            XmlDocument imageLibDoc = new XmlDocument();
            int i;
            string libId;
            
            // The ids are copied into a list before the loop and processed in the dictionary's
            // enumeration order. When two files add the same item key to one library, the file
            // processed first keeps it, because pAddImages skips keys already present.
            ArrayList lists = new ArrayList(this.m_imageLibFilename.Keys);
            for ( i = 0; i <= lists.Count -1; i += 1 ) {
                // StringType.FromObject turns the dictionary key back into a string id, used both
                // for the lookup and for the error text.
                libId = Microsoft.VisualBasic.CompilerServices.StringType.FromObject(lists[i]);
                
                object imageLib = this.m_imageLibFilename[libId];
                if (imageLib==null){
                    throw new ApplicationException("ImageListBuilder : ImageListLibrary '" + libId + "' not Found");
                }
                
                // Embedded-resource streams are closed right after loading. The single XmlDocument
                // is reused for every file, and each Load replaces its previous content.
                if(imageLib is Stream){
                    Stream stream = (Stream)imageLib;
                    imageLibDoc.Load(stream);
                    
                    stream.Close();
                    stream = null;
                } else if(imageLib is string){
                    // A string entry is a file path that File.Exists confirmed during the first
                    // pass.
                    imageLibDoc.Load(imageLib.ToString());
                } else {
                    throw new Exception("Invalid imageListLib type.");
                }
                  
                // Second pass over the loaded file: each Icon and Image element is added to the
                // ImageGroup named by its parent's id.
                this.pReadImagesNode(imageLibDoc.DocumentElement);
            }
            
            // The same bag instance is also exposed by the ImageListBag property.
            return this.m_imgBag;
        }
        
        /// 只讀取Libiary設定群組用
        private void pReadLibNode(XmlNode node) {
            // Depth-first pre-order walk in which a parent is handled before its children. The id
            // lookups in pAddLibs rely on this order: an ImageGroupLib comes before its
            // ImageGroups, and an ImageGroups before its ImageGroup.
            if(node.NodeType == XmlNodeType.Element) {
                this.pAddLibs(node);
                int i;
                XmlNode child;
                for (i = 0; i <= node.ChildNodes.Count - 1; i += 1) {
                    child = node.ChildNodes[i];
                    if(child.NodeType == XmlNodeType.Element){
                        this.pReadLibNode(child);
                    }
                }
            }
        }
        
        /// 只讀取圖檔群組設定用
        private void pReadImagesNode(XmlNode node) {
            
            // Same pre-order walk as pReadLibNode, applied to a library file. Elements other than
            // Icon and Image are only descended into.
            if(node.NodeType == XmlNodeType.Element) {
                this.pAddImages(node);
                int i;
                XmlNode child;
                for (i = 0; i <= node.ChildNodes.Count - 1; i += 1) {
                    child = node.ChildNodes[i];
                    if(child.NodeType == XmlNodeType.Element){
                        this.pReadImagesNode(child);
                    }
                }
            }
        }

        /// 增加圖檔庫群組
        private void pAddLibs(XmlNode node) {
            //## 先處理 所有groupLib
            string node_name = node.Name;

            // The bag is created at the first visited element and receives whatever ResourceBag is
            // set at that moment. Assigning ResourceBag afterwards changes only the builder's
            // field, not the bag.
            if(this.m_imgBag==null){
                this.m_imgBag = new ImageListBag(this.m_resBag);
            }
            
            switch(node_name) {
                case "ImageGroupLib":
                    // Each ImageGroupLib becomes a group that is registered both in the builder's
                    // table and in the bag.
                    string groupLibId = node.Attributes["id"].Value;
                    ImageListLibraryGroup imageListLibraryGroup = new ImageListLibraryGroup(groupLibId);                    
                    m_imageGroupLibInfos.Add(groupLibId, imageListLibraryGroup);
                    m_imgBag.AddImageGroupLib(imageListLibraryGroup);
                    break;
                case "ImageGroups":
                    string groupSizesId = node.Attributes["id"].Value;
                    // The parent has to be an ImageGroupLib that was already visited; otherwise
                    // the group lookup below yields null.
                    string groupLibSizesId = node.ParentNode.Attributes["id"].Value;
                    
                    //## Size
                    string[] imageSize;
                    Size size;
                    // imageSize is either "w;h" or a single number for a square: "16;24" gives
                    // 16x24 and "32" gives 32x32. Any other part count, such as "16;24;32", falls
                    // to the single-number branch, and converting the whole string there throws.
                    string strSizeTmp = node.Attributes["imageSize"].Value;
                    imageSize = Strings.Split(strSizeTmp, ";", -1, CompareMethod.Binary);
                    if (imageSize.Length == 2){
                        // Both parts are trimmed before conversion, so "16 ; 24" also gives 16x24.
                        Size sizeTmp = new Size(Microsoft.VisualBasic.CompilerServices.IntegerType.FromString(Strings.Trim(imageSize[0])), Microsoft.VisualBasic.CompilerServices.IntegerType.FromString(Strings.Trim(imageSize[1])));
                        size = sizeTmp;
                    } else {
                        Size sizeTmp = new Size(Microsoft.VisualBasic.CompilerServices.IntegerType.FromString(strSizeTmp), Microsoft.VisualBasic.CompilerServices.IntegerType.FromString(strSizeTmp));
                        size = sizeTmp;
                    }

                    // Each ImageGroups element becomes one library with its own ImageList.
                    // AddImageListLibrary also indexes the library by Size, so two ImageGroups of
                    // equal size under one ImageGroupLib throw on the size key.
                    ImageListLibraryGroup.ImageListLibrary imgListLib = new ImageListLibraryGroup.ImageListLibrary(groupSizesId, size);
                    ImageListLibraryGroup imgListLibGroup;
                    imgListLibGroup = (ImageListLibraryGroup)m_imageGroupLibInfos[groupLibSizesId];
                    imgListLibGroup.AddImageListLibrary(imgListLib);
                    m_imageGroupLibItems.Add(groupSizesId, imgListLib);
                    
                    break;
                case "ImageGroup":
                    //## 圖檔群組
                    string groupImageId = node.Attributes["id"].Value;
                    // The parent is an ImageGroups element; its id locates the sized library
                    // below.
                    string groupImageLibId = node.ParentNode.Attributes["id"].Value;
                    // configUrl names the library file without its ".config" extension. When the
                    // attribute is absent, the file looked for is just ".config".
                    string libUrl = "";
                    string libPath = null;
                    if(node.Attributes["configUrl"]!=null) {
                        libUrl = node.Attributes["configUrl"].Value;
                    }                    
                    string strSizeTmp2=null;
                    if(node.ParentNode.Attributes["imageSize"]!=null){
                        strSizeTmp2 = node.ParentNode.Attributes["imageSize"].Value;
                    }
                    string[] imageSize2 = Strings.Split(strSizeTmp2, ";", -1, CompareMethod.Binary);
                    if (imageSize2.Length == 2){
                        Size sizeTmp = new Size(Microsoft.VisualBasic.CompilerServices.IntegerType.FromString(Strings.Trim(imageSize2[0])), Microsoft.VisualBasic.CompilerServices.IntegerType.FromString(Strings.Trim(imageSize2[1])));
                        size = sizeTmp;
                    } else {
                        Size sizeTmp = new Size(Microsoft.VisualBasic.CompilerServices.IntegerType.FromString(strSizeTmp2), Microsoft.VisualBasic.CompilerServices.IntegerType.FromString(strSizeTmp2));
                        size = sizeTmp;
                    }
                    
                    // The parent library has to have been visited already, which the pre-order
                    // walk ensures for a properly nested configuration.
                    ImageListLibraryGroup.ImageListLibrary groupLibItemTmp =  (ImageListLibraryGroup.ImageListLibrary)m_imageGroupLibItems[groupImageLibId];
                    // AddNewGroup throws if this ImageGroup id already exists in the library, and
                    // m_groups.Add throws if the id was used anywhere else in the configuration.
                    ImageListLibraryGroup.ImageListLibrary.ImageGroup imageGroup = groupLibItemTmp.AddNewGroup(groupImageId);
                    m_groups.Add(groupImageId, imageGroup);

                    string pathId;
                    
                    // With a configPathId, pFindPath resolves the file through the Paths/Path
                    // entry of that id. Its result may be null or a path that does not exist, and
                    // File.Exists returns false for both, which leads into the resource search.
                    if(node.Attributes["configPathId"]!=null) {
                        //## 使用 配置路徑群組
                        pathId = node.Attributes["configPathId"].Value;
                        libPath = this.pFindPath(pathId, libUrl + ".config");
                    }
                    
                    // Resource fallback: the embedded name searched for is namespace + "." +
                    // configUrl + ".config". For example, configUrl "Icons" in namespace "App.Res"
                    // looks for "App.Res.Icons.config".
                    if (!File.Exists(libPath)){
                        // 使用 檔名
                        libPath = libUrl + ".config";
                        Assembly baseAssembly;
                        string assemblyNamespace = null;
                        Stream libUrlStream = null;
                        // A non-empty assemblyName that AssemblyManager reports as existing is
                        // tried first, using the namespace AssemblyManager gives for it.
                        if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(this.m_assemblyName, string.Empty, false) != 0 && 
                            PriveVex.Common.AssemblyHelper.AssemblyManager.AssemblyExists(this.m_assemblyName)){
                            baseAssembly = PriveVex.Common.AssemblyHelper.AssemblyManager.GetAssembly(this.m_assemblyName);
                            assemblyNamespace = PriveVex.Common.AssemblyHelper.AssemblyManager.GetNamespace(this.m_assemblyName);
                            libUrlStream = baseAssembly.GetManifestResourceStream(assemblyNamespace + "." + libPath);                        
                            // If the named assembly has no such resource, the search moves to the
                            // entry assembly, whose stream is opened further below.
                            if(libUrlStream==null){
                                //由Entry中找                            
                                baseAssembly = Assembly.GetEntryAssembly();
                                // The resource names are scanned for one ending in the file name,
                                // and the prefix in front of it becomes the namespace; for
                                // example, "App.Res.Icons.config" gives "App.Res".
                                string[] resNames = baseAssembly.GetManifestResourceNames();
                                foreach(string resName in resNames) {
                                    if (resName.EndsWith(libPath)){
                                        assemblyNamespace = resName.Replace("." + libPath, "");
                                        break;
                                    }
                                }
                                // When assemblyNamespace is still empty or null, the namespace of
                                // the first type in the entry assembly is used instead.
                                if(Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(assemblyNamespace, string.Empty, false) == 0){
                                    assemblyNamespace = baseAssembly.GetTypes()[0].Namespace;
                                }
                            }
                        } else {
                            // Without a usable assemblyName, only the entry assembly is searched.
                            baseAssembly = Assembly.GetEntryAssembly();
                            
                            string[] resNames = baseAssembly.GetManifestResourceNames();
                            foreach(string resName in resNames) {
                                if (resName.EndsWith(libPath)){
                                    assemblyNamespace = resName.Replace("." + libPath, "");
                                    break;
                                }
                            }
                            if(Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(assemblyNamespace, string.Empty, false) == 0){
                                assemblyNamespace = baseAssembly.GetTypes()[0].Namespace;
                            }
                        }

                        // A stream already opened from the named assembly is kept; otherwise the
                        // resource name just worked out is tried against baseAssembly.
                        if(baseAssembly!=null){
                            if(libUrlStream==null){
                                libUrlStream = baseAssembly.GetManifestResourceStream(assemblyNamespace + "." + libPath);
                            }
                            
                            // A missing resource ends the whole build with an
                            // ApplicationException, so Create returns no bag.
                            if(libUrlStream == null){
                                throw new ApplicationException("ImageListBuilder : ImageLibraryFile '" + groupImageId + "' not Found");
                            } else {
                                // 不透過 Path
                                m_imageLibFilename.Add(groupImageId, libUrlStream);
                            }
                        } else {
                            throw new ApplicationException("ImageListBuilder : ImageLibraryFile '" + groupImageId + "' not Found");
                        }
                    } else {
                        // 透過存在路徑
                        m_imageLibFilename.Add(groupImageId, libPath);
                    }
                    
                    break;
            }
        }

        /// <summary>
        /// 增加圖檔
        /// </summary>
        /// <param name="node"></param>
        private void pAddImages(System.Xml.XmlNode node) {
            string node_name = node.Name;
            
            if(this.m_imgBag==null){
                this.m_imgBag = new ImageListBag(this.m_resBag);
            }

            switch(node_name) {
                case "Icon":
                    // The parent element's id names the ImageGroup. An Icon whose parent id is not
                    // in m_groups is skipped without an error.
                    string m_iconGroup = ((XmlNamedNodeMap)node.ParentNode.Attributes).GetNamedItem("id").Value;
                    if(m_groups[m_iconGroup] != null) {
                        Icon m_icon = null;
                        string keyItem = ((XmlNamedNodeMap)node.Attributes).GetNamedItem("id").Value;
                        // An empty resourceId falls back to the element id, so an Icon with id
                        // "save" and resourceId "" reads the resource named "save". The resourceId
                        // attribute itself still has to be present.
                        string ResourceID = ((XmlNamedNodeMap)node.Attributes).GetNamedItem("resourceId").Value;
                        if (ResourceID.Length < 1) { ResourceID = keyItem; }                        
                        // The resource has to exist and be an Icon. A null or differently typed
                        // resource stops the build with an ApplicationException that names the
                        // group and the resource.
                        if(this.m_resBag.GetObject(ResourceID) != null) {
                            if(this.m_resBag.GetObject(ResourceID) is Icon){
                                m_icon = this.m_resBag.GetIcon(ResourceID);
                                ImageListLibraryGroup.ImageListLibrary.ImageGroup m_Images = (ImageListLibraryGroup.ImageListLibrary.ImageGroup)m_groups[m_iconGroup];
                                // An item key already in the library is skipped here, so the
                                // duplicate exception in ImageGroup.AddItem is not reached from
                                // this path.
                                if(!m_Images.ContainsItem(keyItem)){
                                    m_Images.AddItem( keyItem, m_icon );
                                }
                            }else{
                                throw new ApplicationException("[ImageListLibrary : '" + m_iconGroup + "'] ResourceItem '" + ResourceID + "' is not Icon type.");
                            }
                        }else{
                            throw new ApplicationException("[ImageListLibrary : '" + m_iconGroup + "'] ResourceItem '" + ResourceID + "' is null.");
                        }
                    }
                    break;
                case "Image":
                    string m_groupImage = ((XmlNamedNodeMap)node.ParentNode.Attributes).GetNamedItem("id").Value;
                    // Group 要已先 存在
                    if (m_groups[m_groupImage] != null) {
                        Bitmap m_image = null;
                        string keyImageItem = ((XmlNamedNodeMap)node.Attributes).GetNamedItem("id").Value;
                        string ResourceImageID = ((XmlNamedNodeMap)node.Attributes).GetNamedItem("resourceId").Value;
                        if (ResourceImageID.Length < 1) { ResourceImageID = keyImageItem; }
                        if(this.m_resBag.GetObject(ResourceImageID) != null) {
                            // Mirrors the Icon case, except that the resource has to be a Bitmap;
                            // any other Image subtype is rejected with an ApplicationException.
                            if(this.m_resBag.GetObject(ResourceImageID) is Bitmap){
                                m_image = this.m_resBag.GetBitmap(ResourceImageID);
                                ImageListLibraryGroup.ImageListLibrary.ImageGroup m_Images = (ImageListLibraryGroup.ImageListLibrary.ImageGroup)this.m_groups[m_groupImage];
                                if(!m_Images.ContainsItem(keyImageItem)){
                                    m_Images.AddItem( keyImageItem, m_image );
                                }
                            } else {
                                throw new ApplicationException("[ImageListLibrary : '" + m_groupImage + "'] ResourceItem '" + ResourceImageID + "' is not Image type.");
                            }
                        }else{
                            throw new ApplicationException("[ImageListLibrary : '" + m_groupImage + "'] ResourceItem '" + ResourceImageID + "' is null.");
                        }
                    }
                    break;
            }
        }
        
        public ImageListBag ImageListBag {
            get {
                return this.m_imgBag;
            }
        }
        
        public ResourceBag ResourceBag{
            set{
                // Has to be set before Create, because the bag is created with the resource bag
                // present at that time, and the second pass reads its resources from here.
                this.m_resBag = value;
            }
        }

        // 尋找路徑
        private string pFindPath(string pathid, string file) {
            // Returns url + file for the first Path entry whose id matches, or a path found by
            // climbing up directories, or null when no entry matches. The url is concatenated
            // directly with file, so it has to end with its own separator.
            string rePath=null;
            // A builder made from a node searches under that node, while a file-based builder
            // searches under the document's last child.
            if (this.m_imageGroupDoc == null){
                foreach(XmlNode node in m_imageGroupNode.SelectNodes(".//Paths/Path")){
                    if(Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(node.Attributes["id"].Value, pathid, false) == 0){
                        if(File.Exists(node.Attributes["url"].Value + file)) {
                            rePath = node.Attributes["url"].Value + file;
                            break;
                        } else {
                            rePath = node.Attributes["url"].Value + file;
                            string[] folders;
                            {
                                // Rebuilds the path from its last segment backwards and tests each
                                // suffix one and two levels up. For url "Res\Icons\" and file
                                // "Main.config" it tries "..\Icons\Main.config", then
                                // "..\..\Icons\Main.config", then "..\Res\Icons\Main.config", and
                                // so on. The bare file name is never tried on its own, and if
                                // nothing matches, the full path, already known not to exist, is
                                // returned.
                                folders = Strings.Split(rePath, @"\", -1, CompareMethod.Binary);
                                rePath = folders[folders.Length-1];
                                int n;
                                int i;
                                for (n = 1,i=folders.Length-1; n <= i; n += 1) {
                                    rePath = folders[folders.Length -1 - n] + @"\" + rePath;
                                    if (File.Exists(@"..\" + rePath)) {
                                        rePath = @"..\" + rePath;
                                        break;
                                    } else if (File.Exists(@"..\..\" + rePath)) {
                                        rePath = @"..\..\" + rePath;
                                        break;
                                    }
                                }
                            }
                            // The first entry with a matching id ends the search, whether or not a
                            // file was found.
                            break;
                        }
                    }
                }
            }else{

                foreach(XmlNode node in m_imageGroupDoc.LastChild.SelectNodes(".//Paths/Path")){
                    if(Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(node.Attributes["id"].Value, pathid, false) == 0){
                        if(File.Exists(node.Attributes["url"].Value + file)) {
                            rePath = node.Attributes["url"].Value + file;
                            break;
                        } else {
                            rePath = node.Attributes["url"].Value + file;
                            string[] folders;
                            {
                                folders = Strings.Split(rePath, @"\", -1, CompareMethod.Binary);
                                rePath = folders[folders.Length-1];
                                int n;
                                int i;
                                for (n = 1,i=folders.Length-1; n <= i; n += 1) {
                                    rePath = folders[folders.Length -1 - n] + @"\" + rePath;
                                    if (File.Exists(@"..\" + rePath)) {
                                        rePath = @"..\" + rePath;
                                        break;
                                    } else if (File.Exists(@"..\..\" + rePath)) {
                                        rePath = @"..\..\" + rePath;
                                        break;
                                    }
                                }
                            }
                            break;
                        }
                    }
                }
            }
            return rePath;
        }
        
        public void Dispose() {
            // Only drops references and empties the lookup tables. Images, ImageLists and streams
            // are not disposed, and a bag already returned by Create stays usable.
            this.m_imageGroupDoc = null;
            this.m_imageGroupNode = null;
            this.m_imageLibDoc = null;
            this.m_imageLibFilename.Clear();
            this.m_imgBag =null;
            this.m_resBag = null;
            this.m_Libs.Clear();
            this.m_groups.Clear();
            this.m_imageGroupLibInfos.Clear();
            this.m_imageGroupLibItems.Clear();
        }
    }
}
