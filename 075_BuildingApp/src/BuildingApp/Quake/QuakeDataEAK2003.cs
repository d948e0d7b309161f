/*
 * Holds the seismic input values for one EAK2003 quake case and keeps them consistent with lookups
 * from DatabaseFacade. Zone and importance are checked against database lists, and any change to
 * either reloads alpha and gamma1 through updateAlphaGamma. Choosing a structural system resets q
 * to a fixed default. Ground category E is refused. The serialization constructor and
 * GetObjectData share a versioned key set, and equality compares every field held here.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BuildingKernel.Database_Access;
using BasicEnums;
using System.Runtime.Serialization;

namespace BuildingApp.Quake
{
    [Serializable]
    public class QuakeDataEAK2003 : QuakeData, ISerializable
    {
        /// <summary>
        /// Taken from the structural system by _set_default_q; the Q setter can overwrite it until
        /// the system changes again.
        /// </summary>
        double q;
        double theta;
        /// <summary>
        /// Together with gamma1, this is loaded from the database for the current importance and
        /// zone pair.
        /// </summary>
        double alpha;
        double gamma1;
        string importance;
        string zone;
        QUAKE_STRUCTURAL_SYSTEM structuralSystem;
        QUAKE_GROUND_CATEGORY groundCategory;

        /// <summary>
        /// The order matters: zone and importance must both be assigned before updateAlphaGamma,
        /// because the lookup uses both of them, and structuralSystem must be set before
        /// _set_default_q reads it.
        /// </summary>
        public QuakeDataEAK2003()
        {
            IList<string> zoneList = DatabaseFacade.Instance.GetQuakeEAK2003ZoneList();
            IList<string> importanceList = DatabaseFacade.Instance.GetQuakeImportanceList(QUAKE_REGULATION.EAK2003);

            // Takes the first entry of each database list, so both lists are assumed to be
            // non-empty.
            this.zone = zoneList[0];
            this.importance = importanceList[0];
            updateAlphaGamma();

            this.structuralSystem = QUAKE_STRUCTURAL_SYSTEM.FRAME;
            this._set_default_q();
            this.groundCategory = QUAKE_GROUND_CATEGORY.A;
            this.theta = 1.0;   // default value for single height structures
        }

        public double Gamma1
        {
            get { return gamma1; }
            set { gamma1 = value; }
        }

        public double Alpha
        {
            get { return alpha; }
            // Values outside the open range (0, 1) are dropped without notice and the old alpha
            // stays: 0.16 is stored, but 0 or 1.2 change nothing.
            set
            {
                if (value > 0 && value < 1)
                {
                    alpha = value;
                }
            }
        }

        public double Theta
        {
            get { return theta; }
            set { theta = value; }
        }

        public double Q
        {
            get { return q; }
            set { q = value; }
        }

        public string Zone
        {
            get { return zone; }
            set
            {
                // Each set fetches the zone list again, and a name missing from that list is
                // ignored.
                IList<string> zoneList = DatabaseFacade.Instance.GetQuakeEAK2003ZoneList();
                if (zoneList.Contains(value))
                {
                    zone = value;
                    // Reloading replaces any alpha or gamma1 set by hand earlier.
                    updateAlphaGamma();
                }
            }
        }

        public string Importance
        {
            get { return importance; }
            set
            {
                IList<string> importanceList = DatabaseFacade.Instance.GetQuakeImportanceList(QUAKE_REGULATION.EAK2003);
                if (importanceList.Contains(value))
                {
                    importance = value;
                    updateAlphaGamma();
                }
            }
        }

        /// <summary>
        /// Assigns the fields directly, so database values skip the Alpha setter's range check.
        /// </summary>
        private void updateAlphaGamma()
        {
            double a = 0;
            double g = 0;
            a = DatabaseFacade.Instance.GetQuakeEAK2003Alpha(importance, zone);
            g = DatabaseFacade.Instance.GetQuakeEAK2003Gamma(importance, zone);
            this.alpha = a;
            this.gamma1 = g;
        }

        public QUAKE_STRUCTURAL_SYSTEM StructuralSystem
        {
            get { return structuralSystem; }
            set
            {
                // q is only reset when the system really changes, so setting the same system again
                // keeps a custom Q.
                if (value != structuralSystem)
                {
                    structuralSystem = value;
                    this._set_default_q();
                }
            }
        }

        private void _set_default_q()
        {
            switch (this.structuralSystem)
            {
                case (QUAKE_STRUCTURAL_SYSTEM.FRAME):
                    this.q = 4.0;
                    break;
                case (QUAKE_STRUCTURAL_SYSTEM.GRID_CONNECTORS_WITHOUT_ECCENTRICITY):
                    this.q = 4.0;
                    break;
                case (QUAKE_STRUCTURAL_SYSTEM.GRID_CONNECTORS_WITH_ECCENTRICITY):
                    this.q = 4.0;
                    break;
                case (QUAKE_STRUCTURAL_SYSTEM.DIAGONAL_CONNECTORS):
                    this.q = 3.0;
                    break;
                case (QUAKE_STRUCTURAL_SYSTEM.CONNECTORS_V_L):
                    this.q = 1.5;
                    break;
                case (QUAKE_STRUCTURAL_SYSTEM.CONNECTORS_K):
                    this.q = 1.0;
                    break;
                // Any system not listed above leaves q at 0.
                default:
                    this.q = 0;
                    break;
            }
        }

        public QUAKE_GROUND_CATEGORY GroundCategory
        {
            get { return groundCategory; }
            set
            {
                // Setting E keeps the previous category.
                if (value != QUAKE_GROUND_CATEGORY.E)
                {
                    groundCategory = value;
                }
            }
        }

        #region ISerializable Members/Ctors
        /// <summary>
        /// Restores the fields from the keys written by GetObjectData, after the base class has
        /// read its own part.
        /// </summary>
        protected QuakeDataEAK2003(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("QuakeDataEAK2003Version");
            // A culture-aware string comparison: "2.2" is newer than this code and throws, while
            // "2.1" and older pass.
            if (string.Compare(version, "2.1") > 0)
            {
                throw new Exception("Invalid QuakeDataEAK2003Version File Version!");
            }

            this.q = info.GetDouble("q");
            this.theta = info.GetDouble("theta");
            // alpha and gamma1 are restored as saved rather than reloaded from the database, and
            // zone and importance are not checked against the lists.
            this.gamma1 = info.GetDouble("gamma1");
            this.alpha = info.GetDouble("alpha");
            this.zone = info.GetString("zone");
            this.structuralSystem = (QUAKE_STRUCTURAL_SYSTEM)info.GetValue("structuralSystem", typeof(QUAKE_STRUCTURAL_SYSTEM));
            this.groundCategory = (QUAKE_GROUND_CATEGORY)info.GetValue("groundCategory", typeof(QUAKE_GROUND_CATEGORY));

            this.importance = info.GetString("importance");   // old versions has problems with big sigma symbol, so we have to replace it with the new one (see below)
            // For example, a file marked "2.0" has every "S" in importance replaced by "Σ"; a
            // "2.1" file is left as stored.
            if (string.Compare(version, "2.1") < 0)    // fix for version 2.0 and before to be compatible with the new way
            {
                this.importance = importance.Replace("S", "Σ");
            }
        }

        /// <summary>
        /// Key names and types must match the serialization constructor, which reads them back by
        /// name.
        /// </summary>
        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("QuakeDataEAK2003Version", "2.1");

            info.AddValue("q", this.q);
            info.AddValue("theta", this.theta);
            info.AddValue("gamma1", this.gamma1);
            info.AddValue("alpha", this.alpha);
            info.AddValue("importance", this.importance);
            info.AddValue("zone", this.zone);
            info.AddValue("structuralSystem", this.structuralSystem);
            info.AddValue("groundCategory", this.groundCategory); 
        }
        #endregion


        #region equality operators/functions
        public static bool operator ==(QuakeDataEAK2003 c1, QuakeDataEAK2003 c2)
        {
            // basically just execute QuakeDataEAK2003.Equals() method..
            if ((object)c1 == null) { return (object)c2 == null; }
            // c1 is known not to be null here, and Equals returns false when c2 is null.
            return c1.Equals(c2);
        }

        public static bool operator !=(QuakeDataEAK2003 c1, QuakeDataEAK2003 c2)
        {
            // if equals does return an equal boolean
            // then negate it to satisfy current operation..
            if ((object)c1 == null) { return (object)c2 != null; }
            return !c1.Equals(c2);
        }

        public override bool Equals(object obj)
        {
            // Only fields declared in this class are compared, and the doubles are compared
            // exactly, so 0.1 against 0.1000001 counts as different.
            if (obj is QuakeDataEAK2003)
            {
                QuakeDataEAK2003 qd = obj as QuakeDataEAK2003;

                if (this.q != qd.q) { return false; }
                if (this.theta != qd.theta) { return false; }
                if (this.gamma1 != qd.gamma1) { return false; }
                if (this.alpha != qd.alpha) { return false; }
                if (this.importance != qd.importance) { return false; }
                if (this.zone != qd.zone) { return false; }

                if (this.structuralSystem != qd.structuralSystem) { return false; }
                if (this.groundCategory != qd.groundCategory) { return false;}

                return true;
            }

            // if all else failed, return false
            return false; 
        }

        #endregion
    }
}
