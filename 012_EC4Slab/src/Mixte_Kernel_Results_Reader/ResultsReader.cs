/*
 * Reads the binary MULTS results file of the active slab, which holds each member's plastic
 * resistance moments and lever arms, and turns the values into arrays or plot points. The
 * overridden properties and node lookups give the base class sizes and coordinates from the active
 * slab's meshed model, read fresh on each call. PlotMULTS and GetMULTS both go through ReadMULTS
 * and turn any exception into succeeded = false with an empty array. PlotMULTS converts values
 * from internal to external units, while GetMULTS returns them raw.
 */
using System.Linq;
using System.Drawing;
using Global_Classes;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;

namespace EC4_Slab.Mixte_Kernel_Results_Reader
{
	/// <summary>
	///  Reads the kernel results of the active slab and prepares them for plotting.
	/// </summary>
	public class ResultsReader : ResultsReaderBase
	{

		#region Overrides
		/// <summary>
		/// Each override casts r_Construction to Construction and reads ActiveSlab at call time, so
		/// the counts follow whichever slab is active when asked.
		/// </summary>
		protected override int NodesLength
		{
			get
			{
				return ((Construction)r_Construction).ActiveSlab.MeshedModel.Nodes.Length;
			}
		}

		protected override int NoOfSupports
		{
			get
			{
				return ((Construction)r_Construction).ActiveSlab.Supports.NumberOfChildren;
			}
		}

		protected override int MembersLength
		{
			get
			{
				return ((Construction)r_Construction).ActiveSlab.MeshedModel.Members.Length;
			}
		}

		protected override RUN_TAG run_tag
		{
			get { return ((Construction)r_Construction).ActiveSlab.MeshedModel.RunTag; }
		}

		/// <summary>
		/// Member index i must be within MeshedModel.Members; the coordinate feeds the X of the
		/// plotted points.
		/// </summary>
		protected override double StartNodeCoord(int i)
		{
			return ((Construction)r_Construction).ActiveSlab.MeshedModel.Members[i].StartNode.Coordinate;
		}

		protected override double EndNodeCoord(int i)
		{
			return ((Construction)r_Construction).ActiveSlab.MeshedModel.Members[i].EndNode.Coordinate;
		}

		protected override double Node(int i)
		{
			return ((Construction)r_Construction).ActiveSlab.MeshedModel.Nodes[i];
		}
		#endregion

		public ResultsReader(ConstructionBase rConstruction) : base(rConstruction)
		{ }		

		/// <summary>
		/// File extention .MULTS this methode is used to plot the plastic resistance moments and lever arms along the members
		/// </summary>
		/// <param name="selection"></param>
		/// <param name="succeeded"></param>
		/// <returns></returns>
		public PointF[] PlotMULTS(SLAB_MULTS_SELECTOR selection, out bool succeeded)
		{
			//points are generated in coord, stress units, it will be converted according to public document properties

			//there will be 2 points forming some line per member
			PointF[] pts = new PointF[MembersLength * 2];
			// ptsIndex advances by two per member, so member i fills slots 2i and 2i+1; for 3
			// members pts has 6 entries and member 1 uses indices 2 and 3.
			int ptsIndex = 0;

			succeeded = true;
			SLAB_MULTS[] multsRes;
			try
			{
				multsRes = ReadMULTS(GetPathRoot() + "\\FILE.MULTS", MembersLength);
			}
			catch
			{
				// A failed read returns an empty array rather than pts, so callers must check
				// succeeded before indexing by member.
				succeeded = false;
				return new PointF[0];
			}

			// A selection matching no case returns pts still holding 2 * MembersLength points at
			// (0, 0).
			switch (selection)
			{
				case SLAB_MULTS_SELECTOR.M_Positive:
					for (int i = 0; i < MembersLength; i++)
					{
						// Both ends of a member get the same Mpos, so each member plots as a flat
						// segment from its start node to its end node; Y is converted as a moment,
						// X as a length.
						pts[ptsIndex].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, multsRes[i].Mpos);
						pts[ptsIndex].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						ptsIndex++;
						pts[ptsIndex].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, multsRes[i].Mpos);
						pts[ptsIndex].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						ptsIndex++;
					}
					break;
				case SLAB_MULTS_SELECTOR.M_Negative:
					for (int i = 0; i < MembersLength; i++)
					{
						pts[ptsIndex].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, multsRes[i].Mneg);
						pts[ptsIndex].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						ptsIndex++;
						pts[ptsIndex].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, multsRes[i].Mneg);
						pts[ptsIndex].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						ptsIndex++;
					}
					break;
				case SLAB_MULTS_SELECTOR.Z_Positive:
					for (int i = 0; i < MembersLength; i++)
					{
						// Lever arms are lengths, so both Y and X use the ULENGTH conversion here.
						pts[ptsIndex].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, multsRes[i].Zpos);
						pts[ptsIndex].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						ptsIndex++;
						pts[ptsIndex].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, multsRes[i].Zpos);
						pts[ptsIndex].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						ptsIndex++;
					}
					break;
				case SLAB_MULTS_SELECTOR.Z_Negative:
					for (int i = 0; i < MembersLength; i++)
					{
						pts[ptsIndex].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, multsRes[i].Zneg);
						pts[ptsIndex].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						ptsIndex++;
						pts[ptsIndex].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, multsRes[i].Zneg);
						pts[ptsIndex].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						ptsIndex++;
					}
					break;
			}
			return pts;
		}

		/// <summary>
		/// Returns unconverted values, one per member; the envelope generator divides member end
		/// moments by these values.
		/// </summary>
		public SLAB_MULTS[] GetMULTS(out bool succeeded)
		{
			succeeded = true;
			try
			{
				return ReadMULTS(GetPathRoot() + "\\FILE.MULTS", MembersLength);
			}
			catch
			{
				succeeded = false;
				return new SLAB_MULTS[0];
			}
		}

		/// <summary>
		/// Gets MULTS results from *.MULTS file.
		/// File MULTS contains the plastic resistance of the members. No units specified - will be decided by the document!
		/// </summary>
		/// <param name="FILE_NAME"></param>
		/// <param name="noMembers"></param>
		/// <returns></returns>
		protected SLAB_MULTS[] ReadMULTS(string FILE_NAME, int noMembers)
		{
			// If the file does not exist, the array of default zero records is returned without an
			// exception, so succeeded stays true.
			SLAB_MULTS[] MULTSRes = new SLAB_MULTS[noMembers];
			if (System.IO.File.Exists(FILE_NAME))
			{
				System.IO.FileStream MULTSStr = new System.IO.FileStream(FILE_NAME, System.IO.FileMode.Open, System.IO.FileAccess.Read);
				System.IO.BinaryReader MULTSReader = new System.IO.BinaryReader(MULTSStr);
				// Each record is one 32-bit integer followed by four 32-bit floats, 20 bytes in
				// all; a file with fewer than noMembers records throws EndOfStreamException, which
				// the callers catch.
				for (int i = 0; i < noMembers; i++)
				{
					// The leading integer of each record is read only to step past it.
					MULTSReader.ReadInt32();
					MULTSRes[i].Mpos = MULTSReader.ReadSingle();
					MULTSRes[i].Zpos = MULTSReader.ReadSingle();
					MULTSRes[i].Mneg = MULTSReader.ReadSingle();
					MULTSRes[i].Zneg = MULTSReader.ReadSingle();
				}
				MULTSReader.Close();
				MULTSStr.Close();
			}
			return MULTSRes;
		}
	}
}
