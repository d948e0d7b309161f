/*
 * Shows messages to the user through the ctlrMessage dialog controller, and Show offers a
 * MessageBox-like signature on top of it. Show converts the standard button and icon values into
 * the controller's types, then turns the controller's result back into a DialogResult. If the
 * controller has no dialog type set, Show falls back to the Windows Forms MessageBox instead.
 * ShowException picks a severity from the exception's type and passes it to one of the private
 * show helpers.
 */
using System;
using System.Windows.Forms;
using PriveVex.UIToolkit.UICommon;
using PriveVex.UIToolkit.UIProcess;

namespace PriveVex.Framework.ApplicationSystem
{
    public class MessageBoxHelper
    {
        /// <summary>
        /// Callers can use this in place of MessageBox.Show: the caption defaults to empty, the
        /// buttons to OK and the icon to Information.
        /// </summary>
        public static DialogResult Show(string text, string caption = "", MessageBoxButtons buttons = MessageBoxButtons.OK, MessageBoxIcon icon = MessageBoxIcon.Information)
        {
            // A non-null DialogType selects the controller dialog; otherwise the standard
            // MessageBox runs, and the return value comes from whichever dialog was shown.
            if (ctlrMessage.DialogType != null)
            {
                ctlrMessage.MessageResult result = ctlrMessage.Show(caption, text, pGetMessageButtons(buttons), pGetMessageIcon(icon));
                // The controller reports only a generic result, so the original buttons are needed
                // to work out which DialogResult it stands for.
                return pGetResult(buttons, result);
            }
            else
            {
                // When a main view exists it becomes the owner window; without one the box is
                // shown unowned.
                if (TaskManager.MainView != null)
                {
                    return MessageBox.Show(TaskManager.MainView, text, caption, buttons, icon);
                }
                else
                {
                    return MessageBox.Show(text, caption, buttons, icon);
                }
            }
            

        }
        /// <summary>
        /// Unlike Show, this method and the two after it call the controller directly and never
        /// check DialogType or fall back to MessageBox.
        /// </summary>
        public static void ShowInformation(string title, string message)
        {
            ctlrMessage.ShowInfo(title, message);

        }
        public static void ShowWarning(string title, string message)
        {
            ctlrMessage.ShowWarning(title, message);
        }
        public static void ShowCritical(string title, string message)
        {
            ctlrMessage.ShowCritical(title, message);
        }
        public static void ShowException(Exception ex)
        {
            // The type tests run in this order and the first match wins, so an exception that
            // matches UIException never reaches the ApplicationException branch.
            if (ex is UIException)
            {
                pShowUIException((UIException) ex);
                return;
            }
            // Application-level exceptions, ApplicationExitException included, are shown as a
            // warning with a fixed caption rather than as a critical error.
            if (ex is ApplicationException)
            {
                pShowApplicationException((ApplicationException) ex);
                return;
            }
            
            // This test is true for any non-null ex, so a null argument matches no branch and
            // nothing is shown.
            if (ex is Exception)
            {
                pShowException(ex);
                return;
            }
        }
        private static void pShowException(Exception ex)
        {
            ctlrMessage.ShowCritical("Κρίσιμο σφάλμα", ex.Message);
            return;
        }
        private static void pShowUIException(UIException ex)
        {
            ctlrMessage.ShowCritical("Κρίσιμο σφάλμα", ex.Message);
        }
        private static void pShowApplicationException(ApplicationException ex)
        {
            ctlrMessage.ShowWarning("Υπενθύμιση", ex.Message);
            return;
        }
        /// <summary>
        /// RetryCancel has no layout of its own and borrows OKCancel, which pGetResult turns back
        /// into Retry or Cancel; unknown values fall back to OKOnly.
        /// </summary>
        private static ctlrMessage.frmMessageType pGetMessageButtons(MessageBoxButtons buttons)
        {
            ctlrMessage.frmMessageType moduleType;
            switch (buttons)
            {
                case MessageBoxButtons.OK:
                    return ctlrMessage.frmMessageType.OKOnly;
                case MessageBoxButtons.OKCancel:
                case MessageBoxButtons.RetryCancel:
                    return ctlrMessage.frmMessageType.OKCancel;
                case MessageBoxButtons.YesNo:
                    moduleType = ctlrMessage.frmMessageType.YesNo;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    moduleType = ctlrMessage.frmMessageType.YesNoCancel;
                    break;
                case MessageBoxButtons.AbortRetryIgnore:
                    moduleType = ctlrMessage.frmMessageType.AbortRetryIgnore;
                    break;
                default:
                    moduleType = ctlrMessage.frmMessageType.OKOnly;
                    break;
            }
            return moduleType;
        }
        /// <summary>
        /// MessageBoxIcon aliases share values (Hand and Stop equal Error, Asterisk equals
        /// Information, Exclamation equals Warning), so these cases also cover them; any other
        /// value falls back to Information.
        /// </summary>
        private static DialogMessageIcon pGetMessageIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Information:
                    return DialogMessageIcon.Information;
                case MessageBoxIcon.Error:
                    return DialogMessageIcon.Critical;
                case MessageBoxIcon.None:
                    return DialogMessageIcon.None;
                case MessageBoxIcon.Question:
                    return DialogMessageIcon.Question;
                case MessageBoxIcon.Warning:
                    return DialogMessageIcon.Warning;
                default:
                    return DialogMessageIcon.Information;
            }
        }
        /// <summary>
        /// Reverses pGetMessageButtons: the controller's OK stands for the first button, CaseElse
        /// for the second, and any other result for the last. For example, RetryCancel with result
        /// OK returns Retry, and with any other result it returns Cancel.
        /// </summary>
        private static DialogResult pGetResult(MessageBoxButtons buttons, ctlrMessage.MessageResult result)
        {
            switch (buttons)
            {
                case MessageBoxButtons.AbortRetryIgnore:
                    switch (result)
                    {
                        case ctlrMessage.MessageResult.OK:
                            return DialogResult.Abort;

                        case ctlrMessage.MessageResult.CaseElse:
                            return DialogResult.Retry;
                    }
                    return DialogResult.Ignore;

                // A single OK button yields OK whatever the controller returned.
                case MessageBoxButtons.OK:
                    return DialogResult.OK;

                case MessageBoxButtons.OKCancel:
                    if (result == ctlrMessage.MessageResult.OK)
                    {
                        return DialogResult.OK;
                    }
                    return DialogResult.Cancel;

                case MessageBoxButtons.RetryCancel:
                    if (result == ctlrMessage.MessageResult.OK)
                    {
                        return DialogResult.Retry;
                    }
                    return DialogResult.Cancel;

                case MessageBoxButtons.YesNo:
                    if (result == ctlrMessage.MessageResult.OK)
                    {
                        return DialogResult.Yes;
                    }
                    return DialogResult.No;

                case MessageBoxButtons.YesNoCancel:
                    switch (result)
                    {
                        case ctlrMessage.MessageResult.OK:
                            return DialogResult.Yes;

                        case ctlrMessage.MessageResult.CaseElse:
                            return DialogResult.No;
                    }
                    return DialogResult.Cancel;
            }
            // Button values that have no case above default to OK.
            return DialogResult.OK;
        }
    }
}
