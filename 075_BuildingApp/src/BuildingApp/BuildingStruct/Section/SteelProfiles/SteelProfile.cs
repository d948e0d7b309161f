/*
 * Describes a named steel section profile of a given section type that can be serialized,
 * deep-copied and visited. Clone round-trips the object through a binary formatter in memory. The
 * copy therefore holds only what GetObjectData writes, the name and the type, and it comes back as
 * the same runtime subclass. Subclasses supply the width by overriding GetProfileWidth.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BuildingKernel;
using System.Collections;

namespace BuildingApp.BuildingStruct.Section.SteelProfiles
{
    [Serializable]
    public class SteelProfile : ISerializable, IVisitorHost
    {
        private string m_name;
        private SECTION_TYPE m_type;
        public Hashtable HashTable;

        public SECTION_TYPE Type {
            get { return m_type; }
            set { m_type = value; }
        }

        /// <summary>
        /// The base profile has no width and always throws, so callers need a subclass that
        /// overrides this.
        /// </summary>
        public virtual double GetProfileWidth ( ) {
            throw new Exception ( "GetProfileWidth not implemented" );
        }

        public string Name {
            get { return m_name; }
            set { m_name = value; }
        }

        public SteelProfile ( string name, SECTION_TYPE type ) {
            m_name = name;
            m_type = type;
        }

        public override string ToString () {
            return m_name;
        }

        #region Serilaization

        /// <summary>
        /// String.Compare orders the version text, so "1.1" is rejected as newer than "1.0". An
        /// older text skips the block below and leaves name and type at their defaults.
        /// </summary>
        protected SteelProfile ( SerializationInfo info, StreamingContext context ) {
            string Version = info.GetString ( "SteelProfileVersion" );
            if ( String.Compare ( Version, "1.0" ) > 0 )
                throw new Exception ( "Invalid SteelProfile File Version!" );
            if ( String.Compare ( Version, "1.0" ) >= 0 ) {
                m_name = info.GetString ( "Name" );
                m_type = ( SECTION_TYPE ) info.GetValue ( "m_type", typeof ( SECTION_TYPE ) );
            }


        }

        [ SecurityPermissionAttribute ( SecurityAction.Demand, SerializationFormatter = true ) ]
        public virtual void GetObjectData ( SerializationInfo info, StreamingContext context ) {
            info.AddValue ( "SteelProfileVersion", "1.0" );
            info.AddValue ( "Name", m_name );
            info.AddValue ( "m_type", m_type );
        }


        #endregion

        #region Clonable

        public object Clone () {
            MemoryStream memStream = new MemoryStream ();
            BinaryFormatter binaryFormatter = new BinaryFormatter ();

            // After writing, the stream is rewound to the start so that Deserialize reads back the
            // bytes just written.
            binaryFormatter.Serialize ( memStream, this );
            memStream.Seek ( 0, SeekOrigin.Begin );
            SteelProfile cloneObject = ( SteelProfile ) binaryFormatter.Deserialize ( memStream );
            return cloneObject;
        }


        #endregion

        #region IVisitorHost Members

        /// <summary>
        /// The visitor must be a VisitorBase, or the cast throws InvalidCastException.
        /// </summary>
        public void Accept ( object visitor ) {
            ((VisitorBase)visitor).Visit ( this );
        }

        #endregion


        /// <summary>
        /// Only the three listed profile subclasses count as convex; every other profile returns
        /// false.
        /// </summary>
        internal static bool IsProfileConvex(SteelProfile prof) {
            return (prof is SteelProfileCHS || prof is SteelProfileRHS || prof is SteelProfileSHS);
        }
    }
}
