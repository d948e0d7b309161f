/*
 * Defines concrete beam section types that wrap a single ConcreteProfile in a plain field, unlike
 * the FieldWithUndo-backed values of other section types. ConcreteBeamSectionTypeBase compares,
 * copies and dimension-checks sections by delegating to that profile. Equals uses the profile's
 * value equality, CopyFrom and the copy constructor take a deep clone of it, and DimEquals asks
 * the profile itself. ConcreteStripFoundationSection narrows each of these operations to its own
 * type and adds a version key and Clone.
 */
using System;
using System.Text;
using BuildingKernel;

using System.Runtime.Serialization;
using BuildingKernel.Database_Access;
using BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles;

namespace BuildingStruct.Section
{
    [Serializable]
    public class ConcreteBeamSectionTypeBase : SectionType, ISerializable, System.ICloneable, IConcreteProfileContainer
    {
        #region Data Members
        private BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfile m_profile;
        #endregion

        #region Constructors
        public ConcreteBeamSectionTypeBase(string sid, BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfile profile, CommandHandler handler, FactoryBase factory)
            : base(sid, handler, factory)
        {
            Profile = profile;
        }
        public ConcreteBeamSectionTypeBase(string sid, BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfile profile)
            : this(sid, profile, null, null)
        {
        }

        /// <summary>
        /// The profile is cloned through its serialization round trip, so the new section never
        /// shares a profile object with inType.
        /// </summary>
        public ConcreteBeamSectionTypeBase(ConcreteBeamSectionTypeBase inType): 
                      this(inType.ID,
                           (  BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfile)
                           inType.Profile.Clone(),
                           inType.CommandHandler,
                           inType.Factory
                          )
        {
        }
        #endregion
        #region Properties

        public BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfile Profile
        {
            get
            {
                return m_profile;
            }
            set
            {
                m_profile = value;
            }
        }


        #endregion
        #region Serialization

        /// <summary>
        /// The profile is written as one object, so its own GetObjectData chain supplies its fields
        /// and runtime type.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("ConcreteBeamSectionBaseVersion", "1.0");

            info.AddValue("m_profile", m_profile);
        }

        /// <summary>
        /// Only a version sorting at or after "1.0" loads the profile, and otherwise m_profile
        /// stays null.
        /// </summary>
        protected ConcreteBeamSectionTypeBase(SerializationInfo info, StreamingContext context): 
            base(info, context)
		{
			string version = info.GetString("ConcreteBeamSectionBaseVersion");

			if(String.Compare(version, "1.0") >= 0) // first version
			{
                m_profile = 
                    (BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfile)
                        info.GetValue("m_profile", typeof(BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfile));
			}
		}


        #endregion Serialization

        #region General Methods
        /// <summary>
        /// c1 must not be null, since Equals is called on it directly.
        /// </summary>
        public static bool operator ==(ConcreteBeamSectionTypeBase c1, ConcreteBeamSectionTypeBase c2)
        {
            return c1.Equals(c2);
        }

        public static bool operator !=(ConcreteBeamSectionTypeBase c1, ConcreteBeamSectionTypeBase c2)
        {
            return !c1.Equals(c2);
        }

        /// <summary>
        /// Compares the profiles' values, so a clone equals its source.
        /// </summary>
        public override bool Equals(object obj)
        {
            // ID is not compared. object.Equals treats two null profiles as equal and a single
            // null profile as unequal.
            if (obj is ConcreteBeamSectionTypeBase)
            {
                ConcreteBeamSectionTypeBase cbs = obj as ConcreteBeamSectionTypeBase;
                bool bres = object.Equals(cbs.Profile, this.Profile);
                return bres;
            }
            else
                return false;
        }
        /// <summary>
        /// Replaces only the profile, with a clone of the source's, and keeps this section's ID. An
        /// argument of any other type leaves this section unchanged.
        /// </summary>
        public override void CopyFrom(object obj)
        {
            if (obj is ConcreteBeamSectionTypeBase)
            {
                ConcreteBeamSectionTypeBase cbs = obj as ConcreteBeamSectionTypeBase;
                this.Profile = (ConcreteProfile)cbs.Profile.Clone();
            }
        }
        /// <summary>
        /// Delegates to the other section's profile, so for two circular profiles only the radius
        /// decides. Both profiles must be set, and the base ConcreteProfile version throws.
        /// </summary>
        public override bool DimEquals(object obj)
        {
            if (obj is ConcreteBeamSectionTypeBase)
            {
                ConcreteBeamSectionTypeBase cbs = obj as ConcreteBeamSectionTypeBase;
                bool bres = cbs.Profile.DimEquals(this.Profile);
                return bres;
            }
            return false;
        }
        #endregion

    }

    [Serializable]
    public class ConcreteStripFoundationSection : ConcreteBeamSectionTypeBase, ISerializable, System.ICloneable
    {
        #region Constructors
        public ConcreteStripFoundationSection(string id, BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfile profile)
            : base(id, profile)
        {
        }
        public ConcreteStripFoundationSection(string id, BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.ConcreteProfile profile,
                                              CommandHandler handler, FactoryBase factory):
                            base(id, profile, handler, factory)
        {
        }
        public ConcreteStripFoundationSection(ConcreteStripFoundationSection inSection): 
                                        base(inSection)
        {
        }
        

		#endregion

		#region ICloneable Members

		/// <summary>
		/// Returns a new section of this type holding a clone of the profile.
		/// </summary>
		public override object Clone()
		{
			return new ConcreteStripFoundationSection(this);
		}
		#endregion

        #region Serialization
        protected ConcreteStripFoundationSection(SerializationInfo info, StreamingContext context) :
                                                    base (info, context)
		{
			// The key must be present, but its value is not compared.
			string version = info.GetString("ConcreteStripSectionVersion");
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("ConcreteStripSectionVersion", "1.0");
		}
		#endregion Serialization
        #region General Methods
        /// <summary>
        /// Both sides must be strip foundation sections, so a base-type section with an equal
        /// profile is not equal to this one.
        /// </summary>
        public override bool Equals(object ob)
        {
            return (ob is ConcreteStripFoundationSection && base.Equals(ob));
        }
        /// <summary>
        /// Copies only from another strip foundation section and ignores other section types.
        /// </summary>
        public override void CopyFrom(object ob)
        {
            if (ob is ConcreteStripFoundationSection)
            {
                base.CopyFrom(ob);
            }
        }
        /// <summary>
        /// Adds the same type requirement before the profile dimension check.
        /// </summary>
        public override bool DimEquals(object ob)
        {
            return (ob is ConcreteStripFoundationSection && base.DimEquals(ob));
        }
        #endregion

    }
}
