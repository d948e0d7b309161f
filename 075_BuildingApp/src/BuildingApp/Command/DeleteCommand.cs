/*
 * Delete command that, when undone, selects the owner of the restored item in the construction;
 * ExecuteDependenciesBefore adds no work.
 */
using BuildingKernel;

using BuildingApp.BuildingStruct.Creature.Loadings;
using BuildingStruct;

namespace BuildingApp.Command
{
  public class DeleteCommand : DeleteCommandBase
  {
    public DeleteCommand(BuildingKernel.ConstructionBase rConstruction, bool redraw)
      : base(rConstruction, redraw)
    {
    }

    public DeleteCommand(ConstructionBase rConstruction, bool redraw, ModelComponent toDel)
      : base(rConstruction, redraw, toDel)
    {
    }

    protected override void ExecuteDependenciesBefore()
    {
    }

    protected override void UnExecuteDependenciesBefore()
    {
      // The owner's depth differs by type. A linear loading case is selected three Parent levels
      // up. Surface loading cases, concentrated, distributed and temperature loads, and temporary
      // supports are selected two levels up. Only the first Parent is checked for null.
      if (r_Deleted is LoadingCase && r_Deleted.Parent != null)
      {
        if (r_Deleted is LinearLoadingCase)
          r_Construction.Select(r_Deleted.Parent.Parent.Parent, false);
        else if (r_Deleted is SurfaceLoadingCase)
          r_Construction.Select(r_Deleted.Parent.Parent, false);
      }
      else if ((r_Deleted is ConcentratedLoadBase || r_Deleted is DistributedLoad
        || r_Deleted is TemperatureLoad) && r_Deleted.Parent != null)
      {
        r_Construction.Select(r_Deleted.Parent.Parent, false);
      }
      else if (r_Deleted is TemporarySupport && r_Deleted.Parent != null)
      {
        r_Construction.Select(r_Deleted.Parent.Parent, false);
      }
    }
  }
}
