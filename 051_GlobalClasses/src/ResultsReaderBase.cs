/*
 * Reads the binary result files that an analysis run leaves in the project folder and turns them
 * into record arrays or chart points for a line of members between nodes. Each result kind follows
 * one pattern: a public Get method returns parsed records, a Plot method maps them to PointF pairs
 * with X from the abstract node coordinates, and a Read method parses the file. Get and Plot wrap
 * the read in try/catch, so any failure becomes succeeded = false and an empty array. Paths come
 * from GetPathRoot, built from the three settable fields, and from GetPath, which picks a file by
 * run_tag and result source. The counts from the abstract properties size the arrays and drive the
 * byte offsets, so they must match the counts the files were written with.
 */
using System;
using System.IO;
using System.Drawing;
using PriveVex;
using Microsoft.Win32;

namespace Global_Classes
{
	/// <summary>
	/// Summary description for ResultsReaderBase.
	/// </summary>
	public abstract class ResultsReaderBase
	{
		/// <summary>
		/// Supplies ActiveSubRoot.Name, the last folder in every result path that GetPathRoot
		/// builds.
		/// </summary>
		protected ConstructionBase r_Construction;
		/// <summary>
		/// GetPathRoot drops the last four characters of this name, so a name shorter than four
		/// characters makes Substring throw, which the Get and Plot methods turn into succeeded =
		/// false.
		/// </summary>
		protected string m_WorkingFileName;
		/// <summary>
		/// Joined directly to the trimmed file name with no separator added, so it has to end with
		/// its own backslash.
		/// </summary>
		protected string m_WorkingFilePath;

		/// <summary>
		/// Write-only setters: all three values must be in place before any Get or Plot call,
		/// because every path is rebuilt from them at call time and nothing is cached.
		/// </summary>
		public ConstructionBase RConstruction { set { r_Construction = value; } }
		public string WorkingFileName { set { m_WorkingFileName = value; } }
		public string WorkingFilePath { set { m_WorkingFilePath = value; } }

		// Abstract properties to be implemented by descendants
		protected abstract int NodesLength { get; }
		/// <summary>
		/// With NodesLength and MembersLength, these counts size each returned array and enter
		/// every offset formula below, so they must equal the counts the result files were written
		/// with or the reads land on the wrong bytes.
		/// </summary>
		protected abstract int NoOfSupports { get; }
		protected abstract int MembersLength { get; }
		/// <summary>
		/// Selects which family of file names GetPath returns for the shared result files.
		/// </summary>
		protected abstract RUN_TAG run_tag { get; }
		
		// Abstract methods to be implemented by descendants
		protected abstract double StartNodeCoord(int i);
		/// <summary>
		/// Coordinates of member i's start and end; the member plots place one point at each, so a
		/// member draws as a segment between them.
		/// </summary>
		protected abstract double EndNodeCoord(int i);
		/// <summary>
		/// Coordinate of node i, zero-based; used as X for displacement points and, after parsing
		/// the node label, for reaction points.
		/// </summary>
		protected abstract double Node(int i);

		/// <summary>
		/// Stores the construction only; the file name and path still have to be set through the
		/// properties before any read.
		/// </summary>
		public ResultsReaderBase(ConstructionBase rConstruction)
		{
			r_Construction = rConstruction;
		}

		#region Displacements Results
		/// <summary>
		/// posInList picks the zero-based record block inside the file, and source picks the file
		/// through GetPath.
		/// </summary>
		public DISPLACEMENTS_REC[] GetDisplacementsResults(int posInList, RESULT_SOURCE source, out bool succeeded)
		{
			succeeded = true;

			try
			{
				// Any exception, a missing file's too, sets succeeded to false and returns an empty
				// array.
				return ReadDisplacements(GetPath(run_tag, source), NodesLength, NoOfSupports, MembersLength, posInList);
			}
			catch(Exception)
			{ succeeded = false;}
			
			return new DISPLACEMENTS_REC[0];
		}
		// Plotting
		public PointF[] PlotDisplacements(RESULT_SOURCE selection, DISPLACEMENTS_SELECTOR disp_Sel, int which, out bool succeeded)
		{
			// One point per node: X is the node coordinate and Y the chosen displacement
			// component.
			PointF[] points = new PointF[NodesLength];
			int iPos = 0;
			DERIVATIVE_PHYSICAL_UNITS iUnits = DERIVATIVE_PHYSICAL_UNITS.UNDEFINED;

			succeeded = true;
			
			DISPLACEMENTS_REC[] readDisplacements;
			try
			{ readDisplacements = ReadDisplacements(GetPath(run_tag, selection), NodesLength, NoOfSupports, MembersLength, which); }
			catch(Exception)
                { succeeded = false; return new PointF[0]; }

			// Maps the selector to a slot in the six-value DISPLACEMENTS array: 0 to 2 are DX, DY
			// and DZ in length units, and 3 to 5 are RX, RY and RZ in angle units. A selector not
			// listed here leaves slot 0 with UNDEFINED units.
			switch (disp_Sel)
			{
				case DISPLACEMENTS_SELECTOR.DX:
					iPos = 0;
					iUnits = DERIVATIVE_PHYSICAL_UNITS.ULENGTH;
					break;
				case DISPLACEMENTS_SELECTOR.DY:
					iPos = 1;
					iUnits = DERIVATIVE_PHYSICAL_UNITS.ULENGTH;
					break;
				case DISPLACEMENTS_SELECTOR.DZ:
					iPos = 2;
					iUnits = DERIVATIVE_PHYSICAL_UNITS.ULENGTH;
					break;
				case DISPLACEMENTS_SELECTOR.RX:
					iPos = 3;
					iUnits = DERIVATIVE_PHYSICAL_UNITS.UANGLE;
					break;
				case DISPLACEMENTS_SELECTOR.RY:
					iPos = 4;
					iUnits = DERIVATIVE_PHYSICAL_UNITS.UANGLE;
					break;
				case DISPLACEMENTS_SELECTOR.RZ:
					iPos = 5;
					iUnits = DERIVATIVE_PHYSICAL_UNITS.UANGLE;
					break;
			}
			for(int i=0; i<NodesLength; i++)
			{
				// Y uses the chosen unit kind while X always uses length; both pass through
				// CCS_UNITS.U_I2E before the cast to float.
				points[i].Y = (float)CCS_UNITS.U_I2E(iUnits, readDisplacements[i].DISPLACEMENTS[iPos]);
				points[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Node(i));
			}

			return points;
		}
		// ReadFile to local structure
		protected DISPLACEMENTS_REC[] ReadDisplacements(string FILE_NAME, int noNodes, int noSups, int noMembers, int whichRec)
		{
			int lseekIt = 0;
			FileStream fileStream;
			BinaryReader binaryReader;
			DISPLACEMENTS_REC[] displacements = new DISPLACEMENTS_REC[noNodes];

			// A missing file throws FileNotFoundException, which the callers catch.
			if(File.Exists(FILE_NAME))
			{
				fileStream = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read);
				binaryReader = new BinaryReader(fileStream);
			
				// The file is a run of 128-byte records: one leading record, then per block
				// noNodes displacement records, noSups reaction records and 2*noMembers member
				// records. Skipping whole blocks reaches the wanted one; for example, 10 nodes, 3
				// supports, 9 members and whichRec 2 give (1 + 31*2)*128 = 8064 bytes.
				lseekIt=(1+(noNodes+noSups+2*noMembers)*whichRec)*128;
				// ReadBytes serves as a forward skip; past the end of the stream it returns fewer
				// bytes without throwing, and the first ReadSingle below then throws an
				// end-of-stream error, which the callers catch.
				binaryReader.ReadBytes(lseekIt);
		
				for (int i = 0; i<noNodes; i++)
				{
					// Eight characters of node label, read with the reader's default UTF-8
					// encoding, so single-byte characters take eight bytes; then six four-byte
					// floats are widened to double.
					displacements[i].INOD=binaryReader.ReadChars(8);
					displacements[i].DISPLACEMENTS=new double[6];
					for (int j = 0; j<6; j++)
						displacements[i].DISPLACEMENTS[j]=binaryReader.ReadSingle();
					// Skips 96 unused bytes so each record totals 8 + 24 + 96 = 128 bytes and the
					// next node starts aligned.
					binaryReader.ReadBytes(12*8);
				}

				binaryReader.Close();
				fileStream.Close();
			}
			else
				throw new FileNotFoundException(null, FILE_NAME);
			
			return displacements;
		}
		#endregion

		#region Stresses Reading
		/// <summary>
		/// Follows the displacement pattern but returns one record per member; PositionInList is
		/// the zero-based block number.
		/// </summary>
		public STRESSES_REC[] GetStressesResults(int PositionInList, RESULT_SOURCE resSource, out bool succeeded)
		{
			succeeded = true;

			try
			{
				return ReadStresses(GetPath(run_tag, resSource), NodesLength, NoOfSupports, MembersLength, PositionInList);
			}
			catch(Exception)
			{ succeeded = false;}
			
			return new STRESSES_REC[0];
		}
		protected STRESSES_REC[] ReadStresses(string FILE_NAME, int noNodes, int noSups, int noMembers, int whichRec)
		{
			int lseekIt = 0;
			STRESSES_REC[] stresses = new STRESSES_REC[noMembers];

			if(File.Exists(FILE_NAME))
			{
				FileStream fileStream = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read);
				BinaryReader binaryReader = new BinaryReader(fileStream);
			
				// Stress records come after the block's nodes, its supports and the first
				// noMembers member records, which ReadForces reads as forces. With 10 nodes, 3
				// supports, 9 members and whichRec 2 the skip is (1 + 62 + 10 + 3 + 9)*128 = 10880
				// bytes.
				lseekIt=(1+(noNodes+noSups+2*noMembers)*whichRec+noNodes+noSups+noMembers)*128;
				binaryReader.ReadBytes(lseekIt);
		
				for (int i = 0; i<noMembers; i++)
				{
					// Each record is an int member number, 16 floats and 60 skipped bytes, for 4 +
					// 64 + 60 = 128 bytes.
					stresses[i].MEMBER_NUM=binaryReader.ReadInt32();
					stresses[i].SIGMA=new double[16];
					for (int j = 0; j<16; j++)
						stresses[i].SIGMA[j]=binaryReader.ReadSingle();
					binaryReader.ReadBytes(4*15);
				}

				binaryReader.Close();
				fileStream.Close();
			}
			else
				throw new FileNotFoundException(null, FILE_NAME);
			
			return stresses;
		}
		#endregion

		#region Section Properties
		/// <summary>
		/// Returns one inner array per member, each with its own length read from the file; the
		/// file name is fixed and depends on neither run_tag nor a block number.
		/// </summary>
		public SECTION_PROPERTIES_REC[][] GetSectionProperties(out bool succeeded)
		{
			succeeded = true;
			
			try
			{
				return ReadSectionProperties(GetPathRoot()+"\\FILE.BEAM_SEC", MembersLength);
			}
			catch(Exception)
			{ succeeded = false;}
			
			return new SECTION_PROPERTIES_REC[0][];
		}
		protected SECTION_PROPERTIES_REC[][] ReadSectionProperties(string FILE_NAME, int noMembers)
		{
			// This reader does not throw on a missing file, so the inner arrays then stay null and
			// succeeded stays true.
			SECTION_PROPERTIES_REC[][] records = new SECTION_PROPERTIES_REC[noMembers][];

			if(File.Exists(FILE_NAME))
			{
				FileStream fileStream = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read);
				BinaryReader binaryReader = new BinaryReader(fileStream);
			
				// There is no seek: members are read one after another from the start of the file,
				// so member k's data is found only by reading all members before it.
				for (int member = 0; member<noMembers; member++)
				{
					// A leading int per member is read and discarded, then the count of entries
					// that follow for that member.
					binaryReader.ReadInt32();
					int howMany = binaryReader.ReadInt32();
					records[member] = new SECTION_PROPERTIES_REC[howMany];
					for (int i = 0; i<howMany; i++)
					{
						records[member][i].M_Value = binaryReader.ReadSingle();
						
						records[member][i].EFW_1_LEFT_ycg = binaryReader.ReadSingle();
						records[member][i].EFW_1_LEFT_I = binaryReader.ReadSingle();
						records[member][i].EFW_1_LEFT_A = binaryReader.ReadSingle();
						
						records[member][i].EFW_1_RIGHT_ycg = binaryReader.ReadSingle();
						records[member][i].EFW_1_RIGHT_I = binaryReader.ReadSingle();
						records[member][i].EFW_1_RIGHT_A = binaryReader.ReadSingle();
						
						records[member][i].EFW_2_LEFT_ycg = binaryReader.ReadSingle();
						records[member][i].EFW_2_LEFT_I = binaryReader.ReadSingle();
						records[member][i].EFW_2_LEFT_A = binaryReader.ReadSingle();
						
						records[member][i].EFW_2_RIGHT_ycg = binaryReader.ReadSingle();
						records[member][i].EFW_2_RIGHT_I = binaryReader.ReadSingle();
						records[member][i].EFW_2_RIGHT_A = binaryReader.ReadSingle();
					}
				}

				binaryReader.Close();
				fileStream.Close();
			}
			
			return records;
		}
		#endregion

		#region EFW Results
		/// <summary>
		/// The EFW file holds every member once, so no block number is taken.
		/// </summary>
		public EFW_RESULTS GetEFWResults(out bool succeeded)
		{
			succeeded = true;
			
			try
			{
				return ReadEFW(GetPathRoot()+"\\FILE.EFW", MembersLength);
			}
			catch(Exception)
			{ succeeded = false;}
			return new EFW_RESULTS();
		}

		/// <summary>
		/// Public, and it throws FileNotFoundException on a missing file, so a direct caller has to
		/// catch it.
		/// </summary>
		public EFW_RESULTS ReadEFW(string FILE_NAME, int noMembers)
		{
			EFW_RESULTS effWstruc = new EFW_RESULTS();

			if(File.Exists(FILE_NAME))
			{
				FileStream fileStream = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read);
				BinaryReader binaryReader = new BinaryReader(fileStream);

				// Layout: per member an int member number and five floats (24 bytes), then two
				// trailing floats that hold values for the whole line of members.
				effWstruc.Records = new EFW_REC[noMembers];

				for (int i = 0; i<noMembers; i++)
				{
					EFW_REC efw_rec = new EFW_REC();
					efw_rec.MEMBER_NUM = binaryReader.ReadInt32();
					efw_rec.EFW1 = binaryReader.ReadSingle();
					efw_rec.EFW2_Left = binaryReader.ReadSingle();
					efw_rec.EFW2_Right = binaryReader.ReadSingle();
					efw_rec.Max_Transversal_EFW2_Left = binaryReader.ReadSingle();
					efw_rec.Max_Transversal_EFW2_Right = binaryReader.ReadSingle();
					effWstruc.Records[i] = efw_rec;
				}

				// These two values follow all member records, so they come out right only if
				// noMembers matches the file exactly.
				effWstruc.Max_EFW1_Left_of_BEAM = binaryReader.ReadSingle();
				effWstruc.Max_EFW1_Right_of_BEAM = binaryReader.ReadSingle();

				binaryReader.Close();
				fileStream.Close();
			}
			else
				throw new FileNotFoundException(null, FILE_NAME);
			
			return effWstruc;
		}

		// Plotting
		public PointF[] PlotEFW(EFW selection, out bool succeeded)
		{
			int iPos = 0;

			succeeded = true;
			
			EFW_RESULTS efwResults;
			try
			{ efwResults = ReadEFW(GetPathRoot()+"\\FILE.EFW", MembersLength); }
			catch(Exception)
                { succeeded = false; return new PointF[0]; }

			// Two points per member, start then end, giving a step line member by member; a
			// selection not listed below leaves every point at zero.
			PointF[] points = new PointF[MembersLength*2];

			switch (selection)
			{
				// EFW1 has one value per member, used at both ends, so each member plots flat.
				case EFW.EFW1:
					for(int i = 0; i < MembersLength; i++)
					{
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, efwResults.Records[i].EFW1);
						points[iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						iPos++;
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, efwResults.Records[i].EFW1);
						points[iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						iPos++;
					}
					break;
				// EFW2 and the transversal maximum have separate left and right values, placed at
				// the member's start and end.
				case EFW.EFW2:
					for(int i=0; i<MembersLength; i++)
					{
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, efwResults.Records[i].EFW2_Left);
						points[iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						iPos++;
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, efwResults.Records[i].EFW2_Right);
						points[iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						iPos++;
					}
					break;
				case EFW.Max_Transversal_EFW2:
					for(int i=0; i<MembersLength; i++)
					{
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, efwResults.Records[i].Max_Transversal_EFW2_Left);
						points[iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						iPos++;
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, efwResults.Records[i].Max_Transversal_EFW2_Right);
						points[iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						iPos++;
					}
					break;
			}
			return points;
		}
		#endregion
		
		#region Moments ULS Results
		/// <summary>
		/// Reads a fixed moments file regardless of run_tag; posInList is the zero-based block
		/// number.
		/// </summary>
		public MOM_REC[] GetMomentsRecULS(int posInList, out bool succeeded)
		{
			succeeded = true;
			try
			{
				return ReadMoments(GetPathRoot()+"\\FILE.BEAM_MOM", MembersLength, posInList);
			}
			catch(Exception)
			{ succeeded = false;}
			
			return new MOM_REC[0];
		}
		protected MOM_REC[] ReadMoments(string FILE_NAME, int noMembers, int which)
		{
			int lseekIt = 0;
			// Each member holds 24 floats, 96 bytes, and blocks have no header; for example, 9
			// members and which 2 skip 2*9*96 = 1728 bytes.
			lseekIt=which*(noMembers*24*4);
			MOM_REC[] moments = new MOM_REC[noMembers];

			// There is no else branch: a missing file returns noMembers default records and the
			// caller's succeeded stays true.
			if(File.Exists(FILE_NAME))
			{
				FileStream fileStream = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read);
				BinaryReader binaryReader = new BinaryReader(fileStream);
			
				binaryReader.ReadBytes(lseekIt);
				for (int i = 0; i<noMembers; i++)
				{
					// The 24 floats come in three groups, class 1-2, class 3 and class 4. Each
					// group holds the left side, then the right side, each as Mrk positive, Mrk
					// negative, Mrd positive and Mrd negative.
					moments[i].Mrk_LEFT_Positive_Class_1_2=binaryReader.ReadSingle();
					moments[i].Mrk_LEFT_Negative_Class_1_2=binaryReader.ReadSingle();
					moments[i].Mrd_LEFT_Positive_Class_1_2=binaryReader.ReadSingle();
					moments[i].Mrd_LEFT_Negative_Class_1_2=binaryReader.ReadSingle();
					moments[i].Mrk_RIGHT_Positive_Class_1_2=binaryReader.ReadSingle();
					moments[i].Mrk_RIGHT_Negative_Class_1_2=binaryReader.ReadSingle();
					moments[i].Mrd_RIGHT_Positive_Class_1_2=binaryReader.ReadSingle();
					moments[i].Mrd_RIGHT_Negative_Class_1_2=binaryReader.ReadSingle();
					moments[i].Mrk_LEFT_Positive_Class_3=binaryReader.ReadSingle();
					moments[i].Mrk_LEFT_Negative_Class_3=binaryReader.ReadSingle();
					moments[i].Mrd_LEFT_Positive_Class_3=binaryReader.ReadSingle();
					moments[i].Mrd_LEFT_Negative_Class_3=binaryReader.ReadSingle();
					moments[i].Mrk_RIGHT_Positive_Class_3=binaryReader.ReadSingle();
					moments[i].Mrk_RIGHT_Negative_Class_3=binaryReader.ReadSingle();
					moments[i].Mrd_RIGHT_Positive_Class_3=binaryReader.ReadSingle();
					moments[i].Mrd_RIGHT_Negative_Class_3=binaryReader.ReadSingle();
					moments[i].Mrk_LEFT_Positive_Class_4=binaryReader.ReadSingle();
					moments[i].Mrk_LEFT_Negative_Class_4=binaryReader.ReadSingle();
					moments[i].Mrd_LEFT_Positive_Class_4=binaryReader.ReadSingle();
					moments[i].Mrd_LEFT_Negative_Class_4=binaryReader.ReadSingle();
					moments[i].Mrk_RIGHT_Positive_Class_4=binaryReader.ReadSingle();
					moments[i].Mrk_RIGHT_Negative_Class_4=binaryReader.ReadSingle();
					moments[i].Mrd_RIGHT_Positive_Class_4=binaryReader.ReadSingle();
					moments[i].Mrd_RIGHT_Negative_Class_4=binaryReader.ReadSingle();
				}

				binaryReader.Close();
				fileStream.Close();
			}
			
			return moments;
		}
		#endregion
		
		#region WEBBUCKLING Results
		/// <summary>
		/// which is the zero-based block; here the out parameter comes before it, unlike the other
		/// Get methods.
		/// </summary>
		public WEBBUCKLING_REC[] GetWebbuckling(out bool succeeded, int which)
		{
			succeeded = true;
			try
			{
				return ReadWebbuckling(GetPathRoot()+"\\FILE.WB1", MembersLength, which);
			}
			catch(Exception)
			{ succeeded = false;}
			
			return new WEBBUCKLING_REC[0];
		}
		// Plotting
		public PointF[] PlotWebbuckling(out bool succeeded, int which)
		{
			// Two points per member, with X in length units and Y in force units.
			PointF[] points = new PointF[MembersLength*2];
			
			succeeded = true;
			
			WEBBUCKLING_REC[] readWEB;
			try
			{ readWEB = ReadWebbuckling(GetPathRoot()+"\\FILE.WB1", MembersLength, which); }
			catch(Exception)
				{ succeeded = false; return new PointF[0]; }

			int iPos = 0;
			for(int i = 0; i < MembersLength; i++)
			{
				points[iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
				// LEFT goes at the member start and RIGHT at its end.
				points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, readWEB[i].LEFT);
				iPos++;
				points[iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
				points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, readWEB[i].RIGHT);
				iPos++;
			}

			return points;
		}
		// ReadFile to local structure
		protected WEBBUCKLING_REC[] ReadWebbuckling(string FILE_NAME, int noMembers, int which)
		{
			int lseekIt = 0;
			WEBBUCKLING_REC[] records = new WEBBUCKLING_REC[noMembers];

			// A missing file returns default zero records, and the caller's succeeded stays true.
			if (File.Exists(FILE_NAME))
			{
				FileStream fileStream = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read);
				BinaryReader binaryReader = new BinaryReader(fileStream);

				// Two leading floats are read only to step past them; their values are not used.
				binaryReader.ReadSingle();
				binaryReader.ReadSingle();

				// Each block is noMembers pairs of floats, 8 bytes per member. With 9 members and
				// which 3 this skips 216 bytes after the 8-byte lead, so reading starts at byte
				// 224.
				lseekIt = which * (noMembers * 2 * 4);
					   
				binaryReader.ReadBytes(lseekIt);

				for (int i = 0; i < noMembers; i++)
				{
					records[i].LEFT = binaryReader.ReadSingle();
					records[i].RIGHT = binaryReader.ReadSingle();
				}

				binaryReader.Close();
				fileStream.Close();
			}
			
			return records;
		}
		#endregion
		#region FORCES

		#region Forces ULS Results
		/// <summary>
		/// Always reads the Comb_ULS file, whose name GetPath picks by run_tag.
		/// </summary>
		public FORCES_REC[] GetForcesRecULS(int posInList, out bool succeeded)
		{
			succeeded = true;
			try
			{
				return ReadForces(GetPath(run_tag, RESULT_SOURCE.Comb_ULS), NodesLength, NoOfSupports, MembersLength, posInList);
			}
			catch(Exception)
			{ succeeded = false;}
			
			return new FORCES_REC[0];
		}
		#endregion

		// Plotting
		public PointF[] PlotForces(RESULT_SOURCE selection, FORCES_SELECTOR force_Sel, int which, out bool succeeded)
		{
			// Two points per member; Y passes through U_I2E with the selector's unit kind, X with
			// length.
			PointF[] points = new PointF[MembersLength*2];
			int iPos = 0;
			int iLeft = 0, iRight = 0;
			DERIVATIVE_PHYSICAL_UNITS iUnits = DERIVATIVE_PHYSICAL_UNITS.UNDEFINED;

			succeeded = true;
			
			FORCES_REC[] readFORCES;
			try
			{ readFORCES = ReadForces(GetPath(run_tag, selection), NodesLength, NoOfSupports, MembersLength, which); }
			catch(Exception)
                { succeeded = false; return new PointF[0]; }

			// Start and end index pairs: FX uses 0 and 6, FY uses 1 and 7, MZ uses 5 and 11, six
			// slots apart, while Vlsd_Minus uses 12 and 13. A selector not listed here,
			// ONLY_COMPRESSIVE included, leaves index 0 at both ends with UNDEFINED units.
			switch (force_Sel)
			{
				case FORCES_SELECTOR.FX:
					iLeft = 0;
					iRight = 6;
					iUnits = DERIVATIVE_PHYSICAL_UNITS.UFORCE;
					break;
				case FORCES_SELECTOR.FY:
					iLeft = 1;
					iRight = 7;
					iUnits = DERIVATIVE_PHYSICAL_UNITS.UFORCE;
					break;
				case FORCES_SELECTOR.MZ:
					iLeft = 5;
					iRight = 11;
					iUnits = DERIVATIVE_PHYSICAL_UNITS.UMOMENT;
					break;
				case FORCES_SELECTOR.Vlsd_Minus:
					iLeft = 12;
					iRight = 13;
					iUnits = DERIVATIVE_PHYSICAL_UNITS.UFORCE;
					break;
			}
			for(int i=0; i<MembersLength; i++)
			{
				points[iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readFORCES[i].EFFORL[iLeft]);
				points[iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
				iPos++;
				// The end value is negated before plotting; for example, EFFORL[6] = 8 plots as -8
				// at the end coordinate.
				points[iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, -readFORCES[i].EFFORL[iRight]);
				points[iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
				iPos++;
			}

			return points;
		}
		// Plotting
		public PointF[] GetForces(RESULT_SOURCE selection, FORCES_SELECTOR force_Sel, int which, out bool succeeded)
		{
			// Gives the same points as PlotForces but with raw file values and raw coordinates,
			// without the U_I2E step.
			PointF[] points = new PointF[MembersLength*2];
			int iPos = 0;
			int iLeft = 0, iRight = 0;

			succeeded = true;
			
			FORCES_REC[] readFORCES;
			try
			{ readFORCES = ReadForces(GetPath(run_tag, selection), NodesLength, NoOfSupports, MembersLength, which); }
			catch(Exception)
                { succeeded = false; return new PointF[0]; }

			switch (force_Sel)
			{
				case FORCES_SELECTOR.FX:
					iLeft = 0;
					iRight = 6;
					break;
				case FORCES_SELECTOR.FY:
					iLeft = 1;
					iRight = 7;
					break;
				case FORCES_SELECTOR.MZ:
					iLeft = 5;
					iRight = 11;
					break;
				case FORCES_SELECTOR.Vlsd_Minus:
					iLeft = 12;
					iRight = 13;
					break;
				// The axial force, of which only the compressive (negative) part is kept.
				case FORCES_SELECTOR.ONLY_COMPRESSIVE:
					iLeft = 0;
					iRight = 6;
					break;
			}
			for(int i=0; i<MembersLength; i++)
			{
				points[iPos].Y = (float)readFORCES[i].EFFORL[iLeft];
				points[iPos].X = (float)StartNodeCoord(i);
				iPos++;
				points[iPos].Y = (float)(-readFORCES[i].EFFORL[iRight]);
				points[iPos].X = (float)EndNodeCoord(i);
				iPos++;
				// For ONLY_COMPRESSIVE the two points just written, iPos - 2 and iPos - 1, are
				// clamped to at most zero after the end value is negated. A start value of 12.5
				// becomes 0, while an end raw value of 8, negated to -8, stays -8.
				if (force_Sel == FORCES_SELECTOR.ONLY_COMPRESSIVE)
				{
					points[iPos - 2].Y = Math.Min(points[iPos - 2].Y, 0f);
					points[iPos - 1].Y = Math.Min(points[iPos - 1].Y, 0f);
				}
			}

			return points;
		}

		// ReadFile to local structure
		protected FORCES_REC[] ReadForces(string FILE_NAME, int noNodes, int noSups, int noMembers, int whichRec)
		{
			int lseekIt = 0;
			FORCES_REC[] forces = new FORCES_REC[noMembers];
            int j = 0;

			if(File.Exists(FILE_NAME))
			{
				FileStream fileStream = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read);
				BinaryReader binaryReader = new BinaryReader(fileStream);
			
				// Force records are the first noMembers member records of a block, right after the
				// nodes and supports. With 10 nodes, 3 supports, 9 members and whichRec 2 the skip
				// is (1 + 62 + 13)*128 = 9728 bytes.
				lseekIt=(1+(noNodes+noSups+2*noMembers)*whichRec+noNodes+noSups)*128;

                binaryReader.ReadBytes(lseekIt);
                for (int i = 0; i < noMembers; i++)
                {
                    // Each record is an int member number, 20 floats and 11 skipped floats, for 4
                    // + 80 + 44 = 128 bytes.
                    forces[i].MEMBER_NUM = binaryReader.ReadInt32();
                    forces[i].EFFORL = new double[20];
                    for (j = 0; j < 20; j++)
                        forces[i].EFFORL[j] = binaryReader.ReadSingle();
                    binaryReader.ReadBytes(11 * sizeof(float));
                }

				binaryReader.Close();
				fileStream.Close();
			}
			else
				throw new FileNotFoundException(null, FILE_NAME);
			
			return forces;
		}
		#endregion

		#region FIS Results
		// Plotting
		public PointF[] PlotFIS(out bool succeeded)
		{
			// X passes through U_I2E; Y is the flag from ReadFIS, plotted unconverted at both ends
			// of the member.
			PointF[] points = new PointF[MembersLength*2];

			succeeded = true;

			int[] iFIS;
			try
			{ iFIS = ReadFIS(GetPathRoot()+"\\FILE.FIS", MembersLength); }
			catch(Exception)
				{ succeeded = false; return new PointF[0]; }

			int iPos = 0;
			for(int i=0; i<MembersLength; i++)
			{
				points[iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
				points[iPos].Y = (float)iFIS[i];
				iPos++;
				points[iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
				points[iPos].Y = (float)iFIS[i];
				iPos++;
			}

			return points;
		}

		// Plotting
		public PointF[] GetFIS(out bool succeeded)
		{
			// Gives the same points as PlotFIS, but with raw coordinates.
			PointF[] points = new PointF[MembersLength*2];

			succeeded = true;

			int[] iFIS;
			try
			{ iFIS = ReadFIS(GetPathRoot()+"\\FILE.FIS", MembersLength); }
			catch(Exception)
                { succeeded = false; return new PointF[0]; }

			int iPos = 0;
			for(int i=0; i<MembersLength; i++)
			{
				points[iPos].X = (float)StartNodeCoord(i);
				points[iPos].Y = (float)iFIS[i];
				iPos++;
				points[iPos].X = (float)EndNodeCoord(i);
				points[iPos].Y = (float)iFIS[i];
				iPos++;
			}

			return points;
		}
		
		// ReadFile to local structure
		public int[] ReadFIS(string FILE_NAME, int noMembers)
		{
			// One int per member, read in order from the start of the file; a missing file returns
			// all zeros.
			int[] houmb = new int[noMembers];

			if(File.Exists(FILE_NAME))
			{
				FileStream fileStream = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read);
				BinaryReader binaryReader = new BinaryReader(fileStream);
			
				for (int i = 0; i<noMembers; i++)
				{
					houmb[i] = binaryReader.ReadInt32();
					// Remaps the stored value: -1 becomes 1 and 1 becomes 0, while other values
					// pass through unchanged. A member stored as -1 therefore plots at height 1.
					if(houmb[i] == -1)
						houmb[i] = 1;
					else if (houmb[i] == 1)
						houmb[i] = 0;
				}

				binaryReader.Close();
				fileStream.Close();
			}
			
			return houmb;
		}
		#endregion
		
		#region Class Results ULS Results
		/// <summary>
		/// Reads a fixed file; posInList is the zero-based block.
		/// </summary>
		public CLASSIFEC4_REC[] GetClassificationRecULS(int posInList, out bool succeeded)
		{
			succeeded = true;
			try
			{
				return ReadCLASSIFEC4(GetPathRoot()+"\\FILE.CLASSIFEC4", MembersLength, posInList);
			}
			catch(Exception)
			{ succeeded = false;}
			
			return new CLASSIFEC4_REC[0];
		}

		// Plotting
		public PointF[] PlotClassificationEC4(CLASSIFICEC4 selection, int which, out bool succeeded)
		{
			// Each member gives a start point from the chosen quantity's Left field and an end
			// point from its Right field.
			PointF[] points = new PointF[MembersLength*2];
			
			succeeded = true;
			
			CLASSIFEC4_REC[] readCLASS;
			try
			{readCLASS = ReadCLASSIFEC4(GetPathRoot()+"\\FILE.CLASSIFEC4", MembersLength, which);}
			catch(Exception)
                { succeeded = false; return new PointF[0]; }

			int iPos = 0;
			for(int i = 0; i < MembersLength; i++)
			{
				// Effective widths and X positions use length units, ultimate moments use moment
				// units, P uses UNDEFINED, and class numbers are cast to float without conversion.
				// A selection not listed leaves Y at zero.
				switch (selection)
				{
					case CLASSIFICEC4.B_effective_of_Ame_Lower:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, readCLASS[i].B_effective_of_Ame_Lower_Left_of_member);
						break;
					case CLASSIFICEC4.B_effective_of_Ame_Upper:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, readCLASS[i].B_effective_of_Ame_Upper_Left_of_member);
						break;
					case CLASSIFICEC4.B_effective_of_Lower_Flange:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, readCLASS[i].B_effective_of_Lower_Flange_Left_of_member);
						break;
					case CLASSIFICEC4.B_effective_of_Upper_Flange:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, readCLASS[i].B_effective_of_Upper_Flange_Left_of_member);
						break;
					case CLASSIFICEC4.Class_of_Ame:
						points[iPos].Y = (float)readCLASS[i].Class_of_Ame_Left_of_member;
						break;
					case CLASSIFICEC4.Class_of_Lower_Flange:
						points[iPos].Y = (float)readCLASS[i].Class_of_Lower_Flange_Left_of_member;
						break;
					case CLASSIFICEC4.Class_of_Upper_Flange:
						points[iPos].Y = (float)readCLASS[i].Class_of_Upper_Flange_Left_of_member;
						break;
					case CLASSIFICEC4.Moment_Ultimum_Minus:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, readCLASS[i].Moment_Ultimum_Minus_Left_of_Member);
						break;
					case CLASSIFICEC4.Moment_Ultimum_Plus:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, readCLASS[i].Moment_Ultimum_Plus_Left_of_Member);
						break;
					case CLASSIFICEC4.X_Positive:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, readCLASS[i].X_Positive_Left_of_Member);
						break;
					case CLASSIFICEC4.X_Negative:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, readCLASS[i].X_Negative_Left_of_Member);
						break;
					case CLASSIFICEC4.Moment_Ultimum_Inter_Plus:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, readCLASS[i].Moment_Ultimum_Inter_Plus_Left_of_Member);
						break;
					case CLASSIFICEC4.Moment_Ultimum_Inter_Minus:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, readCLASS[i].Moment_Ultimum_Inter_Minus_Left_of_Member);
						break;
					case CLASSIFICEC4.X_Positive_Inter:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, readCLASS[i].X_Positive_Inter_Left_of_Member);
						break;
					case CLASSIFICEC4.X_Negative_Inter:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, readCLASS[i].X_Negative_Inter_Left_of_Member);
						break;
					case CLASSIFICEC4.P:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED, readCLASS[i].p_Left_of_Member);
						break;
					case CLASSIFICEC4.P_Inter:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED, readCLASS[i].p_Inter_Left_of_Member);
						break;
				}
				points[iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
				iPos++;
				// The same selection again, now taking the right-hand value for the point at the
				// member end.
				switch (selection)
				{
					case CLASSIFICEC4.B_effective_of_Ame_Lower:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, readCLASS[i].B_effective_of_Ame_Lower_Right_of_member);
						break;
					case CLASSIFICEC4.B_effective_of_Ame_Upper:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, readCLASS[i].B_effective_of_Ame_Upper_Right_of_member);
						break;
					case CLASSIFICEC4.B_effective_of_Lower_Flange:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, readCLASS[i].B_effective_of_Lower_Flange_Right_of_member);
						break;
					case CLASSIFICEC4.B_effective_of_Upper_Flange:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, readCLASS[i].B_effective_of_Upper_Flange_Right_of_member);
						break;
					case CLASSIFICEC4.Class_of_Ame:
						points[iPos].Y = (float)readCLASS[i].Class_of_Ame_Right_of_member;
						break;
					case CLASSIFICEC4.Class_of_Lower_Flange:
						points[iPos].Y = (float)readCLASS[i].Class_of_Lower_Flange_Right_of_member;
						break;
					case CLASSIFICEC4.Class_of_Upper_Flange:
						points[iPos].Y = (float)readCLASS[i].Class_of_Upper_Flange_Right_of_member;
						break;
					case CLASSIFICEC4.Moment_Ultimum_Minus:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, readCLASS[i].Moment_Ultimum_Minus_Right_of_Member);
						break;
					case CLASSIFICEC4.Moment_Ultimum_Plus:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, readCLASS[i].Moment_Ultimum_Plus_Right_of_Member);
						break;
					case CLASSIFICEC4.X_Positive:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, readCLASS[i].X_Positive_Right_of_Member);
						break;
					case CLASSIFICEC4.X_Negative:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, readCLASS[i].X_Negative_Right_of_Member);
						break;
					case CLASSIFICEC4.Moment_Ultimum_Inter_Plus:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, readCLASS[i].Moment_Ultimum_Inter_Plus_Right_of_Member);
						break;
					case CLASSIFICEC4.Moment_Ultimum_Inter_Minus:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UMOMENT, readCLASS[i].Moment_Ultimum_Inter_Minus_Right_of_Member);
						break;
					case CLASSIFICEC4.X_Positive_Inter:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, readCLASS[i].X_Positive_Inter_Right_of_Member);
						break;
					case CLASSIFICEC4.X_Negative_Inter:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, readCLASS[i].X_Negative_Inter_Right_of_Member);
						break;
					case CLASSIFICEC4.P:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED, readCLASS[i].p_Right_of_Member);
						break;
					case CLASSIFICEC4.P_Inter:
						points[iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UNDEFINED, readCLASS[i].p_Inter_Right_of_Member);
						break;
				}
				points[iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
				iPos++;
			}

			return points;
		}

		// ReadFile to local structure
		public CLASSIFEC4_REC[] ReadCLASSIFEC4(string FILE_NAME, int noMembers, int which)
		{
			CLASSIFEC4_REC[] records = new CLASSIFEC4_REC[noMembers];

			// A missing file returns default records, and the caller's succeeded stays true.
			if (File.Exists(FILE_NAME))
			{
				FileStream fileStream = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read);
				BinaryReader binaryReader = new BinaryReader(fileStream);

				// Each member record is one leading byte plus 34 four-byte values, 137 bytes, and
				// blocks have no header. With 9 members and which 2 the skip is 2*(9*136 + 9) =
				// 2466 bytes.
				int lseekIt = which*(noMembers*34*4+noMembers);
					
				binaryReader.ReadBytes(lseekIt);

				for (int i = 0; i < noMembers; i++)
				{
					CLASSIFEC4_REC record = new CLASSIFEC4_REC();
					// The leading byte of each record is read and discarded.
					binaryReader.ReadByte();
					// The field order must match the file: 8 effective widths, 6 int classes, 4
					// ultimate moments, 4 X positions, 4 inter moments, 4 inter X positions and 4
					// p values, with left before right in each pair.
					record.B_effective_of_Upper_Flange_Left_of_member = binaryReader.ReadSingle();
					record.B_effective_of_Upper_Flange_Right_of_member = binaryReader.ReadSingle();
					record.B_effective_of_Lower_Flange_Left_of_member = binaryReader.ReadSingle();
					record.B_effective_of_Lower_Flange_Right_of_member = binaryReader.ReadSingle();
					record.B_effective_of_Ame_Upper_Left_of_member = binaryReader.ReadSingle();
					record.B_effective_of_Ame_Upper_Right_of_member = binaryReader.ReadSingle();
					record.B_effective_of_Ame_Lower_Left_of_member = binaryReader.ReadSingle();
					record.B_effective_of_Ame_Lower_Right_of_member = binaryReader.ReadSingle();
					record.Class_of_Upper_Flange_Left_of_member = binaryReader.ReadInt32();
					record.Class_of_Upper_Flange_Right_of_member = binaryReader.ReadInt32();
					record.Class_of_Lower_Flange_Left_of_member = binaryReader.ReadInt32();
					record.Class_of_Lower_Flange_Right_of_member = binaryReader.ReadInt32();
					record.Class_of_Ame_Left_of_member = binaryReader.ReadInt32();
					record.Class_of_Ame_Right_of_member = binaryReader.ReadInt32();
					record.Moment_Ultimum_Plus_Left_of_Member = binaryReader.ReadSingle();
					record.Moment_Ultimum_Minus_Left_of_Member = binaryReader.ReadSingle();
					record.Moment_Ultimum_Plus_Right_of_Member = binaryReader.ReadSingle();
					record.Moment_Ultimum_Minus_Right_of_Member = binaryReader.ReadSingle();
					record.X_Positive_Left_of_Member = binaryReader.ReadSingle();
					record.X_Positive_Right_of_Member = binaryReader.ReadSingle();

					record.X_Negative_Left_of_Member = binaryReader.ReadSingle();
					record.X_Negative_Right_of_Member = binaryReader.ReadSingle();

					record.Moment_Ultimum_Inter_Plus_Left_of_Member = binaryReader.ReadSingle();
					record.Moment_Ultimum_Inter_Minus_Left_of_Member = binaryReader.ReadSingle();
					record.Moment_Ultimum_Inter_Plus_Right_of_Member = binaryReader.ReadSingle();
					record.Moment_Ultimum_Inter_Minus_Right_of_Member = binaryReader.ReadSingle();


					record.X_Positive_Inter_Left_of_Member = binaryReader.ReadSingle();
					record.X_Positive_Inter_Right_of_Member = binaryReader.ReadSingle();

					record.X_Negative_Inter_Left_of_Member = binaryReader.ReadSingle();
					record.X_Negative_Inter_Right_of_Member = binaryReader.ReadSingle();

					record.p_Left_of_Member = binaryReader.ReadSingle();
					record.p_Right_of_Member = binaryReader.ReadSingle();
					record.p_Inter_Left_of_Member = binaryReader.ReadSingle();
					record.p_Inter_Right_of_Member = binaryReader.ReadSingle();

					records[i] = record;
				}

				binaryReader.Close();
				fileStream.Close();
			}
			
			return records;
		}
		#endregion
		
		#region THF FIRE Results
		/// <summary>
		/// which picks the block and times is the number of time steps per member side; both must
		/// match the file or the offset and loop counts shift.
		/// </summary>
		public THF_FIRE_REC[] GetFireTHF(int which, int times, out bool succeeded)
		{
			succeeded = true;
			THF_FIRE_REC[] records;
			try
			{
				records = ReadFireTHF(GetPathRoot()+"\\FILE.THF", MembersLength, which, times);
			}
			catch(Exception)
			{ succeeded = false;
				return new THF_FIRE_REC[0];
			}
			
			return records;
		}

		protected THF_FIRE_REC[] ReadFireTHF(string FILE_NAME, int noMembers, int which, int times)
		{
			int lseekIt = 0;
			// A missing file returns records whose inner arrays were never assigned, and succeeded
			// stays true.
			THF_FIRE_REC[] records = new THF_FIRE_REC[noMembers];

			if (File.Exists(FILE_NAME))
			{
				FileStream fileStream = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read);
				BinaryReader binaryReader = new BinaryReader(fileStream);

				// Each member-side-time block is 816 four-byte values: 3 header values, 200*4
				// concrete values, 5 temperatures and 8 extra values. This 816 must stay in step
				// with the reads below.
				lseekIt = which * noMembers * times * 2 * 816 * 4;

				// With 2 members, 3 time steps and which 1 the skip is 2*3*2*816*4 = 39168 bytes.
				binaryReader.ReadBytes(lseekIt);

				// For each member, all left-side time steps come first, then all right-side ones.
				for (int i = 0; i < noMembers; i++)
				{
					records[i].LEFTSIDE_THETA_REC = new THETA_REC[times];
					records[i].LEFTSIDE_EXTRA_RES_REC = new EXTRA_RES_REC[times];
					records[i].RIGHTSIDE_THETA_REC = new THETA_REC[times];
					records[i].RIGHTSIDE_EXTRA_RES_REC = new EXTRA_RES_REC[times];

					// LEFTSIDE_THETA_REC and LEFTSIDE_EXTRA_RES_REC
					for (int t = 0; t < times; t++)
					{ 
						records[i].LEFTSIDE_THETA_REC[t].BetRec.HowMany = binaryReader.ReadInt32();
						records[i].LEFTSIDE_THETA_REC[t].BetRec.heff = binaryReader.ReadSingle();
						records[i].LEFTSIDE_THETA_REC[t].BetRec.hcr = binaryReader.ReadSingle();
						// Exactly 200 entries are read whatever HowMany holds, which keeps the
						// 816-value stride of each step.
						records[i].LEFTSIDE_THETA_REC[t].BetRec.arRes = new THETA_BETONDATA_REC[200];
						for (int j = 0; j < 200; j++)
						{
							records[i].LEFTSIDE_THETA_REC[t].BetRec.arRes[j].xposStart = binaryReader.ReadSingle();
							records[i].LEFTSIDE_THETA_REC[t].BetRec.arRes[j].xposEnd = binaryReader.ReadSingle();
							records[i].LEFTSIDE_THETA_REC[t].BetRec.arRes[j].theta = binaryReader.ReadSingle();
							records[i].LEFTSIDE_THETA_REC[t].BetRec.arRes[j].b = binaryReader.ReadSingle();
						}

						records[i].LEFTSIDE_THETA_REC[t].theta_ss = binaryReader.ReadSingle();
						records[i].LEFTSIDE_THETA_REC[t].theta_si = binaryReader.ReadSingle();
						records[i].LEFTSIDE_THETA_REC[t].theta_a = binaryReader.ReadSingle();
						records[i].LEFTSIDE_THETA_REC[t].theta_rs = binaryReader.ReadSingle();
						records[i].LEFTSIDE_THETA_REC[t].theta_ri = binaryReader.ReadSingle();

						records[i].LEFTSIDE_EXTRA_RES_REC[t].bfo_fi = binaryReader.ReadSingle();
						records[i].LEFTSIDE_EXTRA_RES_REC[t].kath_prd = binaryReader.ReadSingle();
						records[i].LEFTSIDE_EXTRA_RES_REC[t].kcth_prd = binaryReader.ReadSingle();
						records[i].LEFTSIDE_EXTRA_RES_REC[t].kath_llt = binaryReader.ReadSingle();
						records[i].LEFTSIDE_EXTRA_RES_REC[t].keth_llt = binaryReader.ReadSingle();
						records[i].LEFTSIDE_EXTRA_RES_REC[t].Fc = binaryReader.ReadSingle();
						records[i].LEFTSIDE_EXTRA_RES_REC[t].Fs = binaryReader.ReadSingle();
						records[i].LEFTSIDE_EXTRA_RES_REC[t].Fa = binaryReader.ReadSingle();
					}

					// RIGHTSIDE_THETA_REC and RIGHTSIDE_EXTRA_RES_REC
					for (int t = 0; t < times; t++)
					{ 
						records[i].RIGHTSIDE_THETA_REC[t].BetRec.HowMany = binaryReader.ReadInt32();
						records[i].RIGHTSIDE_THETA_REC[t].BetRec.heff = binaryReader.ReadSingle();
						records[i].RIGHTSIDE_THETA_REC[t].BetRec.hcr = binaryReader.ReadSingle();
						records[i].RIGHTSIDE_THETA_REC[t].BetRec.arRes = new THETA_BETONDATA_REC[200];
						for (int j = 0; j < 200; j++)
						{
							records[i].RIGHTSIDE_THETA_REC[t].BetRec.arRes[j].xposStart = binaryReader.ReadSingle();
							records[i].RIGHTSIDE_THETA_REC[t].BetRec.arRes[j].xposEnd = binaryReader.ReadSingle();
							records[i].RIGHTSIDE_THETA_REC[t].BetRec.arRes[j].theta = binaryReader.ReadSingle();
							records[i].RIGHTSIDE_THETA_REC[t].BetRec.arRes[j].b = binaryReader.ReadSingle();
						}

						records[i].RIGHTSIDE_THETA_REC[t].theta_ss = binaryReader.ReadSingle();
						records[i].RIGHTSIDE_THETA_REC[t].theta_si = binaryReader.ReadSingle();
						records[i].RIGHTSIDE_THETA_REC[t].theta_a = binaryReader.ReadSingle();
						records[i].RIGHTSIDE_THETA_REC[t].theta_rs = binaryReader.ReadSingle();
						records[i].RIGHTSIDE_THETA_REC[t].theta_ri = binaryReader.ReadSingle();

						records[i].RIGHTSIDE_EXTRA_RES_REC[t].bfo_fi = binaryReader.ReadSingle();
						records[i].RIGHTSIDE_EXTRA_RES_REC[t].kath_prd = binaryReader.ReadSingle();
						records[i].RIGHTSIDE_EXTRA_RES_REC[t].kcth_prd = binaryReader.ReadSingle();
						records[i].RIGHTSIDE_EXTRA_RES_REC[t].kath_llt = binaryReader.ReadSingle();
						records[i].RIGHTSIDE_EXTRA_RES_REC[t].keth_llt = binaryReader.ReadSingle();
						records[i].RIGHTSIDE_EXTRA_RES_REC[t].Fc = binaryReader.ReadSingle();
						records[i].RIGHTSIDE_EXTRA_RES_REC[t].Fs = binaryReader.ReadSingle();
						records[i].RIGHTSIDE_EXTRA_RES_REC[t].Fa = binaryReader.ReadSingle();
					}
				}

				binaryReader.Close();
				fileStream.Close();
			}
			
			return records;
		}

		#endregion

		#region WEBBUCKLING FIRE Results

		/// <summary>
		/// Returns records indexed [time, member]; which and times work as for the THF reader.
		/// </summary>
		public WEBBUCKLING_REC[,] GetWebbucklingFire(out bool succeeded, int which, int times)
		{
			succeeded = true;
			WEBBUCKLING_REC[,] records;
			try
			{
				records = ReadWebbucklingFire(GetPathRoot()+"\\FILE.WB1F", MembersLength, which, times);
			}
			catch(Exception)
			{ succeeded = false;
				return new WEBBUCKLING_REC[0,0];
			}
			
			return records;
		}

		// Plotting
		public PointF[][] PlotWebbucklingFire(out bool succeeded, int which, int times)
		{
			// One inner point array per time step, each holding two points per member.
			PointF[][] points = new PointF[times][];
			
			succeeded = true;
			
			WEBBUCKLING_REC[,] readWEB;
			try
			{readWEB = ReadWebbucklingFire(GetPathRoot()+"\\FILE.WB1F", MembersLength, which, times);}
			catch(Exception)
                { succeeded = false; return new PointF[0][]; }
			for (int i = 0; i < times; i++)
				points[i] = new PointF[MembersLength*2];

			// iPos restarts at zero for each time step, and readWEB is indexed [time, member].
			for(int j = 0; j < times; j++)
			{
				int iPos = 0;
				for(int i = 0; i < MembersLength; i++)
				{
					points[j][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
					points[j][iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, readWEB[j,i].LEFT);
					iPos++;
					points[j][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
					points[j][iPos].Y = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.UFORCE, readWEB[j,i].RIGHT);
					iPos++;
				}
			}

			return points;
		}

		// ReadFile to local structure
		protected WEBBUCKLING_REC[,] ReadWebbucklingFire(string FILE_NAME, int noMembers, int which, int times)
		{
			int lseekIt = 0;
			// A missing file returns zero records, and the caller's succeeded stays true.
			WEBBUCKLING_REC[,] records = new WEBBUCKLING_REC[times, noMembers];

			if (File.Exists(FILE_NAME))
			{
				FileStream fileStream = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read);
				BinaryReader binaryReader = new BinaryReader(fileStream);

				// Three leading floats are skipped here, one more than in the non-fire web file.
				binaryReader.ReadSingle();
				binaryReader.ReadSingle();
				binaryReader.ReadSingle();

				// Each block holds times groups of noMembers float pairs. With 4 steps, 9 members
				// and which 1 the skip is 4*9*8 = 288 bytes after the 12-byte lead, so reading
				// starts at byte 300.
				lseekIt = which*times*(noMembers*2*4);
					
				binaryReader.ReadBytes(lseekIt);

				for (int t = 0; t < times; t++)
				{

					for (int i = 0; i < noMembers; i++)
					{
						records[t,i].LEFT = binaryReader.ReadSingle();
						records[t,i].RIGHT = binaryReader.ReadSingle();
					}
				}
				binaryReader.Close();
				fileStream.Close();
			}
			
			return records;
		}
		#endregion

		#region PLASTIC FIRE Results
		/// <summary>
		/// Records are indexed [member, side, time], with side 0 for the member start and side 1
		/// for its end.
		/// </summary>
		public PLASTIC_FIRE_REC[,,] GetPlasticResultsFire(int which, int times, out bool succeeded)
		{
			succeeded = true;
			PLASTIC_FIRE_REC[,,] records;
			try
			{
				records = ReadPlasticResultsFire(GetPathRoot()+"\\FILE.PLF", MembersLength, which, times);
			}
			catch(Exception)
			{ succeeded = false;
				return new PLASTIC_FIRE_REC[0,0,0];
			}
			
			return records;
		}
		// Plotting
		public PointF[][] PlotPlasticResultsFire(FIRE_SELECTOR selection, int which, int times, out bool succeeded)
		{
			PointF[][] points;
			int iPos = 0;
			DERIVATIVE_PHYSICAL_UNITS iUnits = DERIVATIVE_PHYSICAL_UNITS.UNDEFINED;

			succeeded = true;
			
			PLASTIC_FIRE_REC[,,] readPLASTIC;
			try
			{ readPLASTIC = ReadPlasticResultsFire(GetPathRoot()+"\\FILE.PLF", MembersLength, which, times); }
			catch(Exception)
				{ succeeded = false; return new PointF[0][]; }

			// Allocated only after the read succeeds; a failed read returns an empty outer array
			// instead.
			points = new PointF[times][];

			// Unit kind per selection: moments use UMOMENT, positions and hl use ULENGTH, and the
			// rest use UNDEFINED. A selector not listed keeps UNDEFINED and leaves all points at
			// zero.
			if (selection == FIRE_SELECTOR.Mpos)
				iUnits = DERIVATIVE_PHYSICAL_UNITS.UMOMENT;
			else if (selection == FIRE_SELECTOR.Xpos)
				iUnits = DERIVATIVE_PHYSICAL_UNITS.ULENGTH;
			else if (selection == FIRE_SELECTOR.Mneg)
				iUnits = DERIVATIVE_PHYSICAL_UNITS.UMOMENT;
			else if (selection == FIRE_SELECTOR.Xneg)
				iUnits = DERIVATIVE_PHYSICAL_UNITS.ULENGTH;
		    else if (selection == FIRE_SELECTOR.Mpos_Inter)
				iUnits = DERIVATIVE_PHYSICAL_UNITS.UMOMENT;
			else if (selection == FIRE_SELECTOR.Xpos_Inter)
				iUnits = DERIVATIVE_PHYSICAL_UNITS.ULENGTH;
			else if (selection == FIRE_SELECTOR.Mneg_Inter)
				iUnits = DERIVATIVE_PHYSICAL_UNITS.UMOMENT;
			else if (selection == FIRE_SELECTOR.Xneg_Inter)
				iUnits = DERIVATIVE_PHYSICAL_UNITS.ULENGTH;
			else if (selection == FIRE_SELECTOR.p)
				iUnits = DERIVATIVE_PHYSICAL_UNITS.UNDEFINED;
			else if (selection == FIRE_SELECTOR.p_Inter)
				iUnits = DERIVATIVE_PHYSICAL_UNITS.UNDEFINED;
			else if (selection == FIRE_SELECTOR.kath_web)
				iUnits = DERIVATIVE_PHYSICAL_UNITS.UNDEFINED;
			else if (selection == FIRE_SELECTOR.invalid_ConcreteAme)
				iUnits = DERIVATIVE_PHYSICAL_UNITS.UNDEFINED;
			else if (selection == FIRE_SELECTOR.hl)
				iUnits = DERIVATIVE_PHYSICAL_UNITS.ULENGTH;

			for (int i = 0; i < times; i++)
				points[i] = new PointF[MembersLength*2];

			// x runs over the time steps, and each inner array takes its values from the records'
			// third index.
			for(int x = 0; x < times; x++)
			{
				iPos = 0; 
				for(int i = 0; i < MembersLength; i++)
				{
					// Side 0 values go at the member start and side 1 values at its end.
					if (selection == FIRE_SELECTOR.Mpos)
					{
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,0,x].Mpos);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						iPos++;
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,1,x].Mpos);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						iPos++;
					}
					else if (selection == FIRE_SELECTOR.Xpos)
					{
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,0,x].Xpos);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						iPos++;
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,1,x].Xpos);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						iPos++;
					}
					else if (selection == FIRE_SELECTOR.Mneg)
					{
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,0,x].Mneg);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						iPos++;
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,1,x].Mneg);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						iPos++;
					}
					else if (selection == FIRE_SELECTOR.Xneg)
					{
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,0,x].Xneg);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						iPos++;
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,1,x].Xneg);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						iPos++;
					}
					else if (selection == FIRE_SELECTOR.Mpos_Inter)
					{
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,0,x].Mpos_Inter);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						iPos++;
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,1,x].Mpos_Inter);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						iPos++;
					}
					else if (selection == FIRE_SELECTOR.Xpos_Inter)
					{
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,0,x].Xpos_Inter);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						iPos++;
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,1,x].Xpos_Inter);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						iPos++;
					}
					else if (selection == FIRE_SELECTOR.Mneg_Inter)
					{
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,0,x].Mneg_Inter);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						iPos++;
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,1,x].Mneg_Inter);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						iPos++;
					}
					else if (selection == FIRE_SELECTOR.Xneg_Inter)
					{
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,0,x].Xneg_Inter);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						iPos++;
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,1,x].Xneg_Inter);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						iPos++;
					}
					else if (selection == FIRE_SELECTOR.p)
					{
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,0,x].p);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						iPos++;
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,1,x].p);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						iPos++;
					}
					else if (selection == FIRE_SELECTOR.p_Inter)
					{
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,0,x].p_Inter);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						iPos++;
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,1,x].p_Inter);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						iPos++;
					}
					else if (selection == FIRE_SELECTOR.kath_web)
					{
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,0,x].kath_web);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						iPos++;
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,1,x].kath_web);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						iPos++;
					}
					else if (selection == FIRE_SELECTOR.invalid_ConcreteAme)
					{
						// The boolean flag plots as 1 or 0 and bypasses U_I2E.
						if (readPLASTIC[i,0,x].invalid_ConcreteAme)
							points[x][iPos].Y = (float)1.0;
						else
							points[x][iPos].Y = (float)0.0;
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						iPos++;
						if (readPLASTIC[i,1,x].invalid_ConcreteAme)
							points[x][iPos].Y = (float)1.0;
						else
							points[x][iPos].Y = (float)0.0;
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						iPos++;
					}
					else if (selection == FIRE_SELECTOR.hl)
					{
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,0,x].hl);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, StartNodeCoord(i));
						iPos++;
						points[x][iPos].Y = (float)CCS_UNITS.U_I2E(iUnits, readPLASTIC[i,1,x].hl);
						points[x][iPos].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, EndNodeCoord(i));
						iPos++;
					}
				}
			}
			return points;
		}
		// ReadFile to local structure
		protected PLASTIC_FIRE_REC[,,] ReadPlasticResultsFire(string FILE_NAME, int noMembers, int which, int times)
		{
			int lseekIt = 0;
			// A missing file returns default records, and the caller's succeeded stays true.
			PLASTIC_FIRE_REC[,,] records = new PLASTIC_FIRE_REC[noMembers,2,times];

			if (File.Exists(FILE_NAME))
			{
				FileStream fileStream = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read);
				BinaryReader binaryReader = new BinaryReader(fileStream);

				// Each record is 12 floats plus one boolean byte, 49 bytes, and each member has
				// 2*times of them. With 9 members, 4 steps and which 1 the skip is 4*(9*2*48 +
				// 9*2) = 3528 bytes.
				lseekIt = which*times*(noMembers*2*12*4+noMembers*2);
					
				binaryReader.ReadBytes(lseekIt);

				// The loop order member, side, time must match the file's order; reordering the
				// loops would put values in the wrong records.
				for (int i = 0; i < noMembers; i++)
				{
					for (int j = 0; j < 2; j++)
					{
						for (int t = 0; t < times; t++)
						{ 
						// Mpos and Mpos_Inter are negated as they are read, so stored and plotted
						// values carry the opposite sign to the file, while the other fields keep
						// theirs.
						records[i,j,t].Mpos = -binaryReader.ReadSingle();
						records[i,j,t].Xpos = binaryReader.ReadSingle();
						records[i,j,t].Mneg = binaryReader.ReadSingle();
						records[i,j,t].Xneg = binaryReader.ReadSingle();
						records[i,j,t].Mpos_Inter = -binaryReader.ReadSingle();
						records[i,j,t].Xpos_Inter = binaryReader.ReadSingle();
						records[i,j,t].Mneg_Inter = binaryReader.ReadSingle();
						records[i,j,t].Xneg_Inter = binaryReader.ReadSingle();
						records[i,j,t].p = binaryReader.ReadSingle();
						records[i,j,t].p_Inter = binaryReader.ReadSingle();
						records[i,j,t].kath_web = binaryReader.ReadSingle();
						// ReadBoolean consumes a single byte, any nonzero value giving true, which
						// is why a record takes 49 bytes and not 52.
						records[i,j,t].invalid_ConcreteAme = binaryReader.ReadBoolean();
						records[i,j,t].hl = binaryReader.ReadSingle();
						}
					}
				}

				binaryReader.Close();
				fileStream.Close();
			}
			
			return records;
		}
		#endregion

		#region REACTIONS Results
		// Plotting
		public PointF[] PlotReactions(RESULT_SOURCE selection, REACTIONS_SELECTOR reac_Sel, int which, out bool succeeded)
		{
			int iLeft = 0;
			int iTemp;
			DERIVATIVE_PHYSICAL_UNITS iUnits = DERIVATIVE_PHYSICAL_UNITS.UNDEFINED;

			succeeded = true;
			
			PointF[] points;
			REACTIONS_REC[] readREACTIONS;
			try
			{ readREACTIONS = ReadReactions(GetPath(run_tag, selection), NodesLength, NoOfSupports, MembersLength, which); }
			catch(Exception)
				{ succeeded = false;
					return new PointF[0]; }

			// One point per support, in file order.
			points = new PointF[readREACTIONS.Length];

			// REAC slots: 0 for FX, 1 for FY and 5 for MZ; an unlisted selector keeps slot 0 with
			// UNDEFINED units.
			switch (reac_Sel)
			{
				case REACTIONS_SELECTOR.FX:
					iLeft = 0;
					iUnits = DERIVATIVE_PHYSICAL_UNITS.UFORCE;
					break;
				case REACTIONS_SELECTOR.FY:
					iLeft = 1;
					iUnits = DERIVATIVE_PHYSICAL_UNITS.UFORCE;
					break;
				case REACTIONS_SELECTOR.MZ:
					iLeft = 5;
					iUnits = DERIVATIVE_PHYSICAL_UNITS.UMOMENT;
					break;
			}
			for(int i=0; i<readREACTIONS.Length; i++)
			{
				// Y is set before the try, so it survives even when the node label does not parse.
				points[i].Y = (float)CCS_UNITS.U_I2E(iUnits, readREACTIONS[i].REAC[iLeft]);
				// Node labels are one-based in the file while Node takes a zero-based index; the
				// label "      12" parses to 12, so X comes from Node(11). A label that fails to
				// parse, or any error from Node, leaves X at zero.
				try
				{
					// Getting i'th node
					iTemp = System.Convert.ToInt32(new String(readREACTIONS[i].INOD))-1;
					points[i].X = (float)CCS_UNITS.U_I2E(DERIVATIVE_PHYSICAL_UNITS.ULENGTH, Node(iTemp));
				}
				catch
				{}
			}

			return points;
		}

		// Plotting
		public PointF[] GetReactions(RESULT_SOURCE selection, REACTIONS_SELECTOR reac_Sel, int which, out bool succeeded)
		{
			int iLeft = 0;
			int iTemp;

			succeeded = true;
			
			PointF[] points;
			
			REACTIONS_REC[] readREACTIONS;
			try
			{ readREACTIONS = ReadReactions(GetPath(run_tag, selection), NodesLength, NoOfSupports, MembersLength, which); }
			catch(Exception)
				{ succeeded = false;
					return new PointF[0]; }

			points = new PointF[readREACTIONS.Length];

			switch (reac_Sel)
			{
				case REACTIONS_SELECTOR.FX:
					iLeft = 0;
					break;
				case REACTIONS_SELECTOR.FY:
					iLeft = 1;
					break;
				case REACTIONS_SELECTOR.MZ:
					iLeft = 5;
					break;
			}
			for(int i=0; i<readREACTIONS.Length; i++)
			{
				// Raw values are used here for both Y and X, with no U_I2E step.
				points[i].Y = (float)readREACTIONS[i].REAC[iLeft];
				try
				{
					// Getting i'th node
					iTemp = System.Convert.ToInt32(new String(readREACTIONS[i].INOD))-1;
					points[i].X = (float)Node(iTemp);
				}
				catch
				{}
			}

			return points;
		}


		// ReadFile to local structure
		public static REACTIONS_REC[] ReadReactions(string FILE_NAME, int noNodes, int noSups, int noMembers, int whichRec)
		{
			// Static, so it uses no instance state: callers pass the path and all counts.
			int lseekIt = 0;
			REACTIONS_REC[] reactions = new REACTIONS_REC[noSups];

			if(File.Exists(FILE_NAME))
			{
				FileStream fileStream = new FileStream(FILE_NAME, FileMode.Open, FileAccess.Read);
				BinaryReader binaryReader = new BinaryReader(fileStream);
			
				// Reaction records follow the block's node records. With 10 nodes, 3 supports, 9
				// members and whichRec 2 the skip is (1 + 62 + 10)*128 = 9344 bytes.
				lseekIt=(1+(noNodes+noSups+2*noMembers)*whichRec+noNodes)*128;
				binaryReader.ReadBytes(lseekIt);
			
				// A read error, as of a file cut short, is passed on once the streams are closed.
				try
				{
					for (int i = 0; i<noSups; i++)
					{
						REACTIONS_REC reac_rec = new REACTIONS_REC();
						// Same 128-byte shape as a displacement record: 8 label characters, 6
						// floats and 96 skipped bytes.
						reac_rec.INOD=binaryReader.ReadChars(8);
						reac_rec.REAC=new double[6];
						for (int j = 0; j<6; j++)
							reac_rec.REAC[j]=binaryReader.ReadSingle();
						binaryReader.ReadBytes(12*8);
					
						reactions[i] = reac_rec;
					}
				}
				catch(Exception ex)
				{
					string message = ex.Message;
					throw;
				}
				finally
				{
					// Runs on success and on error alike, so both streams are closed before any
					// exception leaves the method.
					binaryReader.Close();
					fileStream.Close();
				}
			}
			else
				throw new FileNotFoundException(null, FILE_NAME);
			
			return reactions;
		}
		#endregion

		/// <summary>
		/// Gets the path to the root of the working project.
		/// </summary>
		/// <returns>The path to the root of the working project</returns>
		protected string GetPathRoot()
		{
			// Drops the last four characters of the file name and adds the sub-root name as a
			// folder; "Work\" and "beam.dat" give "Work\beam", then "Work\beam\" followed by
			// ActiveSubRoot.Name.
			string path = m_WorkingFilePath + m_WorkingFileName.Substring(0, m_WorkingFileName.Length-4); 
			return path + @"\" + r_Construction.ActiveSubRoot.Name;
		}

		// All files to read is picked here.
		protected virtual string GetPath(RUN_TAG runTag, RESULT_SOURCE selection)
		{
			// These stay empty when run_tag is in neither group below.
			string pathRNF = "";
			string pathCOS = "";
			// Comb_ULS gives FILE.COU_FISS for every run tag except the two slab tags, which
			// switch to FILE.COU_NFISS below.
			string pathFORCES = GetPathRoot() + @"\FILE.COU_FISS";

			// The two slab tags fall into this NFISS group, and the next check also changes their
			// forces file.
			if ((runTag == RUN_TAG.RUN_ALL_NON_CRACKED) ||
				(runTag == RUN_TAG.REDISTRIBUTE_NON_CRACKED) ||
				(runTag == RUN_TAG.SLAB_NO_REDISTRIBUTION) ||
				(runTag == RUN_TAG.SLAB_REDISTRIBUTION))
			{
				pathRNF = GetPathRoot() + @"\FILE.RNR_NFISS";
				pathCOS = GetPathRoot() + @"\FILE.COS_NFISS";
			}

			// The cracked run tags read the FISS files for load-case and SLS combination results.
			if ((runTag == RUN_TAG.RUN_ALL_CRACKED) ||
				(runTag == RUN_TAG.REDISTRIBUTE_CRACKED))
			{
				pathRNF = GetPathRoot() + @"\FILE.RNR_FISS";
				pathCOS = GetPathRoot() + @"\FILE.COS_FISS";
			}

			if ((runTag == RUN_TAG.SLAB_NO_REDISTRIBUTION) ||
				(runTag == RUN_TAG.SLAB_REDISTRIBUTION))
			{
				pathFORCES = GetPathRoot() + @"\FILE.COU_NFISS";
				}

			// An unknown selection gives an empty path. File.Exists then fails, and the reader
			// throws FileNotFoundException.
			if (selection == RESULT_SOURCE.LC_SLS)
				return pathRNF + "_SLS";
			else if (selection == RESULT_SOURCE.LC_ULS)
				return pathRNF;
			else if (selection == RESULT_SOURCE.Comb_SLS)
				return pathCOS;
			else if (selection == RESULT_SOURCE.Comb_ULS)
				return pathFORCES;
			else
				return "";
		}

		/// <summary>
		/// Method that retrieves the class of each point for each position in the LCC at a certain benim
		/// </summary>
		/// <param name="selectedIndex">The state- i.e. the benim</param>
		/// <returns>A structure of the classes for each position in the LCC (profile and benim)</returns>
		public PointF[] GetMaxClass(int selectedIndex)
		{
			// All three plots come from the same CLASSIFEC4 block, so point i refers to the same
			// member end in each of them.
			bool succeeded;
			PointF[] class1 = PlotClassificationEC4(CLASSIFICEC4.Class_of_Ame, selectedIndex, out succeeded);
			PointF[] class2 = PlotClassificationEC4(CLASSIFICEC4.Class_of_Lower_Flange, selectedIndex, out succeeded);
			PointF[] class3 = PlotClassificationEC4(CLASSIFICEC4.Class_of_Upper_Flange, selectedIndex, out succeeded);
			PointF[] maxClass = new PointF[class1.Length];

			for(int i=0; i<class1.Length; i++)
			{
				maxClass[i].X = class1[i].X;
				// Each point keeps the highest of the web, lower flange and upper flange classes;
				// classes 2, 4 and 1 give 4.
				maxClass[i].Y = Math.Max(Math.Max(class1[i].Y, class2[i].Y), class3[i].Y);
			}

			return maxClass;
		}
	}
}
