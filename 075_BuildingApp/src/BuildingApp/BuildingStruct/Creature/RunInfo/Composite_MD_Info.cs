/*
 * Adds only a version tag to its base class's serialized data: GetObjectData writes
 * Composite_MD_InfoVersion after the base fields, and the serialization constructor reads that
 * entry back.
 */
using System;
using System.Runtime.Serialization;

namespace BuildingApp.BuildingStruct.Creature.RunInfo
{
	/// <summary>
	/// Member design run info for composite elements (composite slabs and beams).
	/// </summary>
	[Serializable()]
	public class Composite_MD_Info : MemberDesign_InfoBase, ISerializable
	{
		public Composite_MD_Info(MD_InfoBase info)
			: base(info)
		{
		}

		#region ISerializable Members

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("Composite_MD_InfoVersion", "1.0");
		}

		public Composite_MD_Info(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			// GetString throws a SerializationException when the entry is absent, so data written
			// without the tag cannot be read.
			info.GetString("Composite_MD_InfoVersion");
		}

		#endregion
	}
}
