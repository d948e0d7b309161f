using System.Reflection;
using System.Resources;
using System.Drawing;

namespace EC3.BaseTypes
{
	/// <summary>
	/// Beheert de een aantal resources waaronder strings en plaatjes
	/// </summary>
	public sealed class ResourceAdmin
	{
		private Assembly		myAssembly;
		private Language_Convertor m_language;


		#region " Constructors "

		/// <summary>
		/// Constructor
		/// </summary>
		public ResourceAdmin() {
			// Resources are always looked up in the assembly that defines ResourceAdmin.
			myAssembly = this.GetType().Assembly;
			m_language = new Language_Convertor();
		}

		#endregion

		#region " Public functions "
		/// <summary>
		/// Retourneert de opgevraagde string verkregen uit de .resources
		/// </summary>
		/// <param name="ResourceName">Welke .resource?</param>
		/// <param name="Resource_ID">De ID van de resource-string (sleutel)</param>
		/// <returns>De ingelezen string</returns>
		public string GetString(string ResourceName, string Resource_ID) {

			// A new ResourceManager is built per call for the named resource in this assembly; the
			// name must match an embedded .resources base name.
			ResourceManager	RM = new ResourceManager(ResourceName, myAssembly);
			object ret = RM.GetString(Resource_ID);
			// A missing key yields null, which is turned into SectionData_Exception carrying the
			// ID and a localized message, so callers never receive null.
			if (ret != null)
				return RM.GetString(Resource_ID);
			else
				throw new SectionData_Exception("'" + Resource_ID + "' " + m_language.GetMessage("ID_EXCEPTION_GLOBAL_NoSuchID"));
				
		}

		/// <summary>
		/// Retourneert de opgevraagde afbeelding verkregen uit de .resources (die in de assembly zit)
		/// </summary>
		/// <param name="ResourceName">Welke .resource?</param>
		/// <param name="Resource_ID">De ID van de resource-afbeelding (sleutel)</param>
		/// <returns>De ingelezen afbeelding</returns>
		public Image GetImage(string ResourceName, string Resource_ID) {
			ResourceManager	RM = new ResourceManager(ResourceName, myAssembly);

			// Unlike GetString, a missing image returns null instead of throwing; the cast fails
			// if the resource is not an Image.
			return (Image)RM.GetObject(Resource_ID);
		}
		#endregion
	}
}
