using System;
using BuildingMath;
using System.Resources;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;



namespace BuildingApp.BuildingStruct.Creature.RunInfo
{
	/// <summary>
	/// MD_InfoSelf gives all the info about (*) foces, (*) outputs 
	/// and (*) inputs extracted from members dimentions and 
	/// non-linear material, not from shared data. The term self means that
	/// the information applies to the particular piece to which it sits on.
	/// </summary>
	[Serializable]
	public class MD_InfoSelf : MD_InfoBase, ISerializable
	{
	
		/// <summary>
		/// Getself in constructor for information that is not
		/// shared between different composites (slines).
		/// </summary>
		public MD_InfoSelf(bool isRun, bool isForced) : base(true, isForced)
		{
			// The base is always told it has its own results; only the forced flag is taken from
			// the caller.
			m_isRun=isRun;
		}

		bool m_isRun;
		public bool IsRun
		{
			get {return m_isRun;}
			set {m_isRun=value;}
		}

		#region ISerializable Members

		override public void GetObjectData (SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			
			info.AddValue("MD_InfoSelfVersion", "1.0");
			info.AddValue("m_isRun", m_isRun);
		}

		///  Deserialization constructor.
		public MD_InfoSelf(SerializationInfo info, StreamingContext context) :base(info, context)
		{
			// The version is read but not checked; m_isRun is expected in every file.
			string myVersion = info.GetString("MD_InfoSelfVersion");
			m_isRun = info.GetBoolean("m_isRun");
		}
		#endregion
	}
}
