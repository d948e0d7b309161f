using System;
using System.Runtime.Serialization;

namespace BuildingApp.BuildingStruct.Creature.RunInfo
{
	/// <summary>
	/// MD_InfoRelated says that the piece takes its design results from another member, named by
	/// Relative_name, rather than having results of its own.
	/// </summary>
	[Serializable]
	public class MD_InfoRelated : MD_InfoBase, ISerializable
	{
		public MD_InfoRelated(string relName, bool isForced) : base(false, isForced)
		{
			m_relative_name = relName;
		}

		string m_relative_name;
		public string Relative_name
		{
			get {return m_relative_name;}
			set {m_relative_name=value;}
		}

		#region ISerializable Members

		override public void GetObjectData (SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);

			info.AddValue("MD_InfoRelatedVersion", "1.0");
			info.AddValue("m_relative_name", m_relative_name);
		}

		///  Deserialization constructor.
		public MD_InfoRelated(SerializationInfo info, StreamingContext context) :base(info, context)
		{
			string myVersion = info.GetString("MD_InfoRelatedVersion");
			m_relative_name = info.GetString("m_relative_name");
		}
		#endregion
	}
}
