/*
 * Builds a right-handed orthonormal frame along a segment and converts coordinates between that
 * frame and global space. E_LocSys stores the three unit axes in SUV[1..9] as consecutive triples.
 * T_LocalToGlobal multiplies by that matrix, and T_GlobalToLocal by its transpose, one global
 * component per call. Local_To_Local chains these through one shared SUV array.
 */
namespace BuildingMath
{
	public static class InstantTransformations
	{
		/// <summary>
		/// Only indices 1 to 9 are used, so BLS and SUV need ten elements; BETA is in radians.
		/// Equal start and end points make SPH zero and every axis component NaN.
		/// </summary>
		public static void E_LocSys(double XINTS,double YINTS,double ZINTS,double XINTE,double YINTE,double ZINTE,double[] BLS,double[] SUV, double FAC, double BETA)
			{
					const double EPS=1E-05;
					double A,B,C,D,F,I,L,M,O,TX,TY,TZ,SPH;
	
				        SPH=System.Math.Sqrt((XINTE-XINTS)*(XINTE-XINTS)+(YINTE-YINTS)*(YINTE-YINTS)+(ZINTE-ZINTS)*(ZINTE-ZINTS));
				        TX=XINTE-XINTS;
				        TY=YINTE-YINTS;
				        TZ=ZINTE-ZINTS;
				        A=TX/SPH;
				        B=TY/SPH;
				        C=TZ/SPH;

				        // A near-vertical segment has no horizontal part, so V below would be
				        // about zero; a fixed frame is used instead, with second axis (-B,0,0) and
				        // third axis (0,0,1).
				        if (System.Math.Abs(System.Math.Abs(B)-1.0) < EPS)
				        {
				            D = -B;
				            F = 0.0;
				            I = 0.0;
				            L = 0.0;
				            M = 0.0;
				            O = 1.0;
				        }
				        else
				        {
				            // The third axis (-C,0,A)/V is horizontal and normal to the segment,
				            // and the second axis completes the frame. For example, start (0,0,0)
				            // and end (2,0,0) give A=1 and V=1, which yields the global X, Y and Z
				            // axes.
				            double U=A*A+C*C;
				            double V=System.Math.Sqrt(U);
				            D=-A*B/V;
				            F=U/V;
				            I=-B*C/V;
				            L=-C/V;
				            M=(double)0.0;
				            O=A/V;
				        }
				        
				        SUV[1]=A;
				        SUV[2]=B;
				        SUV[3]=C;
				        SUV[4]=D;
				        SUV[5]=F;
				        SUV[6]=I;
				        SUV[7]=L;
				        SUV[8]=M;
				        SUV[9]=O;
				        // Turns the second and third axes about the first axis by BETA, and they
				        // stay orthonormal.
				        if (System.Math.Abs(BETA) > 1E-6 ) 
				        {
					        double GOWN=System.Math.Cos(BETA);
					        double HOWN=System.Math.Sin(BETA);
					        SUV[4]=D*GOWN+L*HOWN;
					        SUV[5]=F*GOWN+M*HOWN;
					        SUV[6]=I*GOWN+O*HOWN;
					        SUV[7]=L*GOWN-D*HOWN;
					        SUV[8]=M*GOWN-F*HOWN;
					        SUV[9]=O*GOWN-I*HOWN;
				        }

				        A=(XINTS+XINTE)/2.0;
				        B=(YINTS+YINTE)/2.0;
				        C=(ZINTS+ZINTE)/2.0;
				        BLS[1]=A+SUV[1]*FAC;
				        BLS[2]=B+SUV[2]*FAC;
				        BLS[3]=C+SUV[3]*FAC;
				        BLS[4]=A+SUV[4]*FAC;
				        BLS[5]=B+SUV[5]*FAC;
				        BLS[6]=C+SUV[6]*FAC;
				        BLS[7]=A+SUV[7]*FAC;
				        BLS[8]=B+SUV[8]*FAC;
				        BLS[9]=C+SUV[9]*FAC;
			}

		
			public static void T_LocalToGlobal(double[] Uv, double xl, double yl, double zl, ref double xg, ref double yg, ref double zg)
			{
				  xg=xl*Uv[1]+yl*Uv[4]+zl*Uv[7];
				  yg=xl*Uv[2]+yl*Uv[5]+zl*Uv[8];
				  zg=xl*Uv[3]+yl*Uv[6]+zl*Uv[9];
			}
		
			public static void T_GlobalToLocal(double[] Uv, double Value, int Dir, ref double x, ref double y, ref double z)
			{
				// Dir 4 to 6 fold onto 1 to 3, and any other Dir leaves x, y and z unchanged.
				// Calling with Dir 1, 2 and 3 and summing the three results gives the local
				// coordinates.
				if (Dir>3) 
				{
					Dir=Dir-3;
				}
				switch (Dir)
				{
					case 1:
						x=Value*Uv[1];
						y=Value*Uv[4];
						z=Value*Uv[7];
						break;
					case 2:
						x=Value*Uv[2];
						y=Value*Uv[5];
						z=Value*Uv[8];
						break;
					case 3:
						x=Value*Uv[3];
						y=Value*Uv[6];
						z=Value*Uv[9];
						break;
					default:
						//nothing
						break;
				}
			}
			


			public static void Local_To_Local(double rotaA, double x1a, double y1a, double z1a, double x2a, double y2a, double z2a, double rotaB, double x1b, double y1b, double z1b, double x2b, double y2b, double z2b, double x, double y, double z , ref double X, ref double Y, ref double Z,bool isVector)
			{
				double[] BLS = new double[10]; 
				double[] SUV= new double[10]; 
				double xl=0.0, yl=0.0, zl=0.0;
				double x2 = (double)0.0, y2 = (double)0.0, z2 = (double)0.0;
				// FAC 0 leaves all three BLS points at the midpoint, and only SUV is read. The
				// global point must be computed before SUV is rebuilt for segment B.
				E_LocSys(x1a,y1a,z1a,x2a,y2a,z2a,BLS,SUV,0,rotaA);
				T_LocalToGlobal(SUV,x,y,z,ref xl,ref yl,ref zl);
				// With isVector set, the inputs are offsets from each segment's start point;
				// without it, only the rotations apply. For example, A from (0,0,0) to (1,0,0), B
				// from (5,0,0) to (5,1,0) and local (1,0,0) give global (-4,0,0) relative to B's
				// start, and then (0,4,0).
				if (isVector) 
				{
					xl += x1a;
					yl += y1a;
					zl += z1a;
				}
				E_LocSys(x1b,y1b,z1b,x2b,y2b,z2b,BLS,SUV,0,rotaB);
				T_GlobalToLocal(SUV,isVector ? xl-x1b : xl,1,ref x2,ref y2,ref z2);
				X=x2;
				Y=y2;
				Z=z2;
				T_GlobalToLocal(SUV,isVector ? yl-y1b : yl,2,ref x2,ref y2,ref z2);
				X=X+x2;
				Y=Y+y2;
				Z=Z+z2;
				T_GlobalToLocal(SUV,isVector ? zl-z1b : zl,3,ref x2,ref y2,ref z2);
				X=X+x2;
				Y=Y+y2;
				Z=Z+z2;
			}
		}
	}
