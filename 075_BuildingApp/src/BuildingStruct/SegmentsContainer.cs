/*
 * A named composite container that adds nothing to its base except a serialization version tag.
 * GetObjectData writes this tag after the base data, and the deserializing constructor reads it
 * back. Reading the tag throws if it is missing, and neither branch of the version check changes
 * any state.
 */
using System;
using System.Runtime.Serialization;
using BuildingKernel;

namespace BuildingStruct
{
	[Serializable]
	public class SegmentsContainer : Composite, ISerializable
	{
		#region constructori
		public SegmentsContainer(String name, MediatorBase med):
			base(name, med)
		{
		}
		#endregion
		#region ISerializable Members

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);
			info.AddValue("SegmentsContainerVersion", "1.0");
		}
		protected SegmentsContainer(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
			String sVersion = info.GetString("SegmentsContainerVersion");
			if(String.Compare(sVersion, "1.0")>=0)
			{}
			else 
			{}
		}

		#endregion		
	}
}
