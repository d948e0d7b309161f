using System;

namespace Tool_CompositeBeamInertialsCalculation
{
    public struct Maquete
    {
        /// width (m)
        public double b;
        /// height (m)
        public double c;
        /// maximum thickness of Slab above beam (m)
        public double e;
        /// thickness of the slab on the left of the beam (m)
        public double e1;
        /// thickness of the slab on the right of the beam (m)
        public double e2;
        /// other  variable
        public double d;
        /// plate width under the haunch (beams sometimes have haunches to enlarge the bottom flange to accommodate the longnitudinal reinforcement)
        public double n;
        /// haunch height
        public double H;
        /// flag to control holes (some beams may be hollow: with an hole inside)
        public bool Hole;
        /// height of reinforcement bars
        public double cAs1;
        /// height of reinforcement bars
        public double cAs2;
    };

    /// <summary>
    /// A0, Ycg0 and I0 are the precomputed properties of the base section. Ycg0 and the
    /// reinforcement depths share the same reference axis.
    /// </summary>
    public struct Maquete_Rics
    {
        /// RICS Maquete
        public Maquete M;
        /// area of section
        public double A0;
        /// inertial center of gravity
        public double Ycg0;
        /// axial moment of inertia
        public double I0;
    }

    /// This class helps calculate the required composite section properties (Area and Inertia).
    /// For composite beams with RICS reinforcement descriptor
    public class CompositeSectionInertialsGenerator
    {

        #region Variable Declaration

        /// tolerance - This value is used in some floating point checks!
        private const double tolerance = 1e-6;

        /// RICS Maquete
        private Maquete_Rics maquete;

        /// modular ratio of brick/mortar
        private double m;


        #endregion

        /// Concretization of properties (provided through access methods)
        private double area;
        private double inertia;
        public double Area
        {
            get { return area; }
            set { area = value; }
        }
        public double Inertia
        {
            get { return inertia; }
            set { inertia = value; }
        }

        /// Constructor
		/// RICS Maquete
		/// modular ratio of brick/mortar
        public CompositeSectionInertialsGenerator(Maquete_Rics maq, double m)
        {
            this.m = m;
            this.maquete = maq;
        }


        #region Public Interface
		/// This function generate the area and inertia of composite sections, considering reinforcement
        public void Generate()
        {
            // Both results are recomputed from the stored maquete and m. Values written earlier
            // through the Area or Inertia setters are overwritten.
            area = funcA_RICS(maquete, m);
            inertia = funcI_RICS(maquete, m);
        }

        
        #endregion

        #region Auxiliary Variables;

        /// This function calculates the area of composite sections, considering reinforcement
        /// considering possible modular ratio, if modular ratio==1500 the function makes the calculation of brick
        /// if modular ratio==1000 the function makes the calculation of mortar
        /// otherwise the calculation corresponds to the central column of reinforced masonry
		/// RICS Maquete
		/// modular ratio of brick/mortar
        private double funcA_RICS(Maquete_Rics Maq, double m)
        {
            // The modular ratio is matched exactly. 1500 and 1000 pick the fixed branches, and any
            // other value, even 1499.9999, takes the modular-ratio branch with division by m.
            if (m == 1500)
            {
                return A1_RICS(Maq);
            }
            else if (m == 1000)
            {
                return A2_RICS(Maq);
            }
            else
            {
                return A3_RICS(Maq, m);
            }
        }

        /// This function calculates the axial moment of composite sections, considering reinforcement
        /// considering possible modular ratio, if modular ratio==1500 the function makes the calculation of brick
        /// if modular ratio==1000 the function makes the calculation of mortar
        /// otherwise the calculation corresponds to the central column of reinforced masonry
		/// RICS Maquete
		/// modular ratio of brick/mortar
        /// composite section inertia as a double
        private double funcI_RICS(Maquete_Rics Maq, double m)
        {
            // This uses the same exact-match dispatch as funcA_RICS, so area and inertia always
            // come from the same branch for a given m. Each inertia is taken about the centroid of
            // its own branch.
            if (m == 1500)
            {
                return I1_RICS(Maq, Ycg1_RICS(Maq));
            }
            else if (m == 1000)
            {
                return I2_RICS(Maq, Ycg2_RICS(Maq));
            }
            else
            {
                return I3_RICS(Maq, m, Ycg3_RICS(Maq, m));
            }
        }

        /// This function calculates the vertical position of the neutral axis of composite sections, considering reinforcement
        /// considering possible modular ratio, if modular ratio==1500 the function makes the calculation of brick
        /// if modular ratio==1000 the function makes the calculation of mortar
        /// otherwise the calculation corresponds to the central column of reinforced masonry
		/// RICS Maquete
		/// modular ratio of brick/mortar
        /// vertical position of the neutral axis of composite sections, considering reinforcement
        private double funcYCG_RICS(Maquete_Rics Maq, double m)
        {
            if (m == 1500)
            {
                return Ycg1_RICS(Maq);
            }
            else if (m == 1000)
            {
                return Ycg2_RICS(Maq);
            }
            else
            {
                return Ycg3_RICS(Maq, m);
            }
        }

        /// Calculates depth of the upper reinforcement
        private double ReinfUpper(Maquete M)
        {
            // With H=0.1, c=0.5, e=0.2 and e1=0.05, the depth is 0.75. The upper layer sits e1
            // below the top H+c+e.
            return M.H + M.c + M.e - M.e1;
        }
        /// Calculates depth of the lower reinforcement
        private double ReinfLower(Maquete M)
        {
            // This is the same as ReinfUpper but offset by e2. Both layers are measured from the
            // same reference axis as Ycg0.
            return M.H + M.c + M.e - M.e2;
        }

        /// Molent in respect to x axes.
        private double S1_RICS(Maquete_Rics Maq)
        {
            return Maq.A0 * Maq.Ycg0;
        }

        /// Molent in respect to x axes.
        private double S2_RICS(Maquete_Rics Maq)
        {
            // This must use the same depths as I2_RICS so that the centroid and inertia stay
            // consistent.
            return S1_RICS(Maq)
                + As1(Maq.M) * ReinfUpper(Maq.M)
                + As2(Maq.M) * ReinfLower(Maq.M);
        }

        /// Calculates Molent in respect to x axes.
        private double Sbeton(Maquete M)
        {
            // A hollow section counts only the b·c block; the slab parts n and d are ignored.
            if (M.Hole)
            {
                return M.b * M.c * (M.H + M.e + M.c / 2);
            }
            else
            {
                // These are static moments of the three parts about the reference axis, area times
                // centroid height: n·e² at H+2e/3, d·e at H+e/2 and b·c at H+e+c/2.
                return (M.n * Math.Pow(M.e, 2.0) * (M.H + 2.0 * M.e / 3.0)
                    + M.d * M.e * (M.H + M.e / 2.0)
                    + M.b * M.c * (M.H + M.e + M.c / 2.0));
            }
        }
        // Method for calculating  S if the maquete is reinforced;
        private double S3_RICS(Maquete_Rics Maq, double m)
        {
            // Maquete_Rics is a struct passed by value, so zeroing e here changes only this local
            // copy. The generator's stored maquete and the caller's data keep the original e.
            if (Maq.M.b <= tolerance)
                Maq.M.e = 0.0;
            if (m != 0.0)
                return S2_RICS(Maq) + Sbeton(Maq.M) / m;
            else
                return 0.0;
        }

        /// This function calculates the vertical position of the neutral axis for plastic behavior
        /// without reinforcement
		/// RICS Maquete
        /// vertical position of the neutral axis
        private double Ycg1_RICS(Maquete_Rics Maq)
        {
            // For this branch the centroid is the supplied Ycg0 unchanged, so I1_RICS adds no
            // shift.
            double Ycg = Maq.Ycg0;
            return Ycg;
        }

        /// This function calculates the vertical position of the neutral axis for plastic behavior
        /// if reinforcement exists for surfaces
		/// RICS Maquete
        /// vertical position of the neutral axis
        private double Ycg2_RICS(Maquete_Rics Maq)
        {
            double area = A2_RICS(Maq);


            // A near-zero total area returns 0 instead of dividing. The centroid is then reported
            // at the reference axis.
            if (Math.Abs(area) < tolerance)
                return 0.0;

            return S2_RICS(Maq) / area;
        }

        /// This function calculates the vertical position of the neutral axis for central column behavior
        /// considering a modular ratio
		/// RICS Maquete
		/// modular ratio of brick/mortar
        /// vertical position of the neutral axis
        private double Ycg3_RICS(Maquete_Rics Maq, double m)
        {
            // m equal to 0 gives centroid 0, matching A3_RICS and S3_RICS, which also return 0 for
            // m of 0.
            if (m != 0.0)
            {
                double area = A3_RICS(Maq, m);

                // A near-zero transformed area returns 0 rather than a huge or NaN centroid.
                if (Math.Abs(area) < tolerance)
                    return 0.0;

                return S3_RICS(Maq, m) / A3_RICS(Maq, m);
            }
            else
                return 0.0;
        }

		/// This function calculates the Inertial moment in respect to the neutral axis for plastic behavior
		/// Without breaking down into surfaces
		/// RICS Maquete
		/// vertical position of the inertial center of gravity
        /// Inertial moment in respect to the neutral axis
        private double I1_RICS(Maquete_Rics Maq, double Ycg)
        {
            // This is the parallel-axis shift. With I0=2, A0=3, Ycg0=0.5 and Ycg=0.3, I = 2 +
            // 3·0.2² = 2.12. When Ycg equals Ycg0, the term is zero.
            double I= Maq.I0 + Maq.A0 * (Maq.Ycg0 - Ycg) * (Maq.Ycg0 - Ycg);
            return I;
        }

        /// This function calculates the Inertial moment in respect to the neutral axis for plastic behavior
        /// If reinforcement is present
		/// RICS Maquete
		/// vertical position of the inertial center of gravity
        /// Inertial moment in respect to the neutral axis
        private double I2_RICS(Maquete_Rics Maq, double Ycg)
        {
            // Each bar is treated as a point area, so no own inertia is added, only A·d². Example:
            // As1=0.01 at depth 0.75 with Ycg=0.5 adds 0.01·0.0625.
            return I1_RICS(Maq, Ycg)
                + As1(Maq.M) * Math.Pow(ReinfUpper(Maq.M) - Ycg, 2.0)
                + As2(Maq.M) * Math.Pow(ReinfLower(Maq.M) - Ycg, 2.0);
        }

        /// Calculates moment of inertia in relation to the center of gravity
        private double Ibeton(Maquete M, double Ycg)
        {
            if (M.Hole)
            {
                return M.b * Math.Pow(M.c, 3.0) / 12.0
                    + M.b * M.c * Math.Pow(
                    M.H + M.e + M.c / 2.0 - Ycg, 2.0);
            }
            else
            {
                // Each part is its own inertia plus A·d². The n·e² part has centroid H+2e/3 and
                // own inertia n·e⁴/18. The d·e part is a rectangle of height e, and the b·c part
                // sits above it at H+e+c/2.
                return (M.n * Math.Pow(M.e, 4.0) / 18.0
                    + M.n * Math.Pow(M.e, 2.0) * Math.Pow(
                    M.H + 2.0 * M.e / 3.0 - Ycg, 2.0)
                    + M.d * Math.Pow(M.e, 3.0) / 12.0
                    + M.d * M.e * Math.Pow(M.H + M.e / 2.0 - Ycg, 2.0)
                    + M.b * Math.Pow(M.c, 3.0) / 12.0
                    + M.b * M.c * Math.Pow(M.H + M.e + M.c / 2.0 - Ycg, 2.0));
            }
        }

        /// This function calculates the Inertial moment in respect to the neutral axis for central column behavior
        /// considering rectangular section and possible modular ratio
		/// RICS Maquete
		/// modular ratio of brick/mortar
		/// vertical position of the inertial center of gravity
        /// Inertial moment in respect to the neutral axis
        private double I3_RICS(Maquete_Rics Maq, double m, double Ycg)
        {
            if (Maq.M.b <= tolerance)
                Maq.M.e = 0.0;
            // The concrete inertia is scaled by 1/m, which transforms it into the base material,
            // matching the area and static-moment scaling in A3_RICS and S3_RICS.
            return I2_RICS(Maq, Ycg) + Ibeton(Maq.M, Ycg) / m;
        }

        /// This function calculates the area of reinforcement for the upper part of composite beam
        /// The steel area
        private double As1(Maquete M)
        {
            // The bar area is width times the cAs1 height, for example 0.3·0.02 = 0.006.
            return M.b * M.cAs1;
        }

        /// This function calculates the area of reinforcement for the lower part of composite beam
        /// Steel Area
        private double As2(Maquete M)
        {
            return M.b * M.cAs2;
        }

        /// This function calculates the area for central column behavior
        /// the column area
        private double AIRB(Maquete M)
        {
            // M is a copy, so clearing e affects only this area sum. With a hole, or with a width
            // at or below tolerance, the n·e² and d·e parts drop out and only b·c remains.
            if (M.b <= tolerance || M.Hole)
                M.e = 0.0;
            return M.n * Math.Pow(M.e, 2.0) + M.d * M.e + M.b * M.c;
        }


        /// This function calculates the area for plastic behavior without reinforcement
		/// RICS Maquete
        /// area for plastic behavior without reinforcement
        private double A1_RICS(Maquete_Rics Maq)
        {
            double Area = Maq.A0;
            return Area;
        }

        /// This function calculates the area for plastic behavior with reinforcement
		/// RICS Maquete
        /// area for plastic behavior with reinforcement
        private double A2_RICS(Maquete_Rics Maq)
        {
            // The steel areas are added unscaled, while concrete in A3_RICS is divided by m.
            return A1_RICS(Maq) + As1(Maq.M) + As2(Maq.M);
        }

        /// This function calculates the area for central column behavior
		/// RICS Maquete
		/// modular ratio of brick/mortar
        /// area of central column behavior
        private double A3_RICS(Maquete_Rics Maq, double m)
        {
            // The cut-off here is 0.00001, not the class tolerance of 1e-6. A width between the
            // two zeroes e in this copy only.
            if (Maq.M.b <= 0.00001)
                Maq.M.e = 0.0;
            if (m != 0.0)
                return A2_RICS(Maq) + AIRB(Maq.M) / m;
            else
                return 0.0;
        }
        #endregion

    }
}
