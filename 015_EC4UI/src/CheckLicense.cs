/*
 * Decides whether the EC4 UI may start and which of the beam, slab, column and beam-fire modules
 * are enabled, reporting the modules through ref flags. It asks the protection key first, and only
 * when that fails falls back to the licence library. The fallback requests a licence for the three
 * module names and checks each module and the BeamFire feature. On expiry it checks them again,
 * and if still nothing is granted it offers LoadNewLic and checks once more. The return value is
 * true when the key answers OK or at least one of the three modules is granted; BeamFire alone
 * never makes it true.
 */
using LicenseLibrary;
using System.Configuration;

namespace EC4_UI
{
    public class CheckLicense
    {
        
        /// <summary>
        /// m_RM supplies every dialog text and title by resource key. The four flags and prot_res
        /// are outputs only, since their incoming values are overwritten before use.
        /// </summary>
        public static bool Run(EC4.BaseTypes.Resourcer m_RM, ref bool isCorrectEC4BeamVersion, ref bool isCorrectEC4SlabVersion, ref bool isCorrectEC4ColumnVersion, ref bool isCorrectEC4BeamFireVersion, ref ProtectionNmspc.PROTECTION_RESULTS prot_res)
        {
            //************Protection Module*******************
            Global_Classes.Protection.Protection prot = new Global_Classes.Protection.Protection();
            bool ProtectionResult = false;

            // The flags are cleared first, then RunOrNot reassigns all four through out parameters
            // and its result replaces prot_res.
            isCorrectEC4BeamVersion = false;
            isCorrectEC4SlabVersion = false;
            isCorrectEC4ColumnVersion = false;
            isCorrectEC4BeamFireVersion = false;
            prot_res = ProtectionNmspc.PROTECTION_RESULTS.KEY_NOT_FOUND;
            prot_res = prot.RunOrNot(true, out isCorrectEC4BeamVersion, out isCorrectEC4SlabVersion, out isCorrectEC4ColumnVersion, out  isCorrectEC4BeamFireVersion);
            // When the protection answers OK, the method returns at once. The module flags are
            // then whatever RunOrNot set, and the licence is not read.
            if (prot_res != ProtectionNmspc.PROTECTION_RESULTS.OK)
            {
                ProtectionResult = false;
            }
            else
            {
                ProtectionResult = true;
            }

            if (ProtectionResult)
            {
                return true;
            }

            //***************Licence Module*******************
            string[] names = { "EC4_Beam", "EC4_Slab", "EC4_Column" };
            License EC4License = new License();
            // This user ID is passed to every later licence call and is read again only after a
            // new licence is loaded.
            string UId = EC4License.GetUserID();
            LicenseLibrary.License.LICENSE_ERROR result = EC4License.ReqLicense(UId, names);
            // A module is enabled only when CheckLicense returns
            // LICENSE_GRANTED. Any other code leaves that module's
            // flag false.
            if (result == LicenseLibrary.License.LICENSE_ERROR.LICENSE_CREATED)
            {
                // Each module is checked on its own, so one denial does not stop the others.
                // Afterwards result holds only the last (column) check's code, and the expiry test
                // below reads that code.
                result = EC4License.CheckLicense(UId, "EC4_Beam", 12);
                if (result == License.LICENSE_ERROR.LICENSE_GRANTED)
                {
                    isCorrectEC4BeamVersion = true;
                    ProtectionResult = true;
                }
                result = EC4License.CheckLicense(UId, "EC4_Slab", 13);
                if (result == License.LICENSE_ERROR.LICENSE_GRANTED)
                {
                    isCorrectEC4SlabVersion = true;
                    ProtectionResult = true;
                }
                result = EC4License.CheckLicense(UId, "EC4_Column", 14);
                if (result == License.LICENSE_ERROR.LICENSE_GRANTED)
                {
                    isCorrectEC4ColumnVersion = true;
                    ProtectionResult = true;
                }
                // The fire feature counts only when CheckFeature returns exactly 1. It sets its
                // flag without touching ProtectionResult.
                int m_IsBeam = EC4License.CheckFeature(UId, "EC4_Beam", "BeamFire");
                if (m_IsBeam == 1)
                {
                    isCorrectEC4BeamFireVersion = true;
                }
            }
            else if (result == License.LICENSE_ERROR.UPDATE_REQUIRED)
            {
                // Both dialog answers end with false; OK only adds the UpdateDll call before
                // returning.
                if (System.Windows.Forms.DialogResult.OK == System.Windows.Forms.MessageBox.Show(m_RM.GetString(EC4License.GetErrorMessage(result)), m_RM.GetString("UPDATE_TITLE"), System.Windows.Forms.MessageBoxButtons.OKCancel))
                {

                    // The culture setting picks the message language: "el-GR" gives "el" and "fr"
                    // gives "fr". Any unlisted value, such as "de-DE", or a missing setting (null
                    // matches no case) falls to "en".
                    string myCulture = ConfigurationSettings.AppSettings.Get("culture");
                    string messages = "en";
                    switch (myCulture)
                    {
                        case "el":
                        case "el-GR":
                            messages = "el";
                            break;

                        case "en":
                        case "en-US":
                            messages = "en";
                            break;

                        case "fr":
                        case "fr-FR":
                            messages = "fr";
                            break;

                        default:
                            messages = "en";
                            break;
                    }
                    EC4License.UpdateDll(messages);
                }
                return false;
            }
            // Reached when nothing was granted. Here result is either ReqLicense's code or, if the
            // licence was created, the column check's code. For example, ReqLicense returning
            // LICENSE_EXPIRED leads to a re-check in the order column, beam, slab.
            if (ProtectionResult == false)
            {
                if (result == License.LICENSE_ERROR.LICENSE_EXPIRED)
                {
                    // All flags are cleared again so only the re-check below decides which modules
                    // are on.
                    isCorrectEC4BeamVersion = false;
                    isCorrectEC4SlabVersion = false;
                    isCorrectEC4ColumnVersion = false;
                    isCorrectEC4BeamFireVersion = false;
                    result = EC4License.CheckLicense(UId, "EC4_Column", 14);
                    if (result == License.LICENSE_ERROR.LICENSE_GRANTED)
                    {
                        isCorrectEC4ColumnVersion = true;
                        ProtectionResult = true;
                    }
                    result = EC4License.CheckLicense(UId, "EC4_Beam", 12);
                    if (result == License.LICENSE_ERROR.LICENSE_GRANTED)
                    {
                        isCorrectEC4BeamVersion = true;
                        ProtectionResult = true;
                    }
                    result = EC4License.CheckLicense(UId, "EC4_Slab", 13);
                    if (result == License.LICENSE_ERROR.LICENSE_GRANTED)
                    {
                        isCorrectEC4SlabVersion = true;
                        ProtectionResult = true;
                    }
                    int m_IsBeam = EC4License.CheckFeature(UId, "EC4_Beam", "BeamFire");
                    if (m_IsBeam == 1)
                    {
                        isCorrectEC4BeamFireVersion = true;
                    }
                }
            }
            // Still nothing granted: LoadNewLic receives the last licence code. A false answer
            // ends the run with false and no further message.
            if (ProtectionResult == false)
            {
                bool bRes = EC4License.LoadNewLic(m_RM, result, UId);
                if (bRes)
                {
                    // The ID is read again so the checks below use the one current after loading.
                    UId = EC4License.GetUserID();
                    result = EC4License.CheckLicense(UId, "EC4_Beam", 12);
                    if (result == License.LICENSE_ERROR.LICENSE_GRANTED)
                    {
                        isCorrectEC4BeamVersion = true;
                        ProtectionResult = true;
                    }
                    result = EC4License.CheckLicense(UId, "EC4_Slab", 13);
                    if (result == License.LICENSE_ERROR.LICENSE_GRANTED)
                    {
                        isCorrectEC4SlabVersion = true;
                        ProtectionResult = true;
                    }
                    result = EC4License.CheckLicense(UId, "EC4_Column", 14);
                    if (result == License.LICENSE_ERROR.LICENSE_GRANTED)
                    {
                        isCorrectEC4ColumnVersion = true;
                        ProtectionResult = true;
                    }
                    int m_IsBeam = EC4License.CheckFeature(UId, "EC4_Beam", "BeamFire");
                    if (m_IsBeam == 1)
                    {
                        isCorrectEC4BeamFireVersion = true;
                    }
                    // After a loaded licence grants no module, the message shown belongs to the
                    // last code, the column check's, and the run fails.
                    if (ProtectionResult == false)
                    {
                        System.Windows.Forms.MessageBox.Show(m_RM.GetString(EC4License.GetErrorMessage(result)), m_RM.GetString("LIC_DAYS_TITLE"));
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            // Every path that leaves ProtectionResult false has already returned, so the days
            // notice follows each licence success. It appears only for a positive count, e.g. 15
            // gives the LIC_DAYS text followed by " 15".
            if (ProtectionResult)
            {
                int m_CheckDays = EC4License.CheckDays(UId, names);
                if (m_CheckDays > 0)
                    System.Windows.Forms.MessageBox.Show(m_RM.GetString("LIC_DAYS") + " " + m_CheckDays, m_RM.GetString("LIC_DAYS_TITLE"));
            }
            return ProtectionResult;
            //*******************End Licence Module****************
        }
    }

}
