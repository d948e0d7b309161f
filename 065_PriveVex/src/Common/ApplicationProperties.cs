/*
 * Holds application-wide settings as a struct of public mutable fields: company, version and mode
 * flags, licence and user limits, number symbols, program, temp, help, work and data paths, user
 * and contact details, a date range and a live-update version. As a value type it is copied on
 * assignment, so a change made through a copy never reaches the original.
 */
namespace PriveVex.Common
{
    public struct ApplicationProperties
    {      
        /// <summary>
        /// Compile-time constant shared by every instance, separate from the per-instance MaxUsers
        /// field.
        /// </summary>
        public const int MAXUSER_NUMBER = 99;

        // Application script
        public string CompanyName;
        public string Version;
        public bool DemoMode;
        public bool DebugMode;
        public bool SafeMode;
        public int ApplicationLevel;
        public int MaxUsers;
        public bool HasLicense;

        public string DigitGroupingSymbol;
        public string DecimalSymbol;

        // Common programm properties
        // program\...
        public string ProgStartupPath;
        // program\Bin\...
        public string ProgKeyName;
        public string ProgDisplayName;
        public string ProgDescription;
        public string ProgInfoExtension;
        public string ProgMainExtension;
        public string ProgFileVersion;
        public int ProgMaxInstances;
        public string ProgIniFilename;
        public string ProgCultureName;
        // program\Temp\...
        public string TempPath;
        public string TempPrefix;
        // program\Help\...
        public string ProgHelpFilename;
        public string HelpPath;     // Don't use - Use GetPath("HelpPath") instead
        // program\Work\...
        public string WorkPath;
        // program\Data\...
        public string DataPath;
        public string MyDocumentsPath;

        // Polis
        public int PolisRing;
        public string PolisDisplayName;
        public string PolisCategory;

        // Email / Administrator
        public string CustomerName;
        public string SerialNumber;
        public string Email;
        public string UserName;
        public System.Guid UserId;
        public string UserRole;
        public string EmailErrors;
        public string EmailQuestions;
        public string WebNewVersions;
        public int Mode;
        /// <summary>
        /// A default-constructed struct leaves both dates at DateTime.MinValue and every string
        /// null.
        /// </summary>
        public System.DateTime DateFrom;
        public System.DateTime DateTo;

        // Live update
        public string LiveUpdateVersion;
    }
}
