/*
 * Exposes the color scheme held in the executable's configuration file as Color properties. The
 * constructor opens that configuration and takes its "ColorSettings" section. If the section is
 * missing or loading throws, it uses a new ColorSettings object instead. Every property reads
 * straight through to that one object, so nothing is cached here. The _Solid properties rebuild
 * their base color at full opacity. Only the ColorCompositeBeam setter writes back, and it saves
 * the whole opened configuration after each assignment.
 */
using System;
using System.Configuration;
using System.Drawing;

namespace BasicOperations.Configuration
{
    public class ColorSettingsAdapter
    {
        /// <summary>
        /// The section object that every getter reads from. After construction it is never null:
        /// each path through the constructor ends with an instance assigned.
        /// </summary>
        private ColorSettings sett;
        /// <summary>
        /// Kept so the ColorCompositeBeam setter can save the same configuration object that the
        /// section was taken from.
        /// </summary>
        private System.Configuration.Configuration config;

        public ColorSettingsAdapter()
        {
            try
            {
                // Opens the configuration of the running executable by its path. Any exception
                // raised while opening or reading drops into the catch below.
                config = ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
                // GetSection returns null when no section of that name is declared. The cast
                // throws InvalidCastException if the section has another type, which also lands in
                // the catch.
                sett = (ColorSettings)config.GetSection("ColorSettings");
                if (sett == null)
                {
                    sett = new ColorSettings();
                }
               
            }
            catch (Exception)
            {
                // The null check keeps a section that was already assigned before the failure, and
                // creates one only when none exists.
                if (sett == null)
                    sett = new ColorSettings();
            }
        }

        /// <summary>
        /// Delegates to the section object and saves nothing. Restored values stay in memory unless
        /// a later save, such as the ColorCompositeBeam setter's, writes the configuration.
        /// </summary>
        public void RestoreDefaults()
        {
            sett.RestoreDefaults();
        }

        #region Colors

        public Color BasicColor
        {
            get { return sett.BasicColor; }
        }
        public Color BuildingLinearColor
        {
            get { return sett.BldLinearColor; }
        }
        public Color BuildingLinearColorText
        {
            get { return sett.BldLinearColorText; }
        }
        public Color BuildingLinearDisplacedColor
        {
            get { return sett.BldLinearDisplacedColor; }
        }
        public Color BuildingLinearDisplacedColorAnim
        {
            get { return sett.BldLinearDisplacedColorAnim; }
        }

        public Color ColorBase
        {
            get { return sett.BaseColor; }
        }

        public Color ColorTempSupports
        {
            get { return sett.ColorTempSupports; }
        }
        public Color ColorTempSupportsSlabs
        {
            get { return sett.ColorTempSupportsSlabs; }
        }

        public Color ColorBeam
        {
            get { return sett.BeamColor; }
        }
        /// <summary>
        /// Color.FromArgb with three components sets alpha to 255. A beam color with alpha 100 and
        /// RGB 200, 50, 10 comes back with the same RGB, fully opaque. Each call reads ColorBeam,
        /// and so sett, again.
        /// </summary>
        public Color ColorBeam_Solid
        {
            get { return Color.FromArgb(ColorBeam.R, ColorBeam.G, ColorBeam.B); }
        }

        public Color ColorConcreteBeam
        {
            get { return sett.ConcreteBeamColor; }
        }
        public Color ColorConcreteBeam_Solid
        {
            get { return Color.FromArgb(ColorConcreteBeam.R, ColorConcreteBeam.G, ColorConcreteBeam.B); }
        }

        public Color ColorStripFoundation
        {
            get { return sett.StripFoundationColor; }
        }
        public Color ColorStripFoundation_Solid
        {
            get { return Color.FromArgb(ColorStripFoundation.R, ColorStripFoundation.G, ColorStripFoundation.B); }
        }

        public Color ColorCompositeBeam
        {
            get { return sett.CompositeBeamColor; }
            // This is the only setter in the class. It assigns through to the section and saves
            // the whole opened configuration at once, so each assignment is one file write.
            set
            {
                sett.CompositeBeamColor = value;
                config.Save();
            }
        }
        public Color ColorCompositeBeam_Solid
        {
            get { return Color.FromArgb(ColorCompositeBeam.R, ColorCompositeBeam.G, ColorCompositeBeam.B); }
        }

        public Color ColorBeamSecondary
        {
            get { return sett.SecondaryBeamColor; }
        }
        public Color ColorBeamSecondary_Solid
        {
            get { return Color.FromArgb(ColorBeamSecondary.R, ColorBeamSecondary.G, ColorBeamSecondary.B); }
        }

        public Color ColorCompositeBeamSecondary
        {
            get { return sett.SecondaryCompositeBeamColor; }
        }
        public Color ColorCompositeBeamSecondary_Solid
        {
            get { return Color.FromArgb(ColorCompositeBeamSecondary.R, ColorCompositeBeamSecondary.G, ColorCompositeBeamSecondary.B); }
        }

        public Color ColorSupportFade
        {
            get { return sett.SupportFadeColor; }
        }

        public Color ColorGrid
        {
            get { return sett.GridColor; }
        }
        public Color ColorLabels
        {
            get { return sett.LabelColor; }
        }
        public Color ColorBracing
        {
            get { return sett.BracingColor; }
        }
        public Color ColorBracing_Solid
        {
            get { return Color.FromArgb(ColorBracing.R, ColorBracing.G, ColorBracing.B); }
        }

        public Color ColorSteelColumn
        {
            get { return sett.SteelColumnColor; }
        }
        public Color ColorConcreteColumn
        {
            get { return sett.ConcreteColumnColor; }
        }
        /// <summary>
        /// Unlike the _Solid properties, _Base values are not derived here; they come straight from
        /// their own section properties.
        /// </summary>
        public Color ColorConcreteColumn_Base
        {
            get { return sett.ConcreteColumnColor_Base; }
        }
        /// <summary>
        /// Built from the steel column color, not the concrete one. Concrete columns have no solid
        /// variant in this class.
        /// </summary>
        public Color ColorColumn_Solid
        {
            get { return Color.FromArgb(ColorSteelColumn.R, ColorSteelColumn.G, ColorSteelColumn.B); }
        }

        public Color ColorGround
        {
            get { return sett.GroundColor; }
        }
        public Color ColorReinf
        {
            get { return sett.ReinfColor; }
        }
        public Color ColorConcRes
        {
            get { return sett.ConcResColor; }
        }
        public Color ColorGround_Solid
        {
            get { return Color.FromArgb(ColorGround.R, ColorGround.G, ColorGround.B); }
        }

        public Color ColorDrawing
        {
            get { return sett.DrawingColor; }
        }

        public Color ColorSelectionPlane
        {
            get { return sett.SelectionPlaneColor; }
        }

        public Color ColorShearWall
        {
            get { return sett.ShearWallColor; }
        }
        public Color ColorShearWall_Base
        {
            get { return sett.ShearWallColor_Base; }
        }
        public Color ColorShearWall_Solid
        {
            get { return Color.FromArgb(ColorShearWall.R, ColorShearWall.G, ColorShearWall.B); }
        }

        public Color ColorSlabDirection
        {
            get { return sett.SlabDirection; }
        }
        public Color ColorSlabFloor
        {
            get { return sett.SlabFloorColor; }
        }
        public Color ColorSlabFloor_Solid
        {
            get { return Color.FromArgb(ColorSlabFloor.R, ColorSlabFloor.G, ColorSlabFloor.B); }
        }
        public Color ColorSlabRoof
        {
            get { return sett.SlabRoofColor; }
        }
        public Color ColorSlabRoof_Solid
        {
            get { return Color.FromArgb(ColorSlabRoof.R, ColorSlabRoof.G, ColorSlabRoof.B); }
        }
        
        public Color ColorSuppBlocked
        {
            get { return sett.SupportBlockedColor; }
        }
        public Color ColorSuppFree
        {
            get { return sett.SupportFreeColor; }
        }

        public Color ColorAutoCad
        {
            get { return sett.AutoCadColor; }
        }

   
        public Color ColorLoaded_Beams
        {
            get { return sett.ColorLoaded_Beams; }
        }
        public Color ColorLoaded_Slabs
        {
            get { return sett.ColorLoaded_Slabs; }
        }
        public Color ColorUnLoaded
        {
            get { return sett.ColorUnLoaded; }
        }
        
        #endregion

    }
}
