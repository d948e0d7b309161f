using System;
using System.Resources;
using System.IO;
using Microsoft.VisualBasic;
using System.Collections;


namespace PriveVex.Common.Resources
{
    /// <summary>
    /// ResourceHelpers
    /// </summary>
    /// <remarks>
    /// ResourceHelpers
    /// </remarks>
    public class ResourceHelpers
	{
        /// <summary>
        /// FetchResourcesKeys for get resource keyes from resource file
        /// </summary>
        /// <param name="fileName">string file name</param>
        /// <returns>object</returns>
        /// <remarks>
        /// FetchResourcesKeys for get resource keyes from resource file
        /// </remarks>
        public static ICollection FetchResourcesKeys(string fileName)
		{
			ResourceReader rr = null;
			Collection hash = new Collection();
			IDictionaryEnumerator enums;

			try
			{
				rr = new ResourceReader(fileName);
				enums = rr.GetEnumerator();

				while (enums.MoveNext())
				{
					hash.Add(enums.Key.ToString());
				}
			}
			catch (FileNotFoundException f)
			{
				FileNotFoundException fe = f;
				throw new Exception(fe.Message);
			}
			catch (System.Exception ex)
			{
				throw new Exception(ex.Message);
			}
			finally
			{
				// The reader is closed on every path, including errors while enumerating.
				if (rr != null)
				{
					rr.Close();
				}
			}

			return hash;
		}

        /// <summary>
        /// Get resource key from stream
        /// </summary>
        /// <param name="stream"></param>
        /// <returns></returns>
        /// <remarks>
        /// Get resource key from stream
        /// </remarks>
        public static ICollection FetchResourcesKeys(Stream stream)
		{
			ResourceReader rr = null;
			Collection hash = new Collection();
			IDictionaryEnumerator enums;

			try
			{
				rr = new ResourceReader(stream);
				enums = rr.GetEnumerator();

				while (enums.MoveNext())
				{
					hash.Add(enums.Key.ToString());
				}
			}
			catch (FileNotFoundException f)
			{
				FileNotFoundException fe = f;
				throw new Exception(fe.Message);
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

			return hash;
		}
	}
}
