using System;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Leaf_Children;
using Global_Classes;
using EC4.BaseTypes;
using System.Collections;

namespace EC4_Beam.Operation_Objects
{
	public class MirrorLCGenerator:OperationBase 
	{
		public MirrorLCGenerator()	{}

		/// <summary>
		/// This function creates the mirror loadings based on a set of reactions in the support points of the beam
		/// that were calculated in the analysis.
		/// </summary>
		/// <param name="createReactionInSource">Self explanatory :-)</param>
		/// <param name="createMirrors">If it is true, it creates the mirror automatically.</param>
		/// <param name="LCreactions">Structure containing the reactions at the support nodes
		/// Combination, Support Index: [][]</param>
		/// <returns>An array of Commands to be added to the command stack</returns>
		public static ArrayList GenerateMirrorLCS(Construction inConstruction, bool createReactionInSource,
				bool createMirrors, REACTIONS_REC[,] LCreactions, Meshed_Data_Structure.Member[] members)
		{
			Resourcer resourcer = inConstruction.Mediator.Resources;
			ArrayList Commands = new ArrayList();
			AddCommandBase meldevo = null;

			LoadingCase sourceLoadingCase=null;
			LoadingCase mirrorLoadingCase=null;
			
			TemporarySupport support=null;
			ConcentratedLoad load=null;

			int combinationsIndex = 0;

			//Supports that exist in the multiple spans configuration of the beam need look up.
			int supportIndex = 0;

			bool alreadyGenerated = false;

			double mirrorLoadValue=0.0d;

			// Only construction phase cases that are PERMANENT or POINT take part.
			// combinationsIndex counts these cases in order, so LCreactions rows must be in the
			// same order as the matching beam loading cases.
			for (int i = 0; i < inConstruction.ActiveBeam.BeamLoadingCases.NumberOfChildren; i++)
			{
				sourceLoadingCase = (LoadingCase) inConstruction.ActiveBeam.BeamLoadingCases[i]; 

				if(sourceLoadingCase.LoadApplicationPhase == LOAD_APPLICATION_PHASE.BEFORE_CONCRETE_APPLICATION)
				{
					if(sourceLoadingCase.LoadType == LOAD_TYPE.G || sourceLoadingCase.LoadType == LOAD_TYPE.Qser)
					{

						if(createMirrors && sourceLoadingCase.LoadType == LOAD_TYPE.G)
						{

							// A mirror case carries the reaction of a permanent construction load
							// into the mixed phase. POINT cases still move the reaction index
							// forward, but they get no mirror.
							mirrorLoadingCase = new LoadingCase(sourceLoadingCase.Name + " " + resourcer.GetString("NAME_MIRROR"), 
								sourceLoadingCase.Position, inConstruction.Mediator);
				
							//We add the mirror loading cases as well.
							meldevo = new AddCommandBase(inConstruction, mirrorLoadingCase, false);
							meldevo.Execute();
							Commands.Add(meldevo);

							mirrorLoadingCase.LoadApplicationPhase = LOAD_APPLICATION_PHASE.AFTER_CONCRETE_APPLICATION;
							mirrorLoadingCase.LoadType = LOAD_TYPE.G;
							mirrorLoadingCase.IsMirror = true;
						}

						//For all the temporary supports in the configuration of the beam, find the ones that appear as unique
						//nodes in the analysis
						for (int j = 0; j < inConstruction.ActiveBeam.BeamTempSupports.NumberOfChildren; j++)
						{

							support = (TemporarySupport) inConstruction.ActiveBeam.BeamTempSupports[j];

							alreadyGenerated = false;

							// supportIndex is the 1-based position of the support among all
							// supported member start nodes, plus the final end node. It selects
							// the reaction column.
							supportIndex = 0;
							for(int k = 0; k < members.Length; k++)
							{

								if(members[k].StartNode.HasSupport)
								{
									supportIndex++;

									if(members[k].StartNode.Support_Name == support.Name)
									{
										alreadyGenerated = true;
										break;
									}
								}
							}

							// The last member's end node is only checked when no start node
							// matched. This covers a support sitting at the far end of the beam.
							if(members[members.Length-1].EndNode.HasSupport)
							{
								if(!alreadyGenerated)
									if(members[members.Length-1].EndNode.Support_Name == support.Name)
									{
										supportIndex++;
										alreadyGenerated = true;
									}
							}

							// REAC[1] is the reaction component used as the load value. The mirror
							// applies it with the sign reversed, and the source case gets it as
							// is. A support that matched no node has no reaction and is skipped.
							if(!alreadyGenerated)
								continue;
							mirrorLoadValue = LCreactions[combinationsIndex, supportIndex-1].REAC[1];
							
							if(createMirrors && sourceLoadingCase.LoadType == LOAD_TYPE.G)
							{
								
								// Selecting the case first makes AddCommandBase attach the load to
								// it.
								inConstruction.Select(mirrorLoadingCase, false);
								load = new ConcentratedLoad(support.Name + " " +  resourcer.GetString("NAME_LOAD"), support.Position, -mirrorLoadValue, inConstruction.Mediator);
						
								//We add the Loads as well.
								meldevo = new AddCommandBase(inConstruction, load, false);
								meldevo.Execute();
								Commands.Add(meldevo);
							}

							if(createReactionInSource)
							{
								// The reaction loads added to the source case are executed but not
								// put in Commands. They are marked IsAutomatic so they can be told
								// apart from loads the user entered.
								inConstruction.Select(sourceLoadingCase, false);
								load = new ConcentratedLoad(support.Name + " " +  resourcer.GetString("NAME_LOAD"), support.Position, mirrorLoadValue, inConstruction.Mediator);
								load.IsAutomatic = true;
						
								//We add the Loads as well.
								meldevo = new AddCommandBase(inConstruction, load, false);
								meldevo.Execute();
							}
						}

						combinationsIndex++;
					}
				}
			}

			inConstruction.Mediator.NotifyAdd();
			// Restores the user's selection, which the Select calls above changed.
			inConstruction.Select(inConstruction.Selected, true);

			return Commands;

		}

	}
}
