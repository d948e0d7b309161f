/*
 * Orders slabs, given by name, by the middle point of their area: lower Z first, then Y, then X.
 */
using System;
using System.Collections.Generic;

using BuildingApp;

using BuildingMath;
using BuildingMath.Math;
using BuildingStruct;
using BuildingBasicStructuralElements;

namespace BuildingShell.Selection {
  public class SlabComparer : IComparer<string> {
    Informer informer;

    public SlabComparer(Informer info) {
      this.informer = info;
    }
    public int Compare(string x, string y) {
      try {
        Vector3D _Level_x = getLevel(x);
        Vector3D _Level_y = getLevel(y);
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
        // Any failure during the comparison makes the two names count as equal.
        return 0;
      }
    }

    /// <summary>
    /// Names that are not slabs, or whose middle point cannot be found, get a zero vector, so they
    /// sort together with slabs centred at the origin.
    /// </summary>
    private Vector3D getLevel(string x) {
      object o = this.informer.GetConstructionItem(x);
      if (!(o is Slab)) {
        return new Vector3D();
      }
      Slab _slab = (Slab)o;
      try {
        return _slab.Area.GetMiddle().V;
      }
      catch (Exception) {
        return new Vector3D();
      }
    }
  }
}
