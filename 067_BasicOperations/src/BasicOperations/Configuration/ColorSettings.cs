/*
 * Declares a configuration section that holds a set of named colors, each stored as one attribute
 * that is converted to and from System.Drawing.Color. Static default colors feed static
 * ConfigurationProperty descriptors. The constructor registers every descriptor in the collection
 * that the Properties override hands to the configuration base class. Typed Color properties then
 * read and write each value through the base indexer by its attribute name, and an attribute
 * missing from the configuration falls back to its descriptor's default. RestoreDefaults puts the
 * composite beam color back to that default.
 */
using System.Configuration;
using System.Drawing;

namespace BasicOperations.Configuration
{
    /// <summary>
    /// Configuration section whose 37 attributes are all colors; each has a default, a descriptor,
    /// a registration in the constructor and a typed wrapper property, and all four must agree on
    /// the attribute name.
    /// </summary>
    public sealed class ColorSettings : ConfigurationSection
    {
        /// <summary>
        /// Shared by all instances. It stays null until the first constructor runs, and each later
        /// construction replaces it with a fresh collection, so Properties returns the collection
        /// built by the most recent instance.
        /// </summary>
        private static ConfigurationPropertyCollection _Properties;
        /// <summary>
        /// The configuration base class looks names up in the collection returned here. A color can
        /// only be read, written or stored once its descriptor has been added in the constructor.
        /// </summary>
        protected override ConfigurationPropertyCollection Properties => _Properties;

        #region Default Color Definition
        /// <summary>
        /// Color.FromArgb(alpha, baseColor) keeps the base color's red, green and blue and replaces
        /// only the alpha, where 0 is transparent and 255 opaque. For example, HotPink at alpha 100
        /// is drawn about 39% opaque (100 / 255 ≈ 0.39).
        /// </summary>
        private static Color m_ColorBeam = Color.FromArgb(100, Color.HotPink);
        private static Color m_ColorBeamComposite = Color.FromArgb(100, Color.Brown);
        private static Color m_ColorBeamSecondary = Color.FromArgb(100, Color.PaleVioletRed);
        /// <summary>
        /// Same value as m_ColorBeamSecondary, but a separate field, so the secondary and secondary
        /// composite defaults can be changed independently.
        /// </summary>
        private static Color m_ColorCompositeBeamSecondary = Color.FromArgb(100, Color.PaleVioletRed);

        /// <summary>
        /// A bare named color keeps full opacity, the same as alpha 255.
        /// </summary>
        private static Color m_ColorGrid = Color.Gray;
        private static Color m_ColorLabel = Color.Black;

        /// <summary>
        /// Alpha 220 of 255, about 86% opaque, so reinforcement is drawn nearly solid, unlike the
        /// 100-alpha beam defaults.
        /// </summary>
        private static Color m_ColorReinf = Color.FromArgb(220, Color.Red);
        private static Color m_ColorConcRes = Color.FromArgb(100, Color.BlanchedAlmond);

        private static Color m_ColorSelPlane = Color.BlueViolet;
        private static Color m_ColorSlabFloor = Color.FromArgb(80, Color.Pink);
        private static Color m_ColorSlabRoof = Color.FromArgb(80, Color.PowderBlue);
        private static Color m_ColorSteelColumn = Color.FromArgb(166, Color.Green);
        private static Color m_ColorConcreteColumn = Color.FromArgb(166, Color.Orange);
        private static Color m_ColorConcreteColumn_Base = Color.FromArgb(166, Color.Purple);

        private static Color m_ColorGround = Color.FromArgb(222, Color.Brown);

        private static Color m_ColorBracing = Color.BlueViolet;
        /// <summary>
        /// Default for the attribute named DrawingColor, which the DrawingColor property exposes;
        /// no attribute carries the name Snap.
        /// </summary>
        private static Color m_ColorSnap = Color.FromArgb(200, Color.OrangeRed);
        private static Color m_ColorSlabArrow = Color.FromArgb(100, Color.Tomato);
        private static Color m_ColorShearWall = Color.FromArgb(133, Color.Gray);
        private static Color m_ColorShearWall_Base = Color.FromArgb(133, Color.Purple);

        /// <summary>
        /// Same value as m_ColorSnap, but kept separate, so changing one default does not change
        /// the other.
        /// </summary>
        private static Color m_ColorSuppBlocked = Color.FromArgb(200, Color.OrangeRed);
        private static Color m_ColorSuppFree = Color.FromArgb(200, Color.WhiteSmoke);
        private static Color m_ColorSuppFadeOut = Color.FromArgb(50, Color.Blue);

        private static Color m_ColorAutoCad = Color.FromArgb(100, Color.Cyan);

        private static Color m_ColorConcreteBeam = Color.FromArgb(100, Color.DarkKhaki);
        private static Color m_ColorStripFoundation = Color.FromArgb(230, Color.Yellow);
        /// <summary>
        /// Same value as m_ColorStripFoundation; the base and strip foundation defaults are
        /// independent fields.
        /// </summary>
        private static Color m_ColorBase = Color.FromArgb(230, Color.Yellow);
        /// <summary>
        /// An explicit alpha of 255 makes this as opaque as plain Orange; only the alpha argument
        /// differs from the semi-transparent entries.
        /// </summary>
        private static Color m_ColorTempSupports = Color.FromArgb(255, Color.Orange);
        private static Color m_ColorTempSupportsSlabs = Color.FromArgb(255, Color.Purple);
        private static Color m_ColorLoaded_Beams = Color.FromArgb(188, Color.Red);
        private static Color m_ColorLoaded_Slabs = Color.FromArgb(188, Color.GreenYellow);
        private static Color m_ColorUnLoaded = Color.FromArgb(188, Color.Gray);
        private static Color m_ColorBasic = Color.Black;
        private static Color m_ColorLinearBuilding = Color.Black;
        private static Color m_ColorLinearBuildingText = Color.DarkSlateBlue;
        private static Color m_ColorLinearBuilding_Displaced = Color.OrangeRed;
        private static Color m_ColorLinearBuilding_DisplacedAnim = Color.Green;

        #endregion
        /// <summary>
        /// One converter instance is shared by every descriptor. Static fields initialize in
        /// textual order, so this field and the default colors above must stay above the
        /// descriptors. If one were moved below, the descriptors would capture a null converter or
        /// an empty Color.
        /// </summary>
        private static Color_Converter m_colorConverter = new Color_Converter();

        #region Configuration Properties
        /// <summary>
        /// Each descriptor pairs an attribute name with typeof(Color), its default, the shared
        /// converter, a null validator and no options, so the attribute is optional and is not a
        /// key. Color is a struct, so the default is boxed as a copy here; assigning the m_ field
        /// later does not change the default the indexer returns for a missing attribute.
        /// </summary>
        private static readonly ConfigurationProperty _StripFoundationColor =
            new ConfigurationProperty("StripFoundationColor", typeof(Color), m_ColorStripFoundation,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _ColorTempSupports =
            new ConfigurationProperty("ColorTempSupports", typeof(Color), m_ColorTempSupports,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _ColorTempSupportsSlabs =
            new ConfigurationProperty("ColorTempSupportsSlabs", typeof(Color), m_ColorTempSupportsSlabs,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _BaseColor =
            new ConfigurationProperty("BaseColor", typeof(Color), m_ColorBase,
            m_colorConverter, null, ConfigurationPropertyOptions.None);

        /// <summary>
        /// The attribute names of this group are shorter than their wrapper properties, for example
        /// BldLinearDisplacedColor reads "BldLinearDispColor". The string, not the field or
        /// property name, is what appears in the configuration file.
        /// </summary>
        private static readonly ConfigurationProperty _BldLinearColor =
            new ConfigurationProperty("BldLinearColor", typeof(Color), m_ColorLinearBuilding,
            m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _BldLinearColorText =
            new ConfigurationProperty("BldLinearColorText", typeof(Color), m_ColorLinearBuildingText,
            m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _BldLinearDispColor =
            new ConfigurationProperty("BldLinearDispColor", typeof(Color), m_ColorLinearBuilding_Displaced,
            m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _BldLinearDispColorAnim =
            new ConfigurationProperty("BldLinearDispColorAnim", typeof(Color), m_ColorLinearBuilding_DisplacedAnim,
            m_colorConverter, null, ConfigurationPropertyOptions.None);

        private static readonly ConfigurationProperty _BasicColor =
            new ConfigurationProperty("BasicColor", typeof(Color), m_ColorBasic,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _ConcreteBeamColor =
            new ConfigurationProperty("ConcreteBeamColor", typeof(Color), m_ColorConcreteBeam,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _AutoCadColor =
            new ConfigurationProperty("AutoCadColor", typeof(Color), m_ColorAutoCad,
            m_colorConverter, null, ConfigurationPropertyOptions.None);

        /// <summary>
        /// These three defaults share alpha 188, about 74% opaque. Loaded beams, loaded slabs and
        /// unloaded items differ only in base color.
        /// </summary>
        private static readonly ConfigurationProperty _ColorLoaded_Beams =
            new ConfigurationProperty("ColorLoaded_Beams", typeof(Color), m_ColorLoaded_Beams,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _ColorLoaded_Slabs =
            new ConfigurationProperty("ColorLoaded_Slabs", typeof(Color), m_ColorLoaded_Slabs,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _ColorUnLoaded =
            new ConfigurationProperty("ColorUnLoaded", typeof(Color), m_ColorUnLoaded,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _SelectionPlaneColor =
            new ConfigurationProperty("SelectionPlaneColor", typeof(Color), m_ColorSelPlane,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _SlabRoofColor =
            new ConfigurationProperty("SlabRoofColor", typeof(Color), m_ColorSlabRoof,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _SlabFloorColor =
            new ConfigurationProperty("SlabFloorColor", typeof(Color), m_ColorSlabFloor,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        /// <summary>
        /// The field is named for snapping, but the attribute it defines is "DrawingColor".
        /// Renaming this string would change the attribute stored in configuration files and break
        /// the DrawingColor wrapper below.
        /// </summary>
        private static readonly ConfigurationProperty _SnapColor =
            new ConfigurationProperty("DrawingColor", typeof(Color), m_ColorSnap,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _SteelColumnColor =
            new ConfigurationProperty("SteelColumnColor", typeof(Color), m_ColorSteelColumn,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _ConcreteColumnColor =
            new ConfigurationProperty("ConcreteColumnColor", typeof(Color), m_ColorConcreteColumn,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _ConcreteColumnColor_Base =
           new ConfigurationProperty("ConcreteColumnColor_Base", typeof(Color), m_ColorConcreteColumn_Base,
           m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _GroundColor =
            new ConfigurationProperty("GroundColor", typeof(Color), m_ColorGround,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _ReinfColor =
            new ConfigurationProperty("ReinfColor", typeof(Color), m_ColorReinf,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _ConcResColor =
            new ConfigurationProperty("ConcResColor", typeof(Color), m_ColorConcRes,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _BracingColor =
            new ConfigurationProperty("BracingColor", typeof(Color), m_ColorBracing,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _SlabDirection =
            new ConfigurationProperty("SlabDirection", typeof(Color), m_ColorSlabArrow,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _ShearWallColor =
            new ConfigurationProperty("ShearWallColor", typeof(Color), m_ColorShearWall,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _ShearWallColor_Base =
            new ConfigurationProperty("ShearWallColor_Base", typeof(Color), m_ColorShearWall_Base,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _SupportBlockedColor =
            new ConfigurationProperty("SupportBlockedColor", typeof(Color), m_ColorSuppBlocked,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        /// <summary>
        /// The field name carries an extra e, but the attribute is "SupportFreeColor", the name the
        /// SupportFreeColor property uses.
        /// </summary>
        private static readonly ConfigurationProperty _SupportFreeeColor =
            new ConfigurationProperty("SupportFreeColor", typeof(Color), m_ColorSuppFree,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _SupportFadeColor =
            new ConfigurationProperty("SupportFadeColor", typeof(Color), m_ColorSuppFadeOut,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _BeamColor =
            new ConfigurationProperty("BeamColor", typeof(Color), m_ColorBeam,
            m_colorConverter, null, ConfigurationPropertyOptions.None);

        /// <summary>
        /// Unlike the other descriptors, this one is an instance field, so each ColorSettings
        /// builds its own. Instance initializers run after static ones, so m_ColorBeamComposite is
        /// already set when it is read here. RestoreDefaults takes its default from this object.
        /// </summary>
        private System.Configuration.ConfigurationProperty _CompositeBeamColor =
            new ConfigurationProperty("CompositeBeamColor", typeof(Color), m_ColorBeamComposite,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        /// <summary>
        /// The fully qualified type name builds the same ConfigurationProperty as the short form
        /// used elsewhere.
        /// </summary>
        private static readonly ConfigurationProperty _SecondaryBeamColor =
            new System.Configuration.ConfigurationProperty("SecondaryBeamColor", typeof(Color), m_ColorBeamSecondary,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _SecondaryCompositeBeamColor =
            new System.Configuration.ConfigurationProperty("SecondaryCompositeBeamColor", typeof(Color), m_ColorCompositeBeamSecondary,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _GridColor =
            new ConfigurationProperty("GridColor", typeof(Color), m_ColorGrid,
            m_colorConverter, null, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _LabelColor =
            new ConfigurationProperty("LabelColor", typeof(Color), m_ColorLabel,
            m_colorConverter, null, ConfigurationPropertyOptions.None);

        #endregion Configuration Properties
        /// <summary>
        /// Builds the shared property collection and adds each of the 37 descriptors once. A new
        /// color needs a descriptor above, an Add here and a wrapper below, all with the same
        /// attribute name. Without the Add, the indexer cannot find the name.
        /// </summary>
        public ColorSettings()
        {
            // A new collection on every construction, so descriptors are never added twice to one
            // collection.
            _Properties = new ConfigurationPropertyCollection();

            _Properties.Add(_GridColor);
            _Properties.Add(_BeamColor);
            _Properties.Add(_BracingColor);
            _Properties.Add(_SteelColumnColor);
            _Properties.Add(_ConcreteColumnColor);
            _Properties.Add(_ConcreteColumnColor_Base);
            // Adds this instance's own descriptor, so the shared collection holds the one from the
            // latest construction.
            _Properties.Add(_CompositeBeamColor);
            _Properties.Add(_SecondaryBeamColor);
            _Properties.Add(_SecondaryCompositeBeamColor);
            _Properties.Add(_SelectionPlaneColor);
            _Properties.Add(_ShearWallColor);
            _Properties.Add(_ShearWallColor_Base);
            _Properties.Add(_SlabDirection);
            _Properties.Add(_SlabFloorColor);
            _Properties.Add(_SlabRoofColor);
            // Registers the attribute under the name "DrawingColor", with the snap default.
            _Properties.Add(_SnapColor);
            _Properties.Add(_SupportBlockedColor);
            // Registers "SupportFreeColor" through the field spelled with three e's.
            _Properties.Add(_SupportFreeeColor);
            _Properties.Add(_AutoCadColor);
            _Properties.Add(_ConcreteBeamColor);
            _Properties.Add(_StripFoundationColor);
            _Properties.Add(_BaseColor);
            _Properties.Add(_ColorTempSupports);
            _Properties.Add(_ColorTempSupportsSlabs);
            _Properties.Add(_BasicColor);
            _Properties.Add(_BldLinearColor);
            _Properties.Add(_BldLinearDispColor);
            _Properties.Add(_BldLinearDispColorAnim);
            _Properties.Add(_BldLinearColorText);
            _Properties.Add(_ColorLoaded_Beams);
            _Properties.Add(_ColorLoaded_Slabs);
            _Properties.Add(_ColorUnLoaded);
            // Registered late, though its wrapper is the first property below.
            _Properties.Add(_SupportFadeColor);
            _Properties.Add(_GroundColor);
            _Properties.Add(_ReinfColor);
            _Properties.Add(_ConcResColor);

            // The last registration; all 37 descriptors are in the collection once this line runs.
            _Properties.Add(_LabelColor);
        }
        /// <summary>
        /// Each wrapper unboxes the base indexer's object to Color. When the attribute is absent,
        /// the indexer returns the descriptor's default, so a value is always there to unbox. The
        /// string must match a name added in the constructor. Setting stores the value in this
        /// section in memory; it reaches a file only when the owning configuration is saved.
        /// </summary>
        public Color SupportFadeColor { get { return (Color)this["SupportFadeColor"]; } set { this["SupportFadeColor"] = value; } }

        public Color BldLinearColor { get { return (Color)this["BldLinearColor"]; } set { this["BldLinearColor"] = value; } }
        public Color BldLinearColorText { get { return (Color)this["BldLinearColorText"]; } set { this["BldLinearColorText"] = value; } }
        /// <summary>
        /// Reads the shorter attribute name "BldLinearDispColor"; the property and attribute names
        /// differ here and on the next line.
        /// </summary>
        public Color BldLinearDisplacedColor { get { return (Color)this["BldLinearDispColor"]; } set { this["BldLinearDispColor"] = value; } }
        public Color BldLinearDisplacedColorAnim { get { return (Color)this["BldLinearDispColorAnim"]; } set { this["BldLinearDispColorAnim"] = value; } }
        public Color BasicColor { get { return (Color)this["BasicColor"]; } set { this["BasicColor"] = value; } }
        public Color BaseColor { get { return (Color)this["BaseColor"]; } set { this["BaseColor"] = value; } }
        public Color ColorTempSupports { get { return (Color)this["ColorTempSupports"]; } set { this["ColorTempSupports"] = value; } }
        public Color ColorTempSupportsSlabs { get { return (Color)this["ColorTempSupportsSlabs"]; } set { this["ColorTempSupportsSlabs"] = value; } }
        public Color StripFoundationColor { get { return (Color)this["StripFoundationColor"]; } set { this["StripFoundationColor"] = value; } }
        public Color ConcreteBeamColor { get { return (Color)this["ConcreteBeamColor"]; } set { this["ConcreteBeamColor"] = value; } }

        /// <summary>
        /// Default HotPink at alpha 100 when the configuration omits BeamColor.
        /// </summary>
        public Color BeamColor { get { return (Color)this["BeamColor"]; } set { this["BeamColor"] = value; } }
        public Color BracingColor { get { return (Color)this["BracingColor"]; } set { this["BracingColor"] = value; } }
        public Color SteelColumnColor { get { return (Color)this["SteelColumnColor"]; } set { this["SteelColumnColor"] = value; } }
        public Color ConcreteColumnColor { get { return (Color)this["ConcreteColumnColor"]; } set { this["ConcreteColumnColor"] = value; } }
        /// <summary>
        /// The _Base variants of columns and shear walls default to Purple at alpha 166 and 133,
        /// separate from their main colors.
        /// </summary>
        public Color ConcreteColumnColor_Base { get { return (Color)this["ConcreteColumnColor_Base"]; } set { this["ConcreteColumnColor_Base"] = value; } }
        public Color GroundColor { get { return (Color)this["GroundColor"]; } set { this["GroundColor"] = value; } }
        public Color ReinfColor { get { return (Color)this["ReinfColor"]; } set { this["ReinfColor"] = value; } }
        public Color ConcResColor { get { return (Color)this["ConcResColor"]; } set { this["ConcResColor"] = value; } }

        /// <summary>
        /// Backed by the per-instance descriptor, whose default RestoreDefaults writes back.
        /// </summary>
        public Color CompositeBeamColor { get { return (Color)this["CompositeBeamColor"]; } set { this["CompositeBeamColor"] = value; } }
        public Color SecondaryBeamColor { get { return (Color)this["SecondaryBeamColor"]; } set { this["SecondaryBeamColor"] = value; } }
        public Color SecondaryCompositeBeamColor { get { return (Color)this["SecondaryCompositeBeamColor"]; } set { this["SecondaryCompositeBeamColor"] = value; } }
        public Color GridColor { get { return (Color)this["GridColor"]; } set { this["GridColor"] = value; } }
        public Color LabelColor { get { return (Color)this["LabelColor"]; } set { this["LabelColor"] = value; } }
        public Color SelectionPlaneColor { get { return (Color)this["SelectionPlaneColor"]; } set { this["SelectionPlaneColor"] = value; } }
        public Color ShearWallColor { get { return (Color)this["ShearWallColor"]; } set { this["ShearWallColor"] = value; } }
        public Color ShearWallColor_Base { get { return (Color)this["ShearWallColor_Base"]; } set { this["ShearWallColor_Base"] = value; } }
        /// <summary>
        /// Despite its name, this is a Color like the others, with the default Tomato at alpha 100.
        /// </summary>
        public Color SlabDirection { get { return (Color)this["SlabDirection"]; } set { this["SlabDirection"] = value; } }

        public Color SlabFloorColor { get { return (Color)this["SlabFloorColor"]; } set { this["SlabFloorColor"] = value; } }
        public Color SlabRoofColor { get { return (Color)this["SlabRoofColor"]; } set { this["SlabRoofColor"] = value; } }
        /// <summary>
        /// Reads the attribute "DrawingColor" registered by _SnapColor, so an unset value yields
        /// OrangeRed at alpha 200.
        /// </summary>
        public Color DrawingColor { get { return (Color)this["DrawingColor"]; } set { this["DrawingColor"] = value; } }
        public Color SupportBlockedColor { get { return (Color)this["SupportBlockedColor"]; } set { this["SupportBlockedColor"] = value; } }
        /// <summary>
        /// Shares its base OrangeRed alpha scheme with SupportBlockedColor but defaults to
        /// WhiteSmoke at alpha 200.
        /// </summary>
        public Color SupportFreeColor { get { return (Color)this["SupportFreeColor"]; } set { this["SupportFreeColor"] = value; } }

        public Color AutoCadColor { get { return (Color)this["AutoCadColor"]; } set { this["AutoCadColor"] = value; } }
        public Color ColorLoaded_Beams { get { return (Color)this["ColorLoaded_Beams"]; } set { this["ColorLoaded_Beams"] = value; } }
        public Color ColorLoaded_Slabs { get { return (Color)this["ColorLoaded_Slabs"]; } set { this["ColorLoaded_Slabs"] = value; } }
        /// <summary>
        /// Default Gray at alpha 188, the same alpha as the two loaded colors above.
        /// </summary>
        public Color ColorUnLoaded { get { return (Color)this["ColorUnLoaded"]; } set { this["ColorUnLoaded"] = value; } }

        /// <summary>
        /// Resets CompositeBeamColor by writing its default through the public setter, so it goes
        /// through the base indexer like any other assignment. The other 36 colors keep their
        /// current values.
        /// </summary>
        internal void RestoreDefaults()
        {
            // DefaultValue returns object, so it is unboxed to Color. With the default above, this
            // writes Brown at alpha 100 back into the "CompositeBeamColor" attribute.
            CompositeBeamColor = (Color)_CompositeBeamColor.DefaultValue;
        }
    }
}
