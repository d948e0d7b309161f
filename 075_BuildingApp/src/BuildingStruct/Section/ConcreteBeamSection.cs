/*
 * Concrete beam section type that adds no data of its own to its base class. Construction, copying
 * and serialization all go to the base, and a version tag is written next to the base data so the
 * deserializing constructor can read it back. Equals, DimEquals and CopyFrom pass to the base only
 * when the other object is a ConcreteBeamSection.
 */
using System;
using System.Runtime.Serialization;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles;
using BuildingKernel;

namespace BuildingStruct.Section
{
	[Serializable]
	public class ConcreteBeamSection: ConcreteBeamSectionTypeBase, ISerializable, ICloneable
	{
		public ConcreteBeamSection(string id, ConcreteProfile profile) : base(id, profile)
		{
		}

		public ConcreteBeamSection(string id, ConcreteProfile profile, CommandHandler handler, FactoryBase factory) : base(id, profile, handler, factory)
		{
		}

		#region constructori

		public ConcreteBeamSection(ConcreteBeamSection inSection) : base(inSection)
		{
		}

        public override object Clone()
		{
			// Clone goes through the copy constructor, so what gets copied is decided by the base
			// copy constructor.
			return new ConcreteBeamSection(this);
		}

		#endregion
		#region ISerializable Members

		protected ConcreteBeamSection (SerializationInfo info, StreamingContext context):base(info, context)
		{
			// GetString throws if the key is missing, so the tag written in GetObjectData has to
			// be present in any stream read here.
			String sVersion = info.GetString("ConcreteBeamSectionVersion");
			if(String.Compare(sVersion, "1.0")>=0)
			{}
		}


		#endregion
		#region IResourceOwnerObjectInterface
		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData (info, context);
			info.AddValue("ConcreteBeamSectionVersion", "1.0");
		}

		#endregion
		#region funcionality methods

		public override bool Equals(object ob)
		{
			return ob is ConcreteBeamSection && base.Equals(ob);
		}

		public override void CopyFrom(Object ob)
		{
			// An object of any other type is ignored without error, and this section stays
			// unchanged.
			if (ob is ConcreteBeamSection)
			{
				base.CopyFrom(ob);
			}
		}

		public override bool DimEquals(Object ob)
		{
			return ob is ConcreteBeamSection && base.DimEquals(ob);
		}
		#endregion
	}	// end ConcreteBeamSection
}
