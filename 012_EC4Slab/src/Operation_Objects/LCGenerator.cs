/*
 * Builds the automatic loading cases of the active slab and returns the add commands that created
 * them. GenerateAutomaticLoadingCases calls the private builders in a fixed order: self weight,
 * the q_ser cases, composite permanent, live, then snow only for roofs. The self-weight step
 * meshes and solves the slab under a first concrete load, deletes loading cases, then rebuilds the
 * self weight from the computed displacements and remeshes. Each builder creates a LoadingCase,
 * adds it to the construction by executing an AddCommand, appends that command to the shared list,
 * and fills the case with hidden DistributedLoads.
 */
using System;
using System.Collections;
using Global_Classes;
using Global_Classes.Database_Access;
using EC4.BaseTypes;
using EC4_Slab.Construction_Data_Structure;
using EC4_Slab.Construction_Data_Structure.Composite_Children;
using EC4_Slab.Construction_Data_Structure.Leaf_Children;
using EC4_Slab.Construction_Data_Structure.Section;
using EC4_Slab.Kernel_Internals;
using EC4_Slab.Meshed_Data_Structure;
using EC4_Slab.Command;
using EC4_Slab.Mixte_Kernel_Facade;

namespace EC4_Slab.Operation_Objects
{

	/// <summary>
	/// Summary description for GenerateLoadingCases.
	/// </summary>
	public class LCGenerator
	{
		public LCGenerator()
		{
		}

		/// <summary>
		/// <p> Used to generate all automatic loading Cases </p>
		/// </summary>
		/// <returns> the executed add commands </returns>		
		public static ArrayList GenerateAutomaticLoadingCases(Construction inConstruction, ref KernelFacade kernelFacade, bool redraw, ref bool addvelimsg)
		{
			//BEGINING OF PROCESS
			ArrayList commands = new ArrayList();
			// One DatabaseFacade is shared by the self weight, live and snow builders. Self weight
			// runs first because it calls BatchDeleter.RemoveLCS partway through, before any other
			// case is added.
			DatabaseFacade databaseAccess = new DatabaseFacade();

			//Self weights
			AddSelfWeightLoads(ref inConstruction, ref commands, ref databaseAccess, ref kernelFacade, redraw, ref addvelimsg);
			//Qser
			AddQser(ref inConstruction, ref commands);

			//Slab Gravity Loads
			//add permanent
			AddCompositePermanent(ref inConstruction, ref commands);
			//add live
			AddLive(ref inConstruction, ref commands, ref databaseAccess);
			//add snow
			AddSnow(ref inConstruction, ref commands, ref databaseAccess);
		
			//Notify structure has changed
			inConstruction.Mediator.NotifyAdd();					

			// The list holds the recorded add commands in creation order; the temporary
			// self-weight case's command is never added to it.
			return  commands;
			//END OF PROCESS
		}
		
		/// <summary>
		/// Runs in two passes. It first adds a provisional concrete-weight case, meshes the slab
		/// and asks the kernel for displacements. It then finds the peak deflection of each sub
		/// region, calls BatchDeleter.RemoveLCS, and recreates the case with a ponding term and a
		/// steel-sheet term before remeshing. On a failed calculation it throws, and addvelimsg is
		/// left unchanged.
		/// </summary>
		private static void AddSelfWeightLoads(ref Construction inConstruction, ref ArrayList Commands, ref DatabaseFacade databaseAccess,
						   ref KernelFacade kernelFacade, bool redraw, ref bool addvelimsg)
		{	
			//Begining of the Process
			Resourcer resources = inConstruction.Mediator.Resources;
			Slab slab = inConstruction.ActiveSlab;
			AddCommandBase addCommand = null;
			SectionRegion iSectionRegion = null;
			SectionType sectionType = null;
			int numberOfConcretRegions = slab.SectionRegions.NumberOfChildren;					
			DistributedLoad distLoad = null;
			LoadingCase iLoadingCase = null;
			double p, value;
			double h_ic, h_ip, b_we, t_w, b_wc;

			//create self weight for concrete, used for the displacement analysis only
			iLoadingCase = new LoadingCase(resources.GetString("NAME_CONCRETE_SELF_WEIGHT_LC"),
				new Vector(0,0,0),inConstruction.Mediator); 
			// This first command is executed but not put in Commands, so callers never receive the
			// provisional case.
			addCommand = new AddCommand(inConstruction,iLoadingCase, false);
			addCommand.Execute();

			iLoadingCase.LoadApplicationPhase =  LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION;
			iLoadingCase.LoadType = LOAD_TYPE.G;

			// the loading case will contain one DistributedLoad per section region
			for (int i=0; i<numberOfConcretRegions; i++)	
			{	
				iSectionRegion = (SectionRegion)slab.SectionRegions[i];
				sectionType = (SectionType)inConstruction.Sections[iSectionRegion.Section_ID];
				p = -(slab.Materials.Concreterhoc / 100.0 + 1.019367991845056e-06);
				h_ic= sectionType.ConcreteHeight - sectionType.ISheet_H; // h_ic
				h_ip= sectionType.ISheet_H; // h_ip
				b_we = sectionType.ISheet_bwe;
				t_w = sectionType.ISheet_tw;
				b_wc = sectionType.ISheet_bwc;				
				// The rib fraction of h_ip counts only part of the sheet height as concrete. For
				// example, b_we = 100, b_wc = 50 and t_w = 10 give (100 + 100 - 10) / 300 ≈ 0.633
				// of h_ip, added to h_ic before scaling by p.
				value = p * (h_ic + (b_we + 2*b_wc - t_w)/(2*(b_we + b_wc)) * h_ip);
					
				distLoad = new DistributedLoad(resources.GetString("NAME_DISTRIBUTED_LOAD")+" "+i.ToString(), 
					iSectionRegion.Position, iSectionRegion.Length,
					value,value,
					inConstruction.Mediator);
				// The loop adds one load per section region, placed at that region's position and
				// length, with equal start and end values so the load is uniform.
				iLoadingCase.Distributed.Add(distLoad);
				distLoad.Draw = false;
			}

			// creation of mesh of slab, needed to get the displacements under self weight
			// create sections
			Mesher mesher = new Mesher(inConstruction);
			// The mesh is rebuilt from the construction, which now holds the provisional case, so
			// that the kernel solves against these loads.
			Section[] sections = mesher.GenerateSections();
			// create member array
			Member[] members = mesher.GenerateMembers(ref sections, true);
			double[] nodes = mesher.GetNodesFromMemberArray(ref members);
			// newConcentratedLoad
			NewConcentratedLoad[][] newConLoads = mesher.GenerateNewConcentratedLoads();
			// newDistributedLoad
			NewDistributedLoad[][] newDistLoads = mesher.GenerateNewDistributedLoads();
			//Openings;
			Opening[] startOpenings = new Opening[0];
			// No openings are passed to the meshed model, at either end.
			Opening[] endOpenings = new Opening[0];
			
			MeshedData meshedData;
			UpdateMeshedModelCommand updateMeshedModelCommand;

			meshedData = new MeshedData(true, nodes, members, sections, newDistLoads, newConLoads, startOpenings, endOpenings,
				inConstruction.ActiveSlab.MaxMemberLength,
				inConstruction.ActiveSlab.MinMemberLength, false);
			//run tag
			meshedData.RunTag = slab.RunTag;
			
			// Executing this command installs the mesh as slab.MeshedModel. The node scan below
			// reads it.
			updateMeshedModelCommand = new UpdateMeshedModelCommand(inConstruction, meshedData, redraw);
			
			//execute
			updateMeshedModelCommand.Execute();															 	
		
			DISPLACEMENTS_REC[,] displacements;
			// This asks for displacements of the provisional loads only. The displacement array is
			// indexed by row 0 and node index further down.
			CALCULATION_END_RESULTS result = kernelFacade.GetDisplacementsForSelfLoadsComputation(inConstruction, false, 1, out displacements, RESULT_SOURCE.LC_SLS);
			
			if (result == CALCULATION_END_RESULTS.SUCCEEDED)
			{
				ArrayList regionDispRes = new ArrayList();
				int numberOfNodes = slab.MeshedModel.Nodes.Length;

				// the maximum displacement under every sub region
				sub_region[] regions = slab.GetSortedSubRegions();
				// Each sub region from GetSortedSubRegions gets one max_region_delta record, so
				// the record's list index matches the sub region index used in the second loop.
				int funcRes = regions.Length;
				for (int j = 0; j < funcRes; j++)
				{ 			
					double deltaMax = 0.0;
					double correspondingDelta = 0.0; 
					max_region_delta dispRes;
					dispRes.max_abs_value = 0.0;
					dispRes.respective_delta = 0.0;
					dispRes.Region_Index = -1;
					dispRes.Region_ID = "";
					dispRes.StartPos = regions[j].StartPos; // region start
					dispRes.endPos = regions[j].EndPos; // region end

					//to get the region
					for (int i = 0; i < numberOfConcretRegions; i++)
					{
						SectionRegion region = (SectionRegion)(slab.SectionRegions[i]);					
						double start = region.Position.X;
						double end = start + region.Length;
					
						// The first section region that fully covers the sub region is taken. If
						// no region covers it, Region_Index stays -1.
						if(start <= dispRes.StartPos && end >= dispRes.endPos)
						{
							dispRes.Region_Index = i;
							dispRes.Region_ID = slab.SectionRegions[i].Name;
							break;
						}
					}
							
					// Only nodes inside the sub region are compared. Because the test is >=, a
					// later node with an equal magnitude replaces an earlier one. Since deltaMax
					// starts at 0, any node in range sets correspondingDelta, which keeps the sign
					// of the peak.
					for (int hh = 0; hh < numberOfNodes; hh++)
					{
						double currentX = slab.MeshedModel.Nodes[hh];
						//between the region positions
						if (currentX >= dispRes.StartPos && currentX <= dispRes.endPos &&
							Math.Abs((double)displacements[0, hh].DISPLACEMENTS[1]) >= deltaMax)
						{					
							correspondingDelta = (double)displacements[0, hh].DISPLACEMENTS[1];
							deltaMax = Math.Abs(correspondingDelta);
						}					
					}

					dispRes.max_abs_value = deltaMax;
					dispRes.respective_delta = correspondingDelta;
					regionDispRes.Add(dispRes);
				}
				max_region_delta[] maxDispRegion = (max_region_delta[])regionDispRes.ToArray(typeof(max_region_delta));

				//remove loading cases
				BatchDeleter.RemoveLCS(inConstruction);

				//create the final self weight loading case
				iLoadingCase = new LoadingCase(resources.GetString("NAME_CONCRETE_SELF_WEIGHT_LC"),
					new Vector(0,0,0),inConstruction.Mediator); 
				addCommand = new AddCommand(inConstruction,iLoadingCase, false);
				addCommand.Execute();
				// Only this final self-weight command is returned to the caller. IsSelfWeights
				// marks the case below.
				Commands.Add(addCommand);

				iLoadingCase.LoadApplicationPhase =  LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION;
				iLoadingCase.LoadType = LOAD_TYPE.G;
				iLoadingCase.IsSelfWeights = true;

				bool pondingConsidered = false;
				// one DistributedLoad per sub region
				for (int j = 0; j < funcRes; j++)
				{
					// The record at index j belongs to sub region j, so its Region_Index gives the
					// section region whose section properties apply here.
					int regionIndex = (int)((max_region_delta)regionDispRes[j]).Region_Index;
					double startPos = regions[j].StartPos;
					double endPos = regions[j].EndPos;

					iSectionRegion = (SectionRegion)slab.SectionRegions[regionIndex];
					sectionType = (SectionType)inConstruction.Sections[iSectionRegion.Section_ID];
					h_ic= sectionType.ConcreteHeight - sectionType.ISheet_H; // h_ic
					p = -(slab.Materials.Concreterhoc / 100.0 + 1.019367991845056e-06);
					h_ip= sectionType.ISheet_H; // h_ip
					b_we = sectionType.ISheet_bwe;
					t_w = sectionType.ISheet_tw;
					b_wc = sectionType.ISheet_bwc;

					// ponding: a downward deflection above a tenth of the slab thickness adds concrete
					if (maxDispRegion[j].respective_delta < 0.0 && maxDispRegion[j].max_abs_value > 0.1 * h_ic)
					{
						// Ponding adds 0.7 of the peak deflection to the concrete depth. For
						// example, h_ic = 60 and a deflection of -8 exceed the threshold of 6, so
						// the depth becomes 60 + 5.6 + rib term. A deflection of -5, or any upward
						// peak, keeps the plain depth.
						value = p * (h_ic + 0.7 * maxDispRegion[j].max_abs_value + (b_we + 2*b_wc - t_w)/(2*(b_we + b_wc)) * h_ip);
						pondingConsidered = true;
					}
					else
					{
						value = p * (h_ic + (b_we + 2*b_wc - t_w)/(2*(b_we + b_wc)) * h_ip);
					}

					// self weight of the steel sheeting
					double rhoSteel = -slab.Materials.Steelrho / 100.0;
					double t_sheet = sectionType.ISheet_t;
					// The sheet length over one rib width b_we + b_wc is t_w + b_wc plus the
					// sloped web from Pythagoras on h_ip and half of (b_we - t_w). This length is
					// multiplied by thickness and steel density, then divided by the rib width.
					double steelSheetLoad = (t_w + b_wc + Math.Sqrt(h_ip*h_ip + Math.Pow(0.5*(b_we - t_w), 2.0))) * t_sheet * rhoSteel / (b_we + b_wc);
					value += steelSheetLoad;

					// The load spans exactly the sub region, and both end values are value scaled
					// by 0.981, so it is uniform.
					distLoad = new DistributedLoad(resources.GetString("NAME_DISTRIBUTED_LOAD")+" "+j.ToString(), 
						new Vector(startPos,0,0), endPos - startPos,
						value * 0.981, value * 0.981,
						inConstruction.Mediator);
					iLoadingCase.Distributed.Add(distLoad);
					distLoad.Draw = false;
				}
				// The flag is true when at least one sub region had ponding added.
				addvelimsg = pondingConsidered;

				// mesh again with the final loads
				sections = mesher.GenerateSections();
				// The mesh is regenerated so that the meshed model reflects the final self-weight
				// case rather than the provisional one.
				members = mesher.GenerateMembers(ref sections, true);
				nodes = mesher.GetNodesFromMemberArray(ref members);
				newConLoads = mesher.GenerateNewConcentratedLoads();
				newDistLoads = mesher.GenerateNewDistributedLoads();

				meshedData = new MeshedData(true, nodes, members, sections, newDistLoads, newConLoads, startOpenings, endOpenings,
					inConstruction.ActiveSlab.MaxMemberLength,
					inConstruction.ActiveSlab.MinMemberLength, false);
				//run tag
				meshedData.RunTag = inConstruction.ActiveSlab.RunTag;

				updateMeshedModelCommand = new UpdateMeshedModelCommand(inConstruction, meshedData, redraw);
				updateMeshedModelCommand.Execute();
				return;
			}
			// Any result other than SUCCEEDED ends generation here, with the result name as the
			// exception message.
			throw new Exception(result.ToString());
		}

		/// <summary>
		/// Creates a q_ser case named with the current index, then increments the shared index
		/// through ref so later names differ. The case already holds a uniform load over the whole
		/// slab length. The caller adds more loads to the returned case.
		/// </summary>
		private static LoadingCase AddQserPerm(ref Construction inConstruction, ref ArrayList Commands, ref int index)
		{
			Resourcer resources = inConstruction.Mediator.Resources;
			AddCommandBase addCommand = null;			
			Slab slab = inConstruction.ActiveSlab;
			double qSer = -0.00075; // q_ser
			LoadingCase iLoadingCase = null;
			DistributedLoad distLoad = null;
			
			//Q_ser
			iLoadingCase = new LoadingCase(resources.GetString("NAME_QSER_LOAD_LC")+" "+index,
				new Vector(0,0,0),inConstruction.Mediator);
			index++;
			addCommand = new AddCommand(inConstruction,iLoadingCase, false);
			addCommand.Execute();
			Commands.Add(addCommand);

			iLoadingCase.LoadApplicationPhase =  LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION;
			iLoadingCase.LoadType = LOAD_TYPE.Qser;

			distLoad = new DistributedLoad(resources.GetString("NAME_DISTRIBUTED_LOAD_QSER")+" 0",
				new Vector(0,0,0), slab.Length, qSer,qSer, inConstruction.Mediator);
			iLoadingCase.Distributed.Add(distLoad);
			distLoad.Draw = false;

			return iLoadingCase;
		}

		/// <summary>
		/// Builds the q_ser cases in two groups. The first group is two alternating span cases, or
		/// one when the slab has a single region. The second group is one case per support, each
		/// with a patch of at most 3000 over that support. Every case also carries the full-length
		/// load from AddQserPerm.
		/// </summary>
		private static void AddQser(ref Construction inConstruction, ref ArrayList Commands)
		{
			Resourcer resources = inConstruction.Mediator.Resources;
			Slab slab = inConstruction.ActiveSlab;
			Mesher mesher = new Mesher(inConstruction);
			double qSser = -0.00075;
			int index = 0;
			LoadingCase loadQser = null;
			DistributedLoad distLoad = null;
			
			/* q_ser on every second region, alternating, with a length of at most 3 m */
			ArrayList regions = slab.Get_SortedRegions();
			for (int k = 0; k <= 1; k++)
			{
				// With a single region, the k = 0 pass would select no region, since (0+1) % 2 is
				// 1. That pass creates no case, and only the k = 1 case is made.
				if(!(regions.Count == 1 && k == 0))
					loadQser = AddQserPerm(ref inConstruction, ref Commands, ref index);
				int cas = 1;
				for (int i = 0; i < regions.Count; i++)
				{
					SectionRegion region1 = (SectionRegion)regions[i];
					// The sorted regions alternate between passes. With four regions, k = 0 loads
					// i = 1 and 3, and k = 1 loads i = 0 and 2.
					if(((i+1) % 2) == k)
					{
						// The patch is centred on the region: a 5000 region at X = 2000 gets a
						// 3000 patch from 3000 to 6000.
						double length =  Math.Min(3000.0, region1.Length);//length
						double cogX = region1.Position.X + region1.Length/2.0;
						double startX = cogX - length/2.0;
						distLoad = new DistributedLoad(resources.GetString("NAME_DISTRIBUTED_LOAD_QSER")+" " + cas, 
							new Vector(startX,0,0), length, qSser,qSser, inConstruction.Mediator);
						loadQser.Distributed.Add(distLoad);
						distLoad.Draw = false;
						cas++;						
					}					
				}			
			}
			
			/* one q_ser loading case per support, with a load of at most 3 m over the support */
			for (int i = 0; i < slab.Supports.NumberOfChildren; i++)
			{
				// Each support gets its own case, so the index keeps rising after the two span
				// cases.
				loadQser = AddQserPerm(ref inConstruction, ref Commands, ref index);

				Support support = (Support)slab.Supports[i];
				int idxLeft = -1;
				int idxRight = -1;
				string id_reg_part1 = "";
				string id_reg_part2 = "";
				bool appear_double_reg = false;
				string id_reg_part = "";

				// The mesher returns the indexes of the sorted regions to the left and right of
				// support i. Here -1 marks a side that has no region.
				mesher.GetSectionTypeIndexes(regions, i, ref idxLeft, ref idxRight, ref appear_double_reg, ref id_reg_part1, ref id_reg_part2, ref id_reg_part);
				
				double length = 0.0, startX = 0.0;
				SectionRegion left = null;
				SectionRegion right = null;				
				if(idxLeft != -1) left = (SectionRegion)regions[idxLeft];
				if(idxRight != -1) right = (SectionRegion)regions[idxRight];
				bool fullLoad = false;
				
				// A support at either slab end loads only the one adjacent region: from X = 0, or
				// ending at slab.Length, with a length of at most 3000.
				if(idxLeft == -1) 
				{startX = 0; length = Math.Min(3000.0, right.Length); fullLoad = true;}
				if(idxRight == -1) 
				{length = Math.Min(3000.0, left.Length); startX = slab.Length - length; fullLoad = true;}
				
				if(!fullLoad)
				{
					double widthDollRegions = left.Length +right.Length;
					// For an interior support, a short left region (under 1500) starts the patch
					// at its left edge. A short right region ends the patch at its right edge.
					// Both patches are capped at the combined length.
					if(left.Length < 1500.0)
					{startX = left.Position.X; length = Math.Min(3000.0, widthDollRegions);}
					else
					{
						// When both sides are at least 1500 long, the patch runs from 1500 before
						// the right region's start for 3000, centred on their common boundary. A
						// boundary at 6000 gives 4500 to 7500.
						if(right.Length < 1500.0)
						{length = Math.Min(3000.0, widthDollRegions); startX = right.Position.X + right.Length - length;}	
						else
						{startX = right.Position.X -1500.0; length = 3000.0;}
						
					}
				}
				
				distLoad = new DistributedLoad(resources.GetString("NAME_DISTRIBUTED_LOAD_QSER")+" 1",
				               new Vector(startX,0,0), length, qSser,qSser, inConstruction.Mediator);
				loadQser.Distributed.Add(distLoad);
				distLoad.Draw = false;
			}			
		}

		/// <summary>
		/// Builds a single q_ser case with a full-length load plus one patch of at most 3000,
		/// centred on the longest sorted region.
		/// </summary>
		private static void AddQserOld(ref Construction inConstruction, ref ArrayList Commands)
		{
			//begining of process
			Resourcer resources = inConstruction.Mediator.Resources;
			Slab slab = inConstruction.ActiveSlab;
			AddCommandBase addCommand = null;
			double qSer = -0.00075; // q_ser
			LoadingCase iLoadingCase = null;
			DistributedLoad distLoad = null;

			//Q_ser
			iLoadingCase = new LoadingCase(resources.GetString("NAME_QSER_LOAD_LC"),
				new Vector(0,0,0),inConstruction.Mediator);
			addCommand = new AddCommand(inConstruction,iLoadingCase, false);
			addCommand.Execute();
			Commands.Add(addCommand);

			iLoadingCase.LoadApplicationPhase =  LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION;
			iLoadingCase.LoadType = LOAD_TYPE.Qser;

			distLoad = new DistributedLoad(resources.GetString("NAME_DISTRIBUTED_LOAD_QSER")+" 0",
				new Vector(0,0,0), slab.Length, qSer,qSer, inConstruction.Mediator);
			iLoadingCase.Distributed.Add(distLoad);
			distLoad.Draw = false;
			
			// Because the comparison is strict, the first region among equal longest ones is kept.
			int idx = -1;
			double qSerMaxSpan = 0.0;
			ArrayList regions2 = slab.Get_SortedRegions();
			for (int i = 0; i < regions2.Count; i++)
			{
				SectionRegion region1 = (SectionRegion)regions2[i];
				if(qSerMaxSpan < region1.Length)
				{
					idx = i;
					qSerMaxSpan = region1.Length;
				}
			}
			SectionRegion maxregion = (SectionRegion)regions2[idx];				

			double length =  Math.Min(3000.0, qSerMaxSpan);//length
			double cogX = maxregion.Position.X + maxregion.Length/2.0;
			double startX = cogX - length/2.0;

			distLoad = new DistributedLoad(resources.GetString("NAME_DISTRIBUTED_LOAD_QSER")+" " + 1, 
				new Vector(startX,0,0), length, qSer,qSer, inConstruction.Mediator);
			iLoadingCase.Distributed.Add(distLoad);
			distLoad.Draw = false;
		}

		/// <summary>
		/// Adds one permanent case, applied after the concrete, holding a single uniform load of g
		/// over the full slab length.
		/// </summary>
		private static void AddCompositePermanent(ref Construction inConstruction, ref ArrayList Commands)
		{
			//begining of process
			Resourcer resources = inConstruction.Mediator.Resources;
			Slab slab = inConstruction.ActiveSlab;
			AddCommandBase addCommand = null;
			double g = -0.0025; // g
			DistributedLoad distLoad = null;
			LoadingCase iLoadingCase = null;
			//Permanent load
			iLoadingCase = new LoadingCase(resources.GetString("NAME_PERMANENT_LOAD_LC"),
				new Vector(0,0,0),inConstruction.Mediator);
			addCommand = new AddCommand(inConstruction,iLoadingCase, false);
			addCommand.Execute();
			Commands.Add(addCommand);

			iLoadingCase.LoadApplicationPhase = LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
			iLoadingCase.LoadType = LOAD_TYPE.G;
			//Création charge permanente sur la longueur

			distLoad = new DistributedLoad(resources.GetString("NAME_DISTRIBUTED_LOAD_PERMANENT")+" 0",
				new Vector(0,0,0), slab.Length, g, g, inConstruction.Mediator);
			iLoadingCase.Distributed.Add(distLoad);
			distLoad.Draw = false;
		}

		/// <summary>
		/// Adds a snow case only when the slab is a roof. A floor slab gets no snow case and adds
		/// no command.
		/// </summary>
		private static void AddSnow(ref Construction inConstruction, ref ArrayList Commands, ref DatabaseFacade databaseAccess)
		{
			//Start of Process
			Resourcer resources = inConstruction.Mediator.Resources;
			AddCommandBase addCommand = null;

			double SnowUResult = 0;
			DistributedLoad distLoad = null;
			LoadingCase iLoadingCase = null;
			if(inConstruction.ActiveSlab.Roof_Or_Floor == ROOF_OR_FLOOR.ROOF)
			{
				Slab slab = inConstruction.ActiveSlab;

				/* Snow loadcase */
				iLoadingCase = new LoadingCase(resources.GetString("NAME_SNOW_LOAD_LC"), 
					new Vector(0,0,0),inConstruction.Mediator);
				addCommand = new AddCommand(inConstruction,iLoadingCase, false);
				addCommand.Execute();
				Commands.Add(addCommand);

				iLoadingCase.LoadApplicationPhase = LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
				iLoadingCase.LoadType = LOAD_TYPE.Sn;

				double hDivided1000 = inConstruction.Altitude/1000.0;
				// Zones other than 1, 3 and 4 leave the factor at 0.
				int zoneFactor = 0;
				if(inConstruction.Zone == ZONE.ZONE_1) zoneFactor = 1;
				if(inConstruction.Zone == ZONE.ZONE_3) zoneFactor = 3;
				if(inConstruction.Zone == ZONE.ZONE_4) zoneFactor = 4;
				// Trace for zone 3 at altitude 0: (1.26 - 0.03) × 1 = 1.23, then / 1000 = 0.00123,
				// then × -0.8 = -0.000984 as the uniform value.
				SnowUResult = (0.42 * zoneFactor - 0.03) * (1+Math.Pow(hDivided1000/917.0, 2.0));
				SnowUResult/= 1000.0;
				SnowUResult *= -0.8;

				distLoad = new DistributedLoad(resources.GetString("NAME_DISTRIBUTED_LOAD_SNOW")+" 0",
					new Vector(0,0,0), slab.Length, SnowUResult, SnowUResult, inConstruction.Mediator);
				iLoadingCase.Distributed.Add(distLoad);
				distLoad.Draw = false;						
			}						
		}

		/// <summary>
		/// Adds one live case, applied after the concrete, with a uniform load over the slab whose
		/// magnitude comes from the database.
		/// </summary>
		private static void AddLive(ref Construction inConstruction, ref ArrayList Commands, ref DatabaseFacade databaseAccess)
		{
			//begining of process
			Resourcer resources = inConstruction.Mediator.Resources;
			Slab slab = inConstruction.ActiveSlab;
			AddCommandBase addCommand = null;
			double LiveUResult = 0;
			DistributedLoad distLoad = null;
			LoadingCase iLoadingCase = null;

			iLoadingCase = new LoadingCase(resources.GetString("NAME_LIVE_LOAD_LC"),
				new Vector(0,0,0),inConstruction.Mediator);
			addCommand = new AddCommand(inConstruction,iLoadingCase, false);
			addCommand.Execute();
			Commands.Add(addCommand);

			iLoadingCase.LoadApplicationPhase =  LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
			iLoadingCase.LoadType = LOAD_TYPE.Q;

			// The database value is negated to follow the negative-load sign used by the other
			// builders.
			LiveUResult = -databaseAccess.GetBuildingTypeLoadValue(inConstruction.ActiveSlab.BuildingType,
				inConstruction.ActiveSlab.RoofType,
				inConstruction.ActiveSlab.Roof_Or_Floor);
			distLoad = new DistributedLoad(resources.GetString("NAME_DISTRIBUTED_LOAD_LIVE")+" 0",
				new Vector(0,0,0), slab.Length, LiveUResult, LiveUResult, inConstruction.Mediator);
			iLoadingCase.Distributed.Add(distLoad);
			distLoad.Draw = false;
		}
	}
}
