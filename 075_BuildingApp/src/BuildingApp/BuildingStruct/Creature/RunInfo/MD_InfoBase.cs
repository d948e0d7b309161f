using System;
using BuildingMath;
using System.Resources;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;


namespace BuildingApp.BuildingStruct.Creature.RunInfo
{
	/// <summary>
	/// MD_InfoBase holds the info needed for embedding 
	/// derivative classes into the composites with which the
	/// shared informaton is implicit.
	/// </summary>
	[Serializable]
	abstract public class MD_InfoBase : ISerializable
	{
		/// <summary>
		/// Protected so subclasses can see whether results belong to the piece itself; MD_InfoSelf
		/// always passes true.
		/// </summary>
		protected bool m_hasSelfResults;
		private bool m_isforced;

		public MD_InfoBase(bool hasOwn, bool isforced)
		{
			m_hasSelfResults=hasOwn;
			m_isforced = isforced;
		}

		public bool IsForced
		{
			get {return m_isforced;}
			set {m_isforced=value;}
		}

		virtual public void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("MD_InfoBaseVersion", "1.0");
			info.AddValue("m_hasSelfResults", m_hasSelfResults);
			info.AddValue("m_isforced", m_isforced);
		}

		///  Deserialization constructor.
		public MD_InfoBase(SerializationInfo info, StreamingContext context)
		{
			// The version is read but not checked.
			string myVersion = info.GetString("MD_InfoBaseVersion");
			m_hasSelfResults = info.GetBoolean("m_hasSelfResults");
			m_isforced = info.GetBoolean("m_isforced");

		}
	}

}
