/*
 * Before an element is added, re-selects its owner, reached by walking up its Parent chain, so the
 * construction's selection points at the container it belongs to. Acts only when the element
 * already has a parent.
 */
using System;

using BuildingKernel;
using BuildingStruct;
using BuildingApp.BuildingStruct.Creature;
using BuildingApp.BuildingStruct.Creature.Loadings;

namespace BuildingApp.Command
{
	public class AddCommand : AddCommandBase
	{
		public AddCommand(ConstructionBase rConstruction, ModelComponent added, Boolean redraw)
			: base(rConstruction, added, redraw)
		{
            
        }

		protected override void ExecuteDependenciesBefore()
		{
            if (r_Added is LoadingCase && r_Added.Parent != null)
			{
				if(r_Added is LinearLoadingCase)
				{
					// A linear loading case's owner sits three Parent levels up, the same ancestor
					// DeleteElement casts to ILoadingCaseContainer.
					r_Construction.Select(r_Added.Parent.Parent.Parent,false);
				}
				else if(r_Added is SurfaceLoadingCase)
				{
					r_Construction.Select(r_Added.Parent.Parent,false);
				}
			}

            if( (r_Added is ConcentratedLoadBase || r_Added is DistributedLoad || r_Added is TemperatureLoad) && r_Added.Parent != null)
			{
				r_Construction.Select(r_Added.Parent.Parent,false);
            }

			if(r_Added is TemporarySupport && r_Added.Parent != null)
			{
				r_Construction.Select(r_Added.Parent.Parent,false);
			}
		}
	}
}
