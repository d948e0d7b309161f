/*
 * Plate section type that adds no data of its own to PlateSectionTypeBase: thickness, ID, handler
 * and factory all live in the base. Cloning goes through the copy constructor. Equality, dimension
 * comparison and copying accept only another PlateSectionType before delegating to the base.
 * Serialization adds just a version tag on top of the base data.
 */
using System;

namespace BuildingStruct.Section {
	[System.Serializable]
	public class PlateSectionType : PlateSectionTypeBase, System.Runtime.Serialization.ISerializable, System.ICloneable {
		//constructors
		public PlateSectionType(string sid, double thickness, BuildingKernel.CommandHandler handler, BuildingKernel.FactoryBase factory) : base(sid, thickness, handler, factory) {}
		/// <summary>
		/// Creates a section with no command handler or factory, as the default factory does.
		/// </summary>
		public PlateSectionType(string sid, double thickness) : this(sid, thickness, null, null) {
		}
	
		/// <summary>
		/// Reuses the source's handler and factory references rather than creating new ones.
		/// </summary>
		public PlateSectionType(PlateSectionType inType) : this(inType.ID, inType.Thickness, inType.r_Handler, inType.r_Factory) {
		}

		public override object  Clone()  {
			return new PlateSectionType(this);

		}

        /// <summary>
        /// Calls Equals on the left operand; a null left side is equal only to another null.
        /// </summary>
        public static bool operator == (PlateSectionType c1, PlateSectionType c2) {if ((object)c1 == null) return (object)c2 == null; return c1.Equals(c2);}
        public static bool operator != (PlateSectionType c1, PlateSectionType c2) {return !(c1 == c2);}
		public override bool Equals(object obj) {
			if (obj is PlateSectionType) {
				PlateSectionType ld = obj as PlateSectionType;
				bool ret = base.Equals(ld);
				return ret;
			}
			return false;
		}

        public override bool DimEquals(object ob)
        {
            if (ob is PlateSectionType)
            {
                PlateSectionType mt = ob as PlateSectionType;
                bool ret = base.DimEquals(mt);
                return ret;
            }
            return false;
        }

        /// <summary>
        /// Any other object is ignored, leaving this section unchanged.
        /// </summary>
        public override void CopyFrom(object ob)
        {
            if (ob is PlateSectionType)
            {
                base.CopyFrom(ob);
            }
        }


		/*				Serialization stuff:								*/

		// Serialization constructor:
		protected PlateSectionType (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			string dataVersion = info.GetString("PlateSectionVersion");
			// Only the version tag is checked here; everything else is restored by the base
			// constructor.
			if (String.Compare(dataVersion, "1.0") > 0) {
				throw (new Exception("Invalid file version!"));
			}
		}


		//Implement this method to serialize data. The method is called 
		//on serialization.
		public override void GetObjectData (System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData (info, context);
			info.AddValue("PlateSectionVersion", "1.0");
		}
	}
}
