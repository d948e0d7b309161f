// Stand-in for LicenseVerifierLibrary.License, the client of the outside licence server that
// 050_LLreq and 027_CheckLicense find by its ProgID and call by member name. There is no licence
// server here, so it always refuses: GET_LICENSE and CheckLicense answer LICENSE_DENIED (2),
// CheckFeature false and getLicenseDays no days. The machine id is computed from this machine, and
// the user id given to SetUserID is kept in a file so that GetUserID gives it back.
using System;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace LicenseVerifierLibrary
{
    [ComVisible(true)]
    [ProgId("LicenseVerifierLibrary.License")]
    public class License
    {
        /// <summary>The refusal code, LICENSE_DENIED in 018's and 027's LICENSE_ERROR.</summary>
        public const int LICENSE_DENIED = 2;

        private static string UserIdFile
        {
            get
            {
                string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LicenseVerifierLibrary");
                Directory.CreateDirectory(dir);
                return Path.Combine(dir, "userid.ini");
            }
        }

        public void Initialize(bool useIni)
        {
        }

        public void SetParams(int version, string parameters)
        {
        }

        /// <summary>An id of this machine: a hash of its name and its network cards' addresses.</summary>
        public string GetMachineID()
        {
            string macs = string.Join(",", NetworkInterface.GetAllNetworkInterfaces()
                .Select(n => n.GetPhysicalAddress().ToString()).Where(a => a.Length > 0).OrderBy(a => a));
            using (MD5 md5 = MD5.Create())
                return new Guid(md5.ComputeHash(Encoding.UTF8.GetBytes(Environment.MachineName + "|" + macs))).ToString().ToUpperInvariant();
        }

        public string GetUserID()
        {
            return File.Exists(UserIdFile) ? File.ReadAllText(UserIdFile).Trim() : string.Empty;
        }

        public bool SetUserID(string userId)
        {
            if (string.IsNullOrEmpty(userId))
                return false;
            File.WriteAllText(UserIdFile, userId);
            return true;
        }

        public int GET_LICENSE(string userId, string[] programs)
        {
            return LICENSE_DENIED;
        }

        public int CheckLicense(string userId, string program, int version)
        {
            return LICENSE_DENIED;
        }

        public bool CheckFeature(string userId, string program, string feature)
        {
            return false;
        }

        public int getLicenseDays(string userId, string[] programs)
        {
            return 0;
        }

        public void FreeLicense(string userId, string[] programs)
        {
        }

        public void PerformUpdateNew(int year, string culture)
        {
        }

        public void ResetModification()
        {
        }
    }
}
