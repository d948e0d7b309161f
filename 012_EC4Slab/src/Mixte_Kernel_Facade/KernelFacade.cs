/*
 * Drives the external analysis kernel for the active slab. It builds a Mesher, a
 * CalculationHandler and a ResultsReader on one Construction and keeps them on the same one
 * through RConstruction. GenerateMeshing and GenerateMirrors count the loading cases applied
 * before concrete. When temporary supports exist, they run a GetReactions kernel pass whose
 * reactions feed mirror loading-case commands appended to the caller's list. Each kernel pass
 * writes a job file under the startup directory, recreates an empty work folder under the working
 * path, runs the kernel from its bin folder and reads results back, so WorkingFileName and
 * WorkingFilePath must be set first.
 */
using System;
using Global_Classes;

using EC3.BaseTypes;
using EC4.BaseTypes;

using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Meshed_Data_Structure;
using EC4_Slab.Operation_Objects;

using EC4_Slab.Kernel_Internals;
using EC4_Slab.Mixte_Kernel_Results_Reader;

namespace EC4_Slab.Mixte_Kernel_Facade
{
	public class KernelFacade
	{
		EC4_Slab.Construction_Data_Structure.Construction r_Construction;

		// System members
		Mesher m_Mesher;
		CalculationHandler m_CalculationHandler;
		ResultsReader m_ResultsReader;
		string m_StartupDirectory, m_WorkingFileName, m_WorkingFilePath;

		/// <summary>
		/// Forwarded to the results reader as well; the kernel passes derive their work folder from
		/// these two values.
		/// </summary>
		public string WorkingFileName		{ set { m_WorkingFileName = value; m_ResultsReader.WorkingFileName = value; } }
		public string WorkingFilePath		{ set { m_WorkingFilePath = value; m_ResultsReader.WorkingFilePath = value; } }
		/// <summary>
		/// Setting this repoints the mesher, calculation handler and results reader too, so all
		/// three work on the same construction.
		/// </summary>
		public EC4_Slab.Construction_Data_Structure.Construction RConstruction
		{
			// used when modelling
			set { r_Construction = value; 
				m_Mesher.RConstruction = r_Construction;
				m_CalculationHandler.RConstruction = r_Construction;
				m_ResultsReader.RConstruction = r_Construction;
				}
		}

		public CalculationHandler CalculationHandler		{ get { return m_CalculationHandler; } }
		public ResultsReader Results						{ get { return m_ResultsReader; } }

		public KernelFacade(EC4_Slab.Construction_Data_Structure.Construction inC, string StartupDirectory)
		{
			r_Construction = inC;
			m_StartupDirectory = StartupDirectory;

			m_CalculationHandler = new CalculationHandler(r_Construction, m_StartupDirectory);
			m_Mesher = new Mesher(r_Construction);
			m_ResultsReader = new ResultsReader(r_Construction);
		}

		/// <summary>
		/// Uses the stored working path and name, so both setters must have run first.
		/// </summary>
		public bool CallKernel(MeshedData meshedModel, RUN_TAG runTag, bool useShearingFactor)
		{	
			return m_CalculationHandler.CallKernel(meshedModel, runTag, m_WorkingFilePath, m_WorkingFileName, useShearingFactor);
		}

		public void GenerateMirrors( System.Collections.ArrayList Commands, out CALCULATION_END_RESULTS calcRes )
		{
			// Removal commands for existing mirror cases go into the list ahead of any new mirror
			// commands.
			Commands.AddRange( BatchDeleter.RemoveMirrorLCS( r_Construction ) );

			// load app phase.. only for mirrors.. for supports
			int CN = 0;
			for( int i = 0; i < ((Global_Classes.Component)r_Construction.ActiveSlab.LoadingCases).NumberOfChildren; i++ )
			{
				if( ( (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)((Global_Classes.Component)r_Construction.ActiveSlab.LoadingCases)[i] )
					.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION )
				{
					CN++;
				}
			}

			calcRes = CALCULATION_END_RESULTS.SUCCEEDED;

			// With no temporary supports or no before-concrete case, no kernel runs and calcRes
			// stays SUCCEEDED with only the removal commands added; here the reaction pass always
			// uses the shearing factor.
			if( ( ((Global_Classes.Component)r_Construction.ActiveSlab.TempSupports).NumberOfChildren > 0 ) && ( CN > 0 ) )
			{
				Member[] crawl;
				REACTIONS_REC[,] LCReactions;
				calcRes = GetReactions( m_StartupDirectory, r_Construction, out crawl, CN, true, out LCReactions );

				if( calcRes == CALCULATION_END_RESULTS.SUCCEEDED )
				{
					Commands.AddRange( MirrorLCGenerator.GenerateMirrorLCS( r_Construction, true, true, LCReactions, crawl ) );
				}
			}
		}

		public CALCULATION_END_RESULTS GetDisplacementsForSelfLoadsComputation(
			EC4_Slab.Construction_Data_Structure.Construction inConstruction, bool useShearingFactor, int noOfCPhaseLCs, out DISPLACEMENTS_REC[,] LCdisplacements, RESULT_SOURCE source)
		{
			// Drops the last four characters of the file name: for example, "Job1.abc" with slab
			// "S1" gives work folder "Job1\S1". absoluteFile is plain concatenation, so
			// WorkingFilePath must end with a separator. A null name, or one shorter than four
			// characters, throws here, outside the try.
			string	workFile = System.IO.Path.Combine(m_WorkingFileName.Substring(0,m_WorkingFileName.Length-4), r_Construction.ActiveSlab.Name),
				absoluteFile = m_WorkingFilePath + workFile;

			MeshedData crawl = inConstruction.ActiveSlab.MeshedModel;

			// The job file path is relative, so the current directory moves to the startup folder
			// first, and any old job file is removed before writing.
			System.IO.Directory.SetCurrentDirectory(m_StartupDirectory);

			if (System.IO.File.Exists( ".\\Kernel\\Bin\\KernelJob.txt" ))
			{
				System.IO.File.Delete( ".\\Kernel\\Bin\\KernelJob.txt" );
			}

			MixteKernelWriter mki = new MixteKernelWriter( ".\\Kernel\\Bin\\KernelJob.txt", inConstruction, crawl, true );
			// A model marked for self-load computation runs with SLAB_REDISTRIBUTION; otherwise
			// its own RunTag is used.
			RUN_TAG tempTag = RUN_TAG.SLAB_REDISTRIBUTION;
			if( !crawl.SelfLoadsComputation )
			{
				tempTag = crawl.RunTag;
			}
			// Writing happens outside the try, so its exceptions reach the caller.
			mki.WriteFile( tempTag, absoluteFile, RUN_SETTINGS.CONST_PHASE_LCS_WITH_TEMP_SUPPORTS, useShearingFactor );

			System.IO.Directory.SetCurrentDirectory( m_WorkingFilePath );

			// Deleting and recreating the work folder makes the kernel run start from an empty
			// folder.
			if( System.IO.Directory.Exists( workFile ) )
			{
				System.IO.Directory.Delete( workFile, true );
			}

			System.IO.Directory.CreateDirectory( workFile );
			System.IO.Directory.SetCurrentDirectory( m_StartupDirectory+"\\Kernel\\Bin" );

			CALCULATION_END_RESULTS res;
			try
			{
				res = CalculationHandler.ExecuteKernel( m_StartupDirectory );

				if( res == CALCULATION_END_RESULTS.SUCCEEDED )
				{
					int noOfNodes = crawl.Nodes.Length;
					// Sized by case count and node count. A result array longer than the node
					// count throws, which the catch turns into KERNEL_EXECUTION_CRASHED with null
					// output.
					LCdisplacements = new DISPLACEMENTS_REC[noOfCPhaseLCs, noOfNodes];

					bool lin_theta = false;

					for( int c = 0; c < noOfCPhaseLCs; c++ )
					{
						DISPLACEMENTS_REC[] tempDisp = m_ResultsReader.GetDisplacementsResults( c, source, out lin_theta );

						for( int i = 0; i < tempDisp.Length; i++ )
						{
							// Only the displacement values and the node id are copied into each
							// record.
							LCdisplacements[c,i].DISPLACEMENTS = tempDisp[i].DISPLACEMENTS; LCdisplacements[c,i].INOD = tempDisp[i].INOD;
						}
					}

					System.IO.Directory.SetCurrentDirectory( m_WorkingFilePath );

					if( System.IO.Directory.Exists( workFile ) )
					{
						System.IO.Directory.Delete( workFile, true );
					}

					System.IO.Directory.SetCurrentDirectory( m_StartupDirectory );

					return CALCULATION_END_RESULTS.SUCCEEDED;
				}
					
				// A failed run returns an empty 0x0 array, while an exception returns null, so
				// callers meet both shapes.
				LCdisplacements = new DISPLACEMENTS_REC[0,0];
				return res;
			}
			catch(Exception e)
			{
				string message = e.Message;
				LCdisplacements = null;
				return CALCULATION_END_RESULTS.KERNEL_EXECUTION_CRASHED;
			}
		}
		
		//********************** Meshed Model %%%%%%%%%%%%%%%%%%%%%%%%%%%
		public MeshedData GenerateMeshing( System.Collections.ArrayList Commands, bool ReplaceCombinations, bool ReplaceMirrors, bool useShearingFactor, out CALCULATION_END_RESULTS calcRes, bool generateFire  )
		{
			// ~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~~ Configurations ~~~~~~~~~~~~~~~~~~		
			bool generateAll = false;

			int CN = 0;

			OpeningGenerator OpGenD = new OpeningGenerator( r_Construction );
			Opening[] openings_wson = new Opening[0], openings_wosmn = new Opening[0];
			Section[] crawls;
			double[] nodes;
			Member[] members;

			NewDistributedLoad[][] newDL;
			NewConcentratedLoad[][] newCL;

			// and generate the supports.. and only the supports.. most of all we need the reactions for the supports now
			crawls = m_Mesher.GenerateSections();

			if( ReplaceMirrors )
			{
				Commands.AddRange( BatchDeleter.RemoveMirrorLCS( r_Construction ) );
			}

			if( ReplaceCombinations )
			{
				Commands.AddRange( BatchDeleter.RemoveCombinations( r_Construction ) );
			}

			// load app phase.. only for mirrors.. for supports
			for( int i = 0; i < ((Global_Classes.Component)r_Construction.ActiveSlab.LoadingCases).NumberOfChildren; i++ )
			{
				if( ( (EC4_Slab.Construction_Data_Structure.Composite_Children.LoadingCase)((Global_Classes.Component)r_Construction.ActiveSlab.LoadingCases)[i] )
					.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION )
				{
					CN++;
				}
			}

			calcRes = CALCULATION_END_RESULTS.SUCCEEDED;

			// If the reaction pass fails, the method returns null with calcRes holding the kernel
			// result, before combinations or members are generated.
			if( ( ((Global_Classes.Component)r_Construction.ActiveSlab.TempSupports).NumberOfChildren > 0 ) && ( CN > 0 ) )
			{
				Member[] crawl;
				REACTIONS_REC[,] LCReactions;
				calcRes = GetReactions( m_StartupDirectory, r_Construction, out crawl, CN, useShearingFactor , out LCReactions );

				if( calcRes == CALCULATION_END_RESULTS.SUCCEEDED )
				{
					Commands.AddRange( MirrorLCGenerator.GenerateMirrorLCS( r_Construction, true, ReplaceMirrors, LCReactions, crawl ) );
				}
				else
				{
					return null;
				}
			}

			// generate combinations.. after getting mirror LCs
			if( ReplaceCombinations )
			{
				// Combinations are generated only after the mirror commands, and the construction
				// is passed by ref.
				Commands.AddRange( Combiner.GenerateAutomaticCombinations( ref r_Construction, generateFire ) );
			}

			generateAll = false;

			// The returned mesh uses generateAll false, while the reaction pass in GetReactions
			// meshes with true.
			members = m_Mesher.GenerateMembers( ref crawls, generateAll );

			nodes = m_Mesher.GetNodesFromMemberArray( ref members );
			newDL = m_Mesher.GenerateNewDistributedLoads();
			newCL = m_Mesher.GenerateNewConcentratedLoads();

			// Openings are left empty, the crack check is on, SelfLoadsComputation is off and
			// RunTag keeps its default.
			return new MeshedData(
				false,
				nodes,
				members,
				crawls,
				newDL,
				newCL,
				openings_wson,
				openings_wosmn,
				r_Construction.ActiveSlab.MaxMemberLength,
				r_Construction.ActiveSlab.MinMemberLength,
				true );
		}

		/// <summary>
		/// Meshes the whole slab and runs the kernel once as a non-cracked construction-phase job
		/// with temporary supports. It then reads reactions for result sets 0 through
		/// noOfCPhaseLCs-1 from FILE.RNR_NFISS in the work folder. The out members go to
		/// MirrorLCGenerator together with those reactions.
		/// </summary>
		CALCULATION_END_RESULTS GetReactions( string StartupDir, EC4_Slab.Construction_Data_Structure.Construction inConstruction, out Member[] members, int noOfCPhaseLCs, bool useShearingFactor, out REACTIONS_REC[,] LCreactions )
		{
			Section[] crawls;
			double[] nodes;
			int noOfSups = 0;

			string	workFile = System.IO.Path.Combine(m_WorkingFileName.Substring(0,m_WorkingFileName.Length-4), r_Construction.ActiveSlab.Name),
				absoluteFile = m_WorkingFilePath + workFile;

			crawls = m_Mesher.GenerateSections();
			bool generateAll = true;
			members = m_Mesher.GenerateMembers( ref crawls, generateAll );
			nodes = m_Mesher.GetNodesFromMemberArray( ref members );

			System.IO.Directory.SetCurrentDirectory(StartupDir);

			if (System.IO.File.Exists( ".\\Kernel\\Bin\\KernelJob.txt" ))
			{
				System.IO.File.Delete( ".\\Kernel\\Bin\\KernelJob.txt" );
			}

			NewDistributedLoad[][] newDL;
			NewConcentratedLoad[][] newCL;

			MixteKernelWriter mki;
			try
			{
				// Clears the stored model's self-load flag as a side effect of this pass.
				if( inConstruction.ActiveSlab.MeshedModel != null )
				{
					inConstruction.ActiveSlab.MeshedModel.SelfLoadsComputation = false;
				}

				newDL = m_Mesher.GenerateNewDistributedLoads();
				newCL = m_Mesher.GenerateNewConcentratedLoads();

				mki = new MixteKernelWriter( ".\\Kernel\\Bin\\KernelJob.txt", inConstruction, ref nodes, ref members, ref crawls,
									ref newCL, ref newDL, true );
				
				mki.WriteFile( RUN_TAG.RUN_NORM_NON_CRACKED, absoluteFile, RUN_SETTINGS.CONST_PHASE_LCS_WITH_TEMP_SUPPORTS, useShearingFactor );
			}
			catch(Exception ex)
			{
				string ex2 = ex.Message;
				LCreactions = new REACTIONS_REC[0,0];
				return CALCULATION_END_RESULTS.KERNEL_EXECUTION_CRASHED;
			}

			System.IO.Directory.SetCurrentDirectory( m_WorkingFilePath );

			if( System.IO.Directory.Exists( workFile ) )
			{
				System.IO.Directory.Delete( workFile, true );
			}

			System.IO.Directory.CreateDirectory( workFile );
			System.IO.Directory.SetCurrentDirectory( StartupDir+"\\Kernel\\Bin" );

			// Kernel execution sits outside the try, so its exceptions propagate to the caller.
			CALCULATION_END_RESULTS res = CalculationHandler.ExecuteKernel( StartupDir );

			if( res == CALCULATION_END_RESULTS.SUCCEEDED )
			{
				// Each row holds one reaction per permanent and temporary support, read with the
				// freshly meshed node and member counts.
				noOfSups = inConstruction.ActiveSlab.Supports.NumberOfChildren + inConstruction.ActiveSlab.TempSupports.NumberOfChildren;

				LCreactions = new REACTIONS_REC[noOfCPhaseLCs, noOfSups];

				for( int i = 0; i < noOfCPhaseLCs; i++ )
				{
					REACTIONS_REC[] tempReacts = ResultsReaderBase.ReadReactions( absoluteFile + "\\FILE.RNR_NFISS", nodes.Length, noOfSups, members.Length, i );

					for( int j = 0; j < tempReacts.Length; j++ )
					{
						LCreactions[i,j] = tempReacts[j];
					}
				}

				System.IO.Directory.SetCurrentDirectory( m_WorkingFilePath );

				if( System.IO.Directory.Exists( workFile ) )
				{
					System.IO.Directory.Delete( workFile, true );
				}
				
				System.IO.Directory.SetCurrentDirectory( StartupDir );

				return  CALCULATION_END_RESULTS.SUCCEEDED;
			}
				
			// A failed run gives an empty 0x0 reaction array together with the kernel's result.
			LCreactions = new REACTIONS_REC[0,0];
			return res;
		}
	}
}
