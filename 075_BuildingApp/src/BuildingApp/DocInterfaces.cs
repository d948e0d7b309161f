/*
 * Declares a document version enum and the interfaces other code uses to reach model-wide
 * services. These cover reloading colors, a switchable coordinate system, queries over named grids
 * and their levels, listing and editing materials by string ID, and view settings such as the
 * projection plane, grid lines and visibility. No interface holds state or behaviour of its own;
 * implementers decide how each call maps onto the model.
 */
using System.Collections;
using System.Collections.Generic;

using BuildingKernel;
using BuildingMath;
using BasicOperations;
using BuildingGrid;
using BuildingGrid.planes;

namespace BuildingApp
{
    #region + enum BLD_DOC_VER_ENUM

    /// <summary>
    /// VER_CURR is 0, and the other markers follow in steps of one from 1 to 5.
    /// </summary>
    internal enum BLD_DOC_VER_ENUM
    {
        VER_CURR = 0,
        VER_BEFORE_2 = 1,
        VER_BEFORE_3 = 2,
        VER_BEFORE_4 = 3,
        VER_BEFORE_5 = 4,
        VER_BEFORE_6 = 5
    }
    #endregion

    #region + interface IConfigurationColorContainer

    public interface IConfigurationColorsContainer
    {
        void ReloadColors();
    }
    #endregion

    #region + interface ICoordinateSystemContainer

    public interface ICoordinateSystemContainer
    {
        Coordinate_System CoordinateSystem { get; set; }
        bool UseCoordinateSystem { get; set; }        
    }

    #endregion

    #region + interface IGridInfoProvider

    public interface IGridInfoProvider
    {
        /// <summary>
        /// The result is a non-generic ArrayList, so callers must cast its elements themselves.
        /// </summary>
        ArrayList GetGridListCopy();
        string GetNextAvailableGridName();

        IEnumerable<string> GetBasicGridNameList();
        IEnumerable<string> GetGridNameList();
        /// <summary>
        /// The three level counts come back through the ref parameters rather than a return value.
        /// </summary>
        void GetBasicGridLevels(string gridName, ref int xLevels, ref int yLevels, ref int zLevels);
        double GetGridAngle(string name);
        Grid GetGrid(string name);
        
        /// <summary>
        /// One member takes a level index of the named grid and returns a double position; the
        /// other takes a position and returns an int index.
        /// </summary>
        double GetZLevelPosition(string m_gridName, int i);
        int GetZLevelIndex(string m_gridName, double pos);
    }
    #endregion

    #region + interface IMaterialInfoProvider

    public interface IMaterialInfoProvider
    {
        IEnumerable<string> GetMaterialsSteel();
        IEnumerable<string> GetMaterialsSteelSheet();
        IEnumerable<string> GetMaterialsSteelStud();
        IEnumerable<string> GetMaterialsSteelReinf();
        IEnumerable<string> GetMaterialsConcrete();
        IEnumerable<string> GetMaterialsUsers();
        IEnumerable<string> GetMaterialsSoil();
    }
    #endregion

    #region + interface IMaterialOperationsAdapter

    public interface IMaterialOperationsAdapter
    {
        /// <summary>
        /// Each Add method returns a string; the remaining members address materials by string IDs.
        /// </summary>
        string AddMaterialSteel();
        string AddMaterialConcrete();
        string AddMaterialSteelSheet();
        string AddMaterialStud();
        string AddMaterialReinforcement();
        string AddMaterialUser();
        string AddMaterialSoil();

        bool RemoveMaterial(string id);
        bool RenameMaterial(string oldVal, string newVal);

        MaterialBase GetMaterial(string id);
        bool NotifyMaterialChanged(MaterialBase mat);
    }
    #endregion

    #region + interface IProjectionInfoContainer

    public interface IProjectionInfoContainer
    {
        void SetVisibility(string gridName, GRIDPLANE_PROJECTION plane, int z);
        GRIDPLANE_PROJECTION ViewPlane { get; }
        /// <summary>
        /// Several members here are write-only, so callers can push settings but cannot read them
        /// back through this interface.
        /// </summary>
        bool ShowGridLines { set; }
        bool ShowLocalAxes { set; }
        bool ShowTemporarySupports { set; }
        void SetSelectionPlane(Plane movePlane);
        Hashtable SectionList { set; }
        bool Loud { set; }

        int InvisibleItems { get; }
    }

    #endregion

}
