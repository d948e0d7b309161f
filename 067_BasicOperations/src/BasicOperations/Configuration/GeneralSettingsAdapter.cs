/*
 * Wraps the "GeneralInfo" section of the executable's configuration. If the section is missing or
 * loading throws, it uses a new GeneralSettings, which reports its declared defaults. The minimum
 * beam length is read-only here. Each flag setter writes to the section and then saves the whole
 * opened configuration, one write per assignment.
 */
using System;
using System.Configuration;

namespace BasicOperations.Configuration
{
    public class GeneralSettingsAdapter
    {
        #region Properties

        private System.Configuration.Configuration config;
        private GeneralSettings sett;

        #endregion Properties

        #region Constructors

        public GeneralSettingsAdapter()
        {
            try
            {
                config = ConfigurationManager.OpenExeConfiguration(System.Windows.Forms.Application.ExecutablePath);
                sett = (GeneralSettings)config.GetSection("GeneralInfo");
                if (sett == null)
                {
                    sett = new GeneralSettings();
                }
                
            }
            catch (Exception)
            {
                // Any failure, including a failed cast to GeneralSettings, yields a fresh section
                // whose values are the defaults from its property declarations.
                sett = new GeneralSettings();
            }
            
        }

        #endregion Constructors

        #region Methods


        /// <summary>
        /// Read-only here: GeneralSettings has a setter for this value, but nothing in this adapter
        /// changes or saves it.
        /// </summary>
        public double MinBeamLength
        {
            get { return sett.MinBeamLen; }
        }

        public bool PerformErrorChecks
        {
            get { return sett.PerformErrorChecks; }
            set 
            {
                sett.PerformErrorChecks = value;
                config.Save();
            }
        }

        public bool PerformCopyChecks
        {
            get { return sett.PerformCopyChecks; }
            set
            {
                sett.PerformCopyChecks = value;
                config.Save();
            }
        }        

        public bool TrustResults
        {
            get { return sett.TrustResults; }
            set
            {
                sett.TrustResults = value;
                config.Save();
            }
        }

        public bool AllowEC4Load
        {
            get { return sett.AllowEC4Load; }
            set
            {
                sett.AllowEC4Load = value;
                config.Save();
            }
        }

        public bool AddSupportsToShearWalls
        {
            get { return sett.AddSupportsToShearWalls; }
            set
            {
                sett.AddSupportsToShearWalls = value;
                config.Save();
            }
        }

        #endregion Methods
    }
}
