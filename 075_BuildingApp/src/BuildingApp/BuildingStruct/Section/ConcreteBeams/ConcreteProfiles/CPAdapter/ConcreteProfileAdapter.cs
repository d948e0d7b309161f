namespace BuildingApp.BuildingStruct.Section.ConcreteBeams.ConcreteProfiles.CPAdapter
{
    /// <summary>
    /// modifications for orthogon, TAU and circles
    /// </summary>
    public class ConcreteProfileAdapter
    {

        private double Ax; // x area
        private double Ay; // y area
        private double Az; // z area
        private double Ix; // x moment of inertia
        private double Iy; // y moment of inertia
        private double Iz; // z moment of inertia
        private double h; // height of section

        private double m_x_cog;//center of gravity x
        private double m_y_cog;//center of gravity y

        private ConcreteProfile _profile;
        /**
         * constructor
         */
        public ConcreteProfileAdapter(ConcreteProfile inprof)
        {
            _profile = inprof;
            generate();
        }

        /**
         * generate parameters out of profile
		 * orthogon, TAU or circle will be taken into account
         */
	
        void generate()
        {
            // Everything is reset first so an unknown profile type or a rejected shape yields
            // zeros, not stale values.
            Ax = Ay = Az = Ix = Iy = Iz = h = 0;
            h = _profile.ProfileHeight();
            if (_profile is ConcreteProfileORTH)
            {
                _generateORTHO(_profile as ConcreteProfileORTH);
            }
            else if (_profile is ConcreteProfileTAU)
            {
                _generateTAU(_profile as ConcreteProfileTAU);
            }
            else if (_profile is ConcreteProfileCIRC)
            {
                _generateCIRC(_profile as ConcreteProfileCIRC);
            }
        }

        private void _generateTAU(ConcreteProfileTAU prof)
        {
            // The T shape is used only with its web in the middle of the flange, the two flange
            // overhangs equal (as Centralize leaves them); otherwise every property stays zero.
            if (prof.B1 != prof.B2)
                return;

            double h = prof.H;
            double b = prof.Bf;
            double _b = prof.Bw;
            double _h = prof.Hf;

            if (b <= 0.0 || h <= 0.0 || _b <= 0.0 || _h <= 0.0)
                return;

            // The web cannot be wider than the flange, nor the flange deeper than the total
            // height.
            if ((b < _b) || (h < _h) )
                return;

            double A1 = (h - _h) * _b;
            double A2 = _h * b;
            double Sum_A = A1 + A2;
			
            //center of gravity

            double c1 = (h - _h) / 2.0;
            double c2 = h - (_h / 2.0);

            // Centroid from the bottom, e.g. h=600, Hf=200, Bw=300, Bf=1000: A1=120000 at 200,
            // A2=200000 at 500, giving z=387.5.
            double z_cog = ((c1 * A1) + (c2 * A2)) / Sum_A;
            m_x_cog = prof.Bf / 2.0;
            m_y_cog = prof.H - z_cog;
            Ax = Sum_A;

            Ay = 0.85 * A2;
            Az = 0.85 * A1;

            //torsion condidition
            double b_b = System.Math.Min(_h, _b);
            // Both factors are the same minimum, so a2 is always 0.15.
            double bb = System.Math.Min(_h, _b);
            double H = (h - _h);


            //Ix 
            double a1 = ((_b * _b) / (4.0 * _h));
            double a2 = 0.15 * (b_b / bb);
            double a3 = 0.3333333333333333 - (0.21 * (_h / b) * (1.0 - (System.Math.Pow(_h, 4) / (12.0 * System.Math.Pow(b, 4)))));
            double a4 = 0.3333333333333333 - (0.105 * (_b / H) * (1.0 - (System.Math.Pow(_b, 4) / (192.0 * System.Math.Pow(H, 4)))));

            double _i1 = b * _h * _h * _h * a3;
            double _i2 = H * _b * _b * _b * a4;

            double _Ix = _i1 + _i2 + (a2 * System.Math.Pow(_b, 4));

            Ix = _Ix;


            //Iy
            double y1 = System.Math.Pow(_b, 3) / 12;
            double y2 = H * y1;
            double y3 = System.Math.Pow(b, 3) / 12;
            double y4 = _h * y3;

            double _Iy = y2 + y4;
            Iy = _Iy;

            //Iz
            double i1 = _b * System.Math.Pow(h - _h, 3) / 12;
            double i2 = b * System.Math.Pow(_h, 3) / 12;
            double i3 = System.Math.Pow((z_cog - c1), 2);
            double i4 = System.Math.Pow((z_cog - c2), 2);

            // Parallel-axis sum: each part's own inertia plus its area times its squared distance
            // to the centroid.
            double _Iz = i1 + (i3 * A1) + (i2 + i4 * A2);
            Iz = _Iz;
        }

        private void _generateORTHO(ConcreteProfileORTH prof)
        {

            double iHeight = prof.Height;

            double iWidth = prof.Width;

            #region//check if orthogon,circ give back
            if (iHeight == 0.0 || iWidth == 0.0) return;
            #endregion


            //profil param

            Ax = iWidth * iHeight;
            // Shear areas use the rectangular factor 5/6 of the gross area.
            Ay = Az = 5 * Ax / 6;

            // cog x and y
            //y => height
            //x=> with
            double _cog_x = 0.5 * (iHeight);
            double _cog_y = 0.5 * (iWidth);
            // The x centroid is half the width and the y centroid half the height; the local names
            // are swapped.
            m_x_cog = _cog_y;
            m_y_cog = _cog_x;

            //Iy
            Iy = (iHeight * iWidth * iWidth * iWidth) / 12;

            //2. Moment - torsionsintertia

            Iz = (iWidth * iHeight * iHeight * iHeight) / 12;

            double _c=System.Math.Max(iHeight, iWidth);
            double _t=System.Math.Min(iHeight, iWidth);
            // Torsion constant for a rectangle from the short/long side ratio, e.g. 300x600:
            // beta=0.5, f1 is about 0.687, Ix is about 0.687*600*300^3/3.
            double beta=_t/_c;

            double f1 = (1 - 0.63 * beta + 0.052 * System.Math.Pow(beta, 5));
            double f2 = f1 * _c * (System.Math.Pow(_t, 3));

            Ix = (f2 / 3) ;
        }

        private void _generateCIRC(ConcreteProfileCIRC prof)
        {
            // iHeight is the diameter and iWidth the radius, despite the names.
            double iHeight = prof.Radius * 2.0;

            double iWidth = prof.Radius;

            #region//check if orthogon,circ give back
            if (iHeight == 0.0) return;
            #endregion

            //profil param Iz = Iy
            Ax = System.Math.PI * iWidth * iWidth;

            Ay = Az = 2* iWidth * iWidth;

            // cog x and y
            //y => height
            //x=> with
            m_x_cog = m_y_cog = prof.Radius;

            //Iy
            Iz = (System.Math.PI * iHeight * iHeight * iHeight * iHeight) / 64;
            Iy = Iz;
            //2. Moment - torsionsintertia

            Ix = 2.0*Iz;
        }
        /**
         * accessor of sectionprofile data
         * @param attribute
         * @return
         */

        public double GetProfileAttribute(ProfileAttribute attribute)
        {
            switch (attribute)
            {
                case ProfileAttribute.Ax:
                    return Ax;
                case ProfileAttribute.Ay:
                    return Ay;
                case ProfileAttribute.Az:
                    return Az;
                case ProfileAttribute.h:
                    return h;
                case ProfileAttribute.Ix:
                    return Ix;
                case ProfileAttribute.Iy:
                    return Iy;
                case ProfileAttribute.Iz:
                    return Iz;
            }
            // Attributes with no case here return 0 rather than throwing.
            return 0.0;
        }

        public void GetProfileCOG(ref double x_cog, ref double y_cog)
        {
            x_cog = m_x_cog;
            y_cog = m_y_cog;
        }
    }
}
