/*
 * Wraps member-design run info for concrete elements. It adds only a version tag on top of what
 * the base class serializes, and reads that tag back on load without acting on its value.
 */
using System;
using System.Runtime.Serialization;

namespace BuildingApp.BuildingStruct.Creature.RunInfo
{
	/// <summary>
	/// Member design run info for concrete elements.
	/// </summary>
	[Serializable()]
	public class Concrete_MD_Info : MemberDesign_InfoBase, ISerializable
	{
		public Concrete_MD_Info(MD_InfoBase info)
			: base(info)
		{
		}

		#region ISerializable Members

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("Concrete_MD_InfoVersion", "1.0");
		}

		public Concrete_MD_Info(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// The tag is read and discarded. A stream without this key throws, but its value never
			// changes how the object loads.
			info.GetString("Concrete_MD_InfoVersion");
		}

		#endregion
	}
}
