using System;
using System.Text;
using BuildingKernel;
using System.Runtime.Serialization;

namespace BuildingApp.BuildingStruct.Section.SteelProfiles
{
    [Serializable]
    class SteelProfileIWelded : SteelProfileWelded, ISerializable
    {
        #region Data Members
        private double hw, tw, buf, blf, tuf, tlf;
        #endregion

        #region Methods

        public override double GetProfileWidth()
        {
            return buf;
        }
        #endregion

        #region Fields
        public double Hw
        {
            get{ return hw; }
            set{ hw = value;}
        }

        public double Tw
        {
            get{ return tw; }
            set{ tw = value;}
        }

        public double Buf
        {
            get{ return buf; }
            set{ buf = value;}
        }

        public double Blf
        {
            get{ return blf; }
            set{ blf = value;}
        }

        public double Tuf
        {
            get{ return tuf; }
            set{ tuf = value;}
        }

        public double Tlf
        {
            get{ return tlf; }
            set{ tlf = value;}
        }

        #endregion
        #region Constructors
        /// <summary>
        /// Arguments come in the order Hw, Tw, Buf, Blf, Tuf, Tlf, which differs from the
        /// assignment order below, so callers must follow the parameter list.
        /// </summary>
        public SteelProfileIWelded(string name, double Hw, double Tw, double Buf,
                                   double Blf, double Tuf, double Tlf):base(name)
        {
            hw = Hw;
            tw = Tw;
            buf = Buf;
            tuf = Tuf;
            blf = Blf;
            tlf = Tlf;                  
        }
        /// <summary>
        /// The f-suffixed literals are float values widened to double, so tw, tuf and tlf hold the
        /// nearest float to 3.8, 5.2 and 6.3 rather than those exact doubles.
        /// </summary>
        public SteelProfileIWelded(string name): base(name)
		{
           
			hw = 60;
			tw  =  3.8f;
			buf  =  46;
			tuf  = 5.2f;
			blf  =  64;
			tlf  =  6.3f;               
		}

        #endregion Constructors

        #region Serialization

        /// <summary>
        /// The keys read here must match those written in GetObjectData, since a missing key makes
        /// the read throw.
        /// </summary>
        protected SteelProfileIWelded(SerializationInfo info, StreamingContext context):
			base(info, context)
		{
			string version = info.GetString("SteelProfileIWeldedVersion");

			if(String.Compare(version, "1.0") > 0) // version is bigger
				throw new Exception("Invalid SteelProfileIWeldedVersion File Version!");
			
			hw = info.GetDouble("hw");
			tw = info.GetDouble("tw");
			buf= info.GetDouble("buf");
			tuf= info.GetDouble("tuf");
			blf= info.GetDouble("blf");
			tlf= info.GetDouble("tlf");
		}

		public override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
			info.AddValue("SteelProfileIWeldedVersion", "1.0");
			info.AddValue("hw",hw );
			info.AddValue("tw",tw );
			info.AddValue("buf",buf );
			info.AddValue("tuf",tuf );
			info.AddValue("blf",blf );
			info.AddValue("tlf",tlf );
		}
		#endregion Serialization
    }
}
