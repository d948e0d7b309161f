/*
 * Holds the inputs a building wizard collects: a three-direction grid geometry plus beam, column
 * and slab settings. Each direction of the grid keeps its spacing as a list of span lengths. In
 * the default mode, setting the overall length or the span count refills that list with equal
 * spans. In custom mode the list is filled from a DataTable instead, and the length and span count
 * are read back from it. Each part has its own Valid check, and geometry validity needs all three
 * directions to pass.
 */
using System;
using System.Collections;
using System.Data;

using BasicOperations;

namespace BuildingWizard
{
	public class BuildingWizardBase
	{
		public BuildingWizardBase()
		{
		}

		#region Fields
		private WizGeometry		m_wzGeometry		= new WizGeometry();
		private WizBeamData		m_wzPrimaryBeam		= new WizBeamData();
		private WizBeamData		m_wzSecondaryBeam	= new WizBeamData();
		private WizColumnData	m_wzColumn			= new WizColumnData();
		private WizSlabData		m_wzSlab			= new WizSlabData();
		#endregion

		#region Properties
		public WizGeometry Geometry { get { return m_wzGeometry; } set { m_wzGeometry = value; } }
		public WizBeamData PrimaryBeam { get { return m_wzPrimaryBeam; } set { m_wzPrimaryBeam = value; } }
		public WizBeamData SecondaryBeam { get { return m_wzSecondaryBeam; } set { m_wzSecondaryBeam = value; } }
		public WizColumnData Column { get { return m_wzColumn; } set { m_wzColumn = value; } }
		public WizSlabData Slab { get { return m_wzSlab; } set { m_wzSlab = value; } }
		#endregion

		#region Embedded classes
		public class WizGeometry
		{
			/// <summary>
			/// One grid direction. The ArrayList m_a holds the individual span lengths. When Custom
			/// is false, m_fLength and m_nSpans drive the list. When Custom is true, the list is
			/// the source and those two fields are ignored when read. Switching Custom does not
			/// refill the list by itself.
			/// </summary>
			public class WizGeomDir
			{
				#region Fields
				private bool		m_bCustom;
				private double		m_fLength;
				private int			m_nSpans;
				#endregion
				#region Properties
				public bool Custom { get { return m_bCustom; } set { m_bCustom = value; } }
				#endregion
				#region Public methods
				public ArrayList ReadOnlyArray() { return ArrayList.ReadOnly(m_a); }
				public double ArraySum() { double fSum = 0; foreach (double f in m_a) fSum += f; return fSum; }
				#endregion
				#region Properties II
				/// <summary>
				/// Setting Length while not custom regenerates the list from the new length and the
				/// stored span count. For example, Length 5000 with Spans 2 gives [2500, 2500]. In
				/// custom mode the setter only stores the value, and the getter returns the list
				/// sum.
				/// </summary>
				public double Length { get { return m_bCustom ? ArraySum() : m_fLength; } set { m_fLength = value; if (!Custom) FillArray(true); } }
				/// <summary>
				/// The custom span count is the number of list entries. Setting it in default mode
				/// refills the list using the stored length.
				/// </summary>
				public int Spans { get { return m_bCustom ? m_a.Count : m_nSpans; } set { m_nSpans = value; if (!Custom) FillArray(true); } }
				public double[] CopyCoords()
				{
					double[] dd = new double[m_a.Count];
					for (int i = 0; i < m_a.Count; i++) dd[i] = (double)m_a[i];
					return dd;
				}
				public double[] MakeAbsCoords()
				{
					double[] dd = new double[m_a.Count + 1];
					// Yields one more entry than there are spans, as cumulative positions starting
					// at zero. For example, [2500, 2500] becomes [0, 2500, 5000].
					double f = 0; for (int i = 0; i < m_a.Count + 1; i++) { dd[i] = f; if (i < m_a.Count) f += (double)m_a[i]; }
					return dd;
				}
				#endregion
				#region Array handling methods
				public void FillArray(bool bClear)
				{
					FillArrayList(m_fLength, m_nSpans, bClear);
				}
				private void FillArrayList(double dim, int n, bool bClear)
				{
					if (bClear) m_a.Clear();
					// If n is zero, for instance when Length is set before Spans, the division
					// gives a non-finite value but the loop adds nothing, so the list ends up
					// empty.
					double d = dim / n;
					for (int i = 0; i < n; i++) m_a.Add(d);
				}
				public void FillArrayList(DataTable dt, int col)
				{
					if (dt == null || col < 0 || col >= dt.Columns.Count) return;
					// Cells are stored as raw objects. ArraySum, CopyCoords and MakeAbsCoords cast
					// each one to double, so the column must hold double values.
					m_a.Clear(); foreach (DataRow dr in dt.Rows) m_a.Add(dr[col]);
				}
				public void FillDataTable(DataTable dt)
				{
					// Clears the table first, then writes one row per span as (index, length), so
					// the table needs at least two columns in that order.
					dt.Clear(); for (int i = 0; i < m_a.Count; i++) dt.Rows.Add(new object[] { i, m_a[i] });
				}
				#endregion

				#region Data members
				private ArrayList	m_a = new ArrayList(10);
				#endregion

				public bool Valid()
				{
					// A custom direction is valid when its spans add up to more than zero.
					// Otherwise both the length and the span count must be positive.
					return Custom ? (ArraySum() > 0) : ((m_fLength > 0) && (m_nSpans > 0));
				}
			}

			#region Fields
			private bool		m_bGroundFloorPresent	= true;
			private WizGeomDir	m_wzX					= new WizGeomDir();
			private WizGeomDir	m_wzY					= new WizGeomDir();
			private WizGeomDir	m_wzFloors				= new WizGeomDir();
			#endregion
			#region Properties
			public bool CustomX					{ get { return m_wzX.Custom;	} set { m_wzX.Custom		= value; } }
			public bool CustomY					{ get { return m_wzY.Custom;	} set { m_wzY.Custom		= value; } }
			public bool CustomFloors			{ get { return m_wzFloors.Custom;	} set { m_wzFloors.Custom= value; } }

			public double Height				{ get { return m_wzFloors.Length;	} set { m_wzFloors.Length	= value; } }
			public double Width					{ get { return m_wzX.Length;	} set { m_wzX.Length		= value; } }
			public double Depth					{ get { return m_wzY.Length;	} set { m_wzY.Length		= value; } }

			public int SpansX					{ get { return m_wzX.Spans;	} set { m_wzX.Spans		= value; } }
			public int SpansY					{ get { return m_wzY.Spans;	} set { m_wzY.Spans		= value; } }
			public int Floors					{ get { return m_wzFloors.Spans;	} set { m_wzFloors.Spans= value; } }

			public bool GroundFloorPresent		{ get { return m_bGroundFloorPresent; } set { m_bGroundFloorPresent = value; } }

			/// <summary>
			/// ArrayList.ReadOnly returns a wrapper over the live list, so later refills show
			/// through it.
			/// </summary>
			public ArrayList ArrayX				{ get { return m_wzX.ReadOnlyArray(); } }
			public ArrayList ArrayY				{ get { return m_wzY.ReadOnlyArray(); } }
			public ArrayList ArrayFloors			{ get { return m_wzFloors.ReadOnlyArray(); } }
			#endregion

			#region Public methods
			public void FillArrayX	  (bool bClear) { m_wzX.FillArray(bClear);		}
			public void FillArrayY	  (bool bClear) { m_wzY.FillArray(bClear);		}
			public void FillArrayFloors	  (bool bClear) { m_wzFloors.FillArray(bClear);	}
			public void FillDataTableX(DataTable dt) { m_wzX.FillDataTable(dt);		}
			public void FillDataTableY(DataTable dt) { m_wzY.FillDataTable(dt);		}
			public void FillDataTableFloors(DataTable dt) { m_wzFloors.FillDataTable(dt);	}
			public void FillArrayX	  (DataTable dt, int col) { m_wzX.FillArrayList(dt, col);		}
			public void FillArrayY	  (DataTable dt, int col) { m_wzY.FillArrayList(dt, col);		}
			public void FillArrayFloors(DataTable dt, int col) { m_wzFloors.FillArrayList(dt, col);	}
			public double ArraySumX	() { return m_wzX.ArraySum(); }
			public double ArraySumY	() { return m_wzY.ArraySum(); }
			public double ArraySumFloors() { return m_wzFloors.ArraySum(); }
			public double [] MakeAbsCoordsX		() { return m_wzX.MakeAbsCoords(); }
			public double [] MakeAbsCoordsY		() { return m_wzY.MakeAbsCoords(); }
			public double [] MakeAbsCoordsFloors() { return m_wzFloors.MakeAbsCoords(); }
			public double [] CopyCoordsX		() { return m_wzX.CopyCoords(); }
			public double [] CopyCoordsY		() { return m_wzY.CopyCoords(); }
			public double [] CopyCoordsFloors	() { return m_wzFloors.CopyCoords(); }
			#endregion

			/// <summary>
			/// Refills all three lists from the stored length and span count. FillArray does not
			/// check Custom, so this also overwrites custom lists.
			/// </summary>
			public void GenerateGrid()
			{
				FillArrayX(true);
				FillArrayY(true);
				FillArrayFloors(true);
			}

			public bool Valid()
			{
				return m_wzX.Valid() && m_wzY.Valid() && m_wzFloors.Valid();
			}
		}

		public class WizSection
		{
			private string		m_sCatalog;
			private string		m_sProfile;

			public string Catalog { get { return m_sCatalog; } set { m_sCatalog = value; } }
			public string Profile { get { return m_sProfile; } set { m_sProfile = value; } }

			/// <summary>
			/// With catalog "IPE" and profile "IPE140" this gives "IPE [IPE140]". If either part is
			/// null or empty it gives "...".
			/// </summary>
			public string GetSectionName() { return Valid() ? (Catalog + " [" + Profile + "]") : "..."; }
			public bool Valid() { return Catalog != null && Catalog != string.Empty && Profile != null && Profile != string.Empty; }
		}

		public class WizBeamData
		{
			private WizSection	m_Section	= new WizSection();
			public WizSection Section { get { return m_Section; } set { m_Section = value; } }

			public bool Valid() { return Section.Valid(); }
		}

		public class WizColumnData
		{
			private WizSection	m_Section	= new WizSection();
			public WizSection Section { get { return m_Section; } set { m_Section = value; } }

			public bool Valid() { return Section.Valid(); }
		}

		public class WizSlabData
		{
			private double	m_fThickness;
			public double Thickness { get { return m_fThickness; } set { m_fThickness = value; } }
			/// <summary>
			/// A thickness of zero or below, including the unset default, fails validation.
			/// </summary>
			public bool Valid() { return m_fThickness > 0; }
		}
		#endregion
	}
}
