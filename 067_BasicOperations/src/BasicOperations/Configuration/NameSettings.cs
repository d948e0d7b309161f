/*
 * Declares the section holding the default names given to model elements. Each string value is
 * declared with a ConfigurationProperty attribute rather than a hand-built property collection.
 * Every accessor reads and writes through the base indexer, using the attribute's name as the key.
 * So the attribute name, not the C# property name, is what must match the file. The class adds no
 * logic beyond these thirteen string accessors.
 */
using System.Configuration;

namespace BasicOperations.Configuration
{
    /// <summary>
    /// Class to control the different default names appearing on the different elements of the application.
    /// </summary>
    public sealed class NameSettings : ConfigurationSection
    {
        /// <summary>
        /// No default or IsRequired option is given on any of these attributes, so a name absent
        /// from the file does not stop the section from loading.
        /// </summary>
        [ConfigurationProperty("SteelBeamName")]
        public string SteelBeamName
        {
            get
            {
                return (string)this["SteelBeamName"];
            }
            set
            { this["SteelBeamName"] = value; }
        }
        [ConfigurationProperty("CompositeSlabName")]
        public string CompositeSlabName
        {
            get
            {
                return (string)this["CompositeSlabName"];
            }
            set
            { this["CompositeSlabName"] = value; }
        }
        [ConfigurationProperty("DeckName")]
        public string DeckName
        {
            get
            {
                return (string)this["DeckName"];
            }
            set
            { this["DeckName"] = value; }
        }
        [ConfigurationProperty("CompositeBeamName")]
        public string CompositeBeamName
        {
            get
            {
                return (string)this["CompositeBeamName"];
            }
            set { this["CompositeBeamName"] = value; }

        }
        [ConfigurationProperty("ConcreteBeamName")]
        public string ConcreteBeamName
        {
            get
            {
                return (string)this["ConcreteBeamName"];
            }
            set { this["ConcreteBeamName"] = value; }

        }
        [ConfigurationProperty("StripName")]
        public string StripName
        {
            get
            {
                return (string)this["StripName"];
            }
            set { this["StripName"] = value; }
        }
        [ConfigurationProperty("BaseName")]
        public string BaseName
        {
            get
            {
                return (string)this["BaseName"];
            }
            set{ this["BaseName"] = value; }
        }
        [ConfigurationProperty("SupportName")]
        public string SupportName
        {
            get
            {
                return (string)this["SupportName"];
            }
            set { this["SupportName"] = value; }
        }
        /// <summary>
        /// The file attribute is "ColumnName" while the property is SteelColumnName. The indexer
        /// key follows the attribute, so renaming one without the other breaks the lookup.
        /// </summary>
        [ConfigurationProperty("ColumnName")]
        public string SteelColumnName
        {
            get
            {
                return (string)this["ColumnName"];
            }
            set
            { this["ColumnName"] = value; }
        }
        [ConfigurationProperty("ConcreteColumnName")]
        public string ConcreteColumnName
        {
            get
            {
                return (string)this["ConcreteColumnName"];
            }
            set { this["ConcreteColumnName"] = value; }

        }
        [ConfigurationProperty("ShearWallName")]
        public string ShearWallName
        {
            get
            {
                return (string)this["ShearWallName"];
            }
            set {this["ShearWallName"] = value; }
        }
        /// <summary>
        /// Neither the attribute nor the property has a Name suffix here. NameSettingsAdapter
        /// exposes this value as GroundPartName.
        /// </summary>
        [ConfigurationProperty("GroundPart")]
        public string GroundPart
        {
            get
            {
                return (string)this["GroundPart"];
            }
            set { this["GroundPart"] = value; }
        }
        [ConfigurationProperty("BracingName")]
        public string BracingName
        {
            get
            {
                return (string)this["BracingName"];
            }
            set { this["BracingName"] = value; }
        }
    }
}
