using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using PriveVex.Common.Resources;
// ResourceLibraries - String, ResourceLibrary
// ResourceItems - String, String
namespace PriveVex.Common.Resources
{
    /// <summary>
    /// ResourceBag object
    /// </summary>
    /// <remarks>
    /// ResourceBag object
    /// </remarks>
	public class ResourceBag : IDisposable
	{
		private System.Collections.Specialized.HybridDictionary m_resourceLibraries;
		private Hashtable m_resourceItems;

        /// <summary>
        /// Construct
        /// </summary>
        /// <remarks>
        /// Construct
        /// </remarks>
        public ResourceBag()
		{
			m_resourceLibraries = new System.Collections.Specialized.HybridDictionary();
			m_resourceItems = new Hashtable();
		}

        /// <summary>
        /// Add method for add resource
        /// </summary>
        /// <param name="resourceKey">string</param>
        /// <param name="resourceLibrary">ResourceLibrary</param>
        /// <param name="keyLib">string</param>
        /// <remarks>
        /// Add method for add resource
        /// </remarks>
        public void Add(string resourceKey, ResourceLibrary resourceLibrary, string keyLib)
		{
			// ResourceLibraries 컬렉션에 key가 없으면 ResourceLibraries 컬렉션에 add하고 item까지 add한다.
			if (!m_resourceLibraries.Contains(resourceKey) && resourceLibrary != null)
			{				
				m_resourceLibraries.Add(resourceKey, resourceLibrary);
				if (!m_resourceItems.Contains(resourceKey))
				{
					this.m_resourceItems.Add(resourceKey, keyLib);
				}
			}
		}

        /// <summary>
        /// pImportKeys 
        /// </summary>
        /// <param name="resourceLibrary"></param>
        /// <param name="resourceKey"></param>
        /// <remarks>
        /// pImportKeys
        /// </remarks>
        private void pImportKeys(ResourceLibrary resourceLibrary, string resourceKey)
		{			
			// Hashtable.Add throws on a key that is already present, so importing overlapping key
			// sets fails partway through.
			System.Collections.ICollection keyList = resourceLibrary.Keys;
			if (keyList != null)
			{
				foreach (object keyItem in (IEnumerable)keyList)
				{
					m_resourceItems.Add(keyItem, resourceKey);
				}
			}
		}

        /// <summary>
        /// resourceBag안에서 item삭제
        /// </summary>
        /// <param name="resourceKey">string resourceKey</param>
        /// <remarks>
        /// resourceBag안에서 item삭제
        /// </remarks>
        public void Remove(string resourceKey)
		{
			//ResourceLibraries 컬렉션의 item 삭제
			this.m_resourceLibraries.Remove(resourceKey);
		}

        /// <summary>
        /// Adds the specified resourceKey to the ResourceBags if it does not already exist.
        /// </summary>
        /// <param name="resourceKey"></param>
        /// <param name="itemKey"></param>
        /// <remarks>
        /// Adds the specified resourceKey to the ResourceBags if it does not already exist.
        /// </remarks>
        public void AddMember(string resourceKey, string itemKey)
		{
            m_resourceItems.Add(itemKey, resourceKey);
        }
		
        /// <summary>
        /// Remove member
        /// </summary>
        /// <param name="itemKey">string itemKey</param>
        /// <remarks>
        /// Remove member
        /// </remarks>
        public void RemoveMember(string itemKey)
		{
			this.m_resourceItems.Remove(itemKey);
		}

        /// <summary>
        /// pFindResourceLibrary
        /// </summary>
        /// <param name="itemKey"></param>
        /// <returns>ResourceLibrary</returns>
        /// <remarks>
        /// pFindResourceLibrary
        /// </remarks>
        private ResourceLibrary pFindResourceLibrary(string itemKey)
		{
			ResourceLibrary resourceLibrary;
			string resourceKey = (string)this.m_resourceItems[itemKey];
			
			// A mapped item reads m_resourceLibraries by itemKey, falling back to its resourceKey;
			// an unknown key throws.
			if (resourceKey != null)
			{
				resourceLibrary = (ResourceLibrary)(this.m_resourceLibraries[itemKey] ?? this.m_resourceLibraries[resourceKey]);
			}
			else if(this.m_resourceLibraries.Contains(itemKey))
			{
				resourceLibrary = (ResourceLibrary)m_resourceLibraries[itemKey];
			}
			else
			{
                throw new ApplicationException(string.Format("Wrong resourceKey '{0}'",itemKey));
			}
			return resourceLibrary;
		}

        /// <summary>
        /// Get object by resourceKey
        /// </summary>
        /// <param name="itemKey">resourceKey</param>
        /// <returns>Object</returns>
        /// <remarks>
        /// Get object by resourceKey
        /// </remarks>
        public object GetObject(string itemKey)
		{
			ResourceLibrary resourceLibrary = pFindResourceLibrary(itemKey);

			return resourceLibrary.GetObject(itemKey);
		}

        /// <summary>
        /// Get string by itemKey
        /// </summary>
        /// <param name="itemKey">Resource Key</param>
        /// <returns>string</returns>
        /// <remarks>
        /// Get string by itemKey
        /// </remarks>
        public string GetString(string itemKey)
		{
			string obj = null;
			ResourceLibrary resourceLibrary = pFindResourceLibrary(itemKey);

			// Reached with null only when an item entry exists without a library entry, e.g. after
			// Remove.
			if (resourceLibrary != null)
			{
				return resourceLibrary.GetString(itemKey);
			}
			return obj;
		}

        /// <summary>
        /// Get icon by itemKey
        /// </summary>
        /// <param name="itemKey">Resource Key</param>
        /// <returns>Icon object</returns>
        /// <remarks>
        /// Get icon by itemKey
        /// </remarks>
        public Icon GetIcon(string itemKey)
		{
			Icon obj = null;
			ResourceLibrary resourceLibrary = pFindResourceLibrary(itemKey);
			if (resourceLibrary != null)
			{
				return resourceLibrary.GetIcon(itemKey);
			}
			return obj;
		}

        /// <summary>
        /// Get bitmap by itemKey
        /// </summary>
        /// <param name="itemKey">Resource Key</param>
        /// <returns>Bitmap object</returns>
        /// <remarks>
        /// Get bitmap by itemKey
        /// </remarks>
        public Bitmap GetBitmap(string itemKey)
		{
			Bitmap obj = null;
			ResourceLibrary resourceLibrary = pFindResourceLibrary(itemKey);
			if (resourceLibrary != null)
			{
				return resourceLibrary.GetBitmap(itemKey);
			}
			return obj;
		}
		
		#region IDisposable Members

        /// <summary>
        /// Dipose resource
        /// </summary>
        /// <remarks>
        /// Dipose resource
        /// </remarks>
        public void Dispose()
		{
			// resource library collection
			foreach (ResourceBaseLibrary resourceLibrary in m_resourceLibraries.Values)
			{
				resourceLibrary.Dispose();
			}
			m_resourceLibraries.Clear();
			m_resourceItems.Clear();
		}

		#endregion
	}

}
