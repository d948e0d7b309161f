using System;
using System.Collections.Generic;

using BuildingApp;

using BuildingKernel;
using BuildingMath;
using BuildingMath.Math;
using BuildingStruct;
using BuildingBasicStructuralElements;

namespace BuildingShell.Selection {
  /// <summary>
  /// Utility for Model Collections to sort linear elements by level
  /// </summary>
  public class LinearElementComparer : IComparer<string>, IComparer<ModelComponent> {
    private Informer informer;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="info">The application informer</param>
    public LinearElementComparer(Informer info) {
      this.informer = info;
    }

    /// <summary>
    /// compare by ID
    /// </summary>
    /// <param name="x">ID x</param>
    /// <param name="y">ID y</param>
    /// <returns>1 if x > y, else -1 or 0</returns>
    public int Compare(string x, string y) {
      ModelComponent _x = this.informer.GetConstructionItem(x);
      ModelComponent _y = this.informer.GetConstructionItem(y);

      // Both IDs are resolved through the informer first, so ordering by ID gives the same result
      // as ordering the components themselves.
      return Compare(_x, _y);
    }

    /// <summary>
    /// Compare two structural elements by their level
    /// </summary>
    /// <param name="x">first element</param>
    /// <param name="y">second element</param>
    /// <returns>1 if x > y, else 0 or -1</returns>
    public int Compare(ModelComponent x, ModelComponent y) {
      try {
        Vector3D _Level_x = getLevel(x);
        Vector3D _Level_y = getLevel(y);

        // Equal level vectors compare as 0, so elements sharing a level keep no defined order
        // between them.
        if (_Level_x == _Level_y)
          return 0;

        //vector level compare
        if (_Level_x.Z > _Level_y.Z)
          return 1;

        // start comare vector 
        if (_Level_x.Z == _Level_y.Z) {
          if (_Level_x.Y > _Level_y.Y)
            return 1;

          if (_Level_x.Y == _Level_y.Y && _Level_x.X > _Level_y.X)
            return 1;

        }
        return -1;
      }
      catch (Exception) {
        // Any exception during comparison is reported as equality instead of being thrown to the
        // sort.
        return 0;
      }
    }
    
    /// <summary>
    /// Get a vector for a linear element
    /// </summary>
    /// <param name="x">Linear element</param>
    /// <returns>A Vector3D whic consider the element level, or void vector3D</returns>
    private Vector3D getLevel(ModelComponent x) {
      // Anything that is not a LinearElement, null included, gets the default vector and so groups
      // with other elements whose level could not be read.
      if (!(x is LinearElement)) {
        return new Vector3D();
      }

      try {
        return this.informer.GetVectorLevelOf(x);
      }
      catch (Exception) {
        return new Vector3D();
      }
    }

  }
}
