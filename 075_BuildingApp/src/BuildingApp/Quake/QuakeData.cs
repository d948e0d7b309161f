/*
 * Base for earthquake settings that tracks whether quake loading is used and whether accidental
 * eccentricity applies. Changing UseQuake raises UseQuake_Changed so listeners can react, while
 * UseAccidentalEccentricity changes without notice. Clone copies through an in-memory binary round
 * trip and yields an object of the same concrete subclass. Event subscribers are not carried over,
 * since GetObjectData writes only the version and the two flags.
 */
using System;
using System.Runtime.Serialization;
using System.Text;
using System.Security.Permissions;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace BuildingApp.Quake
{
    [Serializable]
    public abstract class QuakeData : ISerializable
    {
        bool useQuake;
        private bool useAccidentalEccentricity;
        public event EventHandler UseQuake_Changed;

        #region Constructor

        /// <summary>
        /// New settings use quakes and leave accidental eccentricity off.
        /// </summary>
        public QuakeData ()
        {
            useAccidentalEccentricity=false;
            useQuake = true;
        }

        #endregion

        #region Serilaization

        [SecurityPermissionAttribute ( SecurityAction.Demand, SerializationFormatter = true )]
        public virtual void GetObjectData ( SerializationInfo info, StreamingContext context )
        {
            info.AddValue ( "QuakeDataVersion", "2.0" );
            info.AddValue ( "useAccidentalEccentricity", useAccidentalEccentricity );
            info.AddValue ( "useQuake", useQuake );
        }

        /// <summary>
        /// Versions after "2.0" throw. Older data lacks the useQuake entry and defaults it to true,
        /// the same as a new object.
        /// </summary>
        protected QuakeData ( SerializationInfo info, StreamingContext context )
        {
            string Version = info.GetString ( "QuakeDataVersion" );
            if ( String.Compare ( Version, "2.0" ) > 0 )
                throw new Exception ( "Invalid QuakeData File Version!" );
            useAccidentalEccentricity = info.GetBoolean("useAccidentalEccentricity");
            if ( String.Compare ( Version, "2.0" ) >= 0 ) {
                useQuake = info.GetBoolean ( "useQuake" );
            }
            else {
                useQuake = true;
            }
        }
        #endregion

        #region Clonable
        public object Clone ()
        {
            MemoryStream memStream = new MemoryStream ();
            BinaryFormatter binaryFormatter = new BinaryFormatter ();

            binaryFormatter.Serialize ( memStream, this );
            memStream.Seek ( 0, SeekOrigin.Begin );
            QuakeData cloneObject = ( QuakeData ) binaryFormatter.Deserialize ( memStream );
            return cloneObject;
        }


        #endregion

        #region Properties
        public bool UseQuake {
            get { return useQuake; }
            set {
                useQuake = value;
                // The handler list is copied before the null check, so a handler removed between
                // the check and the call cannot leave a null to invoke. The event fires on every
                // assignment, even when the value is unchanged.
                EventHandler temp = UseQuake_Changed;
                if ( temp != null ) {
                    temp ( this, new System.EventArgs () );
                }
            }
        }

        public bool UseAccidentalEccentricity {
            get { return useAccidentalEccentricity; }
            set { useAccidentalEccentricity = value; }
        }
        #endregion
    }
}
