/*
 * Adds a catalog name to a steel profile of STANDARD section type and persists it with a version
 * string next to the base data. SteelProfileIRolled reads Catalog back to look its dimensions up
 * again.
 */
using System;
using System.Runtime.Serialization;

using BuildingKernel;
using BuildingGeometry;
using BuildingMath;

namespace BuildingApp.BuildingStruct.Section.SteelProfiles
{
	[Serializable]
	public class SteelProfileRolled : SteelProfile, ISerializable
	{
		private string m_catalog;

		public SteelProfileRolled(string catalog
			, string name)
			: base(name , SECTION_TYPE.STANDARD)
		{
			m_catalog = catalog;
		}

		#region Properties
		public string Catalog
		{
			get
			{
				return m_catalog;
			}
			set
			{
				m_catalog = value;
			}
		}
		#endregion

		#region Serialization
		protected SteelProfileRolled(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
            
			string versionW = info.GetString("SteelProfileRolledVersion");
			if (String.Compare(versionW, "1.0") > 0)
			{
				throw new Exception("Invalid SteelProfileRolled File Version!");
			}
			// A stored version that orders before "1.0" skips this read and leaves m_catalog null.
			if (String.Compare(versionW, "1.0") >= 0)
			{
				m_catalog = info.GetString("Catalog");
			}
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			info.AddValue("SteelProfileRolledVersion", "1.0");
			info.AddValue("Catalog", m_catalog);
		}
		#endregion
	}
}
