/*
 * Holds the EC8 earthquake settings for a building: the Qx, Qy and Qz values, alpha, gamma1, a
 * frame type, a ground category and an importance class. The importance class is limited to the
 * list that DatabaseFacade returns for EC8, and each accepted change looks up gamma1 again from
 * the same database. Other setters store their values as given, except Alpha, which is limited to
 * an open range. The state is saved through versioned ISerializable entries and compared field by
 * field in Equals.
 */
using System;
using BasicEnums;
using System.Collections.Generic;
using BuildingKernel.Database_Access;
using System.Runtime.Serialization;

namespace BuildingApp.Quake
{
    [Serializable]
    public class QuakeDataEC8 : QuakeData,ISerializable 
    {
        private QUAKE_GROUND_CATEGORY groundCategory;

        private double
            qx,
            qy,
            qz,
            alpha, //  agR/g   agR:Pimelaisis seismotihs ge
            gamma1;//gamma1:Syntelestis Kathoristikotitos



        private QUAKE_FRAMETYPE frameType;//GR pdf "ΠΑΡΑΤΗΡΗΣΕΙΣ ΣΤΗ ΔΙΑΜΟΡΦΩΣΗ..." sel44
       
        private string importance;


        #region CONSTRUCTORS
        public QuakeDataEC8():base()
        {
            // The database must be reachable and its list must not be empty, because index 0 is
            // read without a check.
            IList<string> importanceClasses = DatabaseFacade.Instance.GetQuakeImportanceList(QUAKE_REGULATION.EC8);
            this.importance = importanceClasses[0];
            // Must follow the importance assignment, because updateGamma reads this.importance.
            updateGamma();
            alpha= 0.5;
            this.qx=this.qy=this.qz= 0.0;
            this.frameType =QUAKE_FRAMETYPE.Type1;
            groundCategory = QUAKE_GROUND_CATEGORY.A;
        }
        #endregion



        #region PROPERTIES

        /// <summary>
        /// Gets or sets the QUAKE_GROUND_CATEGORY.
        /// </summary>
        public QUAKE_GROUND_CATEGORY GroundCategory
        {
            get
            {
                return groundCategory;
            }
            set
            {
                groundCategory = value;
            }

        }

      public   double Qz
        {
            get { return qz; }
            set { qz = value; }
        }
        
      public   double Qy
        {
            get { return qy; }
            set { qy = value; }
        }
        
      public   double Qx
        {
            get { return qx; }
            set { qx = value; }
        }

        /// <summary>
        /// Gamma1:
        /// yI:Τιμή συντελεστή σπουδαιότητας 
        /// </summary>
        public double Gamma1
        {
            get { return gamma1; }
            // A direct set overrides the looked-up value until Importance is next changed to a
            // valid class.
            set { gamma1 = value; }
        }

        /// <summary>
        ///  Pimelaisis seismotihs ge
        ///  agR/g
        ///  agR:Pimelaisis seismotihs ge,  g:Epitaxinsh varutita ldiaforas, 
        /// </summary>
        public double Alpha
        {
            get { return alpha; }
            // Only values strictly between 0 and 1 are kept: 0.5 is stored, while 0 or 1.0 are
            // ignored without notice.
            set { if(value>0 && value<1) alpha = value; }
        }

        /// <summary>
        ///frameType:Platos sumperifora.
        /// </summary>
        public QUAKE_FRAMETYPE FrameType
        {
            get { return frameType; }
            set { frameType = value; }
        }


    
        /// <summary>
        /// Importance class, determines yI:Τιμή συντελεστή σπουδαιότητας 
        /// </summary>
        public string Importance
        {
            get { return importance; }
            set
            {
                // A value missing from the database list is ignored, and both importance and
                // gamma1 stay unchanged.
                IList<string> importanceClasses = DatabaseFacade.Instance.GetQuakeImportanceList(QUAKE_REGULATION.EC8);
                if (importanceClasses.Contains(value))
                {
                    importance = value;
                    updateGamma();
                }
            }
        }

         private void updateGamma()
        {
            double val = 0;
            val = DatabaseFacade.Instance.GetQuakeEC8Gamma(this.importance);
            gamma1 = val;
        }
        #endregion

        #region Save/Load
        protected QuakeDataEC8(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("QuakeDataEC8Version");
            // A string comparison against "1.0", so any file written by a version that sorts after
            // it is rejected.
            if (String.Compare(version, "1.0") > 0)
                throw new Exception("Invalid QuakeDataEC8Version File Version!");

            qx = info.GetDouble("qx");
            qy = info.GetDouble("qy");
            qz = info.GetDouble("qz");
            alpha = info.GetDouble("alpha");
            // gamma1 and importance are read back as saved, not validated or looked up again, so a
            // loaded object keeps its stored gamma1 even if the database now differs.
            gamma1 = info.GetDouble("gamma1");
            importance = info.GetString("importance");
            frameType = (QUAKE_FRAMETYPE)info.GetValue("frameType", typeof(QUAKE_FRAMETYPE));
            groundCategory = (QUAKE_GROUND_CATEGORY)info.GetValue("groundCategory", typeof(QUAKE_GROUND_CATEGORY));

        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            info.AddValue("QuakeDataEC8Version", "1.0");
            info.AddValue("qx", qx);
            info.AddValue("qy", qy);
            info.AddValue("qz", qz);
            info.AddValue("gamma1", gamma1);
            info.AddValue("alpha", alpha);
            info.AddValue("importance", this.importance);
            info.AddValue("frameType", frameType);
            info.AddValue("groundCategory", groundCategory);
        }
        #endregion

        #region Equality
        /// <summary>
        /// Two null references are equal; a null and a non-null reference are not.
        /// </summary>
        public static bool operator ==(QuakeDataEC8 c1, QuakeDataEC8 c2)
        {
            // ReferenceEquals avoids calling this operator again; two nulls are equal.
            if (object.ReferenceEquals(c1, null)) return object.ReferenceEquals(c2, null);
            return c1.Equals(c2);
        }

        public static bool operator !=(QuakeDataEC8 c1, QuakeDataEC8 c2)
        {
            // Mirrors == directly rather than negating it: a null left side differs from any
            // non-null right side.
            if (object.ReferenceEquals(c1, null)) return !object.ReferenceEquals(c2, null);
            return !(c1.Equals(c2));
        }

        public override bool Equals(object obj)
        {
            // A null or a non-EC8 argument fails the type test and returns false. All eight fields
            // must match exactly, doubles included, and base-class data is not compared.
            if (obj is QuakeDataEC8)
            {
                QuakeDataEC8 q = obj as QuakeDataEC8;
                if(this.qx!=q.qx) return false;
                if (this.qy != q.qy) return false;
                if (this.qz != q.qz) return false;
                if (this.gamma1 != q.gamma1) return false;
                if (this.alpha != q.alpha) return false;
                if (this.importance != q.importance) return false;
                if (this.frameType != q.frameType) return false;
                if (this.groundCategory != q.groundCategory) return false;
                return true;
            }
            return false;
        }

       
     
        #endregion
    }
}
