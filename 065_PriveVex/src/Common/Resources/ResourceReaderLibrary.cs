using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Resources;

namespace PriveVex.Common.Resources
{
    /// <summary>
    /// ResourceReaderLibrary class
    /// </summary>
    /// <remarks>
    /// ResourceReaderLibrary class
    /// </remarks>
    public class ResourceReaderLibrary : ResourceLibrary, IEnumerable
	{
		private Hashtable m_hash;
		private ResourceLibraryType m_ResourceLibraryType;
		
        private string m_fileName;

        /// <summary>
        /// FileName Property
        /// </summary>
        /// <remarks>
        /// FileName Property
        /// </remarks>
		public string FileName
		{
			get
			{
				return m_fileName;
			}
			set
			{
				m_fileName = value;
			}
		}

        /// <summary>
        /// Ctor method
        /// </summary>
        /// <param name="fileName">string file name</param>
        /// <remarks>
        /// Ctor method
        /// </remarks>
        public ResourceReaderLibrary(string fileName)
		{
			m_fileName = fileName;
			m_hash = new Hashtable();
			m_ResourceLibraryType = ResourceLibraryType.ResourceReaderLibrary;
			InitializeReader();
		}

        /// <summary>
        /// FetchResources method
        /// </summary>
        /// <remarks>
        /// FetchResources method
        /// </remarks>
        private void pFetchResources()
		{
			ResourceReader rr = null;
			IDictionaryEnumerator enums;

			try
			{
				rr = new ResourceReader(m_fileName);
				enums = rr.GetEnumerator();

				while (enums.MoveNext())
				{
					// A repeated key would throw from Hashtable.Add and abort loading.
					m_hash.Add(enums.Key.ToString(), enums.Value);
				}

				return ;
			}
			catch (FileNotFoundException f)
			{
				FileNotFoundException fe = f;
				throw new System.Exception(fe.Message);
			}
			catch (System.Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				if (rr != null)
				{
					rr.Close();
				}
			}
		}

        /// <summary>
        /// GetObject method
        /// </summary>
        /// <param name="key">object Key</param>
        /// <returns>object</returns>
        /// <remarks>
        /// GetObject method
        /// </remarks>
        public override object GetObject(string key)
		{
			try
			{
				// A Hashtable indexer returns null for a missing key rather than throwing, so an
				// unknown key gives null.
				return m_hash[key];
			}
			catch (MissingManifestResourceException m)
			{
				MissingManifestResourceException me = m;
				throw new Exception(me.Message);
			}
			catch (NullReferenceException n)
			{
				NullReferenceException ne = n;
				throw new Exception(ne.Message);
			}
			catch (System.Exception ex)
			{
			}
			finally
			{

			}
			return null;
		}

        /// <summary>
        /// GetString method
        /// </summary>
        /// <param name="key">string key</param>
        /// <returns></returns>
        /// <remarks>
        /// GetString method
        /// </remarks>
        public override string GetString(string key)
		{
			try
			{
				object obj = m_hash[key];
				// A missing key throws NullReferenceException from GetType, and a non-string value
				// throws the same on purpose; both come back as a plain Exception.
				if (obj.GetType().Name != "String")
				{
					throw new NullReferenceException();
				}
				return Convert.ToString(obj);
			}
			catch (NullReferenceException n)
			{
				NullReferenceException ne = n;
				throw new Exception(ne.Message);
			}
			catch (Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
			}

		}

        /// <summary>
        /// GetBitmap method
        /// </summary>
        /// <param name="key">string key</param>
        /// <returns>bitmap</returns>
        /// <remarks>
        /// GetBitmap method
        /// </remarks>
        public override Bitmap GetBitmap(string key)
		{
			try
			{
				object obj = m_hash[key];
				// Icons are converted to a new Bitmap on every call; any other non-Bitmap value
				// fails the cast below.
				if (obj.GetType().Name == "Icon")
				{
					obj = ((System.Drawing.Icon) obj).ToBitmap();
                }
				if (obj == null)
				{
					throw new NullReferenceException();
				}
				return (Bitmap) obj;
			}
			catch (NullReferenceException n)
			{
				NullReferenceException ne = n;
				throw new Exception(ne.Message);
			}
			catch (System.Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{

			}
		}

        /// <summary>
        /// GetIcon
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        /// <remarks>
        /// GetIcon
        /// </remarks>
        public override Icon GetIcon(string key)
		{
			try
			{
				// A value that is not an Icon fails this cast with InvalidCastException, rethrown
				// as a plain Exception.
				Icon obj = (Icon) m_hash[key];
				if (obj == null)
				{
					throw new NullReferenceException();
				}
				return obj;
			}
			catch (NullReferenceException n)
			{
				NullReferenceException ne = n;
				throw new Exception(ne.Message);
			}
			catch (System.Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
			}
		}

        /// <summary>
        /// IEnumerator interface
        /// </summary>
        /// <returns></returns>
        /// <remarks>
        /// IEnumerator interface
        /// </remarks>
        public IEnumerator GetEnumerator()
		{
			// Enumerates DictionaryEntry pairs of key and loaded value.
			IEnumerator iEnums = m_hash.GetEnumerator();
            
			return iEnums;
		}

        /// <summary>
        /// GetResourceLibraryType
        /// </summary>
        /// <remarks>
        /// GetResourceLibraryType
        /// </remarks>
        public override ResourceLibraryType GetResourceLibraryType
		{
			get
			{
				return this.m_ResourceLibraryType;
			}
		}

        /// <summary>
        /// Count property
        /// </summary>
        /// <remarks>
        /// Count property
        /// </remarks>
        public override int Count
		{
			get
			{
				return m_hash.Count;
			}
		}

        /// <summary>
        /// Keys Property
        /// </summary>
        /// <remarks>
        /// Keys Property
        /// </remarks>
        public override System.Collections.ICollection Keys
		{
			get
			{
				return m_hash.Keys;
			}
		}

        /// <summary>
        /// Values Property
        /// </summary>
        /// <remarks>
        /// Values Property
        /// </remarks>
        public override System.Collections.ICollection Values
		{
			get
			{
				return m_hash.Values;
			}
		}

        /// <summary>
        /// InitializeReader method
        /// </summary>
        /// <remarks>
        /// InitializeReader method
        /// </remarks>
        protected void InitializeReader()
		{
			pFetchResources();
		}
	}
}
