namespace PriveVex.Common
{
	/// <summary>
	///   Class to provide access to the resource file <see cref="ResourceBase.ResourceFilename"/>,
	///   containing the INI data strings for internationalization.
	///   Singleton implementation of ResourceBase.
	/// </summary>
	/// <remarks>
	///   Use this class from any override of ReadString() in INI data provider classes.
	/// </remarks>
	internal sealed class Resource : ResourceBase
	{
		#region Resource InternalResource

		private const string RESOURCE_FILENAME = "PriveVex.ReflectionText";
		private static Resource InternalResource = new Resource();

		/// <summary>
		/// RO-Property: Instance of singleton.
		/// </summary>
		public static Resource ResourceManager
		{
			get
			{
				return InternalResource;
			}
		}

		/// <summary>
		/// Constructor of singleton.
		/// Set the filename(s) for the resource-file(s),
		/// containing the INI data strings for internationalization.
		/// </summary>
		public Resource()
            : base(RESOURCE_FILENAME)
		{
		}
		#endregion

	}
}
