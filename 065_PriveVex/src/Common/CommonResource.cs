using System.Resources;
using Microsoft.VisualBasic;
namespace PriveVex.Common
{
	/// <summary> This class models the Common.RES resource file.  This unique instance
	///           resource class is local to this project only, and resource values
	///           ARE NOT DISBURSED OUTSIDE THIS PROJECT.
	///</summary>
	internal sealed class CommonResource : PriveVex.Common.ResourceBase
	{

		//MODIFY THIS VALUE TO MATCH YOUR RESOURCE FOLDER
		private const string RESOURCE_FILENAME = "PriveVex.CommonText";

		/// <summary>This is the default resource class that will be returned by the static method below</summary>
		private static CommonResource InternalResource = new CommonResource();

		//Internal Static Resource Class
		//****************************************************
		/// <summary>This is a static reference to InternalResource</summary>
		/// <value>Returns the underlying Static class reference of PriveVex.Common.RES.Common.</value>
		public static CommonResource ResourceManager
		{
			get
			{
				return InternalResource;
			}
		}

		/// <summary>This is the default contructor for this class, which opens the
		///          resource table named by RESOURCE_FILENAME.</summary>
		public CommonResource()

							: base(RESOURCE_FILENAME)
		{
		}
	}
}
