/*
 * Decides how the UI reacts to an exception, then reports it. Both PublishException overloads wrap
 * a non-UIException in a UIException and pick a behavior. It is Fatal if the wrapper is flagged
 * Fatal, or in the second overload if the task is HomeView; otherwise pManageException picks it
 * from the exception's type name. They show a message for TryAndContinue, Restart or Fatal,
 * publish the wrapper through ExceptionManager unless the behavior is Nothing, and return the
 * behavior to the caller.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic;
using PriveVex.ExceptionManagement;
using PriveVex.Common;

namespace PriveVex.UIToolkit.UICommon
{
    public class UIExceptionManager
    {
        public UIExceptionManager()
        {}

        public ExceptionHelper.ExceptionBehavior PublishException(Exception ex)
        {   
            ExceptionHelper.ExceptionBehavior behavior;
            behavior = ExceptionHelper.ExceptionBehavior.Nothing;
            string baseMessage;
            DialogResult choice;
            UIException caEx;
            // The wrapper keeps the original as its inner exception, but classification below
            // still uses ex itself, so a wrapped InvalidOperationException is judged by its own
            // type name.
            if (!(ex is UIException))
                caEx = new UIException(ex.Message, ex);
            else
                caEx = (UIException)ex;
            if (caEx.ExceptionBehavior == ExceptionHelper.ExceptionBehavior.Fatal)
                behavior = ExceptionHelper.ExceptionBehavior.Fatal;
            else
                behavior = this.pManageException(ex);
            baseMessage = ExceptionHelper.MESSAGE_UNEXPECTED_EXCEPTION;
            switch (behavior)
            {
                case ExceptionHelper.ExceptionBehavior.Nothing:
                    break;

                case ExceptionHelper.ExceptionBehavior.Warn:
                    // Warn shows nothing here but still falls through to the publish step below.
                    break;

                case ExceptionHelper.ExceptionBehavior.TryAndContinue:
                    string eBehavior = "\r\n" + ExceptionHelper.MESSAGE_RETRY_EXCEPTION;
                    choice = MessageBox.Show(baseMessage + eBehavior, BaseApplicationException.ProgramDisplayName, 
                        System.Windows.Forms.MessageBoxButtons.RetryCancel, 
                        System.Windows.Forms.MessageBoxIcon.Exclamation);
                    // Both returns leave the method before the publish step, so this branch does
                    // not publish. Cancel turns the result into Restart, and Retry hands
                    // TryAndContinue back to the caller.
                    if (choice == DialogResult.Cancel)
                        return ExceptionHelper.ExceptionBehavior.Restart;
                    else
                        return behavior;

                case ExceptionHelper.ExceptionBehavior.Restart:
                    string exBehavior = "\r\n" + ExceptionHelper.MESSAGE_RESTART_EXCEPTION;
                    ctlrMessage.ShowCritical(BaseApplicationException.ProgramDisplayName, 
                        baseMessage + exBehavior);
                    break;

                case ExceptionHelper.ExceptionBehavior.Fatal:
                    string exFatal = "\r\n" + ExceptionHelper.MESSAGE_FATAL_EXCEPTION;
                    ctlrMessage.ShowCritical(BaseApplicationException.ProgramDisplayName, 
                        baseMessage + exFatal);
                    break;
            }

            // Nothing is the only behavior that is neither shown nor published.
            if (behavior != ExceptionHelper.ExceptionBehavior.Nothing)
                ExceptionManager.Publish(caEx);
            return behavior;
        }
        
        public ExceptionHelper.ExceptionBehavior PublishException(Exception ex, bool isEmbededView, bool isOpenModal, TaskClass taskClass)
        {   
            ExceptionHelper.ExceptionBehavior behavior;
            behavior = ExceptionHelper.ExceptionBehavior.Nothing;
            string baseMessage;
            MsgBoxResult choice = default(MsgBoxResult);
            UIException caEx;
            if (!(ex is UIException))
                caEx = new UIException(ex.Message, ex);
            else
                caEx = (UIException)ex;
            // A HomeView task is always treated as Fatal, whatever the exception.
            if (taskClass == TaskClass.HomeView || caEx.ExceptionBehavior == ExceptionHelper.ExceptionBehavior.Fatal)
                behavior = ExceptionHelper.ExceptionBehavior.Fatal;
            else
                behavior = this.pManageException(ex);
            baseMessage = ExceptionHelper.MESSAGE_LOADING_VIEW_EXCEPTION;
            switch (behavior)
            {
                case ExceptionHelper.ExceptionBehavior.Nothing:
                    break;

                case ExceptionHelper.ExceptionBehavior.Warn:
                    break;

                case ExceptionHelper.ExceptionBehavior.TryAndContinue:
                    string eBehavior = "\r\n" + ExceptionHelper.MESSAGE_RETRY_EXCEPTION;
                    // The third argument passes ExceptionHelper.GetFullMessageException(ex) along
                    // with the summary text.
                    ctlrMessage.ShowCritical(BaseApplicationException.ProgramDisplayName, 
                        baseMessage + eBehavior, ExceptionHelper.GetFullMessageException(ex));
                    // As in the first overload, this branch returns before the publish step.
                    if (choice == MsgBoxResult.Cancel)
                        return ExceptionHelper.ExceptionBehavior.Restart;
                    else
                        return behavior;

                case ExceptionHelper.ExceptionBehavior.Restart:
                    string exBehavior = string.Empty;
                    // Only a view that is neither embedded nor modal gets the exception message
                    // and the restart text. Otherwise the dialog shows just the loading-view
                    // message.
                    if(!isEmbededView & !isOpenModal)
                        exBehavior = Environment.NewLine + caEx.Message + Environment.NewLine + ExceptionHelper.MESSAGE_RESTART_EXCEPTION;
                    ctlrMessage.ShowCritical(BaseApplicationException.ProgramDisplayName, 
                        baseMessage + exBehavior, ExceptionHelper.GetFullMessageException(ex));
                    break;

                case ExceptionHelper.ExceptionBehavior.Fatal:
                    string exFatal = "\r\n" + ExceptionHelper.MESSAGE_FATAL_EXCEPTION;
                    ctlrMessage.ShowCritical(BaseApplicationException.ProgramDisplayName,
                        baseMessage + exFatal, ExceptionHelper.GetFullMessageException(ex));
                    break;
            }

            if (behavior != ExceptionHelper.ExceptionBehavior.Nothing)
                ExceptionManager.Publish(caEx);
            return behavior;
        }

        /// <summary>
        /// Compares the exact runtime type name, case-sensitively, so subclasses do not match their
        /// base names. For example, ObjectDisposedException gives Fatal, a UIException passed in
        /// directly gives Restart, and ArgumentException gives Warn.
        /// </summary>
        private ExceptionHelper.ExceptionBehavior pManageException(Exception ex)
        {
            string exKind = ex.GetType().Name;
            if (StringType.StrCmp(exKind, "ObjectDisposedException", false) == 0)
                return ExceptionHelper.ExceptionBehavior.Fatal;
            if (StringType.StrCmp(exKind, "UIException", false) == 0)
                return ExceptionHelper.ExceptionBehavior.Restart;
            if (StringType.StrCmp(exKind, "DbException", false) == 0)
                return ExceptionHelper.ExceptionBehavior.Fatal;
            if (StringType.StrCmp(exKind, "UnfinishedViewException", false) == 0 || StringType.StrCmp(exKind, "DbQueryException", false) == 0)        
                return ExceptionHelper.ExceptionBehavior.Nothing;
            return ExceptionHelper.ExceptionBehavior.Warn;
        }

        /// <summary>
        /// Follows InnerException links recursively to the innermost exception. If A wraps B and B
        /// wraps C, the result is C.
        /// </summary>
        private Exception pGetRootException(Exception ex)
        {
            if (ex.InnerException != null)
                return this.pGetRootException(ex.InnerException);
            else
                return ex;
        }
    }
}
