/*
 * Computes resistances of the profiled steel sheeting of the active slab and lays them out along
 * the meshed slab for plotting and ratio checks. Every section calculation starts from the nominal
 * sheet thickness: Prog01 derives the geometry, and Prog02 adds area, centroid, inertia and
 * modulus. Prog03 and Prog04 give effective widths and a reduced thickness, which Prog06, Prog07
 * and Prog15 turn into effective inertias for the two moment resistances. Prog12 gives the shear
 * value and Prog13 the support resistance. The public Calculate methods fill the result arrays
 * that the Get methods and the ratio methods read back, so a Calculate call must come first.
 */
using System;
using System.Drawing;
using Construction = EC4_Slab.Construction_Data_Structure.Construction;
using Slab = EC4_Slab.Construction_Data_Structure.Composite_Children.Slab;
using Section = EC4_Slab.Construction_Data_Structure.Section;
using SectionRegion = EC4_Slab.Construction_Data_Structure.Leaf_Children.SectionRegion;
using Combination = EC4_Slab.Construction_Data_Structure.Leaf_Children.Combination;
using MeshedData = EC4_Slab.Meshed_Data_Structure.MeshedData;
using ResultsReader = EC4_Slab.Mixte_Kernel_Results_Reader.ResultsReader;
using MelResults_strct = EC4_Slab.Lanrevan.Calculations.MelResults_strct;
using RwrdResults_strct = EC4_Slab.Lanrevan.Calculations.RwrdResults_strct;
using PointB = EC4_Slab.Lanrevan.Calculations.PointB;
using LanrevanChars_strct = EC4_Slab.Lanrevan.Calculations.LanrevanChars_strct;
using CCS = Global_Classes.DERIVATIVE_PHYSICAL_UNITS;
using Global_Classes;
using EC4.BaseTypes;

namespace EC4_Slab.Lanrevan.Calculations
{
	/// <summary>
	/// Resistance calculations for the profiled steel sheeting.
	/// </summary>
	public class obsolete_LanrevanManager
	{
		// variables
		private Construction m_Construction;
		/// <summary>
		/// Set only when the construction has an active slab; every mesh-based Calculate and Get
		/// method reads it, while CalculateInertialChars needs neither it nor m_fyb.
		/// </summary>
		private Slab m_ActiveSlab;

		/// <summary>
		/// Kernel results reader; it supplies the ULS forces and reactions that the Rwrd and ratio
		/// methods compare with.
		/// </summary>
		private ResultsReader m_Res;

		private double m_E;
		private double m_v;
		private double m_tol;
		private double m_gm0;
		private double m_gm1;
		private double m_gvs;

		/// <summary>
		/// Sheeting steel strength read from the active slab's materials; it stays 0 when there is
		/// no active slab.
		/// </summary>
		private double m_fyb;
		private double m_psi;

		// results
		private MelResults_strct[] Mel_res;
		/// <summary>
		/// Mel_res holds two entries per mesh member (start and end node), Rwrd_res one entry per
		/// support, and Vrd_res two points per member.
		/// </summary>
		private RwrdResults_strct[] Rwrd_res;
		private PointF[] Vrd_res;
		/// <summary>
		/// Combination names per support; filled by whichever aggregating ratio method ran last and
		/// returned by both string getters.
		/// </summary>
		private string[] m_interStrs;

		// ctor
		public obsolete_LanrevanManager(EC4SlabApp.EC4SlabApplication r_SlabApp)
		{
			m_Construction = (Construction)(r_SlabApp.Document.Construction);
			// m_ActiveSlab and m_fyb are assigned only inside this check, while the kernel results
			// reader and the factors below are always set.
			if(m_Construction.ActiveSlab != null)
			{
				m_ActiveSlab = m_Construction.ActiveSlab;
				m_fyb = m_ActiveSlab.Materials.ConcreteSteelSheetingSteelGradefyb;
			}

			m_Res = r_SlabApp.KernelFacade.Results;

			// Stiffness and Poisson's ratio for steel, used in the plate stiffness of Prog04 and
			// in the shear and support formulas; m_tol guards most divisions in this class.
			m_E = 210000;
			m_v = 0.3;
			m_tol = 0.0001;
			m_gm0 = m_Construction.gamma_m0;
			m_gm1 = m_Construction.gamma_m1;

			m_psi = 1.0;
			m_gvs = 1.25;
		}

		/// <summary>
		/// Derives the thickness and the inclined lengths of the sheeting. Example: tnom = 0.75
		/// gives t = 0.71; theta = atan(1.5) has sine 0.832, so t2 = 0.853 and sf = 9.014.
		/// </summary>
		private LanrevanChars_strct Prog01(double tnom)
		{
			LanrevanChars_strct results = new LanrevanChars_strct();

			// Every later formula uses this reduced thickness, never the nominal one.
			double t_reduit = tnom - 0.04;
			results.t = t_reduit;
			results.phi = Math.Atan(3.5135135135135136);
			results.t1      = results.t / Math.Sin(results.phi);
			results.sw      = 65.0 / Math.Sin(results.phi);

			results.theta   = Math.Atan(1.5);
			results.t2      = results.t / Math.Sin(results.theta);
			results.sf      = 7.5 / Math.Sin(results.theta);
			
			return results;
		}

		/// <summary>
		/// Fills zs, Ag, Ig and Wel in the passed struct, so it needs the geometry from Prog01
		/// first.
		/// </summary>
		private void Prog02(ref LanrevanChars_strct strct)
		{
			double zs, Ag, Ig, Wel;

			// One reduction factor made from the two angles and the total developed length; area
			// uses (1 - factor) and inertia (1 - 2·factor).
			double Ag_red_b = 2.58*(1.5 * strct.theta + strct.phi) / Math.PI / (25.0+strct.sf+48.5+strct.sw);

			//*     Area of composite section
			zs = ( 3152.5 + strct.sw*32.5 + strct.sf*61.25 ) / ( 73.5 + strct.sw + strct.sf);
			// zs is a length-weighted centroid: 25 at z = 0, 48.5 at z = 65 (3152.5 = 48.5·65), sw
			// at 32.5 and sf at 61.25, which gives 73.5 + sw + sf in the denominator.
			Ag = strct.t * (73.5 + strct.sw + strct.sf);
			double Ag_red_m = (Ag * (1.0 - Ag_red_b));
			// The same divide by 0.097 and scale by 194/1000 is applied to every area, inertia and
			// resistance in this class, which keeps them on one basis.
			Ag = Ag_red_m / 0.097;
			Ag = Ag * 194 / 1000;


			//*     moment of inertia of composite section
			Ig = 25.0 * strct.t * zs*zs
				+ Math.Pow(65.0, 3) / 12.0 * strct.t1
				+ 65.0 * strct.t1 * Math.Pow(zs - 32.5, 2)
				+ 48.5 * strct.t * Math.Pow(zs - 65.0, 2)
				+ 35.15625 * strct.t2
				+ 7.5 * strct.t2 * Math.Pow(zs - 61.25, 2);
			// The inertia uses twice the area reduction. The constant 35.15625 equals 7.5³/12.
			Ig = Ig * ( 1.0 - 2.0 * Ag_red_b );
			Ig = Ig / 0.097;
			Ig = Ig * 194 / 1000;

			//*     Section modulus
			if ( Math.Abs(65-zs) > m_tol && zs>m_tol )
			{
				// When zs < 65 - zs the ratio is below 1, so the larger distance to an extreme
				// line is always the divisor; Wel is the smaller of the two moduli.
				double zs_ratio = zs / (65 - zs);
				if ( zs_ratio < 1.0 )
				{
					Wel = (Ig ) / (65-zs);
				}
				else
				{
					Wel = (Ig ) / (zs);
				}
			}
			else
			{
				Wel = 0;
			}
			strct.zs = zs;
			strct.Ag = Ag;
			strct.Ig = Ig;
			strct.Wel = Wel;
		}

		/// <summary>
		/// Effective width split of a plate of width b under stress ratio psi. be1 and be2 are
		/// written only on success and keep their incoming values when psi is outside (-3, 1], when
		/// k stays 0 or when t is 0.
		/// </summary>
		private void Prog03(LanrevanChars_strct strct,
			double b, double psi, double sigma_comp_ed,
			ref double be1, ref double be2)
		{
			double k = 0;    // coefficient
			double bcalc = 0;    // coefficient
			double results = 0;  // coefficient
			// effective width factor
			if ( psi <= -3.0 || psi > 1.0 ) return;
			if ( psi == 1.0 ) k = 4.0;
			if ( psi > 0.0 && psi < 1.0 ) k = 8.2 / (1.05 + psi);
			if ( psi == 0.0 ) k = 7.81;
			if ( psi > -1.0 && psi < 0.0 ) k = 7.81 - 6.29 * psi + 9.78 * psi * psi;
			if ( psi == -1.0 ) k = 23.9;
			if ( psi > -3.0 && psi < -1.0 ) k = 5.98 * (1.0 - psi) * (1.0 - psi);
			// psi values between the listed cases all get a k; this check only catches t = 0.
			if ( k == 0.0 || strct.t == 0.0 ) return;   // error

			double lambda = Math.Sqrt(235.0 / m_fyb);
			double lambda_p = b / (strct.t * 28.4 * lambda * Math.Sqrt(k));
			// The stress-based slenderness is used only when the ratio of stress to m_fyb is at
			// most 1 in size; above that the plain slenderness is kept.
			double lambda_p1 = lambda_p * Math.Sqrt(sigma_comp_ed * m_gm1 / m_fyb);
			double lambda_p2 = lambda_p;
			double sig_yd = sigma_comp_ed / m_fyb;
			if ( Math.Abs(sig_yd) > 1.0 )
			{
				lambda_p2 = lambda_p;
			}
			else
			{
				lambda_p2 = lambda_p1;
			}
			if ( lambda_p2 <= 0.673 )
			{
				bcalc = 1.0;
			}
			else
			{
				// Reduction factor, capped at 1 just below. Example: slenderness 1.0 with psi = 1
				// gives (1.0 - 0.22)/1.0 = 0.78.
				bcalc = (lambda_p2 - 0.055 * (3.0 + psi)) / (lambda_p2 * lambda_p2);
			}
			if ( bcalc > 1.0 ) bcalc = 1.0;
			double b0 = b;
			double dt = 0.0;
			// For psi < 0 only the compressed part b/(1 - psi) is reduced, and the tension part dt
			// is always added to be2. Example: b = 60, psi = -1, factor 1 gives be1 = 12 and be2 =
			// 18 + 30 = 48, summing to b.
			if ( psi < 0.0 )
			{
				b0 = b / (1.0 - psi);
				dt = b - b0;
			}
			results = bcalc * b0;
			// With psi = 1 the width is split equally; Prog04 and Prog08 depend on this and use
			// one half.
			if ( psi == 1.0 ) be1 = be2 = 0.5 * results;
			if ( psi >= 0.0 && psi < 1.0 )
			{
				be1 = 2.0 / (5.0 - psi) * results;
				be2 = results - be1;
			}
			if ( psi < 0.0 )
			{
				be1 = 0.4 * results;
				be2 = 0.6 * results + dt;
			}
			
		}
		
		/// <summary>
		/// Finds the effective half width and the reduced thickness of the compressed part of width
		/// bCommon at stress sigma_comp_ed.
		/// </summary>
		private void Prog04(double bCommon, LanrevanChars_strct strct,double sigma_comp_ed,
			ref double be1, ref double tred)
		{	// profiled steelsheet part
			// Zeroing first means every early return below reports zero width and zero thickness.
			be1 = tred = 0.0;        // if there is an error
		
			double besup, be2inf;
			besup = be2inf = 0;
			// psi = 1 gives two equal halves, so besup equals be2inf.
			Prog03(strct, bCommon, 1.0, sigma_comp_ed, ref besup, ref be2inf);

			double Kpl = m_E * Math.Pow(strct.t, 3) * (besup + be2inf)
				/ 4.0 / (1.0 - m_v * m_v) / ( besup * besup * be2inf * be2inf); //Buckling coefficient
			double h2 = 3.75 * strct.sf / (strct.sf + besup); //Distance from the bottom flange of IPE to the centroid of the steel sheeting in compression
			double Ap = 2.0 * strct.t * (strct.sf + besup);  //Area of the steel sheeting in compression
			
			double Ip = besup * strct.t * h2 * h2
				+ 35.15625 * strct.t2
				+ 7.5 * strct.t2 * Math.Pow(h2 - 3.75, 2);  //Moment of inertia of the steel sheeting in compression
			double Icomp = 2.0 * Ip;
			if ( Ap < m_tol ) return;

			// Elastic buckling stress from the spring stiffness Kpl and the doubled inertia; the
			// slenderness below compares m_fyb with it.
			double lambdap = Math.Sqrt(Kpl * m_E * Icomp) * 2.0 / Ap;
			if ( lambdap < m_tol ) return;
			double lambda_k = Math.Sqrt(m_fyb / lambdap);
			double chi;
			// A slenderness up to 0.65 needs no reduction, so the full thickness is returned right
			// away.
			if ( lambda_k <= 0.65){
				chi =1.0;
				tred = strct.t;
				be1 = besup;
				
				return;
			}
			else if ( lambda_k < 1.38)
				chi = 1.47 - 0.723 * lambda_k;
			else
				chi = 0.66 / lambda_k;

			double K2 = 0;
			double lambda_red;

			double diff = 2 * m_tol;
			if ( chi < 1.0 )
			{
				// Fixed-point iteration: chi is recomputed from lambda_k·sqrt(previous chi) until
				// it changes by no more than m_tol. Example: lambda_k = 1.0 starts at 0.747 and
				// settles near 0.817.
				while ( Math.Abs(diff) > m_tol )
				{
					K2 = chi;
					lambda_red = lambda_k * Math.Sqrt(K2);
					if ( lambda_red <= 0.65 )
						chi = 1.0;
					else if ( lambda_red < 1.38 )
						chi = 1.47 - 0.723 * lambda_red;
					else
						chi = 0.66 / lambda_red;
					diff = chi - K2;
				}
			}
			// One more update of chi with the converged value before the thickness is reduced.
			if ( chi < 1.0 )
			{
				lambda_red = lambda_k * Math.Sqrt(chi);

				if ( lambda_red <= 0.65 )
					chi = 1.0;
				else if ( lambda_red < 1.38 )
					chi = 1.47 - 0.723 * lambda_red;
				else
					chi = 0.66 / lambda_red;
			}
			// Without a compressive stress the widths stay zero from the reset above.
			if ( sigma_comp_ed < m_tol ) return;
			// The reduced thickness scales t by chi and by the ratio of m_fyb/m_gm1 to the acting
			// stress.
			tred = chi * strct.t * m_fyb / ( m_gm1 * sigma_comp_ed );
			be1 = besup;
		}
		
		/// <summary>
		/// Effective inertia and centroid when the 48.5 part is in compression: two effective
		/// widths be1 sit at z = 65 and the reduced thickness tred scales the sf terms.
		/// </summary>
		private void Prog06(LanrevanChars_strct strct, double be1, double tred,
			ref double Ieff, ref double zs)
		{	// profiled steelsheet part

			// The centroid weighs lengths only, and it is set even when the thickness check below
			// returns with Ieff = 0.
			zs = (strct.sw * 32.5 + be1 * 65.0 + be1 * 65.0 + strct.sf * 61.25)
				/
				(25.0 + strct.sw + be1 + be1 + strct.sf);


			//*     moment of inertia of composite section
			Ieff = 0;
			// This guard also protects the tred / t divisions below.
			if(strct.t < m_tol) return;

			Ieff = 25.0 * strct.t * zs * zs;
			// 22885.4167 equals 65³/12, the web's own inertia term.
			Ieff = Ieff + 22885.416666666668 * strct.t1;
			Ieff = Ieff + 65.0 * strct.t1 * Math.Pow(zs - 32.5, 2);
			Ieff = Ieff + be1 * strct.t * Math.Pow(zs - 65.0, 2);
			Ieff = Ieff + be1 * tred * Math.Pow(zs - 65.0, 2);
			Ieff = Ieff + 35.15625 * strct.t2 * tred / strct.t;
			Ieff = Ieff + 7.5 * strct.t2 * tred / strct.t * Math.Pow(zs - 61.25, 2);
		
			Ieff = Ieff / 0.097;
			Ieff = Ieff * 194 / 1000;
		}
		
		/// <summary>
		/// Effective inertia when the z = 0 side is in compression: be1 replaces the 25 width
		/// there, and the 48.5 part at z = 65 stays fully effective.
		/// </summary>
		private void Prog07(LanrevanChars_strct strct, double be1, 
			ref double Ieff, ref double zs)
		{	// profiled steelsheet part

			zs = (strct.sw * 32.5 + 3152.5 + strct.sf * 61.25) / ( be1 + 48.5 +  strct.sw + strct.sf);

			//*     moment of inertia of composite section
			Ieff = 0;
			Ieff = be1 * strct.t * zs * zs;
			Ieff = Ieff + 22885.416666666668 * strct.t1;
			Ieff = Ieff + 65.0 * strct.t1 * Math.Pow(zs - 32.5, 2);
			Ieff = Ieff + 48.5 * strct.t * Math.Pow(zs - 65.0, 2);
			Ieff = Ieff + 35.15625 * strct.t2;
			Ieff = Ieff + 7.5 * strct.t2 * Math.Pow(zs - 61.25, 2);
			Ieff = Ieff / 0.097;
			Ieff = Ieff * 194 / 1000;
		}
		// ineffective areas. the proceedure
		private void Prog15(LanrevanChars_strct strct,
			double be1, double be2, double be1_old, double zsprev,
			ref double Ieff, ref double zs)
		{	// profiled steelsheet part

			// Slots 1 to 6 are used and slot 0 is left unused. z holds positions, area holds
			// lengths and t holds the matching thickness of each part.
			double[] z = new double[7];
			double[] area = new double[7];
			double[] t = new double[7];

			z[1] = 0;
			z[2] = 65;
			z[3] = 61.25;
			// Parts 4 and 5 are the web's two effective pieces placed by their widths, and part 6
			// is the web's tension side, centred halfway between zsprev and 65.
			z[4] = zsprev - 0.48*be2;
			z[5] = 0.48*be1;
			z[6] = 65.0 - 0.5*(65.0-zsprev);

			area[1] = be1_old;
			area[2] = 48.5;
			area[3] = strct.sf;
			area[4] = be2;
			area[5] = be1;
			area[6] = 1.0396*(65.0-zsprev);

			t[1] = strct.t;
			t[2] = strct.t;
			t[3] = strct.t2;
			t[4] = strct.t1;
			t[5] = strct.t1;
			t[6] = strct.t1;

			// The new centroid is the length-weighted mean of all six parts.
			zs = 0.0;
			double sum_area = 0.0;
			int i;
			for ( i = 1; i <= 6; ++i )
			{
				zs += area[i] * z[i];
				sum_area += area[i];
			}
			zs /= sum_area;

			double IyEff = 0.0;

			// Only the three web parts get their own inertia terms, each with area scaled by
			// 0.9618; parts 1 to 3 are added directly in Ieff below.
			for ( i = 4; i <= 6; ++i )
			{
				double Iy = 0.9618 * area[i] * t[i] * (zs - z[i]) * (zs - z[i]) + t[i] * Math.Pow(0.9618 * area[i], 3) / 12.0;
				IyEff += Iy;
			}

			Ieff = be1_old * strct.t * zs * zs
				+ 48.5 * strct.t * (65.0 - zs) * (65.0 - zs)
				+ 7.5 * strct.t2 * (zs - 61.25) * (zs - 61.25)
				+ (strct.t2 * 7.5 * 7.5*7.5 / 12.0 + IyEff);
			Ieff /= 0.097;
			Ieff = Ieff * 194 / 1000;
		}

		/// <summary>
		/// Moment resistance with the z = 0 line at m_fyb. It returns 0 when the centroid is
		/// degenerate or the web is not fully effective, and sets iselastoplastic as described
		/// below.
		/// </summary>
		private double Prog09(LanrevanChars_strct strct, ref bool iselastoplastic)
		{	// profiled steelsheet part

			iselastoplastic = false;
			double M_el = 0.0;
			// assuming stress in top flange is the yeild stress 
			double sigma_comp_ed, be1, tred, Ieff, zs, be2;
			sigma_comp_ed = 0;
			be2 = 0;

			// Linear stress from the neutral axis: with zs = 40 the stress at z = 65 is 25/40 =
			// 0.625 of m_fyb.
			if ( strct.zs > m_tol )
				sigma_comp_ed = (65.0 - strct.zs) * m_fyb / strct.zs;

			be1 = tred = 0;
			// Effective width and reduced thickness of the 48.5 part at that stress, which Prog06
			// then uses.
			Prog04(48.5, strct, sigma_comp_ed, ref be1, ref tred);

			Ieff = zs = 0;

			Prog06(strct, be1, tred, ref Ieff, ref zs);
			if ( Math.Abs(65.0-zs) < m_tol || zs < m_tol ) return 0.0;

			// Web stress ratio from the new centroid: zs = 40 gives 40/(40 - 65) = -1.6.
			double psi = zs / (zs - 65.0);

			be1 = be2 = 0;
			Prog03(strct, strct.sw, psi, m_fyb, ref be1, ref be2);

			// A web whose effective parts don't add up to sw ends the calculation with zero
			// resistance.
			if ( Math.Abs(be1 + be2 - strct.sw) > m_tol)
			{
				return 0.0;
			}

			// Identifying if the extreem value is elastic or elasto-plastic
			double Wel;
			// psi ≤ -1 holds when zs ≥ 32.5, so the z = 0 line is then the governing one and the
			// flag is set.
			if ( psi <= -1.0 )
			{
				Wel = Ieff / zs;
				iselastoplastic = true;
			}
			else
			{
				Wel = Ieff / (65.0 - zs);
			}

			M_el = Wel * m_fyb / m_gm1;

			return M_el;
		}

		/// <summary>
		/// The other moment resistance. Here the 50-wide part is reduced at m_fyb, the web is
		/// checked, and Prog15 recomputes the section when the web is only partly effective.
		/// </summary>
		private double Prog08(LanrevanChars_strct strct, ref bool iselastoplastic)
		{	// profiled steelsheet part

			iselastoplastic = false;
			double M_el = 0.0;
			double b0, b0nom, Ieff, zs;
			b0 = b0nom = 0;


			// psi = 1 gives two equal halves; b0 is one half and goes on to Prog07.
			Prog03(strct, 50.0, 1.0, m_fyb, ref b0, ref b0nom);
			
			double be;
			Ieff = zs = 0;
			Prog07(strct, b0, ref Ieff, ref zs);
			// The first centroid and half width are kept because Prog15 builds the reduced web
			// section from them.
			double zs_old = zs;		// saved
			double b0nom_old = b0;		// saved
			if(zs < m_tol) return 0.0;

			// Web stress ratio; if Prog03 rejects it, b0 and b0nom keep the values from the first
			// call.
			be = (zs - 65.0) / zs;

			Prog03(strct, strct.sw, be, m_fyb, ref b0, ref b0nom);

			if ( Math.Abs(b0 + b0nom - strct.sw) > m_tol )
			{
				Prog15(strct, b0, b0nom, b0nom_old, zs_old, ref Ieff, ref zs);
			}

			// Identifying if the extreem value is elastic or elasto-plastic
			double Wel;
			// be > -1 holds when zs > 32.5. The divisor then is zs and the flag is set; otherwise
			// 65 - zs is used.
			if ( be > -1.0 )
			{
				iselastoplastic = true;
				Wel = Ieff / (zs);
			}
			else
			{
				Wel = Ieff / (65.0 - zs);
			}
			M_el = Wel * m_fyb / m_gm1;
			
			return M_el;
		}
	
		/// <summary>
		/// Shear value of the inclined web from its slenderness, over the height hw along the
		/// slope.
		/// </summary>
		private double Prog12(LanrevanChars_strct strct)
		{
			double hw = 65.0;

			double VRd = 0.0;
			if(strct.t < m_tol) return 0.0;
			//*     slenderness
			double lambda_w = 0.346 * strct.sw / strct.t * Math.Sqrt(m_fyb / m_E);

			// The three ranges cover every slenderness. Example: lambda_w = 1.0 gives fbv =
			// 0.48·m_fyb.
			double fbv = 0.0;
			if ( lambda_w <= 0.83 ) fbv = 0.58 * m_fyb;
			if ( lambda_w > 0.83 && lambda_w < 1.4 ) fbv = 0.48 * m_fyb / lambda_w;
			if ( lambda_w >= 1.4 ) fbv = 0.67 * m_fyb / (lambda_w * lambda_w);

			double Vb = hw / Math.Sin(strct.phi) * strct.t * fbv / m_gm1;
			VRd = Vb / 0.097;
			VRd = VRd * 194 / 1000;
			
			return VRd;
		}

		/// <summary>
		/// Linear interpolation clamped to [y1, y2] at the ends; equal x1 and x2 return y1.
		/// </summary>
		private double Interpol(double x1, double y1, double x2, double y2, double x)
		{
			// parameter checking
			if ( Math.Abs(x2 - x1) < 1E-6 ) return y1;
			if ( x >= x2 ) return y2;
			if ( x <= x1 ) return y1;
			double res = (y2 - y1) / (x2 - x1) * (x - x1) + y1;
			return res;
		}
		
		/// <summary>
		/// Support resistance of one side. edgeSupp picks the coefficient and support length; both
		/// shear forces go into the asymmetry ratio.
		/// </summary>
		private double Prog13(LanrevanChars_strct strct,
			double Ved_l, double Ved_r, double ss, bool edgeSupp)
		{
			double results = 0;
			double ar = 1.5;
			double ss_red = 10;
			double C = 0.075;
			// For a non-edge case the support length shrinks with shear asymmetry: ratio ≤ 0.2
			// keeps ss, ≥ 0.3 uses 10, and ratio 0.25 with ss = 100 gives 55.
			if ( !edgeSupp )
			{
				C = 0.15;
				double ratio = 0;
				double vl = Math.Abs(Ved_l);
				double vr = Math.Abs(Ved_r);
				if ( vl + vr > m_tol )
					ratio = Math.Abs(vl - vr)/(vl + vr);
				ss_red = Interpol(0.2, ss, 0.3, 10.0, ratio);
			}

			// Both cases cap the support length at 200 before kapa uses it.
			if(ss_red>200)
			{	
				ss_red=200;
			}
			double kapa = 0.5 + Math.Sqrt(0.02*ss_red/strct.t);
			results = C * strct.t * strct.t * Math.Sqrt(m_fyb * m_E) * (1 - 0.1 * Math.Sqrt(ar/strct.t)) * kapa*(2.4 + Math.Pow(strct.phi/(Math.PI/2), 2));
			results = results / m_gm1;
			results = results / 0.097;
			results = results * 194 / 1000;
			return results;
		}

		/// <summary>
		/// Public entry needing no slab or results: returns Prog02's area, inertia and centroid for
		/// a nominal thickness.
		/// </summary>
		public void CalculateInertialChars(double tnom,
			ref double A, ref double Iy, ref double zG)
		{
			LanrevanChars_strct values = Prog01(tnom);
			Prog02(ref values);

			A = values.Ag;
			Iy = values.Ig;
			zG = values.zs;
		}

		/// <summary>
		/// Looks up the section by ID; Prog09 gives Mel_pos and Prog08 gives Mel_neg, with their
		/// flags.
		/// </summary>
		private void CalculateMelastic(string ID, ref double Mel_pos, ref bool elapla_pos,
			ref double Mel_neg, ref bool elapla_neg)
		{
			Section.SectionType t = (Section.SectionType)m_Construction.Sections[ID];	
			LanrevanChars_strct strct = Prog01(t.ISheet_t);				
			Prog02(ref strct);

			Mel_pos = Mel_neg = 0.0;
			elapla_pos = elapla_neg = false;

			Mel_pos = Prog09(strct, ref elapla_pos);
			Mel_neg = Prog08(strct, ref elapla_neg);
		}

		/// <summary>
		/// Each member start at a support, or the first member, moves to the next SectionRegion, so
		/// the regions must be in slab order, one per span.
		/// </summary>
		public void CalculateMelastic() 
		{
			MeshedData md = m_ActiveSlab.MeshedModel;
		
			int nmembs = md.Members.Length;
			// Two entries per member, both with that region's values, at the member's start and
			// end coordinates.
			Mel_res = new MelResults_strct[2*nmembs];

			int state = -1;
			string ID ="";
			double Mel_pos, Mel_neg;
			Mel_pos = Mel_neg = 0.0;
			bool elaplaP, elaplaN;
			elaplaP = elaplaN = false;

			int cnt = 0;
			for(int i = 0 ; i < nmembs ; i++)
			{
				bool cond1 = md.Members[i].StartNode.HasSupport;
				if(cond1 || (i == 0))
				{
					++state;
					ID = ((SectionRegion)m_ActiveSlab.SectionRegions[state]).Section_ID;
					CalculateMelastic(ID, ref Mel_pos, ref elaplaP, ref Mel_neg, ref elaplaN);
				}
				Mel_res[cnt].Melpos = Mel_pos;
				Mel_res[cnt].Melneg = Mel_neg;
				Mel_res[cnt].elaplaP = elaplaP;
				Mel_res[cnt].elaplaN = elaplaN;
				Mel_res[cnt].x = md.Members[i].StartNode.Coordinate;
				++cnt;

				Mel_res[cnt].Melpos = Mel_pos;
				Mel_res[cnt].Melneg = Mel_neg;
				Mel_res[cnt].elaplaP = elaplaP;
				Mel_res[cnt].elaplaN = elaplaN;
				Mel_res[cnt].x = md.Members[i].EndNode.Coordinate;
				++cnt;
			}
		}

		/// <summary>
		/// Computes only the sides that aren't slab edges. Each side passes the other side's edge
		/// flag as edgeSupp to Prog13, and skipped outputs keep their incoming values.
		/// </summary>
		private void CalculateRwrd(double ss, double Ved_l, double Ved_r, string SID_l, string SID_r, 
			bool ledge, bool redge, ref double res_l, ref double res_r)
		{
			Section.SectionType type_l, type_r;
			LanrevanChars_strct values_l, values_r;

			if (! ledge)
			{
				type_l = (Section.SectionType)m_Construction.Sections[SID_l];
				values_l = Prog01(type_l.ISheet_t);
				res_l = Prog13(values_l, Ved_l, Ved_r, ss, redge);
			}

			if (! redge)
			{
				type_r = (Section.SectionType)m_Construction.Sections[SID_r];
				values_r = Prog01(type_r.ISheet_t);
				res_r = Prog13(values_r, Ved_l, Ved_r, ss, ledge);
			}
		}

		/// <summary>
		/// Builds one record per supported node for a ULS combination. Rwrd_res is sized from the
		/// slab's support count, which must match the supported nodes in the mesh.
		/// </summary>
		public void CalculateRwrd(int combNo)
		{
			MeshedData md = m_ActiveSlab.MeshedModel;
			bool error = false;
			FORCES_REC[] forces_rec = m_Res.GetForcesRecULS(combNo, out error);
			int nsupp = m_ActiveSlab.Supports.NumberOfChildren;

			Rwrd_res = new RwrdResults_strct[nsupp];

			int state = -1;
			string SID_l = "";
			string SID_r = "";

			int nmembs = md.Members.Length;
			int cnt = 0;

			for(int i = 0 ; i < nmembs ; i++)
			{
				bool edge = false;
				bool cond1 = md.Members[i].StartNode.HasSupport;
				if(cond1 || (i == 0))
				{
					++state;
					// At a region boundary the previous right section becomes the left one; at i =
					// 0 the left ID is empty, but that edge side is skipped.
					SID_l = SID_r;
					SID_r = ((SectionRegion)m_ActiveSlab.SectionRegions[state]).Section_ID;
				}
				if(cond1) 
				{
					if(i == 0) edge = true;
					double Ved_l = 0;
					double Ved_r = 0;
					// Left shear is element 7 of the previous member's record, negated, and right
					// shear is element 1 of this member's record.
					if(i > 0)
						Ved_l = -forces_rec[i-1].EFFORL[7];
					Ved_r = forces_rec[i].EFFORL[1];
					double rl, rr;
					rl = rr = 0;
					CalculateRwrd(md.Members[i].StartNode.Support_ss, Ved_l, Ved_r, SID_l, SID_r, edge, false, ref rl, ref rr);
				
					Rwrd_res[cnt].x = md.Members[i].StartNode.Coordinate;
					Rwrd_res[cnt].node = i;
					Rwrd_res[cnt].isFirstEdge = edge;
					Rwrd_res[cnt].isLastEdge = false;
					Rwrd_res[cnt].Rwrd_r = rr;
					Rwrd_res[cnt].Rwrd_l = rl;
					++cnt;
				}
			}

			// The end of the last member is no member's start, so its support is handled here with
			// only the left side computed and node index nmembs.
			if(md.Members[nmembs-1].EndNode.HasSupport)
			{
				SID_l = SID_r;
				double Ved_l = 0;
				Ved_l = -forces_rec[nmembs-1].EFFORL[7];
				double Ved_r = 0;
				double rl, rr;
				rl = rr = 0;
				CalculateRwrd(md.Members[nmembs-1].EndNode.Support_ss, Ved_l, Ved_r, SID_l, "", false, true, ref rl, ref rr);

				Rwrd_res[cnt].x = md.Members[nmembs-1].EndNode.Coordinate;
				Rwrd_res[cnt].node = nmembs;
				Rwrd_res[cnt].isFirstEdge = false;
				Rwrd_res[cnt].isLastEdge = true;
				Rwrd_res[cnt].Rwrd_r = rr;
				Rwrd_res[cnt].Rwrd_l = rl;
			}
		}		

		private void CalculateVrd(string ID, ref double Vrd)
		{
			Section.SectionType t = (Section.SectionType)m_Construction.Sections[ID];	
			LanrevanChars_strct strct = Prog01(t.ISheet_t);
			Vrd = Prog12(strct);
		}

		/// <summary>
		/// Same region walk as CalculateMelastic; each member gets two points carrying its region's
		/// shear value.
		/// </summary>
		public void CalculateVrd() 
		{
			MeshedData md = m_ActiveSlab.MeshedModel;

			int nmembs = md.Members.Length;
			Vrd_res = new PointF[2*nmembs];

			int state = -1;
			string ID ="";

			double Vrd = 0.0;

			int cnt = 0;
			for(int i = 0 ; i < nmembs ; i++)
			{
				bool cond1 = md.Members[i].StartNode.HasSupport;
				if(cond1 || (i == 0))
				{
					++state;
					ID = ((SectionRegion)m_ActiveSlab.SectionRegions[state]).Section_ID;
					CalculateVrd(ID, ref Vrd);
				}
				Vrd_res[cnt].Y = (float)Vrd;
				Vrd_res[cnt].X = (float)md.Members[i].StartNode.Coordinate;
				++cnt;

				Vrd_res[cnt].Y = (float)Vrd;
				Vrd_res[cnt].X = (float)md.Members[i].EndNode.Coordinate;
				++cnt;
			}
		}
		

		/// <summary>
		/// Each loop pass fills two entries, because cnt is also incremented inside the case.
		/// M_Positive values are negated, and an unknown selector leaves zeros.
		/// </summary>
		public PointF[] GetMelResults(SLAB_MEL_SELECTOR sel, bool noconversion)
		{
			MeshedData md = m_ActiveSlab.MeshedModel;

			int nmembs = md.Members.Length;
			PointF[] results = new PointF[2*nmembs];

			for(int cnt = 0 ; cnt < 2*nmembs ; cnt++)
			{
				switch (sel)
				{
					case SLAB_MEL_SELECTOR.M_Positive:
						if (!noconversion)
						{
							// U_I2E converts internal moment and length values for output;
							// noconversion keeps internal values, which the ratio methods use.
							results[cnt].Y = (float)CCS_UNITS.U_I2E(CCS.UMOMENT, -Mel_res[cnt].Melpos);
							results[cnt].X = (float)CCS_UNITS.U_I2E(CCS.ULENGTH, Mel_res[cnt].x);
						}
						else
						{
							results[cnt].Y = (float)(-Mel_res[cnt].Melpos);
							results[cnt].X = (float)Mel_res[cnt].x;
						}
						++cnt;

						if (!noconversion)
						{
							results[cnt].Y = (float)CCS_UNITS.U_I2E(CCS.UMOMENT, -Mel_res[cnt].Melpos);
							results[cnt].X = (float)CCS_UNITS.U_I2E(CCS.ULENGTH, Mel_res[cnt].x);
						}
						else
						{
							results[cnt].Y = (float)(-Mel_res[cnt].Melpos);
							results[cnt].X = (float)Mel_res[cnt].x;
						}
						break;
					case SLAB_MEL_SELECTOR.M_Negative:
						if (!noconversion)
						{
							results[cnt].Y = (float)CCS_UNITS.U_I2E(CCS.UMOMENT, Mel_res[cnt].Melneg);
							results[cnt].X = (float)CCS_UNITS.U_I2E(CCS.ULENGTH, Mel_res[cnt].x);
						}
						else
						{
							results[cnt].Y = (float)Mel_res[cnt].Melneg;
							results[cnt].X = (float)Mel_res[cnt].x;
						}
						++cnt;

						if (!noconversion)
						{
							results[cnt].Y = (float)CCS_UNITS.U_I2E(CCS.UMOMENT, Mel_res[cnt].Melneg);
							results[cnt].X = (float)CCS_UNITS.U_I2E(CCS.ULENGTH, Mel_res[cnt].x);
						}
						else
						{
							results[cnt].Y = (float)Mel_res[cnt].Melneg;
							results[cnt].X = (float)Mel_res[cnt].x;
						}					
						break;
					default:
						break;
				}
			}

			return results;
		}

		/// <summary>
		/// Same pairing as GetMelResults but for the elastic-plastic flags; X is always converted.
		/// </summary>
		internal PointB[] Get_b_MelResults(SLAB_MEL_SELECTOR sel)
		{
			MeshedData md = m_ActiveSlab.MeshedModel;

			int nmembs = md.Members.Length;
			PointB[] results = new PointB[2*nmembs];

			for(int cnt = 0 ; cnt < 2*nmembs ; cnt++)
			{
				switch (sel)
				{
					case SLAB_MEL_SELECTOR.elapla_Positive:
						results[cnt].bval = Mel_res[cnt].elaplaP;
						results[cnt].X = (float)CCS_UNITS.U_I2E(CCS.ULENGTH, Mel_res[cnt].x);
						++cnt;

						results[cnt].bval = Mel_res[cnt].elaplaP;
						results[cnt].X = (float)CCS_UNITS.U_I2E(CCS.ULENGTH, Mel_res[cnt].x);
						break;
					case SLAB_MEL_SELECTOR.elapla_Negative:
						results[cnt].bval = Mel_res[cnt].elaplaN;
						results[cnt].X = (float)CCS_UNITS.U_I2E(CCS.ULENGTH, Mel_res[cnt].x);
						++cnt;

						results[cnt].bval = Mel_res[cnt].elaplaN;
						results[cnt].X = (float)CCS_UNITS.U_I2E(CCS.ULENGTH, Mel_res[cnt].x);	
						break;
					default:
						break;
				}
			}

			return results;
		}

		/// <summary>
		/// Scales each stored shear by sumV and flips the sign when positive is false.
		/// </summary>
		public PointF[] GetVrdResults(bool noconversion, bool positive, float sumV)
		{
			float sign = 1.0f;
			if(!positive) sign = -1.0f;
			PointF[] results = new PointF[Vrd_res.Length];

			for(int cnt = 0 ; cnt < results.Length ; ++cnt)
			{
				if (!noconversion)    
				{												
					results[cnt].Y = sumV*sign*(float)CCS_UNITS.U_I2E(CCS.UFORCE, Vrd_res[cnt].Y);
					results[cnt].X = (float)CCS_UNITS.U_I2E(CCS.ULENGTH, Vrd_res[cnt].X);
				}
				else 
				{
					results[cnt].Y = sumV*sign*Vrd_res[cnt].Y;
					results[cnt].X = Vrd_res[cnt].X;
				}
			}
			return results;
		}
		
		/// <summary>
		/// Reduces each support record to one value: only the right side at the first edge, only
		/// the left at the last edge, the smaller of the two elsewhere.
		/// </summary>
		public PointF[] GetRwrdResults(bool noconversion)
		{ 
			int nsupp = Rwrd_res.Length;
			PointF[] results = new PointF[nsupp];

			for(int cnt = 0 ; cnt < results.Length ; ++cnt)
			{
				double r_left = (float)Rwrd_res[cnt].Rwrd_l;
				double r_right = (float)Rwrd_res[cnt].Rwrd_r;
				double r_min;

				if(Rwrd_res[cnt].isFirstEdge) 
				{
					r_min = r_right;

				}
				else if(Rwrd_res[cnt].isLastEdge) 
				{
					r_min = r_left;
				}
				else 
				{
					r_min = Math.Min(r_left, r_right);
				}

				if (!noconversion)    
				{												
					results[cnt].Y = (float)CCS_UNITS.U_I2E(CCS.UFORCE, r_min);
					results[cnt].X = (float)CCS_UNITS.U_I2E(CCS.ULENGTH, Rwrd_res[cnt].x);
				}
				else 
				{
					results[cnt].Y = (float)r_min;
					results[cnt].X = (float)Rwrd_res[cnt].x;
				}
			}

			return results;
		}
		
		/// <summary>
		/// Ratio of kernel reaction to resistance per support, 0 where the resistance is near zero;
		/// kernel reactions must be in the same support order.
		/// </summary>
		private PointF[] CalculReactionRatio(int index)
		{
			CalculateRwrd(index);
			int nsupp = Rwrd_res.Length;
			PointF[] r_res = this.GetRwrdResults(true);

			bool error = false;
			PointF[] r_kernel = m_Res.GetReactions(RESULT_SOURCE.Comb_ULS, REACTIONS_SELECTOR.FY, index, out error);

			PointF[] ratio = new PointF[nsupp];
			for (int i = 0; i < Rwrd_res.Length; ++i)
			{
				ratio[i].X = r_res[i].X;
				double Rztmp = 0;
				if(Math.Abs(r_res[i].Y) > m_tol)
					Rztmp = Math.Abs(r_kernel[i].Y / r_res[i].Y);
				ratio[i].Y = (float)Rztmp;
			}
			return ratio;
		}

		public string[] GetReactionRatioStrings()
		{
			return m_interStrs;
		}

		/// <summary>
		/// Envelope over MIXED ULS combinations: the list index is passed as the combination
		/// number, the largest ratio per support is kept with its combination name, and null is
		/// returned when no combination is MIXED.
		/// </summary>
		public PointF[] CalculReactionRatio()
		{
			PointF[] results = null;
			m_interStrs = null;
			bool assigned = false;

			for (int i = 0; i < m_ActiveSlab.ULSCombinations.NumberOfChildren; ++i)
			{
				Combination localComb = (Combination)m_ActiveSlab.ULSCombinations[i];
				if(localComb.Phase == CONSTRUCTION_PHASE.MIXED)
				{					
					PointF[] localResult = this.CalculReactionRatio(i);
					// The first MIXED combination gives the starting values and names all entries.
					if(!assigned)
					{
						m_interStrs = new string[localResult.Length];
						for (int j = 0; j < m_interStrs.Length; ++j )
						{
							m_interStrs[j] = localComb.Name;
						}
						results = (PointF[])localResult.Clone();
						assigned = true;
					}
					else
					{
						for (int j = 0; j < results.Length; ++j)
						{
							if(results[j].Y < localResult[j].Y)
							{
								results[j].Y = localResult[j].Y;

								m_interStrs[j] = localComb.Name;
							}
						}
					}
				}				
			}
			return results;
		}

		/// <summary>
		/// For interior supports only: the reaction ratio plus the larger moment ratio at two
		/// consecutive kernel force points from the support on. Example: 0.6 + max(0.3, 0.45) =
		/// 1.05.
		/// </summary>
		public PointF[] CalculInteractedRatio(int index)
		{
			CalculateRwrd(index);
			int nsupp = 0;
			int i;
			for(i = 0 ; i < Rwrd_res.Length ; i++)
			{
				if( !Rwrd_res[i].isFirstEdge && !Rwrd_res[i].isLastEdge)
					nsupp++;
			}
			PointF[] r_res = this.GetRwrdResults(true);

			bool error = false;
			PointF[] r_kernel = m_Res.GetReactions(RESULT_SOURCE.Comb_ULS, REACTIONS_SELECTOR.FY, index, out error);
			
			PointF[] V_res = new PointF[nsupp];

			error = false;
			// The moment points are indexed with the same posMel as the resistance arrays, so they
			// must share the two-points-per-member layout.
			PointF[] V_kernel = m_Res.GetForces(RESULT_SOURCE.Comb_ULS, FORCES_SELECTOR.MZ, index, out error);

			//Mel results
			PointF[] Mpos = this.GetMelResults(SLAB_MEL_SELECTOR.M_Positive, true);
			PointF[] Mneg = this.GetMelResults(SLAB_MEL_SELECTOR.M_Negative, true);

			int state = -1;
			int posMel = 0;
			for(i = 0 ; i < Rwrd_res.Length ; i++)
			{
				if( !Rwrd_res[i].isFirstEdge && !Rwrd_res[i].isLastEdge)
				{
					++state;
					float x;
					// posMel is never reset, so supports must be visited in increasing x.
					V_res[state].X = x = r_res[i].X;
					while(V_kernel[posMel].X < x) ++posMel;
					
					double result, sumFactor1, sumFactor2, ratio;
					result = sumFactor1 = sumFactor2 = ratio = 0;
					
					if(Math.Abs(r_res[i].Y) > m_tol)
						ratio = Math.Abs(r_kernel[i].Y / r_res[i].Y);

					// A positive (hogging) design moment is paired with the negative moment
					// resistance, and any other with the positive one.
					if(V_kernel[posMel].Y > 0.0)
					{
						if(Math.Abs(Mneg[posMel].Y) > m_tol)
							sumFactor1 = Math.Abs(V_kernel[posMel].Y/Mneg[posMel].Y);
					}
					else
					{
						if(Math.Abs(Mpos[posMel].Y) > m_tol)
							sumFactor1 = Math.Abs(V_kernel[posMel].Y/Mpos[posMel].Y);
					}
					
					++posMel;
					
					if(V_kernel[posMel].Y > 0.0)
					{
						if(Math.Abs(Mneg[posMel].Y) > m_tol)
							sumFactor2 = Math.Abs(V_kernel[posMel].Y/Mneg[posMel].Y);
					}
					else
					{
						if(Math.Abs(Mpos[posMel].Y) > m_tol)
							sumFactor2 = Math.Abs(V_kernel[posMel].Y/Mpos[posMel].Y);
					}

					// The reaction and moment terms are added; only the larger of the two moment
					// ratios counts.
					result = ratio + Math.Max(sumFactor1, sumFactor2);
					
					V_res[state].Y = (float)result;
				}
			}
			return V_res;
		}

		/// <summary>
		/// Returns the same array as GetReactionRatioStrings, so it holds the names from the last
		/// aggregation that ran.
		/// </summary>
		public string[] GetInterRatioStrings()
		{
			return m_interStrs;
		}

		/// <summary>
		/// Same envelope as the parameterless CalculReactionRatio, using the interaction ratio per
		/// interior support.
		/// </summary>
		public PointF[] CalculInteractedRatio()
		{	
			PointF[] results = null;
			m_interStrs = null;
			bool assigned = false;

			for (int i = 0; i < m_ActiveSlab.ULSCombinations.NumberOfChildren; ++i)
			{
				Combination localComb = (Combination)m_ActiveSlab.ULSCombinations[i];
				if(localComb.Phase == CONSTRUCTION_PHASE.MIXED)
				{					
					PointF[] localResult = this.CalculInteractedRatio(i);
					if(!assigned)
					{
						m_interStrs = new string[localResult.Length];
						for (int j = 0; j < m_interStrs.Length; ++j )
						{
							m_interStrs[j] = localComb.Name;
						}
						results = (PointF[])localResult.Clone();
						assigned = true;
					}
					else
					{
						for (int j = 0; j < results.Length; ++j)
						{
							if(results[j].Y < localResult[j].Y)
							{
								results[j].Y = localResult[j].Y;

								m_interStrs[j] = localComb.Name;
							}
						}
					}
				}				
			}
			return results;
		}
		


		/// <summary>
		/// The local E = 194 is separate from m_E. The result is 0 unless Ls is positive.
		/// </summary>
		private double CalculateVlRd(string ID, double Ls)
		{	
			double VlRd = 0.0;
			double E = 194;

			Section.SectionType sect = (Section.SectionType)m_Construction.Sections[ID];	
			LanrevanChars_strct lanrevan_values = Prog01(sect.ISheet_t);
			Prog02(ref lanrevan_values);
	

			// Lever arm from the sheeting centroid to the depth hf + ConcreteHeight.
			double e_p = sect.hf + sect.ConcreteHeight - lanrevan_values.zs;

			if(Ls > 0.0) 
				VlRd = E * e_p/ m_gvs * (sect.ISheet_k + sect.ISheet_m * lanrevan_values.Ag / (E * Ls));
			return VlRd;
		}
	}
}
