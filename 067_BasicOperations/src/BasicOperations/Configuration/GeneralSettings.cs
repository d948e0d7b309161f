/*
 * Defines a configuration section holding six typed values: a minimum beam length and five flags.
 * Each value is declared once as a static ConfigurationProperty carrying its file attribute name,
 * type, default and options. The constructor registers all six in the collection that the
 * Properties override hands to the configuration system. The public properties read and write
 * through the base indexer under the same attribute names, unboxing the stored object to double or
 * bool.
 */
using System.Configuration;

namespace BasicOperations.Configuration
{
    /// <summary>
    /// Extended ConfigurationSection
    /// </summary>
    public sealed class GeneralSettings : ConfigurationSection
    {        
        #region Variables

        /// <summary>
        /// Arguments are attribute name, CLR type, default value and options. The first three
        /// declarations are IsRequired; the last three are optional and default to false. A freshly
        /// constructed section therefore reports 200.0, true and true for the required ones.
        /// </summary>
        private static readonly ConfigurationProperty _MinBeamLen = new ConfigurationProperty("minBeamLength", typeof(double), 200.0, ConfigurationPropertyOptions.IsRequired);
        private static readonly ConfigurationProperty _PerformErrorChecks = new ConfigurationProperty("PerformErrorChecks", typeof(bool), true, ConfigurationPropertyOptions.IsRequired);
        private static readonly ConfigurationProperty _PerformCopyChecks = new ConfigurationProperty("PerformCopyChecks", typeof(bool), true, ConfigurationPropertyOptions.IsRequired);
        private static readonly ConfigurationProperty _TrustResults = new ConfigurationProperty("TrustResults", typeof(bool), false, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _AllowEC4Load = new ConfigurationProperty("AllowEC4Load", typeof(bool), false, ConfigurationPropertyOptions.None);
        private static readonly ConfigurationProperty _AddSupportsToShearWalls = new ConfigurationProperty("AddSupportsToShearWalls", typeof(bool), false, ConfigurationPropertyOptions.None);
        #endregion Variables
        #region Properties

        /// <summary>
        /// Static, so every instance shares one collection. It is null until the first
        /// GeneralSettings is constructed, and each later construction replaces it with a new
        /// collection holding the same six entries.
        /// </summary>
        private static ConfigurationPropertyCollection _Properties;
        protected override ConfigurationPropertyCollection Properties
        {
            get
            {
                return _Properties;
            }
        }

        #endregion Properties
     
        #region Constructors

        // Constructor. 
        public GeneralSettings()
        {
            // Property initialization.
            _Properties = new ConfigurationPropertyCollection();
            // The indexer resolves names only against this collection. A property that was never
            // added here cannot be read or written by its key.
            _Properties.Add(_MinBeamLen);
            _Properties.Add(_PerformErrorChecks);
            _Properties.Add(_PerformCopyChecks);
            _Properties.Add(_TrustResults);
            _Properties.Add(_AllowEC4Load);
            _Properties.Add(_AddSupportsToShearWalls);
        }

        #endregion Constructors

        /// <summary>
        /// Gets the Minimum Beam length
        /// </summary>
        public double MinBeamLen
        {
            get
            {
                // The key must match the name given to _MinBeamLen exactly. The unboxing cast
                // relies on the declared type double.
                return (double)this["minBeamLength"];
            }
            set
            {
                this["minBeamLength"] = value;
            }
        }

        /// <summary>
        /// Gets the Perform Error Checks
        /// </summary>
        public bool PerformErrorChecks
        {
            get
            {
                return (bool)this["PerformErrorChecks"];
            }
            set
            {
                this["PerformErrorChecks"] = value;
            }
        }

        /// <summary>
        /// Gets the Perform Copy Checks
        /// </summary>
        public bool PerformCopyChecks
        {
            get
            {
                return (bool)this["PerformCopyChecks"];
            }
            set
            {
                this["PerformCopyChecks"] = value;
            }
        }

        /// <summary>
        /// Gets the Trust Results
        /// </summary>
        public bool TrustResults
        {
            get
            {
                return (bool)this["TrustResults"];
            }
            set
            {
                this["TrustResults"] = value;
            }
        }

        /// <summary>
        /// Gets the allow EC4 Loads
        /// </summary>
        public bool AllowEC4Load
        {
            get
            {
                return (bool)this["AllowEC4Load"];
            }
            set
            {
                this["AllowEC4Load"] = value;
            }
        }

        /// <summary>
        /// Gets the Add Supports To Shear Walls
        /// </summary>
        public bool AddSupportsToShearWalls
        {
            get
            {
                return (bool)this["AddSupportsToShearWalls"];
            }
            set
            {
                this["AddSupportsToShearWalls"] = value;
            }
        }

        /// <summary>
        /// Reports the section as never read-only, so assignments through the indexer in the
        /// setters above are not rejected.
        /// </summary>
        public override bool IsReadOnly()
        {
            return false;
        }
    }
}
