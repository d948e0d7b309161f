/*
 * Serves as the steel profile base for welded sections. It fixes the section type to
 * SECTION_TYPE.WELDED and adds only its own version key to the serialization chain that subclasses
 * such as SteelProfileIWelded extend.
 */
using System;
using System.Text;
using BuildingKernel;
using System.Runtime.Serialization;

namespace BuildingApp.BuildingStruct.Section.SteelProfiles
{
    [Serializable]
    public class SteelProfileWelded : SteelProfile, ISerializable
    {
        public SteelProfileWelded(string name): base(name, SECTION_TYPE.WELDED){}

        #region Serialization

        /// <summary>
        /// A version sorting after "1.0" is rejected, and no fields of its own are read.
        /// </summary>
        protected SteelProfileWelded(SerializationInfo info, StreamingContext context):
            base(info, context)
        {
        	string version = info.GetString("SteelProfileWeldedVersion");
        	
        	if(String.Compare(version, "1.0") > 0) // version is bigger
                throw new Exception("Invalid SteelProfileWelded File Version!");
        }
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("SteelProfileWeldedVersion", "1.0");
        }
        #endregion Serialization
    }
}
