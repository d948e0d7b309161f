using System;
using System.Drawing.Drawing2D;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using BasicOperations;
using BuildingGeometry;
using BuildingMath;
using PassiveView.ApplicationManagement.Structural;

namespace PassiveView.Tools
    {
    /// <summary>
    /// Units dialog contract. The presenter fills the three units on Loaded and applies them on
    /// ClosedOK.
    /// </summary>
    public interface IUnitsVco
        {
        event EventHandler Loaded;
        event EventHandler ClosedOK;

        Unit_Len unitLength
            {
            get;
            set;
            }
        Unit_Force unitForce
            {
            get;
            set;
            }
        Unit_Angle unitAngle
            {
            get;
            set;
            }

        event EventHandler unitLength_Changed;
        event EventHandler unitForce_Changed;
        event EventHandler unitAngle_Changed;
        }

    /// <summary>
    /// Colour settings contract. RestoreDefaults_Requested and Canceled let the presenter reset or
    /// drop the colour it has pushed.
    /// </summary>
    public interface IColorSelectionVco
        {
        Color ColorCompositeBeams
            {
            get;
            set;
            }
        event EventHandler Loaded;
        event EventHandler RestoreDefaults_Requested;
        event EventHandler Canceled;
        event EventHandler ColorCompositeBeams_Changed;
        }
    

    /// <summary>
    /// Force units offered in the units dialog; the enum order is also the order of the underlying
    /// values.
    /// </summary>
    public enum Unit_Force
        {
        /// <summary>
        /// Newtons
        /// </summary>
        N,
        /// <summary>
        /// Kgfs (this is the default to our systems and units as well)
        /// </summary>
        kgf,
        /// <summary>
        /// DecaNewtons
        /// </summary>
        daN,
        /// <summary>
        /// KiloNewtons
        /// </summary>
        KN,
        /// <summary>
        /// MegaNewtons
        /// </summary>
        MN,
        /// <summary>
        /// tons
        /// </summary>
        tf
        }

    /// <summary>
    /// Length units offered in the units dialog.
    /// </summary>
    public enum Unit_Len
        {
        /// <summary>
        /// millimeters
        /// </summary>
        mm,
        /// <summary>
        /// centimeters
        /// </summary>
        cm,
        /// <summary>
        /// meters
        /// </summary>
        m
        }

    /// <summary>
    /// Angle units, used for values such as the member Angle properties.
    /// </summary>
    public enum Unit_Angle
        {
        /// <summary>
        /// radians
        /// </summary>
        rad,
        /// <summary>
        /// angles
        /// </summary>
        deg,
        /// <summary>
        /// gradians
        /// </summary>
        grad
        }
    }
