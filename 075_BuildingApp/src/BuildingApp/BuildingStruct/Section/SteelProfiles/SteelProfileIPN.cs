/*
 * Holds the six dimensions of a rolled profile. On deserialization it does not read them from the
 * stream but looks the profile up again in a catalog. The constructor takes all six values
 * directly, and GetObjectData writes only a version string after the base data. The deserializing
 * constructor fetches the profile by name and catalog through SteelProfileAdapter and copies its
 * values. A saved stream therefore loads only while the catalog still holds a matching profile.
 */
using System;
using System.Text;

namespace BuildingApp.BuildingStruct.Section.SteelProfiles
{
    #region + class SteelProfileIPN

    [Serializable]
    public class SteelProfileIPN : SteelProfileRolled
    {

        #region + fields
        private double h;
        private double h1;
        private double b;
        private double t;
        private double r1;
        private double r2;
        #endregion

        #region + property H

        public double H
        {
            get { return h; }
            set { h = value; }
        }

        #endregion

        #region + property H1
        public double H1
        {
            get { return h1; }
            set { h1 = value; }
        }
        #endregion

        #region + property B

        public double B
        {
            get { return b; }
            set { b = value; }
        }

        #endregion

        #region + property T

        public double T
        {
            get { return t; }
            set { t = value; }
        }

        #endregion

        #region + property R1

        public double R1
        {
            get { return r1; }
            set { r1 = value; }
        }
        #endregion

        #region + property R2

        public double R2
        {
            get { return r2; }
            set { r2 = value; }
        }

        #endregion

        /// <summary>
        /// The width reported through the base override is the stored b value.
        /// </summary>
        public override double GetProfileWidth()
        {
            return b;
        }

        public SteelProfileIPN(string catalog, string name, double H, double H1, double B,
            double T, double R1, double R2)
            : base(catalog, name)
        {
            h = H;
            h1 = H1;
            b = B;
            t = T;
            r1 = R1;
            r2 = R2;
        }

        #region + serialization
        protected SteelProfileIPN(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // Only "1.0", or a string that sorts before it, is accepted.
            string ver = info.GetString("SteelProfileIPNVersion");

            if (string.Compare(ver, "1.0") > 0)
                throw new System.Exception("Invalid SteelProfileIPN File Version!");

            // The base constructor has already run, so Name and Catalog are available here. A
            // missing profile stops loading with an exception, and a profile of another type makes
            // the cast throw InvalidCastException.
            SteelProfileIPN profile = (SteelProfileIPN)SteelProfileAdapter.Instance.GetProfile(Name, Catalog);
            if (profile == null)
                throw new System.Exception("Unable to init rolled profile");

            h = profile.H;
            h1 = profile.H1;
            b = profile.B;
            t = profile.T;
            r1 = profile.R1;
            r2 = profile.R2;


        }

        public override void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {
            base.GetObjectData(info, context);

            // No dimensions are written here; they are rebuilt from the catalog when the object is
            // read back.
            info.AddValue("SteelProfileIPNVersion", "1.0");
        }
        #endregion

    }

    #endregion

}
