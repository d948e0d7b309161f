/*
 * Adapts the application object to the material-operations interface. Each Add method asks the
 * application to create one kind of material, passing true, and returns only the new material's
 * ID. Removal, renaming and lookup first resolve an ID to a MaterialBase through the
 * construction's Informer, then act on that object. The only shared state is the application
 * reference given to the constructor.
 */
using BuildingKernel                                ;
using BuildingApp                                   ;

namespace CyteRen
{
  public class MaterialOperationsAdapter : IMaterialOperationsAdapter
  {
    /// <summary>
    /// Application that every operation delegates to; set once by the constructor.
    /// </summary>
    BuildingApp.BuildingApplication theApp;

    public MaterialOperationsAdapter(BuildingApp.BuildingApplication app)
    {
      theApp = app;
    }
    
    #region IMaterialOperationsAdapter Members

    public string AddMaterialSteel()
    {
      MaterialBase mat = theApp.AddMaterialSteel(true);
      // Only the ID leaves the adapter, so callers use GetMaterial to get the object back.
      return mat.ID;
    }

    public string AddMaterialConcrete()
    {
      MaterialBase mat = theApp.AddMaterialConcrete(true);
      return mat.ID;
    }

    public string AddMaterialSteelSheet()
    {
      MaterialBase mat = theApp.AddMaterialSteelSheet(true);
      return mat.ID;
    }

    public string AddMaterialStud()
    {
      MaterialBase mat = theApp.AddMaterialStud(true);
      return mat.ID;
    }

    public string AddMaterialReinforcement()
    {
      MaterialBase mat = theApp.AddMaterialReinforcement(true);
      return mat.ID;
    }

    public string AddMaterialSoil()
    {
      MaterialBase mat = theApp.AddMaterialSoil(true);
      return mat.ID;
    }

    public string AddMaterialUser()
    {
      MaterialBase mat = theApp.AddMaterialUser(true);
      return mat.ID;
    }

    public bool RemoveMaterial(string id)
    {
      MaterialBase mat = (theApp.Document.Construction as Construction).Informer.GetMaterial (id);
      // An unknown ID returns false without asking the application to remove anything.
      if (mat == null) return false;
      bool ok = theApp.RemoveMaterial(mat);
      // Whatever RemoveMaterial reports is passed through unchanged.
      if (ok == false)
        return ok;
      else
        return true;
    }

    public bool RenameMaterial(string oldVal, string newVal)
    {
      // The lookup uses oldVal as the ID; if nothing matches, ok stays false and no rename
      // happens.
      MaterialBase mat = (theApp.Document.Construction as Construction).Informer.GetMaterial(oldVal);
      bool ok = false;
      if (mat != null)
      {
        ok = theApp.RenameMaterial(mat, newVal);
      }
      return ok;
    }

    public MaterialBase GetMaterial(string id)
    {
      return (theApp.Document.Construction as Construction).Informer.GetMaterial(id);
    }

    public bool NotifyMaterialChanged(MaterialBase mat)
    {
      // The material is ignored and success is always reported.
      return true;
    }

    #endregion
  }
}
