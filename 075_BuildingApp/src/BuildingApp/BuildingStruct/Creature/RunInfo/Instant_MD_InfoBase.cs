/*
 * Provides instant member-design info objects that carry an id string on top of a wrapped
 * MD_InfoBase, in a linked and a stand-alone variant. The static Generate methods build either
 * variant around a fresh MD_InfoSelf(false, false) with an empty id. During serialization each
 * class in the chain adds its own version key, and only the base class stores the id.
 */
using System;
using System.Runtime.Serialization;
using BuildingKernel;

namespace BuildingApp.BuildingStruct.Creature.RunInfo
{
	[Serializable]
	public abstract class Instant_MD_InfoBase : MemberDesign_InfoBase, ISerializable
	{
		static public Instant_MD_InfoBase GenerateLinked()
		{
			return new Linked_Instant_MD_Info();
		}

		static public Instant_MD_InfoBase GenerateStandAlone()
		{
			return new StandAlone_Instant_MD_Info(new MD_InfoSelf(false, false));
		}

		#region Fields

		/// <summary>
		/// Empty rather than null by default, and the constructor that takes no id also resets it
		/// to empty.
		/// </summary>
		private string m_id = "";

		#endregion

		#region Properties

		public string Id
		{
			get
			{
				return m_id;
			}
			set
			{
				m_id = value;
			}
		}


		#endregion
		#region Constructors

		public Instant_MD_InfoBase(MD_InfoBase info, string id) : base(info)
		{
			m_id = id;
		}

		public Instant_MD_InfoBase(MD_InfoBase info) : base(info)
		{
			m_id = "";
		}
		#endregion


		#region ISerializable Members
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("Instant_MD_InfoBaseVersion", "1.0");

			info.AddValue("m_id", m_id);
		}

		public Instant_MD_InfoBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			string versionW = info.GetString("Instant_MD_InfoBaseVersion");

			// The id comes back exactly as it was written, so a null id that was saved is restored
			// as null, not as the empty default.
			m_id = info.GetString("m_id");
		}
		#endregion
	}

	[Serializable]
	public class Linked_Instant_MD_Info : Instant_MD_InfoBase, ISerializable
	{

		#region Properties
		public bool IsRun
		{
			get
			{
				// The as-cast gives null when the wrapped info is not an MD_InfoSelf, and reading
				// IsRun then throws. Both non-serialization constructors of this class pass an
				// MD_InfoSelf.
				return (MemberDesign_Info as MD_InfoSelf).IsRun;
			}
		}
		#endregion

		#region Constructors
		public Linked_Instant_MD_Info(MD_InfoSelf info, string id)
			: base(info, id)
		{
		}

		public Linked_Instant_MD_Info()
			: base(new MD_InfoSelf(false, false))
		{
		}
		#endregion

		#region ISerializable Members
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("Linked_Instant_MD_InfoVersion", "1.0");
		}

		public Linked_Instant_MD_Info(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			string versionW = info.GetString("Linked_Instant_MD_InfoVersion");

		}
		#endregion
	}

	[Serializable]
	public class StandAlone_Instant_MD_Info : Instant_MD_InfoBase, ISerializable
	{
		#region Constructors

		public StandAlone_Instant_MD_Info(MD_InfoBase info, string id)
			: base(info, id)
		{
		}
		public StandAlone_Instant_MD_Info(MD_InfoBase info)
			: base(info)
		{
		}

		/// <summary>
		/// Wraps a fresh MD_InfoSelf(false, false) with an empty id, the same result
		/// GenerateStandAlone produces through the one-argument constructor.
		/// </summary>
		public StandAlone_Instant_MD_Info()
			: base(new MD_InfoSelf(false, false))
		{ }
		#endregion

		#region ISerializable Members
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("StandAlone_Instant_MD_InfoVersion", "1.0");
		}

		public StandAlone_Instant_MD_Info(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			string versionW = info.GetString("StandAlone_Instant_MD_InfoVersion");

		}
		#endregion
	}
}
