using System;
using System.IO;
using PriveVex.Common;
using PriveVex.Common.IO;

namespace PriveVex.Framework.ApplicationSystem
{
    /// <summary>
    /// The application's services: questions by e-mail, the new-versions page, the stored e-mail
    /// of the user and the startup log.
    /// </summary>
    public class ServiceAgent
    {
        private const string REGISTRY_KEY = @"SOFTWARE\PriveVex";
        private const string LOG_FILENAME = "startup.log";

        /// <summary>
        /// Opens a mail to the questions address, naming the customer and serial number.
        /// </summary>
        public void StartSubmitQuestion(string customerName, string serialNumber, string email, string emailQuestions)
        {
            if (string.IsNullOrEmpty(emailQuestions))
            {
                return;
            }
            new EmailHelper().OpenEmail(emailQuestions, customerName + " - " + serialNumber, email);
        }

        /// <summary>
        /// Opens the new-versions page for the running version.
        /// </summary>
        public void StartCheckVersion(ApplicationProperties props)
        {
            if (string.IsNullOrEmpty(props.WebNewVersions))
            {
                return;
            }
            System.Diagnostics.Process.Start(props.WebNewVersions + "?version=" + Uri.EscapeDataString(props.Version ?? string.Empty) + "&liveupdate=" + Uri.EscapeDataString(props.LiveUpdateVersion ?? string.Empty));
        }

        public void StartSubscriptionServices(string customerName, string serialNumber, string email)
        {
            pAskEmail(customerName, serialNumber, email);
        }

        public void StartEmailCheckerServices(string customerName, string serialNumber, string email)
        {
            pAskEmail(customerName, serialNumber, email);
        }

        /// <summary>
        /// Appends a line with the time, program, version and user to the startup log in the
        /// application folder.
        /// </summary>
        public void StartLog(ApplicationProperties props)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + props.ProgKeyName + "\t" + props.Version + "\t" + props.UserName;
            File.AppendAllText(Path.Combine(PathResolver.ApplicationPath, LOG_FILENAME), line + Environment.NewLine);
        }

        /// <summary>
        /// Asks for the user's e-mail, showing the stored one; a valid new answer is stored.
        /// </summary>
        private void pAskEmail(string customerName, string serialNumber, string email)
        {
            EmailHelper helper = new EmailHelper();
            string answer = Microsoft.VisualBasic.Interaction.InputBox("E-mail", customerName + " - " + serialNumber, email);
            if (answer != email && helper.Validate(answer))
            {
                helper.WriteEmailToRegistry(answer, REGISTRY_KEY);
            }
        }
    }
}
