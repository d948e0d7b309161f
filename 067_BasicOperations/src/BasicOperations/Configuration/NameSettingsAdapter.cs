/*
 * Gives the program read and write access to the default element names kept in the
 * "DefaultNamesInfo" section of the executable's configuration. Construction opens that
 * configuration and takes the section. If the section is absent or loading throws, a new
 * NameSettings takes its place. Every setter assigns through to the section and immediately saves
 * the whole opened configuration, so changing several names costs one save per name.
 */
using System;
using System.Configuration;

namespace BasicOperations.Configuration
{
    public class NameSettingsAdapter
    {
        #region Variables

        /// <summary>
        /// Assigned only in the constructor. All accessors below reach it through the sett
        /// property.
        /// </summary>
        private NameSettings _sett;
        private System.Configuration.Configuration config;
        #endregion Variables

        #region Properties

        /// <summary>
        /// A private get-only wrapper, so nothing outside the constructor replaces the section
        /// reference.
        /// </summary>
        private NameSettings sett
        {
            get { return _sett; }
        }        

        #endregion Properties

        #region Constructors

        public NameSettingsAdapter()
        {
            try
            {
                config = ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
                // The cast throws if "DefaultNamesInfo" is declared with another section type.
                // That, like any failure to open, ends in the catch below.
                _sett = (NameSettings)config.GetSection("DefaultNamesInfo");
                if (_sett == null)
                {
                    _sett = new NameSettings();
                }
               
            }
            catch (Exception)
            {
                // A fallback section carries nothing from the file. Its names are whatever a newly
                // constructed NameSettings reports.
                _sett = new NameSettings();
            }
        }

        #endregion Constructors

        #region Methods

        public string CompositeSlabName
        {
            get { return sett.CompositeSlabName; }
            set
            {
                sett.CompositeSlabName = value;
                config.Save();
            }
        }
        public string SteelBeamName
        {
            get { return sett.SteelBeamName; }
            set
            {
                sett.SteelBeamName = value;
                config.Save();
            }
        }
        public string DeckName
        {
            get { return sett.DeckName; }
            set
            {
                sett.DeckName = value;
                config.Save();
            }
        }

        public string CompositeBeamName
        {
            get { return sett.CompositeBeamName; }
            set
            { 
                sett.CompositeBeamName = value;
                config.Save();
            }
        }
        public string ConcreteBeamName
        {
            get { return sett.ConcreteBeamName; }
            set
            {
                sett.ConcreteBeamName = value;
                config.Save();
            }

        }

        public string StripName
        {
            get { return sett.StripName; }
            set
            {
                sett.StripName = value;
                config.Save();
            }
        }
        public string BaseName
        {
            get { return sett.BaseName; }
            set
            {
                sett.BaseName = value;
                config.Save();
            }
        }

        public string SupportName
        {
            get { return sett.SupportName; }
            set
            {
                sett.SupportName = value;
                config.Save();
            }
        }

        public string SteelColumnName
        {
            get { return sett.SteelColumnName; }
            set
            {
                sett.SteelColumnName = value;
                config.Save();
            }
        }

        public string ConcreteColumnName
        {
            get { return sett.ConcreteColumnName; }
            set
            {
                sett.ConcreteColumnName = value;
                config.Save();
            }
        }

        public string ShearWallName
        {
            get { return sett.ShearWallName; }
            set
            {
                sett.ShearWallName = value;
                config.Save();
            }
        }

        /// <summary>
        /// Renamed at this layer only: the section property and the file attribute are both
        /// GroundPart.
        /// </summary>
        public string GroundPartName
        {
            get { return sett.GroundPart; }
            set
            {
                sett.GroundPart = value;
                config.Save();
            }
        }
        public string BracingName
        {
            get { return sett.BracingName; }
            set
            {
                sett.BracingName = value;
                config.Save();
            }
        }

        #endregion Methods
    }
}
