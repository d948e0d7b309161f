/*
 * A column section type that holds one steel profile and that profile's section type in two
 * undoable fields. Type is taken from the profile at construction and has no setter, so assigning
 * a new Profile later leaves Type unchanged. The copy constructor builds a new SteelProfile from
 * the source's name and type and reuses its handler and factory. ProfileStart maps the container
 * interface onto Profile.
 */
using System;
using System.Runtime.Serialization;

using BuildingApp;
using BuildingKernel;
using BuildingApp.BuildingStruct.Section.SteelProfiles;

namespace BuildingStruct.Section
{
	/// <summary>
	/// Summary description for ColumnSectionType.
	/// </summary>
	[Serializable()]

	public class ColumnSectionType : SectionType, ISerializable, ICloneable, ISteelProfileContainer
	{
		private FieldWithUndo m_Type;
		private FieldWithUndo m_Profile;

		/// <summary>
		/// Handler and factory are passed as null.
		/// </summary>
		public ColumnSectionType(string sid, SteelProfile profile)
			: this(sid, profile, null, null)
		{
		}

		public ColumnSectionType(string sid, SteelProfile profile, CommandHandler handler, FactoryBase factory)
			: base(sid, handler, factory)
		{
			CreateFieldsWithUndo();
			// profile must not be null. Its Type is read before the profile is stored.
			m_Type.Value = profile.Type;
			Profile = profile;
		}

		/// <summary>
		/// The copy holds a SteelProfile built from the name and type only, so it is of the base
		/// SteelProfile class even when the source held a subclass.
		/// </summary>
		public ColumnSectionType(ColumnSectionType inType) : this(inType.ID, new SteelProfile(inType.Profile.Name, inType.Profile.Type), inType.r_Handler, inType.r_Factory)
		{
		}

		public SECTION_TYPE Type
		{
			get
			{
				return (SECTION_TYPE)m_Type.Value;
			}
		}

		public SteelProfile Profile
		{
			get
			{
				return (SteelProfile)m_Profile.Value;
			}
			set
			{
				m_Profile.Value = value;
			}
		}

		private void CreateFieldsWithUndo()
		{
			m_Type = new FieldWithUndo(this);
			m_Profile = new FieldWithUndo(this);
		}

		protected ColumnSectionType(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			string Ver = info.GetString("ColumnSectionVersion");
			// Only tags sorting at or after "1.0" create and fill the fields. Lower tags leave
			// both null.
			if (String.Compare(Ver, "1.0") >= 0)
			{
				CreateFieldsWithUndo();
				m_Type.Value = (SECTION_TYPE)info.GetValue("m_Type", typeof(SECTION_TYPE));
				m_Profile.Value = (SteelProfile)info.GetValue("Profile", typeof(SteelProfile));
			}
		}

		#region ISerializable Members

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			info.AddValue("ColumnSectionVersion", "1.0");
			info.AddValue("m_Type", m_Type.Value);
			// The profile is serialized as an object. A SteelProfileRHS, for example, writes only
			// its tag and reloads its dimensions from the catalog.
			info.AddValue("Profile", Profile);
		}

		#endregion

		#region ICloneable Members

		public override object Clone()
		{
			return new ColumnSectionType(this);
		}

		#endregion
		#region ISteelProfileContainer Members

		public SteelProfile ProfileStart
		{
			get
			{
				return Profile;
			}
			set
			{
				Profile = value;
			}
		}

		#endregion
	}
}
