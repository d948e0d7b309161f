using System;
using PriveVex.UIToolkit.UICommon;

namespace PriveVex.Framework.ApplicationSystem
{
    /// <summary>
    /// Shows the application's fatal messages in the message window.
    /// </summary>
    public class ApplicationMessageManager
    {
        /// <summary>
        /// The exception's message is shown, its full text (with stack trace) as the details.
        /// </summary>
        public static void ShowException(string errorHeader, Exception ex)
        {
            ShowCritical(errorHeader, ex.Message, ex.ToString());
        }

        public static void ShowCritical(string errorHeader, string errorMessage, string errorDetails)
        {
            ctlrMessage.ShowCritical(errorHeader, errorMessage, errorDetails);
        }
    }
}
