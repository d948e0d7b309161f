using System;
using System.Collections;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using Global_Classes;
using EC4.BaseTypes;
using Global_Classes.Database_Access;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using EC4_Beam.Construction_Data_Structure.Section;

namespace EC4_Beam.Operation_Objects
{
	/// <summary>
	/// Generates the automatic loading cases of the active beam.
	/// </summary>
	public class  LCGenerator : OperationBase
	{
		public LCGenerator()
		{

		}

		/// <summary>
		/// Runs the generators in a fixed order, so the loading cases are created self weight,
		/// shrinkage, permanent, live, then snow. The returned commands follow that order, and snow
		/// is left out for floors. One NotifyAdd call at the end covers every case added.
		/// </summary>
		public static ArrayList GenerateAutomaticLoadingCases(Construction inConstruction, DatabaseFacade db)
		{
			ArrayList Commands = new ArrayList();

			// Each generator executes its add commands at once and appends them to Commands. The
			// returned list therefore only records actions already done, so callers must not
			// execute them again.
			AddSelfWeightLoads(ref inConstruction, ref Commands, ref db);
			AddShrinkage(ref inConstruction, ref Commands);
			AddPermanent(ref inConstruction, ref Commands);
			AddLive(ref inConstruction, ref Commands, ref db);
			AddSnow(ref inConstruction, ref Commands, ref db);

			inConstruction.Mediator.NotifyAdd();

			return Commands;

		}

		/// <summary>
		/// Determines the self weight of the beam by parametricly examining the section in all the 
		/// section regions.
		/// </summary>
		private static void AddSelfWeightLoads(ref Construction inConstruction,
			ref ArrayList Commands, ref DatabaseFacade databaseAccess)
		{

			//Get the resourcer for getting the names of the self weight load cases
			Resourcer resourcer  = inConstruction.Mediator.Resources;

			Beam currentBeam = inConstruction.ActiveBeam;
			AddCommandBase addCommand = null;

			SectionRegion region=null;
			SectionType section=null;

			double line=0.0d, w=0.0d, h1=0.0d, h2=0.0d, d_flange=0.0d;

			double selfweight_at_start=0.0d, selfweight_at_end=0.0d;
			double steelSelfweightStart = 0.0d, steelSelfweightEnd = 0.0d;

			int numberOfSectionRegions = currentBeam.SectionRegions.NumberOfChildren;

			//Create the concrete self weight loading case and add
			LoadingCase concreteSelf = new LoadingCase
				(resourcer.GetString("NAME_CONCRETE_SELF_WEIGHT_LC"), new Vector(0.0d, 0.0d, 0.0d), inConstruction.Mediator);
			concreteSelf.IsConcreteSelf = true;

			// The case is added to the construction before its phase and type are set. Those
			// properties are set on the same object straight after, so the stored case still ends
			// up with them.
			addCommand = new AddCommandBase(inConstruction, concreteSelf, false);
			addCommand.Execute();
			Commands.Add(addCommand);

			concreteSelf.LoadApplicationPhase = LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION;
			concreteSelf.LoadType = LOAD_TYPE.G;

			//Create the steel self weight loading case and add
			LoadingCase steelSelf = new LoadingCase
				(resourcer.GetString("NAME_STEEL_SELF_WEIGHT_LC"), new Vector(0.0d, 0.0d, 0.0d), inConstruction.Mediator);

			addCommand = new AddCommandBase(inConstruction, steelSelf, false);
			addCommand.Execute();
			Commands.Add(addCommand);

			steelSelf.LoadApplicationPhase = LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION;
			steelSelf.LoadType = LOAD_TYPE.G;
			


			for(int i = 0; i < numberOfSectionRegions; i++)
			{
				region = (SectionRegion) currentBeam.SectionRegions[i];
				section = (SectionType) inConstruction.Sections[region.Section_ID];

				// Converts concrete density into a downward line weight factor, negative because
				// the loads point down. The small constant is added to the density term and so
				// changes every concrete result slightly.
				double t1 = -((currentBeam.Materials.Concreterhoc/100.0d + 1.019367991845056e-06));

				// On profiled sheeting only the ribs are filled with concrete. The rib depth h2 is
				// scaled by the filled fraction (w + 2·line − d_flange) / (2·(w + line)). Example:
				// w=100, line=150, d_flange=50 gives 350/500 = 0.7 of h2.
				if (section.ConcreteConstructionMethod == CONSTRUCTION_METHOD.IRON_SHEET)
				{
					//Assume that the perpendicular distance to the horisontal line passing through
					//the iron sheet centroid is zero
					h1 = section.ConcreteHeight - section.ISheet_H;
					h2 = section.ISheet_H;
					w = section.ISheet_bwe;
					d_flange = section.ISheet_tw;
					line = section.ISheet_bwc;

					
					selfweight_at_start = t1 * (h1 + ((w + (2.0d*line) - d_flange) / (2.0d*(w+line))) * h2 ) * (currentBeam.Concretebe1 + currentBeam.Concretebe2);
				}
				else
				{

					// For a solid slab, line is reused here to hold an area: slab depth times the
					// effective width be1 + be2.
					line = section.ConcreteHeight * (currentBeam.Concretebe1 + currentBeam.Concretebe2);

					selfweight_at_start = t1 * line;
				}

				// The concrete slab load is uniform, with the same start and end value, because
				// only the steel profile can taper. The 0.981 factor is applied to every self
				// weight load.
				DistributedLoad concreteDL = new DistributedLoad
					(resourcer.GetString("NAME_DISTRIBUTED_LOAD")+" " + i.ToString(), region.Position, region.Length,
					 selfweight_at_start*0.981, selfweight_at_start*0.981, inConstruction.Mediator);

				concreteSelf.Distributed.Add(concreteDL);
				
				//Don't draw it in the time development generator form
				concreteDL.Draw = false;

				//Now, create the steel self weight

				steelSelfweightStart = section.GetStartSteelSectionArea();
				// The steel area is read at both ends so that tapered profiles get a linearly
				// varying load.
				steelSelfweightStart = -((steelSelfweightStart * currentBeam.Materials.Steelrho/100.0d));
				
				steelSelfweightEnd = section.GetEndSteelSectionArea();
				steelSelfweightEnd = -((steelSelfweightEnd * currentBeam.Materials.Steelrho/100.0d));

				DistributedLoad steelDL = new DistributedLoad
					(resourcer.GetString("NAME_DISTRIBUTED_LOAD")+" " + i.ToString(), region.Position, region.Length,
					steelSelfweightStart*0.981, steelSelfweightEnd*0.981, inConstruction.Mediator);

				steelSelf.Distributed.Add(steelDL);

				// Encased webs add concrete between the flanges on both sides. Width times clear
				// web height, minus the web, gives the area. For HEB profiles the four root
				// fillets are removed, each with area r²(1 − π/4), so 4 × that is r²(4 − π). For
				// other profile types R stays 0 and nothing is removed.
				if(section.HaveConcreteOnSides)
				{
					double concreteOnSideWidth, H1, H2, tw,tu1,tu2,tl1,tl2,R;
					R = 0.0d;

					// ConcreteOnSidesWidth is doubled here, so it is treated as the width on one
					// side only.
					concreteOnSideWidth = section.ConcreteOnSidesWidth * 2.0d;

					H1 = section.ProfileStart.H;
					H2 = section.ProfileEnd.H;

					tw = section.ProfileStart.tw;

					tu1 = section.ProfileStart.tu;
					tu2 = section.ProfileEnd.tu;

					tl1 = section.ProfileStart.tl;
					tl2 = section.ProfileEnd.tl;


					if(section.Type == SECTION_TYPE.STANDARD)
					{
						R = ((SectionProfileFromDB) section.ProfileStart).r;
					}
					
					selfweight_at_start = t1*((concreteOnSideWidth - tw)*(H1 - tu1 - tl1) - (Math.Pow(R, 2) * (4 - Math.PI)));
					
					selfweight_at_end = t1*((concreteOnSideWidth - tw)*(H2 - tu2 - tl2)  - (Math.Pow(R, 2) * (4 - Math.PI)));

					DistributedLoad sidesEHDL = new DistributedLoad
						(resourcer.GetString("NAME_DISTRIBUTED_LOAD_CONCRETE_ON_SIDES")+" " + i.ToString(), region.Position, region.Length,
						selfweight_at_start*0.981, selfweight_at_end*0.981, inConstruction.Mediator);

					// Side encasement counts as steel self weight because it is placed with the
					// steel in the construction phase.
					steelSelf.Distributed.Add(sidesEHDL);

					steelDL.Draw = false;

				}
			}

		}


		/// <summary>
		/// Adds the shrinkage loading case
		/// </summary>
		private static void AddShrinkage(ref Construction inConstruction,
			ref ArrayList Commands)
		{

			//Get the resourcer for getting the names of the loading cases
			Resourcer resourcer  = inConstruction.Mediator.Resources;
			AddCommandBase addCommand = null;

			double epsilonCs = 0.0d;

			Shrinkage shrinkage = null;

			LoadingCase shrinkageLoadingCase = new LoadingCase
				(resourcer.GetString("NAME_SHRINKAGE_LOAD_LC"), new Vector(0.0d, 0.0d, 0.0d), inConstruction.Mediator);

			addCommand = new AddCommandBase(inConstruction, shrinkageLoadingCase, false);
			addCommand.Execute();
			Commands.Add(addCommand);

			shrinkageLoadingCase.LoadApplicationPhase = LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
			shrinkageLoadingCase.LoadType = LOAD_TYPE.S;


			//Default constant value for now.
			epsilonCs = 325.0/1000000;

			//Create the shrinkage load and add it
			shrinkage = new Shrinkage(resourcer.GetString("NAME_SHRINKAGE") + " 0", new Vector(0.0d, 0.0d, 0.0d), 
				inConstruction.ActiveBeam.GetLength(), epsilonCs, inConstruction.Mediator);
			
			shrinkageLoadingCase.Shrinkage.Add(shrinkage);

			shrinkage.Draw = false;

		}


		/// <summary>
		/// Adds the Permanent Load loading case
		/// </summary>
		private static void AddPermanent(ref Construction inConstruction,
			ref ArrayList Commands)
		{

			//Get the resourcer for getting the names of the loading cases
			Resourcer resourcer  = inConstruction.Mediator.Resources;
			AddCommandBase addCommand = null;

			double load = 0.0d, q = 0.0d;

			DistributedLoad permanentLoad = null;

			LoadingCase permanentLoadingCase = new LoadingCase
				(resourcer.GetString("NAME_PERMANENT_LOAD_LC"), new Vector(0.0d, 0.0d, 0.0d), inConstruction.Mediator);

			addCommand = new AddCommandBase(inConstruction, permanentLoadingCase, false);
			addCommand.Execute();
			Commands.Add(addCommand);

			permanentLoadingCase.LoadApplicationPhase = LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
			permanentLoadingCase.LoadType = LOAD_TYPE.G;

			//According to the National Document it this value is 2.50 kPa
			load = 2.5/1000.0d;

			//Write down the linear load along the beam under load
			q = -(inConstruction.ActiveBeam.Concretebe1+inConstruction.ActiveBeam.Concretebe2)*load;

			//Create the Permanent load and add it
			permanentLoad = new DistributedLoad(resourcer.GetString("NAME_DISTRIBUTED_LOAD_PERMANENT") + " 0", new Vector(0.0d, 0.0d, 0.0d), 
				inConstruction.ActiveBeam.GetLength(), q, q, inConstruction.Mediator);
			
			permanentLoadingCase.Distributed.Add(permanentLoad);

			permanentLoad.Draw = false;


		}

		/// <summary>
		/// Adds the Snow Load loading case
		/// </summary>
		private static void AddSnow(ref Construction inConstruction,
			ref ArrayList Commands, ref DatabaseFacade databaseAccess)
		{

			//Get the resourcer for getting the names of the loading cases
			Resourcer resourcer  = inConstruction.Mediator.Resources;
			AddCommandBase addCommand = null;

			double load = 0.0d, q = 0.0d;

			DistributedLoad snowLoad = null;

			if(inConstruction.ActiveBeam.Roof_Or_Floor == ROOF_OR_FLOOR.ROOF)
			{
				LoadingCase snowLoadingCase = new LoadingCase
					(resourcer.GetString("NAME_SNOW_LOAD_LC"), new Vector(0.0d, 0.0d, 0.0d), inConstruction.Mediator);

				addCommand = new AddCommandBase(inConstruction, snowLoadingCase, false);
				addCommand.Execute();
				Commands.Add(addCommand);

				snowLoadingCase.LoadApplicationPhase = LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
				snowLoadingCase.LoadType = LOAD_TYPE.Sn;

				/*Set the snow load according to the National Document*/
				double height = inConstruction.Altitude/1000.0d;
				// A zone outside the three handled values stays 0. That makes the load 0.42·0 −
				// 0.03, which is negative, so it pushes upward once the sign is flipped.
				int zone = 0;
				if(inConstruction.Zone == ZONE.ZONE_1)
					zone = 1;
				else if(inConstruction.Zone == ZONE.ZONE_3)
					zone = 3;
				else if(inConstruction.Zone == ZONE.ZONE_4)
					zone = 4;

				// Example: plain zone (1) at height 0 gives 0.39. Height is Altitude/1000 and is
				// then divided by 917 inside the square term.
				load = (0.42 * zone - 0.03)*(1.0d + Math.Pow((height/917.0d), 2));
				
				//Convert from N/m2 to kN/m2
				load = load/1000.0d;
				
				//Write down the linear load along the beam under load
				q = -(inConstruction.ActiveBeam.Concretebe1+inConstruction.ActiveBeam.Concretebe2)*load*0.8;

				//Create the Snow load and add it
				snowLoad = new DistributedLoad(resourcer.GetString("NAME_DISTRIBUTED_LOAD_SNOW") + " 0", new Vector(0.0d, 0.0d, 0.0d), 
					inConstruction.ActiveBeam.GetLength(), q, q, inConstruction.Mediator);
			
				snowLoadingCase.Distributed.Add(snowLoad);

				snowLoad.Draw = false;
			}


		}

		/// <summary>
		/// Adds the Live Load loading case
		/// </summary>
		private static void AddLive(ref Construction inConstruction,
			ref ArrayList Commands, ref DatabaseFacade databaseAccess)
		{

			//Get the resourcer for getting the names of the loading cases
			Resourcer resourcer  = inConstruction.Mediator.Resources;
			AddCommandBase addCommand = null;

			double load = 0.0d, q = 0.0d;

			DistributedLoad liveLoad = null;

			LoadingCase liveLoadingCase = new LoadingCase
				(resourcer.GetString("NAME_LIVE_LOAD_LC"), new Vector(0.0d, 0.0d, 0.0d), inConstruction.Mediator);

			addCommand = new AddCommandBase(inConstruction, liveLoadingCase, false);
			addCommand.Execute();
			Commands.Add(addCommand);

			liveLoadingCase.LoadApplicationPhase = LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
			liveLoadingCase.LoadType = LOAD_TYPE.Q;

			/*Set the live load according to the National Document*/
			load = databaseAccess.GetBuildingTypeLoadValue(inConstruction.ActiveBeam.BuildingType,  
					inConstruction.ActiveBeam.RoofType, inConstruction.ActiveBeam.Roof_Or_Floor);

			//Write down the linear load along the beam under load
			q = -(inConstruction.ActiveBeam.Concretebe1+inConstruction.ActiveBeam.Concretebe2)*load;

			//Create the Live load and add it
			liveLoad = new DistributedLoad(resourcer.GetString("NAME_DISTRIBUTED_LOAD_LIVE") + " 0", new Vector(0.0d, 0.0d, 0.0d), 
				inConstruction.ActiveBeam.GetLength(), q, q, inConstruction.Mediator);
			
			liveLoadingCase.Distributed.Add(liveLoad);

			//Don't draw it in the development generator form
			liveLoad.Draw = false;


		}


	}
}
