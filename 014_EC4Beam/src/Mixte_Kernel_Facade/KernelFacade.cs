using System.Collections.Generic;
using EC4_Beam.Operation_Objects;
using EC4_Beam.Kernel_Internals;
using Global_Classes.Database_Access;
using Global_Classes;
using EC4_Beam.Mixte_Kernel_Results_Reader;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Meshed_Data_Structure;

using System.Collections;
using System.IO;
using EC4;
using EC4.BaseTypes;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;

namespace EC4_Beam.Mixte_Kernel_Facade
{
	/// <summary>
	/// Builds and owns the mesher, calculation handler, results reader and adverse combination
	/// finder, and keeps all of them pointed at the same construction.
	/// </summary>
	public class KernelFacade
	{
		private Construction r_Construction;
		private DatabaseFacade r_DatabaseFacade;

		private Mesher m_Mesher;
		private CalculationHandler m_CalculationHandler;
		private ResultsReader m_ResultsReader; 
		private AdverseCombinationFinder m_AdverseCombinationFinder;
		
		private string m_StartupDirectory;
		private string m_WorkingFileName;
		private string m_WorkingFilePath;

		#region Setters and getters

		#region Getters

		/// <summary>
		/// Forwards the name to the results reader so that its paths match the kernel run.
		/// </summary>
		public string WorkingFileName
		{
			set
			{
				m_WorkingFileName = value;
				m_ResultsReader.WorkingFileName = value;
			}
		}

	    public string WorkingFilePath
	    {
	        set
	        {
	            m_WorkingFilePath = value;
                m_ResultsReader.WorkingFilePath = value;
	        }
	    }

		public Construction RConstruction
		{
			set
			{
				// Each helper holds its own construction reference, so all four must be reassigned
				// together or they will work on different models.
				r_Construction = value;
				m_Mesher.RConstruction = r_Construction;
				m_CalculationHandler.RConstruction = r_Construction;
				m_ResultsReader.RConstruction = r_Construction;
				m_AdverseCombinationFinder.RConstruction = r_Construction;
			}
		}

		public CalculationHandler CalculationHandler
		{
			
			get { return m_CalculationHandler; }
		}
		public ResultsReader Results
		{
			
			get { return m_ResultsReader; }
		}
        public AdverseCombinationFinder AdverseCombinationFinder
        {
            
            get { return m_AdverseCombinationFinder; }
        }
        #endregion
		#endregion

		/// <summary>
		/// Constructor that initializes the object
		/// </summary>
		/// <param name="inC">Construction input</param>
		/// <param name="StartupDirectory">Directory that has the kernel bat files</param>
		/// <param name="inDBFacade">Database input</param>
		public KernelFacade(Construction inC, string StartupDirectory, DatabaseFacade inDBFacade)
		{
			r_Construction = inC;
			r_DatabaseFacade = inDBFacade;
			m_StartupDirectory = StartupDirectory;
			m_CalculationHandler = new CalculationHandler(r_Construction, m_StartupDirectory, inDBFacade);
			m_Mesher = new Mesher(r_Construction, inDBFacade);
			m_ResultsReader = new ResultsReader(r_Construction);
			m_AdverseCombinationFinder = new AdverseCombinationFinder(
				r_Construction, m_ResultsReader);
		}

		/// <summary>
		/// Function that calls the EC4 kernel
		/// </summary>
		/// <param name="meshedModel">Meshed data</param>
		/// <param name="runTag">RunTag</param>
		/// <param name="useShearingFactor">Option if we want to use shearing factor</param>
		/// <returns>If it succeeded</returns>
		public bool CallKernel(MeshedData meshedModel,
													 RUN_TAG runTag,
													 bool useShearingFactor)
		{
			return m_CalculationHandler.CallKernel(meshedModel,
																						 runTag,
																						 m_WorkingFilePath,
																						 m_WorkingFileName,
																						 useShearingFactor);
		}

		/// <summary>
		/// Function that enables us to generate the mirrors
		/// </summary>
		/// <param name="Commands">The collection of the commands</param>
		/// <param name="calcRes">If it has been calculated succesfully</param>
		public void GenerateMirrors(ArrayList Commands, out CALCULATION_END_RESULTS calcRes)
		{
			// First delete old mirrors and add these commands to the commands list
			Commands.AddRange(BatchDeleter.RemoveMirrorLCS(r_Construction));

			// Now gather again the construction phase loading cases
			int noOfCPhaseLCs = 0;
			// Counts construction-phase loading cases; this count sizes the reaction array in
			// GetReactions.
			for (int i = 0; i < r_Construction.ActiveBeam.BeamLoadingCases.NumberOfChildren; i++)
			{
				if (((LoadingCase)r_Construction.ActiveBeam.BeamLoadingCases[i]).LoadApplicationPhase
					== LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
				{
					noOfCPhaseLCs++;
				}
			}
			Member[] members;
			REACTIONS_REC[,] LCreactions;
			calcRes = CALCULATION_END_RESULTS.SUCCEEDED;

			// If there are temporary supports, calculate reactions, else dont
			if (r_Construction.ActiveBeam.BeamTempSupports.NumberOfChildren > 0 && noOfCPhaseLCs > 0)
			{
				// Reactions are always computed here with the shearing factor on, whatever the
				// caller's setting is.
				calcRes = GetReactions(m_StartupDirectory, r_Construction,
															 out members,
															 noOfCPhaseLCs, 
															 true,
															 out LCreactions);

				if (calcRes == CALCULATION_END_RESULTS.SUCCEEDED)
				{
					Commands.AddRange(
						MirrorLCGenerator.GenerateMirrorLCS(r_Construction, true, true,
															 LCreactions, members));
				}
			}
		}

		/// <summary>
		/// Function that generates the meshed data
		/// </summary>
		/// <param name="Commands">Command collection</param>
		/// <param name="ReplaceCombinations">If to replace the automatic combinations or not</param>
		/// <param name="ReplaceMirrors">If to replace the mirrors or not</param>
		/// <param name="generateFire">Should (in case of sls combinations) be combinations with fire generated?</param>
		/// <param name="useShearingFactor">Option if we want to use shearing factor</param>
		/// <param name="calcRes">If it succeeded or not</param>
		/// <returns>The meshed data</returns>
		public MeshedData GenerateMeshing(ArrayList Commands, bool ReplaceCombinations,
																			bool ReplaceMirrors, bool useShearingFactor,
			out CALCULATION_END_RESULTS calcRes, bool generateFire)
		{
			#region Declarations

			// Calc to see if to mesh or not
			bool meshIt = false;

			int noOfCPhaseLCs = 0;

			Section[] sections;
			double[] nodes;
			Panel[] panels;
			Member[] members;
			REACTIONS_REC[,] LCreactions;

			OpeningGenerator tmpOxGenerator = new OpeningGenerator(r_Construction);
			Opening[] Construction_Phase_Openings_No_Provolo = tmpOxGenerator.GenerateConstructionPhaseOpenings(false);
			Opening[] Mixed_Phase_Openings_No_Provolo = tmpOxGenerator.GenerateMixedPhaseOpenings(false);
			#endregion

			#region Generate sections

			// Sections are generated before any deletion or combination commands are built.
			sections = m_Mesher.GenerateSections();
			#endregion

			#region Generate mirrors and combinations

			// Generate mirrors
			if (ReplaceMirrors)
			{
				Commands.AddRange(BatchDeleter.RemoveMirrorLCS(r_Construction));
			}

			// Generate combinations
			if (ReplaceCombinations)
			{
				Commands.AddRange(BatchDeleter.RemoveCombinations(r_Construction));
			}

			#endregion
			#region Get reactions (and generate mirrors if needed)

			// Now gather again the construction phase loading cases
			for (int i = 0; i < r_Construction.ActiveBeam.BeamLoadingCases.NumberOfChildren; i++)
			{
				if (((LoadingCase)r_Construction.ActiveBeam.BeamLoadingCases[i]).LoadApplicationPhase
					== LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
				{
					noOfCPhaseLCs++;
				}
			}

			// Set callcalcresult
			calcRes = CALCULATION_END_RESULTS.SUCCEEDED;

			// If there are temporary supports, calculate reactions, else dont
			if (r_Construction.ActiveBeam.BeamTempSupports.NumberOfChildren > 0 && noOfCPhaseLCs > 0)
			{
				// Get the reactions
				calcRes = GetReactions(m_StartupDirectory, r_Construction,
															 out members, noOfCPhaseLCs, 
															 useShearingFactor,
															 out LCreactions);

				// If the calculation succeeded...
				if (calcRes == CALCULATION_END_RESULTS.SUCCEEDED)
				{
					// Generate mirrors, add as commands
					Commands.AddRange(
						MirrorLCGenerator.GenerateMirrorLCS(r_Construction, true, ReplaceMirrors,
			                             LCreactions, members));
				}
				else
				{
					// Else just return
					return null;
				}
			}
			#region Generate combinations

			// Combinations are regenerated after mirrors so that the new mirror load cases are
			// included.
			if (ReplaceCombinations)
			{
				Commands.AddRange(Combiner.GenerateAutomaticCombinations(ref r_Construction, generateFire, r_DatabaseFacade));
			}
			#endregion
			#endregion

			// If there were no subelements, still continue with calculation
			// That means just dont write the modelling job
			// I have figured out that the kernel doesnt work without any intermediate nodes
			meshIt = false;

			#region Mesh members, nodes and panels

			// This final mesh uses meshIt false, unlike GetReactions, so the member and node
			// counts can differ from those used for the reactions.
			members = m_Mesher.GenerateMembers(ref sections, meshIt);

			nodes = m_Mesher.GetNodesFromMemberArray(ref members);

			panels = m_Mesher.GeneratePanels(ref nodes);
			#endregion

			// Return the data
			return new MeshedData(nodes, members, sections,
				panels, Construction_Phase_Openings_No_Provolo, Mixed_Phase_Openings_No_Provolo, r_Construction.ActiveBeam.MaxMemberLength,
				r_Construction.ActiveBeam.MinMemberLength, true);
		}

		/// <summary>
		/// Function that calculates only the reactions of the structure
		/// </summary>
		/// <param name="StartupDir">Directory of exe files</param>
		/// <param name="inConstruction">Construction</param>
		/// <param name="members">Mehserd members (OUT)</param>
		/// <param name="noOfCPhaseLCs">Number of construction phase loading cases</param>
		/// <param name="useShearingFactor">If to use shearing factor</param>
		/// <param name="LCreactions">The reactions that were calculated</param>
		/// <returns>Calculation result</returns>
		private CALCULATION_END_RESULTS GetReactions(
			string StartupDir, Construction inConstruction,
			out Member[] members,
			int noOfCPhaseLCs, bool useShearingFactor,
			out REACTIONS_REC[,] LCreactions)
		{
			#region Declarations

			int noOfSupports = 0;

			Section[] sections;
			double[] nodes;
			Panel[] panels;
			
			// The place of the file tree
			string thisresultsfilepath = m_WorkingFilePath + m_WorkingFileName.Substring(0, m_WorkingFileName.Length - 4) +
					 "\\" + r_Construction.ActiveBeam.Name;
			
			// The mini temporary file tree
			string thistmpfilepath = m_WorkingFileName.Substring(0, m_WorkingFileName.Length - 4 ) +
					 "\\" + r_Construction.ActiveBeam.Name;


			#endregion
			// Generate meshed data
			sections = m_Mesher.GenerateSections();

			#region Generate kernel data

			// Meshing with intermediate nodes is turned on for the reaction run.
			bool meshIt = true;

			members = m_Mesher.GenerateMembers(ref sections, meshIt);

			nodes = m_Mesher.GetNodesFromMemberArray(ref members);

			panels = m_Mesher.GeneratePanels(ref nodes);
			#endregion
			#region Make the file

			// Set paths
			Directory.SetCurrentDirectory(StartupDir);

			// Delete the old file
			if (System.IO.File.Exists(".\\Kernel\\Bin\\KernelJob.txt"))
			{
				System.IO.File.Delete(".\\Kernel\\Bin\\KernelJob.txt");
			}

			// Make the file
			MixteKernelWriter tmpWriter = new MixteKernelWriter(
				".\\Kernel\\Bin\\KernelJob.txt", 
				inConstruction,
				ref nodes, ref members, ref sections, ref panels, r_DatabaseFacade);
			tmpWriter.WriteFile(RUN_TAG.RUN_NORM_NON_CRACKED, thisresultsfilepath, RUN_SETTINGS.CONST_PHASE_LCS_WITH_TEMP_SUPPORTS, useShearingFactor);

			#endregion
			#region Execute kernel

			// Change directory
			Directory.SetCurrentDirectory(m_WorkingFilePath);

			// Delete the tree if exists, we remove everything, so dont
			// worry about removing the bc report and other files
			if (Directory.Exists(thistmpfilepath))
			{
				Directory.Delete(thistmpfilepath, true);
			}

			// Recreate the new tree
			Directory.CreateDirectory(thistmpfilepath);

			// Change directory
			Directory.SetCurrentDirectory(StartupDir + "\\Kernel\\Bin");

			// Execute the kernel
			CALCULATION_END_RESULTS calcRes = CalculationHandler.ExecuteKernel(StartupDir);

			#endregion
			#region Read reactions

			// If calculation succeeded, read it
			if (calcRes == CALCULATION_END_RESULTS.SUCCEEDED)
			{
				#region Calculate no of supports

				// Column order in LCreactions is permanent supports first, then temporary
				// supports, matching the count passed to the reader.
				noOfSupports = inConstruction.ActiveBeam.BeamSupports.NumberOfChildren;
				noOfSupports += inConstruction.ActiveBeam.BeamTempSupports.NumberOfChildren;

				#endregion
				#region Read file

				LCreactions = new REACTIONS_REC[noOfCPhaseLCs, noOfSupports];

				for (int i = 0; i < noOfCPhaseLCs; i++)
				{
					// Case i is read from one result file, and the node and member counts must
					// match the mesh written to the job.
					REACTIONS_REC[] Rrecs = ResultsReaderBase.ReadReactions(thisresultsfilepath + "\\FILE.RNR_NFISS",
						nodes.Length,
						noOfSupports,
						members.Length, i);
					// If Rrecs has more records than noOfSupports, this loop throws an index out
					// of range exception.
					for (int j = 0; j < Rrecs.Length; j++)
					{
						LCreactions[i, j] = Rrecs[j];
					}
				}

				#endregion
				#region Change directory, remove temp job files

				// Change directory
				Directory.SetCurrentDirectory(m_WorkingFilePath);
				if (Directory.Exists(thistmpfilepath))
				{
					Directory.Delete(thistmpfilepath, true);
				}

				#endregion
				#region Return back directory
				Directory.SetCurrentDirectory(StartupDir);
				#endregion
				return CALCULATION_END_RESULTS.SUCCEEDED;
			}

			#endregion

			// If it hasnt succeeded, return the result with no reactions

			LCreactions = new REACTIONS_REC[0, 0];
			return calcRes;

		}
	}
}
