using System;
using System.Windows.Forms;

using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.EC4SlabApp;
using EC4_Slab.Construction_Data_Structure.Section;

namespace EC4_Slab.Lanrevan.Calculations
{
	/// <summary>
	/// Nachweise für die Blechkonstruktion.
	/// </summary>
	public class SheetConstructionChecksContainer : EC4_Slab.Lanrevan.Calculations.SheetConstructionsChecksBase
	{
		public SheetConstructionChecksContainer(EC4SlabApplication r_SlabApp) : base(r_SlabApp){}
        #region Neu geprüft
        /// <summary>
        /// Berechnet das negative Biegemoment bei dem die Spannungen im äußeren Rand der Stahlplatte die Streckgrenze erreichen
        /// </summary>
        /// <param name="section"></param>
        /// <param name="elapla"></param>
        /// <returns></returns>
        private double _calculateMelNeg(SectionType section, ref bool elapla)
		{
			// initialization
			elapla = false;
			double M_el = 0;
			double Weff = section.ISheet_Weff_neg;
			// Yield moment from the negative-bending effective section modulus, e.g. Weff = 10000
			// mm³, fyb = 350, m_gm0 = 1.0 gives 3.5e6. elapla is always reset to false here.
			double M_el_neg = Weff * this.m_fyb / m_gm0;
			M_el = M_el_neg;
			return M_el;
		}
		/// <summary>
		/// Berechnet das positive Biegemoment bei dem die Spannung im äußeren Rand der Stahlplatte die Streckgrenze erreicht
		/// </summary>
		/// <param name="section"></param>
		/// <param name="elapla"></param>
		/// <returns></returns>
		private double _calculateMelPos(SectionType section, ref bool elapla)
		{
			// initialization
			elapla = false;
			double M_el = 0;
			double Weff = section.ISheet_Weff_pos;
			// Same as the negative case but with ISheet_Weff_pos; elapla is always returned false.
			double M_el_pos = Weff * this.m_fyb / m_gm0;
			M_el = M_el_pos;
			return M_el;
		}
		/// <summary>
		/// Berechnet die elastischen Biegemomente eines Querschnitts.
		/// </summary>
		/// <param name="ID"></param>
		/// <param name="Mel_pos"></param>
		/// <param name="elapla_pos"></param>
		/// <param name="Mel_neg"></param>
		/// <param name="elapla_neg"></param>
		protected override void CalculateMelastic(string ID, ref double Mel_pos, ref bool elapla_pos, ref double Mel_neg, ref bool elapla_neg)
		{
			SectionType section = (SectionType)this.m_Construction.Sections[ID];

			// Outputs are reset first so callers never see values from an earlier section.
			Mel_pos = Mel_neg = 0;
			elapla_pos = elapla_neg = false;

			Mel_neg = this._calculateMelNeg(section, ref elapla_neg);
			Mel_pos = this._calculateMelPos(section, ref elapla_pos);
		}
        
        /// <summary>
        /// Berechnet den Verblockungswiderstand unter einer Einzellast
        /// </summary>
        /// <param name="section"></param>
        /// <param name="Ved_l"></param>
        /// <param name="Ved_r"></param>
        /// <param name="ss"></param>
        /// <param name="edgeSupp"></param>
        /// <returns></returns>
        private double _calculateRwrd(SectionType section, double Ved_l, double Ved_r, double ss, bool edgeSupp)
		{
			double VedTimes2;

            double h = section.ISheet_H;//todays hw
			// Only the steel core takes load, so the metallic coating is subtracted from the
			// nominal thickness.
			double t = section.ISheet_t - section.ISheet_tmetallic_coating;
			// bw is half of (bwe - tw), e.g. bwe = 60, tw = 10 gives bw = 25.
			double bw = (section.ISheet_bwe - section.ISheet_tw) / 2.0;//todays bs
            // A web with no horizontal projection is given zero resistance instead of going on
            // with the angle and formula below.
            if (bw <= m_tol)
            {
                return 0;
            }
            double theta = Math.Atan(h / bw);
			double Rwrd = 0;
			double r = section.ISheet_r;
			// Edge-supported webs keep the fixed ssd of 10 and the smaller coefficient 0.075.
			double ssd = 10;
			double gumax = 0.075;
			double eta, X, Y;
			// ssd calculation for part without end support
			if (edgeSupp == false)
			{
				gumax = 0.15;
				// calculate eta
				eta = 0;
				X = Math.Abs(Ved_l);
				Y = Math.Abs(Ved_r);
				// With both shears near zero eta stays 0, so there is no division by a zero sum.
				if (((X + Y) > m_tol))
				{
					// eta runs from 0 for equal shears on both sides to 1 when one side carries
					// all of it.
					eta = Math.Abs(X - Y) / (X + Y);
				}
				ssd = Interpol(0.2, ss, 0.3, 10, eta);
			}
			// ssd is capped at 200 whatever the interpolation returns.
			if ((ssd > 200))
			{
				ssd = 200;
			}
			double zw;
			// Example: ssd = 10, t = 1 gives zw = 0.5 + sqrt(0.2) ≈ 0.947.
			zw = 0.5 + Math.Sqrt(0.02 * ssd / t);
			Rwrd = gumax * t * t * Math.Sqrt(this.m_fyb * this.m_E) * (1 - 0.1 * Math.Sqrt(r / t))
				* zw * (2.4 + Math.Pow(theta / (Math.PI / 2), 2)) / this.m_gm1;
			// The single-web value is doubled before it is returned.
			VedTimes2 = 2 * Rwrd;
			return VedTimes2;
		}
		/// <summary>
		/// Berechnet den Verblockungswiderstand unter einer Einzellast
		/// </summary>
		/// <param name="ss">Subsupportdistance</param>
		/// <param name="Ved_l"></param>
		/// <param name="Ved_r"></param>
		/// <param name="SID_l"></param>
		/// <param name="SID_r"></param>
		/// <param name="ledge"></param>
		/// <param name="redge"></param>
		/// <param name="res_l"></param>
		/// <param name="res_r"></param>
		protected override void CalculateRwrd(double ss, double Ved_l, double Ved_r, string SID_l, string SID_r, bool ledge, bool redge, ref double res_l, ref double res_r)
		{
			// A side lying on an edge is not computed and its result is left unchanged.
			if (ledge == false)
			{
				SectionType sl = (SectionType)this.m_Construction.Sections[SID_l];
				res_l = _calculateRwrd(sl, Ved_l, Ved_r, ss, redge);
			}
			if (redge == false)
			{
				SectionType sr = (SectionType)this.m_Construction.Sections[SID_r];
				res_r = _calculateRwrd(sr, Ved_l, Ved_r, ss, ledge);
			}
		}
		/// <summary>
		/// Berechnet den Schubbeulwiderstand für einen Querschnitt
		/// </summary>
		/// <param name="section"></param>
		/// <returns></returns>
        private double _calculateVrd(SectionType section)
        {
            // initialization
            double Vrd;
            //collect data

            double H = section.ISheet_H;//todays hw
            double t = section.ISheet_t - section.ISheet_tmetallic_coating;
            double bw = (section.ISheet_bwe - section.ISheet_tw) / 2.0;//todays bs
            if (bw <= m_tol)
            {
                return 0;
            }
            double theta = Math.Atan(H / bw);


            double sw = H / Math.Sin(theta);
            double Rw = 0;
            // Zero core thickness would divide by zero in the slenderness, so zero resistance is
            // returned.
            if (t < m_tol)
            {
                return 0;
            }
            // The limits 0.83 and 1.40 join the three branches almost seamlessly. At 0.83,
            // 0.48/0.83 ≈ 0.578 against 0.58. At 1.40, 0.48/1.40 ≈ 0.343 against 0.67/1.96 ≈
            // 0.342.
            double sl_rel = 0.346 * sw / t * Math.Sqrt(this.m_fyb / this.m_E);
            double fcw = 0;
            if (sl_rel <= 0.83)
                fcw = 0.58 * m_fyb;
            if ((sl_rel > 0.83) && (sl_rel < 1.40))
                fcw = 0.48 * this.m_fyb / sl_rel;
            if (sl_rel >= 1.40)
                fcw = 0.67 * this.m_fyb / (sl_rel * sl_rel);
            Rw = (H / Math.Sin(theta)) * t * fcw / this.m_gm0;
            // As with local crushing, the single-web value is doubled.
            Vrd = Rw * 2;
            return Vrd;
        }
		/// <summary>
		/// Berechnet den Schubbeulwiderstand für einen Querschnitt
		/// </summary>
		/// <param name="ID"></param>
		/// <param name="Vrd"></param>
		protected override void CalculateVrd(string ID, ref double Vrd)
		{
			SectionType section = (SectionType)this.m_Construction.Sections[ID];
			Vrd = _calculateVrd(section);
		}
        #endregion
     
	}
}
