using System;
using System.Collections;
using System.Drawing;
using System.IO;
using PriveVex.Common.Resources;

namespace PriveVex.Common.Resources
{
    /// <summary>
    /// abstract ResourceLibrary
    /// </summary>
    /// <remarks>
    /// abstract ResourceLibrary
    /// </remarks>
    public abstract class ResourceLibrary
	{
        /// <summary>
        /// Abstract Get Object method
        /// </summary>
        /// <param name="key">object key</param>
        /// <returns>object</returns>
        /// <remarks>
        /// Abstract Get Object method
        /// </remarks>
        public abstract object GetObject(string key);

        /// <summary>
        /// Abstract Get String Method
        /// </summary>
        /// <param name="key">string key</param>
        /// <returns>string</returns>
        /// <remarks>
        /// Abstract Get String Method
        /// </remarks>
        public abstract string GetString(string key);

        /// <summary>
        /// Abstract Get Icon Method
        /// </summary>
        /// <param name="key">string key</param>
        /// <returns>Icon</returns>
        /// <remarks>
        /// Abstract Get Icon Method
        /// </remarks>
        public abstract Icon GetIcon(string key);

        /// <summary>
        /// Abstract Get Bitmap Method
        /// </summary>
        /// <param name="key"></param>
        /// <returns>Bitmap</returns>
        /// <remarks>
        /// Abstract Get Bitmap Method
        /// </remarks>
        public abstract Bitmap GetBitmap(string key);

        /// <summary>
        /// ResourceLibrary Type Property
        /// </summary>
        /// <remarks>
        /// ResourceLibrary Type Property
        /// </remarks>
        public abstract ResourceLibraryType GetResourceLibraryType { get; }

        /// <summary>
        /// Keys Property
        /// </summary>
        /// <remarks>
        /// Keys Property
        /// </remarks>
        public abstract System.Collections.ICollection Keys { get; }

        /// <summary>
        /// Values Property
        /// </summary>
        /// <remarks>
        /// Values Property
        /// </remarks>
        public abstract System.Collections.ICollection Values { get; }

        /// <summary>
        /// Count Property
        /// </summary>
        /// <remarks>
        /// Count Property
        /// </remarks>
        public abstract int Count { get; }

        /// <summary>
        /// Construct
        /// </summary>
        /// <remarks>
        /// Construct
        /// </remarks>
        public ResourceLibrary()
		{
		}

        /// <summary>
        /// InitializeReader method
        /// </summary>
        /// <param name="bFetchData">bool bFetchData</param>
        /// <remarks>
        /// InitializeReader method
        /// </remarks>
        protected virtual void InitializeReader(bool bFetchData)
		{
		}
        /// <summary>
        /// InitializeReader method by file name
        /// </summary>
        /// <param name="filename">string filename</param>
        /// <remarks>
        /// InitializeReader method by file name
        /// </remarks>
        protected virtual void InitializeReader(string filename)
		{
		}
        /// <summary>
        /// InitializeReader method by Stream object
        /// </summary>
        /// <param name="stream"></param>
        /// <remarks>
        /// InitializeReader method by Stream object
        /// </remarks>
        protected virtual void InitializeReader(Stream stream)
		{
		}

	}
}
