using System;
using BasicOperations;
using BuildingMath;

namespace PassiveView.Snap
{
    //Labels within this group will be frequently used. Anytime changed within this group
    //data is modified at the whtwer point
    public interface ISnapVco : IModelVco, PassiveView.Workplane.IModelWorkplaneContainer
    {
        //sets or gets user snap
        BuildingMath.Vector userSnap
        {
            set;
            get;
        }

        /// <summary>
        /// The same snap expressed in global coordinates; each has its own change request event.
        /// </summary>
        BuildingMath.Vector userSnapGlobal
        {
            set;
            get;
        }
        
        //use the basic coordinate system
        Coordinate_System CoordSystem
        {
            get;
            set;
        }

        BuildingMath.Vector globalSnap
        {
            set;
        }

        /// <summary>
        /// Write-only: shown for information, the snap in local axes.
        /// </summary>
        BuildingMath.Vector localSnap
        {
            set;
        }

        /// <summary>
        /// Tells the view whether local snap data exists, so it can show or hide it.
        /// </summary>
        bool ContainsLocalData
        {
            set;
        }

        #region Events

        event System.EventHandler Asked_userSnapGlobal_Change;

        event System.EventHandler Asked_userSnap_Change;

        event System.EventHandler Asked_CoordSystem_Change;

        event System.EventHandler userData_Changed;

        event System.EventHandler Disposed;
        #endregion

        void Close();

        // Fired when the dialog is activated internaly
        event System.EventHandler Re_Activated;
                        
        // Indicates the form that data should be refreshed
        event EventHandler Refresh_Asked;

        /// <summary>
        /// Lets the presenter turn off user snap entry for the current element.
        /// </summary>
        bool AllowsUserSnap { set; }

        string ElementName { set; }
    }
}
