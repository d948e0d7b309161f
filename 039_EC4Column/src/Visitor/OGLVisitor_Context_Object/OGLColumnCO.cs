/*
 * Computes and caches the point data needed to draw one column's cross-section with OpenGL. The
 * constructor fills fixed index tables, preallocates the 24 steel vectors and reserves two display
 * list names. GenerateGeometry looks up the column's SectionType by Section_ID, fills the concrete
 * outline, then fills the steel points for the section's steel type. Arrays are created on first
 * use and overwritten on later calls, so only the arrays for the current section types hold
 * current data.
 */
using System;
using EC4;
using EC4.BaseTypes;
using EC4_Column.Construction_Data_Structure;
using EC4_Column.Construction_Data_Structure.Composite_Children;
using EC4_Column.Construction_Data_Structure.Section;

namespace EC4_Column.Visitor.OGLVisitor_Context_Object
{
	/// <summary>
	/// Summary description for COConstruction.
	/// </summary>
	public class OGLColumnCO
	{
		//	proto 09.07.2002.1400.c
		//rectangular sections variables
		public int[,] rec;
		/// <summary>
		/// Four (x, y) corners of a rectangular concrete outline, in the order (-,+), (+,+), (+,-),
		/// (-,-).
		/// </summary>
		public double[,] CSect;
		/// <summary>
		/// Points 0–11 are the twelve profile points at the column's Length, and 12–23 are the same
		/// profile points at 0.
		/// </summary>
		public Global_Classes.Vector[] Sv;
		/// <summary>
		/// Each row holds four indices into Sv, all in the range 0–23.
		/// </summary>
		public int[,] Srec;

		//	proto 15.07.2002.1700.c
		//variables for ToolRender features
		public double[,] RectSect;
		/// <summary>
		/// Rows 0..n hold the outer circle and rows n+1..2n+1 the inner circle, with n = 1000.
		/// </summary>
		public double[,] RoundSect;
		public double[,] RoundConcSect;
		/// <summary>
		/// Both names stay 0 until the constructor reserves them with glGenLists.
		/// </summary>
		public uint OpaqueDisplayList = 0;
		public uint TransparentDisplayList = 0;
		//r-construction
		private Construction_Data_Structure.Construction r_Construction;

		public OGLColumnCO(Construction rConstruction)
		{
			r_Construction = rConstruction;
			// Six rows of four indices, each in the range 0–7.
			rec = new int[6,4];
			rec[0,0] = 1; rec[0,1] = 0; rec[0,2] = 4; rec[0,3] = 5;
			rec[1,0] = 3; rec[1,1] = 2; rec[1,2] = 6; rec[1,3] = 7;
			rec[2,0] = 0; rec[2,1] = 3; rec[2,2] = 7; rec[2,3] = 4;
			rec[3,0] = 2; rec[3,1] = 1; rec[3,2] = 5; rec[3,3] = 6;
			rec[4,0] = 0; rec[4,1] = 1; rec[4,2] = 2; rec[4,3] = 3;
			rec[5,0] = 5; rec[5,1] = 4; rec[5,2] = 7; rec[5,3] = 6;

			//initialization of array
			Sv = new Global_Classes.Vector[24];

			// GenerateGeometry updates these vectors in place with Set, so they are allocated only
			// once here.
			for (int i=0;i<24;i++)
			{
				Sv[i] = new Global_Classes.Vector(0,0,0);
			}

			Srec = new int[,]{{1,0,12,13}, {0,11,23,12}, {11,10,22,23}, {10,9,21,22},
							  {9,8,20,21}, {8,7,19,20}, {2,1,13,14}, {3,2,14,15},
							  {4,3,15,16}, {5,4,16,17}, {6,5,17,18}, {0,1,2,11},
							  {3,4,9,10}, {8,5,6,7}, {13,12,23,14}, {15,22,21,16},
							  {17,20,19,18}, {7,6,18,19}};

			// Each glGenLists(1) call reserves one display list name, and it needs a current
			// OpenGL context when the object is constructed.
			OpaqueDisplayList = OpenGL.GL.glGenLists(1);
			TransparentDisplayList = OpenGL.GL.glGenLists(1);
		}
        
		public void GenerateGeometry(Column host)
		{
			SectionType col_Section;

			// Sections is indexed by the column's Section_ID, and the result is cast to
			// SectionType.
			col_Section = (SectionType)r_Construction.Sections[host.Section_ID];

			// The concrete outline is computed first and independently of the steel switch, so a
			// section updates both its concrete and its steel arrays.
			CalculateConcretePoints(host);
			switch (col_Section.SteelType)			
			{
				case COLUMN_STEEL_SECTION_TYPE.I_STANDARD:
				case COLUMN_STEEL_SECTION_TYPE.I_WELDED:
					SteelSectionProfileBase sProfileBase;

					sProfileBase = col_Section.SteelProfile;

					// Row i of SSect gives the point's second component from column 1 and its
					// third from column 0. Its first component is host.Length for points 0–11 and
					// 0 for points 12–23.
					Sv[0].Set(host.Length,sProfileBase.SSect[0,1],sProfileBase.SSect[0,0]);
					Sv[1].Set(host.Length,sProfileBase.SSect[1,1],sProfileBase.SSect[1,0]);
					Sv[2].Set(host.Length,sProfileBase.SSect[2,1],sProfileBase.SSect[2,0]);
					Sv[3].Set(host.Length,sProfileBase.SSect[3,1],sProfileBase.SSect[3,0]);
					Sv[4].Set(host.Length,sProfileBase.SSect[4,1],sProfileBase.SSect[4,0]);
					Sv[5].Set(host.Length,sProfileBase.SSect[5,1],sProfileBase.SSect[5,0]);
					Sv[6].Set(host.Length,sProfileBase.SSect[6,1],sProfileBase.SSect[6,0]);
					Sv[7].Set(host.Length,sProfileBase.SSect[7,1],sProfileBase.SSect[7,0]);
					Sv[8].Set(host.Length,sProfileBase.SSect[8,1],sProfileBase.SSect[8,0]);
					Sv[9].Set(host.Length,sProfileBase.SSect[9,1],sProfileBase.SSect[9,0]);
					Sv[10].Set(host.Length,sProfileBase.SSect[10,1],sProfileBase.SSect[10,0]);
					Sv[11].Set(host.Length,sProfileBase.SSect[11,1],sProfileBase.SSect[11,0]);
					Sv[12].Set(0d,sProfileBase.SSect[0,1],sProfileBase.SSect[0,0]);
					Sv[13].Set(0d,sProfileBase.SSect[1,1],sProfileBase.SSect[1,0]);
					Sv[14].Set(0d,sProfileBase.SSect[2,1],sProfileBase.SSect[2,0]);
					Sv[15].Set(0d,sProfileBase.SSect[3,1],sProfileBase.SSect[3,0]);
					Sv[16].Set(0d,sProfileBase.SSect[4,1],sProfileBase.SSect[4,0]);
					Sv[17].Set(0d,sProfileBase.SSect[5,1],sProfileBase.SSect[5,0]);
					Sv[18].Set(0d,sProfileBase.SSect[6,1],sProfileBase.SSect[6,0]);
					Sv[19].Set(0d,sProfileBase.SSect[7,1],sProfileBase.SSect[7,0]);
					Sv[20].Set(0d,sProfileBase.SSect[8,1],sProfileBase.SSect[8,0]);
					Sv[21].Set(0d,sProfileBase.SSect[9,1],sProfileBase.SSect[9,0]);
					Sv[22].Set(0d,sProfileBase.SSect[10,1],sProfileBase.SSect[10,0]);
					Sv[23].Set(0d,sProfileBase.SSect[11,1],sProfileBase.SSect[11,0]);
					break;
				case COLUMN_STEEL_SECTION_TYPE.RECTANGULAR_STANDARD:
					// The array is allocated on first use and reused on later calls.
					if (RectSect==null)
					{
						RectSect = new double[10,2];
					}

					Rectangular_ColumnProfile colProf = (Rectangular_ColumnProfile)col_Section.SectionProfile;
					Rectangular_SectionProfileBase sProf = (Rectangular_SectionProfileBase)col_Section.SteelProfile;

					double b,h,t;
					b=sProf.b;
					h=sProf.h;
					t=sProf.t;
			
					// For example, with b=200, h=100 and t=10, the outer corners 5–8 are (100,50),
					// (100,-50), (-100,-50) and (-100,50). The inner corners 0–3 are (90,40),
					// (-90,40), (-90,-40) and (90,-40), and points 4 and 9 are both (90,50).
					RectSect[9,0]=b/2-t;
					RectSect[9,1]=h/2;
					RectSect[8,0]=-b/2;
					RectSect[8,1]=h/2;
					RectSect[7,0]=-b/2;
					RectSect[7,1]=-h/2;
					RectSect[6,0]=b/2;
					RectSect[6,1]=-h/2;
					RectSect[5,0]=b/2;
					RectSect[5,1]=h/2;
					RectSect[4,0]=b/2-t;
					RectSect[4,1]=h/2;
					RectSect[3,0]=b/2-t;
					RectSect[3,1]=-(h/2-t);
					RectSect[2,0]=-(b/2-t);
					RectSect[2,1]=-(h/2-t);
					RectSect[1,0]=-(b/2-t);
					RectSect[1,1]=h/2-t;
					RectSect[0,0]=b/2-t;
					RectSect[0,1]=h/2-t;
					break;
				case COLUMN_STEEL_SECTION_TYPE.ROUND_STANDARD:
					int n = 1000;
					double twopi,theta;

					if (RoundSect==null)
					{
						// With n=1000 the array has 2002 rows. Each circle gets 1001 points
						// because the loop runs i = 0..n inclusive, so theta 0 and theta 2π give a
						// repeated closing point.
						RoundSect = new double[n*2+2,2];
					}

					Round_ColumnProfile coProf = (Round_ColumnProfile)col_Section.SectionProfile;
					Round_SectionProfileBase sPr = (Round_SectionProfileBase)col_Section.SteelProfile;

					double R1,R2;
					// R1 is the outer radius d/2 and R2 the inner radius d/2 − t. For example,
					// d=200 and t=10 give 100 and 90.
					R1 = sPr.d/2;
					R2 = sPr.d/2-sPr.t;


					for(int i = 0; i<=n; i++)
					{
						twopi = 2*Math.PI;
						theta = (double)i /(double)n*twopi;
						RoundSect[i,0]=(R1*Math.Sin(theta));
						RoundSect[i,1]=(R1*Math.Cos(theta));
						// The inner circle's x is negated, so it runs in the opposite direction to
						// the outer one.
						RoundSect[i+n+1,0]=(-(R2*Math.Sin(theta)));
						RoundSect[i+n+1,1]=(R2*Math.Cos(theta));
					}
					break;
			}
		}

		protected void CalculateConcretePoints(Column host)
		{
			double cov;
			// For partially enclosed sections the concrete outline sits cov inside the steel's
			// outer edge on each side.
			cov = 0.5;
			
			SectionType col_Section;

			col_Section = (SectionType)r_Construction.Sections[host.Section_ID];

			//calculating concrete points
			if (CSect == null)
			{
				CSect = new double[4,2];
			}


			// Section types not matched here leave CSect holding whatever the previous call wrote.
			switch (col_Section.Type)
			{
				case COLUMN_SECTION_TYPE.I_ENCLOSED:
					I_Enclosed_ColumnProfile eProf = (I_Enclosed_ColumnProfile)col_Section.SectionProfile;

					// For a fully enclosed section the concrete rectangle comes from the section
					// profile's b_c and h_c, not from the steel profile.
					CSect[0,0] = -eProf.b_c/2;
					CSect[0,1] = eProf.h_c/2;
					CSect[1,0] = eProf.b_c/2;
					CSect[1,1] = eProf.h_c/2;
					CSect[2,0] = eProf.b_c/2;
					CSect[2,1] = -eProf.h_c/2;
					CSect[3,0] = -eProf.b_c/2;
					CSect[3,1] = -eProf.h_c/2;
					break;

				case COLUMN_SECTION_TYPE.I_PARTIALLY_ENCLOSED:
					I_SectionProfileBase iSect = (I_SectionProfileBase)col_Section.SteelProfile;

					// For example, b=200 and h=300 give corners at x = ±99.5 and y = ±149.5.
					CSect[0,0] = -(iSect.b/2-cov);
					CSect[0,1] = iSect.h/2-cov;
					CSect[1,0] = iSect.b/2-cov;
					CSect[1,1] = iSect.h/2-cov;
					CSect[2,0] = iSect.b/2-cov;
					CSect[2,1] = -(iSect.h/2-cov);
					CSect[3,0] = -(iSect.b/2-cov);
					CSect[3,1] = -(iSect.h/2-cov);
					break;

				case COLUMN_SECTION_TYPE.RECTANGULAR:
					Rectangular_ColumnProfile rProf = (Rectangular_ColumnProfile)col_Section.SectionProfile;
					Rectangular_SectionProfileBase rSect = (Rectangular_SectionProfileBase)col_Section.SteelProfile;

					double b1,h1,t1;
					t1 = rSect.t;
					// This is the tube's inside. For example, b=200 and t=10 give b1=180, so x =
					// ±90.
					b1 = rSect.b - 2*t1;
					h1 = rSect.h - 2*t1;
					CSect[0,0]=-b1/2;
					CSect[0,1]=h1/2;
					CSect[1,0]=b1/2;
					CSect[1,1]=h1/2;
					CSect[2,0]=b1/2;
					CSect[2,1]=-h1/2;
					CSect[3,0]=-b1/2;
					CSect[3,1]=-h1/2;
					break;

				case COLUMN_SECTION_TYPE.ROUND:
					int n = 1000;
					double inR1;
					if (RoundConcSect==null)
					{
						// Unlike RoundSect, this array has exactly n rows.
						RoundConcSect = new double[n,2];
					}

					Round_ColumnProfile cProf = (Round_ColumnProfile)col_Section.SectionProfile;
					Round_SectionProfileBase rsect = (Round_SectionProfileBase)col_Section.SteelProfile;

					double inR2;
					inR2 = rsect.d/2;
					inR1 = rsect.d/2-rsect.t;


					for(int i = 0; i<n; i++)
					{
						double twopi,theta;
						twopi = 2*Math.PI;
						// The divisor 1000 equals n. Because i stops at n−1, the last angle is
						// 999/1000 of a full turn and the first point is not repeated.
						theta = (double)i /(double)1000*twopi;
						RoundConcSect[i,0]=(inR1*Math.Sin(theta));
						RoundConcSect[i,1]=(inR1*Math.Cos(theta));
					}
					break;
			}
		}
	}
}
