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
  /// Comparer for structural elements set
  /// </summary>
  public class StructuralElementsComparer : IComparer<string>, IComparer<ModelComponent> {
    private Informer informer;

    /// <summary>
    /// Construct a comparer instance
    /// </summary>
    /// <param name="info">The application informer</param>
    public StructuralElementsComparer(Informer info) {
      this.informer = info;
    }

    /// <summary>
    /// Compare by ID
    /// </summary>
    /// <param name="x">first ID</param>
    /// <param name="y">second ID</param>
    /// <returns>-1 if x &lt; y, 1 if x &gt; y, 0 otherwise</returns>
    public int Compare(string x, string y) {
      ModelComponent _x = this.informer.GetConstructionItem(x);
      ModelComponent _y = this.informer.GetConstructionItem(y);

      return Compare(_x, _y);
    }

    /// <summary>
    /// Compare two structuralElements by type, and
    /// then by level
    /// </summary>
    /// <param name="x">First Element</param>
    /// <param name="y">Second Element</param>
    /// <returns>-1 if x &lt; y, 1 if x &gt; y, 0 otherwise</returns>
    public int Compare(ModelComponent x, ModelComponent y) {
      // Get Types weights
      // columns comes before beams
      // in case of equal types, 
      // the elements will be compared ny their geostart
      try {
        int _x_Type_Weight = getTypeWeight(x);
        int _y_Type_Weight = getTypeWeight(y);

        // A lower weight sorts earlier, so supports come first, then columns, then beams, with
        // base elements last.
        if (_x_Type_Weight > _y_Type_Weight)
          return 1;
        if (_x_Type_Weight < _y_Type_Weight)
          return -1;

        //get vector levels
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
        // An exception anywhere in the comparison makes the two elements count as equal.
        return 0;
      }
    }

    /// <summary>
    /// Get a weight required for type eny sort off 
    /// elements by types
    /// </summary>
    /// <param name="x">The model component</param>
    /// <returns>A weight for sorting</returns>
    private int getTypeWeight(ModelComponent x) {
      int _weight = 0;
      // non linear elements
      if (x is Support) {
        _weight = 1;
      }
      else if (x is Column) {
        _weight = 10;
      }

      else if (x is CompositeBeam && (x as CompositeBeam).BeamType == BasicEnums.BEAM_TYPE.PRIMARY) {
        _weight = 20;
      }
      else if (x is CompositeBeam && (x as CompositeBeam).BeamType == BasicEnums.BEAM_TYPE.SECONDARY) {
        _weight = 30;
      }


      else if (x is SteelBeam && (x as SteelBeam).BeamType == BasicEnums.BEAM_TYPE.PRIMARY) {
        _weight = 40;
      }
      else if (x is SteelBeam && (x as SteelBeam).BeamType == BasicEnums.BEAM_TYPE.SECONDARY) {
        _weight = 50;
      }
      else if (x is Bracing) {
        _weight = 55;
      }
      else if (x is ConcreteBeam) {
        _weight = 60;
      }
      else if (x is Deck) {
        // Decks and composite slabs share weight 70, so their order between them comes from level
        // alone.
        _weight = 70;
      }
      else if (x is CompositeSlab) {
        _weight = 70;
      }
      else if (x is ShearWall) {
        _weight = 80;
      }
      else if (x is StripFoundation) {
        _weight = 90;
      }
      else if (x is BaseElement) {
        _weight = 100;
      }


      return _weight;
    }

    /// <summary>
    /// Get a vector for a structural element
    /// </summary>
    /// <param name="x">Structural element</param>
    /// <returns>A Vector3D whic consider the element level, or void vector3D</returns>
    private Vector3D getLevel(ModelComponent x) {
      try {
        return this.informer.GetVectorLevelOf(x);
      }
      catch (Exception) {
        return new Vector3D();
      }
    }

  }
}
