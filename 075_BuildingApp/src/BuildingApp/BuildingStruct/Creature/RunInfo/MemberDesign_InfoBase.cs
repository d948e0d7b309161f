/*
 * Holds the design information for one member as a single replaceable object that is either a self
 * design or a design related to another member by name. The MakeSelf and MakeRelated overloads
 * each put a fresh object in place. IsForced, MD_Type, GetRelativeName and UptdRelative then read
 * or change whichever object is current. Serialization writes a version tag and the held object,
 * and the deserialization constructor reads that object back.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;

namespace BuildingApp.BuildingStruct.Creature.RunInfo
{
    /// <summary>
    /// Klasse speichert die Informationen in Bezug auf die Bemessung einer Glied
       /// </summary>
    /// 

    [ Serializable ]
    public abstract class MemberDesign_InfoBase : ISerializable
    {
        /// <summary>
        /// Every member of this class reads or writes this one object, so IsForced and the
        /// relative-name methods act on whatever was last assigned here.
        /// </summary>
        private MD_InfoBase m_memberDesign_Info;
        
        /// <summary>
        /// Omitted flags default to false, so MakeSelf() is the same as MakeSelf(false, false).
        /// </summary>
        public void MakeSelf ()
        {
            m_memberDesign_Info = new MD_InfoSelf ( false, false );
        }
        public void MakeSelf ( bool isRun )
        {
            m_memberDesign_Info = new MD_InfoSelf ( isRun, false );
        }
        public void MakeSelf ( bool isRun, bool isForced )
        {
            m_memberDesign_Info = new MD_InfoSelf ( isRun, isForced );
       }

        public void MakeRelated ( string relName )
        {
            m_memberDesign_Info = new MD_InfoRelated ( relName, false );
        }
        public void MakeRelated ( string relName, bool forced )
        {
            m_memberDesign_Info = new MD_InfoRelated ( relName, forced );
        }

        public bool IsForced {
            get { return m_memberDesign_Info.IsForced; }
            set { m_memberDesign_Info.IsForced = value; }
        }

        /// <summary>
        /// Any value that is not an MD_InfoSelf, including null, reports RELATED.
        /// </summary>
        public MD_TYPE MD_Type
        {
            get {
                if ( m_memberDesign_Info is MD_InfoSelf ) return MD_TYPE.SELF;
                else return MD_TYPE.RELATED;
            }
        }

        //------------- Constructors ----------------//
        public MemberDesign_InfoBase ( MD_InfoBase info )
        {
            m_memberDesign_Info = info;
        }
        //------------- Properties ------------------//
        public MD_InfoBase MemberDesign_Info
        {
            get { return m_memberDesign_Info; }
            set { m_memberDesign_Info = value; }
        }
        //-------------------------------------------//

        #region Serialization

        [ SecurityPermissionAttribute ( SecurityAction.Demand, SerializationFormatter = true ) ]
        public virtual void GetObjectData ( SerializationInfo info, StreamingContext context )
        {
            info.AddValue ( "MemberDesign_InfoBaseVersion", "1.0" );
            info.AddValue ( "m_memberDesign_Info", m_memberDesign_Info );
        }

        public MemberDesign_InfoBase ( SerializationInfo info, StreamingContext context )
        {
            string MDIBaseVersion = info.GetString ( "MemberDesign_InfoBaseVersion" );
            m_memberDesign_Info = ( MD_InfoBase ) info.GetValue ( "m_memberDesign_Info", typeof ( MD_InfoBase ) );
        }

        #endregion

        #region Other Members
        /// <summary>
        /// A self design has no relative, so it yields an empty string; otherwise the name comes
        /// from the related object.
        /// </summary>
        public string GetRelativeName() {
            if ( MemberDesign_Info is MD_InfoSelf ) {
                return "";
            }
            
            MD_InfoRelated data = MemberDesign_Info as MD_InfoRelated;
            return data.Relative_name;            
        }

        /// <summary>
        /// Renaming is ignored for a self design and applies only to the related object's name.
        /// </summary>
        public void UptdRelative ( string newName ) {
            if ( MemberDesign_Info is MD_InfoSelf ) return;
            MD_InfoRelated data = MemberDesign_Info as MD_InfoRelated;
            data.Relative_name = newName;   
        }

        #endregion

    }
}
