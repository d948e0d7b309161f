/*
 * Holds the fire design settings of a building. These are whether slabs and beams are checked, a
 * description, the protection type, four numeric values named Lp, Dp, Cp and Pp, and a set of time
 * and step values. A new instance takes its two time intervals and its step from configuration.
 * The matching properties expose those three values read-only, so after construction they change
 * only by deserializing. Serialization always writes version "1.1"; reading accepts that and older
 * versions, and fills the two check flags differently for older data.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Text;
using BasicOperations;

namespace BuildingApp.Fire
{
    //lets us serialize my class
    [Serializable()]
    public class FireData : ISerializable
    {
        private bool m_check_fire_slabs;
        private bool m_check_fire_beams;
        private string m_description;                  
        private FIRE_PROTECTION m_fireProtectionType;           
        private double m_lp;                          
        private double m_dp;                          
        private double m_cp;                          
        private double m_pp;                           
        //------------- FufoTime ------------ // 
        private double m_timeInterval_protected;
        private double m_timeInterval_unprotected;
        private double m_step;
        private double m_time;

        /// <summary>
        /// A new object is unprotected, with both checks off, an empty description and the four
        /// numeric inputs and the time at zero.
        /// </summary>
        public FireData ()
        {
            //---------- FufoTime --------------- //
            // default value!
            m_timeInterval_protected = BasicOperations.ConfigurationAdapter.CompositeAdapter.FireTimeIntervalForProtectedBeam;
            m_timeInterval_unprotected = BasicOperations.ConfigurationAdapter.CompositeAdapter.FireTimeIntervalForUnprotectedBeam;
            m_step = BasicOperations.ConfigurationAdapter.CompositeAdapter.FireConcreteStepThickness;
            m_fireProtectionType = FIRE_PROTECTION.UNPROTECTED;
            m_lp = m_dp = m_cp = m_pp = m_time = 0;
            m_description = "";
            m_check_fire_beams = false;
            m_check_fire_slabs = false;
            //---------------------------------- //
        }

        #region Properties ---
        public bool Check_fire_slabs
        {
            get { return m_check_fire_slabs; }
            set { m_check_fire_slabs = value; }
        }

        public bool Check_fire_beams
        {
            get { return m_check_fire_beams; }
            set { m_check_fire_beams = value; }
        }

        public string Description
        {
            get { return m_description; }
            set { m_description = value; }
        }

        public FIRE_PROTECTION FireProtectionType
        {
            get { return m_fireProtectionType; }
            set { m_fireProtectionType = value; }
        }

        public double Pp
        {
            get { return m_pp; }
            set { m_pp = value; }
        }

        public double Cp
        {
            get { return m_cp; }
            set { m_cp = value; }
        }

        public double Dp
        {
            get { return m_dp; }
            set { m_dp = value; }
        }

        public double Lp
        {
            get { return m_lp; }
            set { m_lp = value; }
        }

        #endregion
        //------------------------------------------ FufoTime ------------------//
        public double Step
        {
            // Read-only: the step is fixed by configuration at construction, or by the stored
            // value when deserialized.
            get { return m_step; }
        }

        public double TimeInterval_unprotected
        {
            get { return m_timeInterval_unprotected; }
        }

        public double TimeInterval_protected
        {
            get { return m_timeInterval_protected; }
        }

        /// <summary>
        /// Of the time-related values, only Time has a setter; it starts at zero.
        /// </summary>
        public double Time
        {
            get { return m_time; }
            set { m_time = value; }
        }

        #region Serilaization

        /// <summary>
        /// Any version string that String.Compare orders after "1.1", such as "1.2", throws. All
        /// other versions read the same core fields.
        /// </summary>
        protected FireData(SerializationInfo info, StreamingContext context)
        {
            string Version = info.GetString("FireDataVersion");
            if (String.Compare(Version, "1.1") > 0)
                throw new Exception("Invalid FireData File Version!");
            //----------------- Fufo-Zeit -------------------
            m_timeInterval_protected = info.GetDouble("m_timeInterval_protected");   
            // Keys read here must match those written in GetObjectData exactly, since
            // SerializationInfo throws when a requested key is missing.
            m_timeInterval_unprotected = info.GetDouble("m_timeInterval_unprotected");
            m_time = info.GetDouble("m_time");   
            m_step = info.GetDouble("m_step");   
            //---------------
            m_lp = info.GetDouble("m_lp");
            m_cp = info.GetDouble("m_cp");
            m_dp = info.GetDouble("m_dp");
            m_pp = info.GetDouble("m_pp");
            m_description = info.GetString("m_description");
            m_fireProtectionType = (FIRE_PROTECTION)info.GetValue("m_fireProtectionType", typeof(FIRE_PROTECTION));
            // Data written as "1.1" stores the check flags. Older data lacks them and turns both
            // checks on, whereas a newly constructed object starts with both off.
            if (String.Compare(Version, "1.1") >= 0)
            {
                m_check_fire_beams = info.GetBoolean("m_check_fire_beams");
                m_check_fire_slabs = info.GetBoolean("m_check_fire_slabs");
            }
            else
            {
                m_check_fire_beams = true;
                m_check_fire_slabs = true;
            }
        }

        [SecurityPermissionAttribute(SecurityAction.Demand, SerializationFormatter = true)]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The version is always written as "1.1", so any saved object carries both check flags
            // and reloads through the first branch of the deserialization constructor.
            info.AddValue("FireDataVersion", "1.1");
            //----------------- Fufo-Zeit -------------------
            info.AddValue("m_timeInterval_protected", m_timeInterval_protected);
            info.AddValue("m_timeInterval_unprotected", m_timeInterval_unprotected);
            info.AddValue("m_time", m_time);   
            info.AddValue("m_step", m_step);              
            //--------------------------
            info.AddValue("m_lp", m_lp);
            info.AddValue("m_dp", m_dp);
            info.AddValue("m_cp", m_cp);
            info.AddValue("m_pp", m_pp);
            info.AddValue("m_description", m_description);
            // The enum is added with its type given explicitly, matching the typed GetValue call
            // in the deserialization constructor.
            info.AddValue("m_fireProtectionType", m_fireProtectionType, typeof(FIRE_PROTECTION));
            info.AddValue("m_check_fire_beams", m_check_fire_beams);
            info.AddValue("m_check_fire_slabs", m_check_fire_slabs);
        }
        #endregion 
    }
}
