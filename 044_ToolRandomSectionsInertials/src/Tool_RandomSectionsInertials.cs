using System;
using System.Collections.Generic;

namespace Tool_RandomSectionsInertials
{
	/// <summary>
	/// Class with variables and methods to calculate the main properties of a section.
	/// </summary>
	public class Section
	{
		#region Fields

		private List<int> NS;
		private List<double> TX, TY;
		private List<double> TCOEF, PAIRE;
		private List<double> PXI, PYI, PXYI;
		private List<double> R, PA;

		#endregion

		#region Constructor

		/// <summary>
		/// Constructor of the Class.
		/// </summary>
		public Section()
		{
			ClearLists();
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Delete the information added, and reset to default values.
		/// </summary>
		public void DeleteAll()
		{
			ClearLists();
		}

		/// <summary>
		/// Clear the list and reset all values.
		/// </summary>
		private void ClearLists()
		{
			NS = new List<int>();
			TX = new List<double>();
			TY = new List<double>();
			TCOEF = new List<double>();
			PAIRE = new List<double>();
			PXI = new List<double>();
			PYI = new List<double>();
			PXYI = new List<double>();
			R = new List<double>();
			PA = new List<double>();
		}

		/// <summary>
		/// Add a polygon for calculate.
		/// </summary>
		/// <param name="X">Array with the X coordinates of the polygon points.</param>
		/// <param name="Y">Array with the Y coordinates of the polygon points.</param>
		/// <param name="Coef">Coeficient of the shape (+, -, 1, 0).</param>
		/// <returns>True if all is OK, false if exists errors.</returns>
		public bool AddPolygon(double[] X, double[] Y, double Coef)
		{
			try
			{
				if (X.Length != Y.Length) { return false; }

				NS.Add(X.Length);

				for (int i = 0; i < X.Length; i++)
				{
					TX.Add(X[i]);
					TY.Add(Y[i]);
				}

				AddRest(Coef, 0, 0, 0, 0, 0, 0);

				return true;
			}
			catch { return false; }
		}

		/// <summary>
		/// Add a circle for calculate.
		/// </summary>
		/// <param name="CenterX">X coordinate of the center of the circle.</param>
		/// <param name="CenterY">Y coordinate of the center of the circle.</param>
		/// <param name="Radius">Radious of the circle.</param>
		/// <param name="Coef">Coeficient of the shape (+ or -).</param>
		/// <returns>True if all is OK, false if exists errors.</returns>
		public bool AddCircle(double CenterX, double CenterY, double Radius, double Coef)
		{
			try
			{
				NS.Add(2);

				TX.Add(CenterX);
				TY.Add(CenterY);
				TX.Add(0);
				TY.Add(0);

				AddRest(Coef, Radius, 0, 0, 0, 0, 0);

				return true;
			}
			catch { return false; }
		}

		/// <summary>
		/// Add a known polygon from an other analysis.
		/// </summary>
		/// <param name="GCenterX">X coordinate of the geometrical center.</param>
		/// <param name="GCenterY">Y coordinate of the geometrical center.</param>
		/// <param name="Area">Area of the known polygon.</param>
		/// <param name="Coef">Coeficient of the shape (+ or -).</param>
		/// <param name="Pxi">Fixed inertia calculated about X axis.</param>
		/// <param name="Pyi">Fixed inertia calculated about Y axis.</param>
		/// <param name="Pxyi">Fixed product inertia.</param>
		/// <param name="Pa">Fixed angle.</param>
		/// <returns>True if all is OK, false if exists errors.</returns>
		public bool AddKnownPolygon(double GCenterX, double GCenterY,
									double Area, double Coef,
									double Pxi, double Pyi, double Pxyi, double Pa)
		{
			try
			{
				NS.Add(1);

				TX.Add(GCenterX);
				TY.Add(GCenterY);

				AddRest(Coef, 0, Area, Pxi, Pyi, Pxyi, Pa);

				return true;
			}
			catch { return false; }
		}

		/// <summary>
		/// Set all undefined variables to a default value.
		/// </summary>
		/// <param name="Coef">Coeficient of the shape (+ or -).</param>
		/// <param name="Radious">Radious (if the shape is a circle).</param>
		/// <param name="Area">Area (if the shape is a known polygon).</param>
		/// <param name="Pxi">Fixed inertia calculated about X axis (if the shape is a known polygon).</param>
		/// <param name="Pyi">Fixed inertia calculated about Y axis (if the shape is a known polygon).</param>
		/// <param name="Pxyi">Fixed product inertia (if the shape is a known polygon).</param>
		/// <param name="Pa">Fixed angle (if the shape is a known polygon).</param>
		private void AddRest(double Coef, double Radious, double Area,
							 double Pxi, double Pyi, double Pxyi, double Pa)
		{
			TCOEF.Add(Coef);
			PAIRE.Add(Area);
			R.Add(Radious);
			PXI.Add(Pxi);
			PYI.Add(Pyi);
			PXYI.Add(Pxyi);
			PA.Add(Pa);
		}

		/// <summary>
		/// Calculate the section properties. 
		/// </summary>
		/// <returns>Results of the section.</returns>
		public SectionResults Solve()
		{
			SectionResults Res = new SectionResults();

			try
			{
				SolveSection Sol = new SolveSection();
				Res = Sol.Solve(NS, TX, TY, R, TCOEF, PAIRE, PXI, PYI, PXYI, PA);
				return Res;
			}
			catch
			{
				Res.ErrorCode = SectionResults.Error.UNKNOWN;
				return Res;
			}
		}

		#endregion
	}

	/// <summary>
	/// Class with methods to solve the section.
	/// </summary>
	internal class SolveSection
	{
		#region Constructors

		/// <summary>
		/// Constructor of the Class.
		/// </summary>
		public SolveSection() { }

		#endregion

		#region Methods

		/// <summary>
		/// Calculate the static moments of a polygon about X and Y axis used.
		/// </summary>
		/// <param name="X">Array with the X coordinates of the polygon points.</param>
		/// <param name="Y">Array with the Y coordinates of the polygon points.</param>
		/// <param name="Coef">Coeficient of the shape (+ or -).</param>
		/// <param name="STMX">Static moment calculated about X axis.</param>
		/// <param name="STMY">Static moment calculated about Y axis.</param>
		/// <returns>True if all is OK, false if exists errors.</returns>
		private bool StaticMoments(List<double> X, List<double> Y, double Coef,
								   out double STMX, out double STMY)
		{
			STMX = 0;
			STMY = 0;

			try
			{
				int n = X.Count;
				// Appending the first vertex closes the polygon so the loop can read X[i + 1] at i
				// = n - 1. This changes the caller's list; Solve passes a fresh copy for each
				// shape, so the stored coordinates are left as they were.
				X.Add(X[0]);
				Y.Add(Y[0]);

				for (int i = 0; i < n; i++)
				{
					// These are the shoelace sums for the first moments. For the unit square
					// (0,0),(1,0),(1,1),(0,1) taken counter-clockwise, both sums come to 3, so
					// STMX = STMY = 0.5. That equals area 1 times a centroid at 0.5.
					STMX = STMX + (X[i] - X[i + 1]) *
						  (Y[i + 1] * Y[i + 1] + Y[i] * Y[i] + Y[i + 1] * Y[i]);

					STMY = STMY + (Y[i + 1] - Y[i]) *
						  (X[i + 1] * X[i + 1] + X[i] * X[i] + X[i + 1] * X[i]);
				}

				// Clockwise vertex order flips the sign of the raw sums, and so does a negative
				// Coef. Area, static moments and inertias all follow the same winding, so the
				// centroid comes out the same either way. The vertex order still has to be
				// consistent with Coef.
				STMX = Coef * STMX / 6;
				STMY = Coef * STMY / 6;
				return true;
			}
			catch { return false; }
		}

		/// <summary>
		/// Calculate the inertia moments and product of inertia of a polygon.
		/// </summary>
		/// <param name="X">Array with the X coordinates of the polygon points.</param>
		/// <param name="Y">Array with the Y coordinates of the polygon points.</param>
		/// <param name="RI">Radius (if the shape is circular).</param>
		/// <param name="Coef">Coeficient of the shape (+ or -).</param>
		/// <param name="XI">Inertia calculated about X axis.</param>
		/// <param name="YI">Inertia calculated about Y axis.</param>
		/// <param name="XYI">Product of inertia.</param>
		/// <returns>True if all is OK, false if exists errors.</returns>
		private bool CalculateInertia(List<double> X, List<double> Y, double RI, double Coef,
									  out double XI, out double YI, out double XYI)
		{
			XI = 0;
			YI = 0;
			XYI = 0;
			int n = X.Count;

			try
			{
				// Two entries mark a circle: the centre followed by a dummy (0, 0) point, as
				// AddCircle stores them. Only X[0], Y[0] and RI are used here.
				if (n == 2)
				{
					// πr⁴/4 is the centroidal inertia of a full disc. The parallel-axis term uses
					// the signed Area, which already holds Coef, so it is not multiplied by Coef
					// again.
					XI = (Math.PI * Math.Pow(RI, 4)) / 4;
					double Area = Coef * Math.PI * RI * RI;
					// YI has to be taken before XI is overwritten on the next line, because both
					// start from the bare disc value. If the two lines are swapped, YI picks up a
					// Coef factor and a translation term twice.
					YI = Coef * XI + Area * X[0] * X[0];
					XI = Coef * XI + Area * Y[0] * Y[0];
					XYI = Area * X[0] * Y[0];
					return true;
				}

				X.Add(X[0]);
				Y.Add(Y[0]);

				for (int i = 0; i < n; i++)
				{
					// These are the standard polygon second-moment sums about the current origin.
					// Solve shifts the coordinates to the section CG first, so the results are
					// inertias about the CG. Unit square about its corner: XI = YI = 1/3 and XYI =
					// 1/4.
					XI = XI + (X[i] - X[i + 1]) * (Y[i + 1] + Y[i]) *
						   (Y[i + 1] * Y[i + 1] + Y[i] * Y[i]);

					YI = YI + (Y[i + 1] - Y[i]) * (X[i + 1] + X[i]) *
						   (X[i + 1] * X[i + 1] + X[i] * X[i]);

					XYI = XYI + (Y[i + 1] - Y[i]) *
							  (
								 (Y[i + 1] + Y[i]) * ((X[i + 1] + X[i]) * (X[i + 1] + X[i])) +
								 2 * (Y[i] * (X[i] * X[i]) + Y[i + 1] * (X[i + 1] * X[i + 1]))
							  );
				}

				XI = Coef * XI / 12;
				YI = Coef * YI / 12;
				XYI = Coef * XYI / 24;
				return true;
			}
			catch { return false; }
		}

		/// <summary>
		/// Calculate the main inertia moments and the angle between the coordinate axis and the main axis.
		/// </summary>
		/// <param name="XI">Inertia calculated about X axis.</param>
		/// <param name="YI">Inertia calculated about Y axis.</param>
		/// <param name="XYI">Product of inertia.</param>
		/// <param name="VPRX">Main inertia calculated about X axis.</param>
		/// <param name="VPRY">Main inertia calculated about Y axis.</param>
		/// <param name="THE">Angle between X and Y axis, and the main X and Y axis.</param>
		/// <returns>True if all is OK, false if exists errors.</returns>
		private bool CalculateMainInertia(double XI, double YI, double XYI,
										  out double VPRX, out double VPRY, out double THE)
		{
			THE = 0;
			VPRY = 0;
			VPRX = 0;

			try
			{
				// The product of inertia is scaled by XI + YI before the test, so the threshold
				// does not depend on units. A section with XI + YI = 0, such as an empty one,
				// gives NaN here. The comparison is then false, and the result falls back to the
				// untransformed inertias.
				if (Math.Abs(XYI / (YI + XI)) > 0.00000001)
				{
					// When XI equals YI, the Atan argument below would be infinite. The principal
					// axes are then always at 45°, and the principal values are the mean plus and
					// minus XYI.
					if (Math.Abs(YI - XI) < 0.000000000001)
					{
						THE = Math.PI / 4;
						VPRY = (YI + XI) / 2 + XYI;
						VPRX = (YI + XI) / 2 - XYI;
					}
					else
					{
						// Atan returns a value in (-π/2, π/2), so THE lies in (-π/4, π/4). VPRY is
						// the value on the rotated Y axis, and it is not always the larger one.
						// Example: XI = 2, YI = 4, XYI = 1 gives THE = 22.5°, VPRY = 4.414 and
						// VPRX = 1.586.
						THE = 0.5 * Math.Atan((2 * XYI) / (YI - XI));
						double a = Math.Cos(THE);
						double b = Math.Sin(THE);
						VPRY = a * a * YI + b * b * XI + 2 * a * b * XYI;
						VPRX = b * b * YI + a * a * XI - 2 * a * b * XYI;
					}
				}
				else
				{
					THE = 0;
					VPRY = YI;
					VPRX = XI;
				}
				return true;
			}
			catch { return false; }
		}

		/// <summary>
		/// Solve the section and calculate all the section properties.
		/// </summary>
		/// <param name="NS">List with the number of points (on the polygon) of the sections.</param>
		/// <param name="TX">List of the X coordinates of the section.</param>
		/// <param name="TY">List of the Y coordinates of the section.</param>
		/// <param name="R">List of the radius (of the circles) of the section.</param>
		/// <param name="TCOEF">List with the coeficient (+, -, 1, 0) of each shape used on the section</param>
		/// <param name="PAIRE">List with the area (of known polygons) of the section.</param>
		/// <param name="PXI">List with the X inertia (of known polygons) of the section.</param>
		/// <param name="PYI">List with the Y inertia (of known polygons) of the section.</param>
		/// <param name="PXYI">List with the product of inertia (of known polygons) of the section.</param>
		/// <param name="PA">List of the angles (of known polygons) of the section.</param>
		/// <returns>The results of the section in a SectionReults object.</returns>
		public SectionResults Solve(List<int> NS, List<double> TX, List<double> TY,
									  List<double> R, List<double> TCOEF, List<double> PAIRE,
									  List<double> PXI, List<double> PYI, List<double> PXYI,
									  List<double> PA)
		{
			#region Calculate Static Moments

			SectionResults Results = new SectionResults();
			int k = 0;
			int n = 0;

			// NS holds one count per shape, and TX/TY hold all vertices back to back. k is the
			// running offset of the current shape's first vertex, so the lists must stay in step
			// with each other.
			for (int i = 0; i < NS.Count; i++)
			{
				n = NS[i];
				double Coef = TCOEF[i];
				List<double> TempX = new List<double>();
				List<double> TempY = new List<double>();
				double Area = 0;
				// Area here is the signed area, so a shape's contribution comes out as the signed
				// area times its centre coordinate. A subtracted circle with Coef -1 at (10, 5)
				// and r = 2 gives Area = -12.566, STMX = -62.83 and STMY = -125.66.
				double STMX = 0;
				double STMY = 0;

				// Get X and Y points
				for (int j = 0; j < n; j++)
				{
					TempX.Add(TX[j + k]);
					TempY.Add(TY[j + k]);
				}

				// Calculate the Area
				if (n >= 2)
				{
					// This is an intentional n >= 2. CalculateArea handles n == 2 as a circle and
					// anything larger as a polygon.
					Area = Tools.CalculateArea(TempX, TempY, R[i], Coef);
				}
				else if (n == 1)
				{
					Area = Coef * PAIRE[i];
				}
				else { return null; }

				// Calculate STMX and STMY
				// Si el poligono es de 3 o más vertices se calculan los momentos estaticos
				// Si el poligono es un circulo de 2 vertices o un poligono predeterminado de un solo vertice se uitlizan los valores:
				// STMX = AREA x Y (coordenada del centro de gravedad del poligono que representa la circunferencia o el poligono predeterminado)
				// STMY = AREA x X (coordenada del centro de gravedad del poligono que representa la circunferencia o el poligono predeterminado)

				if (n >= 3)
				{
					// For n >= 3 the static moments come from the vertex formula. Circles and
					// known shapes use the signed area times their single reference point.
					if (!StaticMoments(TempX, TempY, Coef, out STMX, out STMY))
					{
						Results.ErrorCode = SectionResults.Error.STATIC_MOMENTS_CALC;
						return Results;
					}

				}
				else if (n == 2 || n == 1)
				{
					STMX = Area * TempY[0];
					STMY = Area * TempX[0];
				}
				else { return null; }

				k += n;

				Results.TArea += Area;
				Results.TStaticX += STMX;
				Results.TStaticY += STMY;
			}

			#endregion

			#region Calculate The Center Of Gravity Position

			double XT = 0, YT = 0;

			// When the total area is within 1e-6 of zero, the CG is left at the origin instead of
			// dividing by zero.
			Tools.CenterOfGravity(Results.TArea, Results.TStaticX, Results.TStaticY, out XT, out YT);
			Results.GCenterY = YT;
			Results.GCenterX = XT;

			List<double> X;
			List<double> Y;

			// Every stored point is shifted, including the dummy (0, 0) of a circle. Only the
			// first point of a circle or a known shape is read afterwards.
			Tools.SStoCG(TX, TY, XT, YT, out X, out Y);

			#endregion

			#region Calculate Inertia Moments And The Product Of Inertia About the CG

			k = 0;
			double XI = 0;
			double YI = 0;
			double XYI = 0;

			for (int i = 0; i < NS.Count; i++)
			{
				n = NS[i];
				double Coef = TCOEF[i];
				List<double> TempX = new List<double>();
				List<double> TempY = new List<double>();

				for (int j = 0; j < n; j++)
				{
					TempX.Add(X[j + k]);
					TempY.Add(Y[j + k]);
				}

				// A single-point shape takes its inertias from the known values. These are rotated
				// by PA when PA is non-zero, then moved to the section CG with the parallel-axis
				// rule using the unsigned PAIRE. Coef scales the whole result.
				if (n >= 2)
				{
					if (!CalculateInertia(TempX, TempY, R[i], Coef, out XI, out YI, out XYI))
					{
						Results.ErrorCode = SectionResults.Error.INERTIA_CALC;
						return Results;
					}
				}
				else
				{
					XI = PXI[i];
					YI = PYI[i];
					XYI = PXYI[i];

					if (PA[i] != 0)
					{
						// This is the usual rotation of the inertia tensor by angle PA. XYI
						// rotates with sin 2θ and cos 2θ, while XI and YI use cos² and sin².
						double A = Math.Cos(PA[i]) * Math.Cos(PA[i]);
						double B = Math.Sin(PA[i]) * Math.Sin(PA[i]);
						double C = Math.Sin(2 * PA[i]);
						double D = Math.Cos(2 * PA[i]);
						XI = PXI[i] * A + PYI[i] * B - PXYI[i] * C;
						YI = PXI[i] * B + PYI[i] * A + PXYI[i] * C;
						XYI = (PXI[i] - PYI[i]) * C / 2 + PXYI[i] * D;
					}

					// TempY and TempX are already relative to the section CG. The added terms
					// therefore move the shape's inertia from its own centre to the section CG.
					XI = Coef * (XI + PAIRE[i] * TempY[0] * TempY[0]);
					YI = Coef * (YI + PAIRE[i] * TempX[0] * TempX[0]);
					XYI = Coef * (XYI + PAIRE[i] * TempX[0] * TempY[0]);
				}

				k += n;
				Results.TInerX += XI;
				Results.TInerY += YI;
				Results.TInerXY += XYI;
			}
			#endregion

			#region Calculate The Main Inertia Moments And The Angle About The CG

			double VPRINX, VPRINY, THEP;

			if (!CalculateMainInertia(Results.TInerX, Results.TInerY, Results.TInerXY,
									  out VPRINX, out VPRINY, out THEP))
			{
				Results.ErrorCode = SectionResults.Error.MAIN_INERTIA;
				return Results;
			}

			Results.Angle = THEP;
			Results.MInerX = VPRINX;
			Results.MInerY = VPRINY;

			#endregion

			return Results;
		}

		#endregion
	}

	/// <summary>
	/// Class with some useful methods.
	/// </summary>
	public class Tools
	{
		#region Methods

		/// <summary>
		/// Calculate the area of a polygon.
		/// </summary>
		/// <param name="X">Array with the X coordinates of the polygon points.</param>
		/// <param name="Y">Array with the Y coordinates of the polygon points.</param>
		/// <param name="RI">Radius (if the shape is circular).</param>
		/// <param name="Coef">Coeficient of the shape (+ or -).</param>
		/// <returns>The area of the polygon.</returns>
		public static double CalculateArea(List<double> X, List<double> Y, double RI, double Coef)
		{
			// With n == 0 or n == 1, X[0] either throws or reads a single point. Solve only calls
			// this for n >= 2.
			double Area = -1d;
			int n = X.Count;

			if (n == 2)
			{
				Area = Coef * Math.PI * RI * RI;
				return Area;
			}

			X.Add(X[0]);
			Y.Add(Y[0]);
			Area = 0;

			for (int i = 0; i < n; i++) { Area += (Y[i + 1] - Y[i]) * (X[i + 1] + X[i]); }

			Area = Coef * Area / 2;

			return Area;
		}

		/// <summary>
		/// Calculate the position of the center of gravity of polygon.
		/// </summary>
		/// <param name="Area">The area of the polygon.</param>
		/// <param name="Stmx">Static moment calculated about X axis.</param>
		/// <param name="Stmy">Static moment calculated about Y axis.</param>
		/// <param name="Xcg">X coordinate of the center of gravity.</param>
		/// <param name="Ycg">Y coordinate of the center of gravity.</param>
		public static void CenterOfGravity(double Area, double Stmx, double Stmy,
										   out double Xcg, out double Ycg)
		{
			Xcg = 0;
			Ycg = 0;

			// Below this magnitude the area counts as zero. The CG stays at the origin instead of
			// coming out infinite or NaN.
			if (Math.Abs(Area) > 0.000001)
			{
				Xcg = Stmy / Area;
				Ycg = Stmx / Area;
			}
		}

		/// <summary>
		/// Change from the coordinate axis used (could be any) to the axis defined by 
		/// the center of gravity (the new coordinates are measured about the new coordinate system).
		/// </summary>
		/// <param name="X">List of the X coordinates on the coordinate system used.</param>
		/// <param name="Y">List of the Y coordinates on the coordinate system used.</param>
		/// <param name="XT">X coordinate of the center of gravity on the initial coordinate system.</param>
		/// <param name="YT">Y coordinate of the center of gravity on the initial coordinate system.</param>
		/// <param name="TX">List of the X coordinates on the coordinate system defined by the CG.</param>
		/// <param name="TY">List of the Y coordinates on the coordinate system defined by the CG.</param>
		public static void SStoCG(List<double> X, List<double> Y, double XT, double YT,
								  out List<double> TX, out List<double> TY)
		{
			TX = new List<double>();
			TY = new List<double>();

			for (int i = 0; i < X.Count; i++)
			{
				TX.Add(X[i] - XT);
				TY.Add(Y[i] - YT);
			}
		}

		#endregion
	}

	/// <summary>
	/// Class with the results of calculate a section.
	/// </summary>
	public class SectionResults
	{
		#region Fields

		private Error errCode;
		private double tArea;
		private double tStaticX;
		private double tStaticY;
		private double gCenterX;
		private double gCenterY;
		private double tInerX;
		private double tInerY;
		private double tInerXY;
		private double mInerX;
		private double mInerY;
		private double angle;

		#endregion

		#region Properties

		/// <summary>
		/// Total area of the section defined.
		/// </summary>
		public double TArea
		{
			get { return tArea; }
			set { tArea = value; }
		}

		/// <summary>
		/// The sum of all the static moments about the X coordinate system used.
		/// </summary>
		public double TStaticX
		{
			get { return tStaticX; }
			set { tStaticX = value; }
		}

		/// <summary>
		/// The sum of all the static moments about the Y coordinate system used.
		/// </summary>
		public double TStaticY
		{
			get { return tStaticY; }
			set { tStaticY = value; }
		}

		/// <summary>
		/// The center of gravity in the X axis.
		/// </summary>
		public double GCenterX
		{
			get { return gCenterX; }
			set { gCenterX = value; }
		}

		/// <summary>
		/// The center of gravity in the Y axis.
		/// </summary>
		public double GCenterY
		{
			get { return gCenterY; }
			set { gCenterY = value; }
		}

		/// <summary>
		/// The sum of all inertia moments about the X axis.
		/// </summary>
		public double TInerX
		{
			get { return tInerX; }
			set { tInerX = value; }
		}

		/// <summary>
		/// The sum of all inertia moments about the Y axis.
		/// </summary>
		public double TInerY
		{
			get { return tInerY; }
			set { tInerY = value; }
		}

		/// <summary>
		/// The sum of all product of inertia referred to the CG.
		/// </summary>
		public double TInerXY
		{
			get { return tInerXY; }
			set { tInerXY = value; }
		}

		/// <summary>
		/// The main inertia about its own CG.
		/// </summary>
		public double MInerX
		{
			get { return mInerX; }
			set { mInerX = value; }
		}

		/// <summary>
		/// The main inertia about this other CG.
		/// </summary>
		public double MInerY
		{
			get { return mInerY; }
			set { mInerY = value; }
		}

		/// <summary>
		/// Angle of the main inertia axis.
		/// </summary>
		public double Angle
		{
			get { return angle; }
			set { angle = value; }
		}

		/// <summary>
		/// Returns if the section was calculated with any error.
		/// </summary>
		public Error ErrorCode
		{
			get { return errCode; }
			set { errCode = value; }
		}

		#endregion

		#region Constructors

		/// <summary>
		/// Constructor of the Class.
		/// </summary>
		/// <param name="TotalArea">Total area of the section.</param>
		/// <param name="TotalStaticX">The sum of all the static moments about the X axis.</param>
		/// <param name="TotalStaticY">The sum of all the static moments about the Y axis.</param>
		/// <param name="CenterX">The center of gravity in the X axis.</param>
		/// <param name="CenterY">The center of gravity in the Y axis.</param>
		/// <param name="TotalInerX">The sum of all inertia moments about the X axis.</param>
		/// <param name="TotalInerY">The sum of all inertia moments about the Y axis.</param>
		/// <param name="TotalInerXY">The sum of all product of inertia referred to the CG.</param>
		/// <param name="MomentInerX">The main inertia about its own CG.</param>
		/// <param name="MomentInerY">The main inertia about this other CG.</param>
		/// <param name="The">Angle of the main inertia axis.</param>
		/// <param name="Error_Code">The error of section propeties if it exists.</param>
		public SectionResults(double TotalArea, double TotalStaticX, double TotalStaticY,
							  double CenterX, double CenterY, double TotalInerX, double TotalInerY,
							  double TotalInerXY, double MomentInerX, double MomentInerY,
							  double The, Error Error_Code)
		{
			this.tArea = TotalArea;
			this.tStaticX = TotalStaticX;
			this.tStaticY = TotalStaticY;
			this.gCenterX = CenterX;
			this.gCenterY = CenterY;
			this.tInerX = TotalInerX;
			this.tInerY = TotalInerY;
			this.tInerXY = TotalInerXY;
			this.mInerX = MomentInerX;
			this.mInerY = MomentInerY;
			this.angle = The;
			this.errCode = Error_Code;
		}

		/// <summary>
		/// Constructor of the Class wthout arguments
		/// </summary>
		public SectionResults()
		{
			this.tArea = 0;
			this.tStaticX = 0;
			this.tStaticY = 0;
			this.gCenterX = 0;
			this.gCenterY = 0;
			this.tInerX = 0;
			this.tInerY = 0;
			this.tInerXY = 0;
			this.mInerX = 0;
			this.mInerY = 0;
			this.angle = 0;
			// OK is the last enum value, not zero. default(Error) is STATIC_MOMENTS_CALC, so any
			// result not built by a constructor reports that error code.
			this.errCode = Error.OK;
		}

		#endregion

		#region Auxiliars

		public enum Error : int
		{
			/// <summary>
			/// Error on calculate static moments about any axis.
			/// </summary>
			STATIC_MOMENTS_CALC = 0,

			/// <summary>
			/// Error on calculation of inertia moments.
			/// </summary>
			INERTIA_CALC = 1,

			/// <summary>
			/// Error on calculating the mains inertia moments.
			/// </summary>
			MAIN_INERTIA = 2,

			/// <summary>
			/// Unknown error.
			/// </summary>
			UNKNOWN = 3,

			/// <summary>
			/// Any error are detected.
			/// </summary>
			OK = 4,
		}

		#endregion
	}
}
