/*
 * Holds one beam cross-section as a value type: its dimensions, reinforcement and stored section
 * properties, plus construction, sheet orientation and fire and paint protection settings. Custom
 * serialization writes every field under its own key, together with a "SectionVersion" tag of
 * "1.3". The private constructor reads that tag first and rejects anything newer. It then reads
 * each group of later-added keys only if the tag is new enough, and fills in false or zero when it
 * is not.
 */
using System;
using System.Text;
using System.Runtime.Serialization;
using EC4.BaseTypes;

namespace EC4_Beam.Meshed_Data_Structure
{
    /// <summary>
    /// Because the struct implements ISerializable, the formatter writes it through GetObjectData
    /// and rebuilds it through the private constructor below. Every key string must therefore match
    /// in both places.
    /// </summary>
    [Serializable]
    public struct Section : ISerializable
    {

		public String Name;

		public bool isVariable;
		public Double H;
		public Double r;
		public Double t;
		public Double e;
		public Double c;
		public Double As1;
		public Double As2;

		public Double a;

		public Double w;
		public Double d;
		public Double n;

		public Double b;
		public Double e1;
		public Double e2;
		public Double r2;
		public Double t2;
		public Double t3;
		public Double r3;
		public Double H2;
		public Double H3;
		public Double a2;
		public Double a3;

		public Double Inter_H;
		public Double Inter_r;
		public Double Inter_t;
		public Double Inter_a;

        public Double Shearing_Factor;

        public Boolean HaveCOnSides;

		public SECTION_TYPE Section_Type;

		/// <summary>
		/// Area, I_y, I_z and Centre_Of_Gravity are stored values that round-trip through
		/// serialization. Nothing in this struct derives them from H, t or the other dimensions.
		/// </summary>
		public Double Area;

		public Double I_y;
		public Double I_z;


		public Double Centre_Of_Gravity;

		public Double H_Pure;

		public Double m0;

		public Double IronSheet_bwc;

		public Double IronSheet_bwe;

		public Double IronSheet_tw;

        public Double COnSidesWidth;
		
        public CONSTRUCTION_METHOD ConstructionMethod;
        public ORIENTATION IronSheetOrientation;
        public Boolean FireResistant, PaintProtection;
        public Double lp, dp, cp, pp;

        #region ISerializable Members

        /// <summary>
        /// The version tag is compared as text with String.Compare. For example, a "1.2" file
        /// compares below "1.3", so the fire and paint branch takes its defaults while the iron
        /// sheet keys are still read.
        /// </summary>
        private Section(SerializationInfo info, StreamingContext context)
	        {
	            String SectionVersion = info.GetString("SectionVersion");
	            // Only a tag that sorts after "1.3" is refused. Equal or older tags go on to be
	            // read.
	            if (String.Compare(SectionVersion, "1.3") > 0)
	            {
	                // This is a plain Exception rather than a SerializationException, and it
	                // propagates out of the deserialization call.
	                throw new Exception("Invalid file version!");
	            }

	            Name = info.GetString("Name");
	            isVariable = info.GetBoolean("isVariable");
	            H = info.GetDouble("H");
	            r = info.GetDouble("r");
	            t = info.GetDouble("t");
	            e = info.GetDouble("e");
	            c = info.GetDouble("c");
	            As1 = info.GetDouble("As1");
	            As2 = info.GetDouble("As2");
	            a = info.GetDouble("a");
	            w = info.GetDouble("w");
	            d = info.GetDouble("d");
	            n = info.GetDouble("n");
	            b = info.GetDouble("b");
	            e1 = info.GetDouble("e1");
	            e2 = info.GetDouble("e2");
	            r2 = info.GetDouble("r2");
	            t2 = info.GetDouble("t2");
	            t3 = info.GetDouble("t3");
	            r3 = info.GetDouble("r3");
	            H2 = info.GetDouble("H2");
	            H3 = info.GetDouble("H3");
	            a2 = info.GetDouble("a2");
	            a3 = info.GetDouble("a3");
	            Inter_H = info.GetDouble("Inter_H");
	            Inter_r = info.GetDouble("Inter_r");
	            Inter_t = info.GetDouble("Inter_t");
	            Inter_a = info.GetDouble("Inter_a");
	            Shearing_Factor = info.GetDouble("Shearing_Factor");
	            HaveCOnSides = info.GetBoolean("HaveCOnSides");
                H_Pure = info.GetDouble("H_Pure");
	            m0 = info.GetDouble("m0");
	            Section_Type = (SECTION_TYPE)info.GetValue("Section_Type", typeof(SECTION_TYPE));
	            Area = info.GetDouble("Area");
	            // The two protection flags and lp, dp, cp and pp exist only in "1.3" data. Older
	            // data gets false and 0.
	            if (String.Compare(SectionVersion, "1.3") >= 0)
	            {
	                FireResistant = info.GetBoolean("FireResistant");
	                PaintProtection = info.GetBoolean("PaintProtection");
	                lp = info.GetDouble("lp");
	                dp = info.GetDouble("dp");
	                cp = info.GetDouble("cp");
	                pp = info.GetDouble("pp");
	            }
	            else
	            {
	                FireResistant = false;
	                PaintProtection = false;
	                lp = 0;
	                dp = 0;
	                cp = 0;
	                pp = 0;
	            }

	            // The three IronSheet values and COnSidesWidth were added at "1.2". Older data
	            // gets 0.
	            if (String.Compare(SectionVersion, "1.2") >= 0)
	            {
	                IronSheet_bwc = info.GetDouble("IronSheet_bwc");
	                IronSheet_bwe = info.GetDouble("IronSheet_bwe");
	                IronSheet_tw = info.GetDouble("IronSheet_tw");
	                COnSidesWidth = info.GetDouble("COnSidesWidth");
	            }
	            else
	            {
	                IronSheet_bwc = 0;
	                IronSheet_bwe = 0;
	                IronSheet_tw = 0;
	                COnSidesWidth = 0;
	            }
	            // There are three layouts. From "1.1" on, both I_y and I_z are stored. "1.0"
	            // stored a single "Inertia" value, which becomes I_y, with I_z set to 0. Anything
	            // older leaves both at 0.
	            if (String.Compare(SectionVersion, "1.1") >= 0)
	            {
	                I_y = info.GetDouble("I_y");
	                I_z = info.GetDouble("I_z");
	            }
	            else if (String.Compare(SectionVersion, "1.0") >= 0)
	            {
	                I_y = info.GetDouble("Inertia");
	                I_z = 0;
	            }
	            else
	            {
	                //old file version
	                I_y = 0;
	                I_z = 0;
	            }
	            // These keys are read for every accepted version, so every file must contain them.
	            // A missing key makes SerializationInfo throw during the read.
	            Centre_Of_Gravity = info.GetDouble("Centre_Of_Gravity");
	            ConstructionMethod = (CONSTRUCTION_METHOD)info.GetValue("ConstructionMethod", typeof(CONSTRUCTION_METHOD));
	            IronSheetOrientation = (ORIENTATION)info.GetValue("IronSheetOrientation", typeof(ORIENTATION));
	        }

        /// <summary>
        /// This always writes the newest layout, so a struct written here is read back through the
        /// "1.3" branches of the constructor.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("SectionVersion", "1.3");
            info.AddValue("Name", Name);
            info.AddValue("isVariable", isVariable);
            info.AddValue("H", H);
            info.AddValue("r", r);
            info.AddValue("t", t);
            info.AddValue("e", e);
            info.AddValue("c", c);
            info.AddValue("As1", As1);
            info.AddValue("As2", As2);
            info.AddValue("a", a);
            info.AddValue("w", w);
            info.AddValue("d", d);
            info.AddValue("n", n);
            info.AddValue("b", b);
            info.AddValue("e1", e1);
            info.AddValue("e2", e2);
            info.AddValue("r2", r2);
            info.AddValue("t2", t2);
            info.AddValue("t3", t3);
            info.AddValue("r3", r3);
            info.AddValue("H2", H2);
            info.AddValue("H3", H3);
            info.AddValue("a2", a2);
            info.AddValue("a3", a3);
            info.AddValue("Inter_H", Inter_H);
            info.AddValue("Inter_r", Inter_r);
            info.AddValue("Inter_t", Inter_t);
            info.AddValue("Inter_a", Inter_a);
            info.AddValue("Shearing_Factor", Shearing_Factor);
            info.AddValue("HaveCOnSides", HaveCOnSides);
            // COnSidesWidth sits here among the unconditional keys, but the reader takes it inside
            // the "1.2" branch. Write order does not matter, because SerializationInfo looks
            // values up by name.
            info.AddValue("COnSidesWidth", COnSidesWidth);
            info.AddValue("H_Pure", H_Pure);
            info.AddValue("m0", m0);
            info.AddValue("Section_Type", Section_Type);
            info.AddValue("Area", Area);
            info.AddValue("I_y", I_y);
            info.AddValue("I_z", I_z);
            info.AddValue("Centre_Of_Gravity", Centre_Of_Gravity);
            info.AddValue("ConstructionMethod", ConstructionMethod);
            info.AddValue("IronSheetOrientation", IronSheetOrientation);
            info.AddValue("IronSheet_bwc", IronSheet_bwc);
            info.AddValue("IronSheet_bwe", IronSheet_bwe);
            info.AddValue("IronSheet_tw", IronSheet_tw);
            info.AddValue("FireResistant", FireResistant);
            info.AddValue("PaintProtection", PaintProtection);
            info.AddValue("lp", lp);
            info.AddValue("dp", dp);
            info.AddValue("cp", cp);
            info.AddValue("pp", pp);
        }
#endregion
    }
}
