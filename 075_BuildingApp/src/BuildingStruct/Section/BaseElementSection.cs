/*
 * Wraps a Profile3D as a section type that can be cloned, copied and compared. Copying and cloning
 * give the new section a clone of the profile rather than the same object. Equals and DimEquals
 * compare only the profiles, not the section ID or base-class data. The profile is saved as a
 * versioned entry.
 */
using System;
using BuildingApp.BuildingStruct.Section.BaseFoundation.Profiles3D;
using BuildingKernel;
using System.Runtime.Serialization;

namespace BuildingStruct.Section
{
    [Serializable]
    public class BaseElementSection:SectionType,ISerializable,ICloneable
    {
        private Profile3D m_profile;

        #region Constructors

        public BaseElementSection(string sid, Profile3D profile, CommandHandler handler, FactoryBase factory)
            : base(sid, handler, factory)
        {
            Profile = profile;
        }

        /// <summary>
        /// Uses null for the command handler and factory.
        /// </summary>
        public BaseElementSection(string sid, Profile3D profile)
            : this(sid, profile, null, null)
        {
        }

        /// <summary>
        /// The source must have a profile, since its Clone is called without a null check.
        /// </summary>
        public BaseElementSection(BaseElementSection inType)
            : this(inType.ID, (Profile3D)inType.Profile.Clone(), inType.CommandHandler, inType.Factory)
        {

        }
        #endregion

        #region Properties

        public Profile3D Profile
        {
            get { return m_profile; }
            set { m_profile = value; }
        }

        #endregion

        #region Save/Load
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("BaseElementSectionVersion", "1.0");
            info.AddValue("m_profile", m_profile);
        }

        protected BaseElementSection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
           
            string version = info.GetString("BaseElementSectionVersion");
            // If the version sorts before "1.0", m_profile stays null.
            if (String.Compare(version, "1.0") >= 0)
            {
                m_profile = (Profile3D)info.GetValue("m_profile", typeof(Profile3D));
            }
        }
        #endregion

        #region Equality
        /// <summary>
        /// A null left operand equals only null; otherwise both operators call Equals on c1.
        /// </summary>
        public static bool operator ==(BaseElementSection c1, BaseElementSection c2)
        {
            return ReferenceEquals(c1, null) ? ReferenceEquals(c2, null) : c1.Equals(c2);
        }

        public static bool operator !=(BaseElementSection c1, BaseElementSection c2)
        {
            return !(c1 == c2);
        }

        public override bool Equals(object obj)
        {
            if (obj is BaseElementSection)
            {
                // Only the profiles decide equality, so sections with different IDs but equal
                // profiles are equal; two null profiles also count as equal.
                BaseElementSection _sec=obj as BaseElementSection;

                // Compares the profiles' values, so a clone equals its source.
                bool bRet = object.Equals(_sec.Profile, this.Profile);
                
                return bRet;
            }
            return false;
        }



        public override void CopyFrom(object obj)
        {

            // Only the profile is replaced, with a clone; an argument of another type leaves this
            // section unchanged.
            if (obj is BaseElementSection)
            {
                BaseElementSection _sec=obj as BaseElementSection;
                Profile =(Profile3D) _sec.Profile.Clone();
              
            }
        }
        #endregion

        public override object Clone()
        {
            return new BaseElementSection(this);
        }

        /// <summary>
        /// Checks if the section provided has the same type and profile dimensions as this one.
        /// </summary>
        public override bool DimEquals(object ob)
        {
            if (ob is BaseElementSection)
            {
                BaseElementSection sec = ob as BaseElementSection;
                // Both sections need a non-null profile here, because the other section's profile
                // is called directly.
                bool sameProfile = sec.Profile.DimEquals(this.Profile);
                
                return sameProfile ;
            }
            return false;
        }


    }
}
