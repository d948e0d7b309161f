/*
 * Holds license data: customer, serial number, validity dates, demo and authentication flags, and
 * a table of per-application entries keyed by string. Entries are created with AddApplication and
 * looked up through the indexer, which yields null for an unknown key. Each LicApp carries its own
 * version, user counts and level. ValidVersion checks a requested version against the licensed one
 * by comparing their first two numeric parts.
 */
namespace PriveVex.Framework.ApplicationSystem
{
    using PriveVex.Common;
    using Microsoft.VisualBasic;
    using Microsoft.VisualBasic.CompilerServices;
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;

    public sealed class LicenseInfo
    {
        /// <summary>
        /// Starts every string property empty and the application table empty; dates stay at
        /// DateTime.MinValue and the flags stay false. Because the constructor is internal, only
        /// code in this assembly can create an instance.
        /// </summary>
        internal LicenseInfo()
        {
            this.m_serialNumber = string.Empty;
            this.m_customerName = string.Empty;
            this.m_apps = null;
            this.m_file = string.Empty;
            this.m_levelDescription = string.Empty;
            this.m_apps = new Hashtable();
        }

        /// <summary>
        /// Creates a LicApp for the key and stores it under that key. Hashtable.Add throws
        /// ArgumentException if the key is already present and ArgumentNullException for a null
        /// key, so each key can be added only once.
        /// </summary>
        public LicenseInfo.LicApp AddApplication(string key)
        {
            LicenseInfo.LicApp app = new LicenseInfo.LicApp(key);
            this.m_apps.Add(key, app);
            return app;
        }

        public bool HasLevel(int level)
        {
            bool flag = false;
            return flag;
        }

        /// <summary>
        /// DemoMode has only a getter, so this is the one public way to change the flag.
        /// </summary>
        public void SetDemoMode(bool value)
        {
            this.m_demoMode = value;
        }

        /// <summary>
        /// These private auto-properties act as the backing storage for the public properties
        /// below.
        /// </summary>
        private bool m_authenticated { get; set; }

        private DateTime m_dateFrom { get; set; }

        private DateTime m_dateTo { get; set; }

        private bool m_demoMode { get; set; }

        private string m_file { get; set; }

        private string m_customerName { get; set; }

        private string m_serialNumber { get; set; }

        private string m_levelDescription { get; set; }

        private int m_applicationLevel { get; set; }

        private Hashtable m_apps { get; set; }

        public bool Authenticated
        {
            get
            {
                return this.m_authenticated;
            }
            set
            {
                this.m_authenticated = value;
            }
        }

        /// <summary>
        /// IndexerName exposes this indexer as a property named Application to languages that see
        /// indexers as named properties. It returns null for a key that was never added, and a null
        /// key makes ContainsKey throw ArgumentNullException.
        /// </summary>
        [IndexerName("Application")]
        public PriveVex.Framework.ApplicationSystem.LicenseInfo.LicApp this[string key]
        {
            get
            {
                if (this.m_apps.ContainsKey(key))
                {
                    return (PriveVex.Framework.ApplicationSystem.LicenseInfo.LicApp) this.m_apps[key];
                }
                LicenseInfo.LicApp app = null;
                return app;
            }
        }

        /// <summary>
        /// Stored as given; nothing in this class compares DateFrom with DateTo or with the current
        /// date.
        /// </summary>
        public DateTime DateFrom
        {
            get
            {
                return this.m_dateFrom;
            }
            set
            {
                this.m_dateFrom = value;
            }
        }

        public DateTime DateTo
        {
            get
            {
                return this.m_dateTo;
            }
            set
            {
                this.m_dateTo = value;
            }
        }

        public bool DemoMode
        {
            get
            {
                return this.m_demoMode;
            }
        }

        public string File
        {
            get
            {
                return this.m_file;
            }
            set
            {
                this.m_file = value;
            }
        }

        public string CustomerName
        {
            get
            {
                return this.m_customerName;
            }
            set
            {
                this.m_customerName = value;
            }
        }

        public string SerialNumber
        {
            get
            {
                return this.m_serialNumber;
            }
            set
            {
                this.m_serialNumber = value;
            }
        }

        public string LevelDescription
        {
            get
            {
                return this.m_levelDescription;
            }
            set
            {
                this.m_levelDescription = value;
            }
        }

        /// <summary>
        /// Per-application license entry; its constructor is internal, so outside this assembly
        /// entries come only from AddApplication.
        /// </summary>
        public class LicApp
        {
            /// <summary>
            /// Key starts as the given value and Version as empty, which makes ValidVersion return
            /// false until a version is set.
            /// </summary>
            internal LicApp(string key)
            {
                this.m_key = string.Empty;
                this.m_version = string.Empty;
                this.m_key = key;
            }

            private string m_key { get; set; }

            private int m_applicationLevel { get; set; }

            private int m_maxUsers { get; set; }

            private int m_totalUsers { get; set; }

            private string m_version { get; set; }

            /// <summary>
            /// Null until it is assigned through Keys.
            /// </summary>
            private string[] m_keys { get; set; }

            public bool Authenticated
            {
                get
                {
                    bool flag = false;
                    return flag;
                }
                set
                {
                }
            }

            public string[] Keys
            {
                get
                {
                    return this.m_keys;
                }
                set
                {
                    this.m_keys = value;
                }
            }

            public string Key
            {
                get
                {
                    return this.m_key;
                }
                set
                {
                    this.m_key = value;
                }
            }

            public int ApplicationLevel
            {
                get
                {
                    return this.m_applicationLevel;
                }
                set
                {
                    this.m_applicationLevel = value;
                }
            }

            public string LevelDescription
            {
                get
                {
                    string str = null;
                    return str;
                }
                set
                {
                }
            }

            /// <summary>
            /// Plain storage; no code here checks TotalUsers against MaxUsers.
            /// </summary>
            public int MaxUsers
            {
                get
                {
                    return this.m_maxUsers;
                }
                set
                {
                    this.m_maxUsers = value;
                }
            }

            public int TotalUsers
            {
                get
                {
                    return this.m_totalUsers;
                }
                set
                {
                    this.m_totalUsers = value;
                }
            }

            public string Version
            {
                get
                {
                    return this.m_version;
                }
                set
                {
                    this.m_version = value;
                }
            }

            public bool HasLevel(int level)
            {
                bool flag = false;
                return flag;
            }

            /// <summary>
            /// Compares the licensed Version with the requested one as integers, over the first two
            /// dot-separated parts only. The first part where they differ decides: licensed greater
            /// gives true, licensed smaller gives false, and equal in both parts gives true. For
            /// example, licensed 2.1 against 2.0.5 gives true at the second part, 1.9 against 2.0
            /// gives false at the first part, and 2.0 against 2.0.9 gives true because the third
            /// part is ignored.
            /// </summary>
            public bool ValidVersion(string version)
            {
                bool flag;
                // Any exception counts as not valid. When the first parts are equal, a version
                // with only one part runs out of range at the second part; a non-numeric part, an
                // empty licensed version or a null argument also end in the catch, so each of
                // these returns false.
                try
                {
                    string[] strArray = this.m_version.Split(new char[] { '.' });
                    string[] strArray2 = version.Split(new char[] { '.' });
                    int index = 0;
                    do
                    {
                        if (Conversions.ToInteger(strArray[index]) > Conversions.ToInteger(strArray2[index]))
                        {
                            return true;
                        }
                        if (Conversions.ToInteger(strArray[index]) < Conversions.ToInteger(strArray2[index]))
                        {
                            return false;
                        }
                        checked { ++index; }
                    }
                    while (index <= 1);
                    flag = true;
                }
                catch (Exception exception1)
                {
                    // SetProjectError and ClearProjectError update the Visual Basic runtime's Err
                    // state around the handled exception; the method itself just returns false.
                    ProjectData.SetProjectError(exception1);
                    flag = false;
                    ProjectData.ClearProjectError();
                }
                return flag;
            }
        }
    }
}
