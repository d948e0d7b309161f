/*
 * Holds the three values Rsd, Rpdy and Rpdz with plain accessors and saves them as versioned
 * ISerializable entries.
 */
using BasicEnums;
using BuildingMath;
using System;
using System.Runtime.Serialization;
using System.Text;

namespace BuildingStruct
{
    [Serializable]
    public class BaseSlidingData:ISerializable
    {
        private double m_rpdy;
        private double m_rpdz;
        private double m_rsd;


        /// <summary>
        /// rsd is the first parameter even though it is declared last, so callers must pass it
        /// first.
        /// </summary>
        public BaseSlidingData(double rsd, double rpdy, double rpdz)
        {
            this.m_rpdy = rpdy;
            this.m_rpdz = rpdz;
            this.m_rsd = rsd;

        }

        public BaseSlidingData()
        {
            // The defaults are Rpdy = 50000, Rpdz = 80000 and Rsd = 200000.
            this.m_rpdy = 50 * 1000;
            this.m_rpdz = 80 * 1000;
            this.m_rsd = 2 * 1000 * 100;
        }

        public double Rpdy
        {
            get { return m_rpdy; }
            set { m_rpdy = value; }
        }

        public double Rpdz
        {
            get { return m_rpdz; }
            set { m_rpdz = value; }
        }

        public double Rsd
        {
            get { return m_rsd; }
            set { m_rsd = value; }
        }

        #region SERIALIZATION INFO
        protected BaseSlidingData(SerializationInfo info, StreamingContext context)
        {
           
            // No base class is involved; versions that sort after "1.0" as strings are rejected.
            string version = info.GetString("BaseSlidingData_Version");
            if (String.Compare(version, "1.0") > 0)
                throw new Exception("Invalid BaseSlidingData File Version!");

            this.m_rpdy = info.GetDouble("m_rpdy");
            this.m_rpdz = info.GetDouble("m_rpdz");
            this.m_rsd = info.GetDouble("m_rsd");
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("BaseSlidingData_Version", "1.0");
            info.AddValue("m_rpdy", this.m_rpdy);
            info.AddValue("m_rpdz", this.m_rpdz);
            info.AddValue("m_rsd", this.m_rsd);
        }
        #endregion
    }
}
