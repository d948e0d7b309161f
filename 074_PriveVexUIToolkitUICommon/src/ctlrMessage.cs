/*
 * Shows modal message dialogs through a view type registered once with SetMessageViewDialogType,
 * created by reflection and cast to IMessageViewDialog. Every dialog goes through the same steps.
 * The constructor creates the view, sets title, text, buttons and icon. Initialize hooks the
 * button clicks, SetDetails is optional, ShowDialog maps the view's DialogResult to a
 * MessageResult, and Dispose unhooks the buttons and disposes the view. The static Show helpers
 * run these steps for the caller. When the form registered with SetMainViewDialog reports
 * InvokeRequired, each UI step is marshaled onto that form's thread. The two static fields are
 * shared by all instances.
 */
using PriveVex;
using PriveVex.UIToolkit.UICommon;
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace PriveVex.UIToolkit.UICommon
{
    public class ctlrMessage : IDialogController
    {
        #region Types

        /// <summary>
        /// Only OKOnly, NewOpenCancel, YesNo, YesNoCancel, OKCancelCase and Case1Case2Cancel have a
        /// branch in the layout switch. The other members get only the icon and keep the view's own
        /// button setup.
        /// </summary>
        public enum frmMessageType
        {
            OKOnly,
            OKCancel,
            YesNo,
            YesNoCancel,
            NewOpenCancel,
            OKCancelCase,
            Case1Case2Cancel,
            AbortRetryIgnore,
            mRetryCancel
        }
        /// <summary>
        /// Mapping from the view's result: DialogResult.OK gives OK, Retry gives CaseElse, and
        /// anything else gives Cancel. The explicit numbers matter because callers convert the
        /// boxed result to an integer and cast it back.
        /// </summary>
        public enum MessageResult
        {
            OK = 0,
            Cancel = 1,
            CaseElse = 2
        }
        /// <summary>
        /// These delegates match the private worker methods' signatures so the workers can be
        /// passed to Control.Invoke.
        /// </summary>
        private delegate IMessageViewDialog SyncCreateView();
        private delegate void SyncDispose();
        private delegate void SyncInitialize();
        private delegate object SyncShowDialog(IWin32Window owner);
        private delegate void SyncSetUISettings(SyncSetUISettingsArgs args);
        /// <summary>
        /// Bundles the layout settings into one object so the single-argument SyncSetUISettings
        /// delegate can carry them through Invoke.
        /// </summary>
        private class SyncSetUISettingsArgs : EventArgs
        {
            #region Members and Properties

            private frmMessageType m_type;
            public frmMessageType Type
            {
                get { return m_type; }
            }

            private DialogMessageIcon m_icon;
            public DialogMessageIcon Icon
            {
                get { return m_icon; }
            }

            private string m_case1;
            public string Case1
            {
                get { return m_case1; }
            }

            private string m_case2;
            public string Case2
            {
                get { return m_case2; }
            }

            #endregion

            #region Constructor

            public SyncSetUISettingsArgs(frmMessageType type, DialogMessageIcon icon)
            {
                m_case1 = string.Empty;
                m_case2 = string.Empty;
                m_type = type;
                m_icon = icon;
            }
            /// <summary>
            /// The two captions are used only by the Case1Case2Cancel layout, as the texts of the
            /// first two buttons.
            /// </summary>
            public SyncSetUISettingsArgs(frmMessageType type, DialogMessageIcon icon, string case1, string case2)
            {
                m_case1 = string.Empty;
                m_case2 = string.Empty;
                m_type = type;
                m_icon = icon;
                m_case1 = case1;
                m_case2 = case2;
            }

            #endregion
        }

        #endregion

        #region Members and Properties

        /// <summary>
        /// The view being driven. It becomes null after Dispose, so any later call that touches it,
        /// except SetDetails, throws NullReferenceException.
        /// </summary>
        private IMessageViewDialog m_frm;
        /// <summary>
        /// Set once for all instances. The type needs a public parameterless constructor for
        /// Activator.CreateInstance, and must implement IMessageViewDialog or the cast throws. If
        /// it is never set, the view stays null and the constructor's next call on it throws.
        /// </summary>
        private static System.Type m_dialogType;
        /// <summary>
        /// Serves both as the target for marshaling calls across threads and as the default owner
        /// passed by ShowDialog().
        /// </summary>
        private static Form m_mainView;

        public static System.Type DialogType
        {
            get { return m_dialogType; }
        }

        #region Description

        /// <summary>
        /// Unlike the constructors, these accessors call the view on the current thread without
        /// marshaling.
        /// </summary>
        public string Description
        {
            get { return this.m_frm.getMessage(); }
            set { this.m_frm.setMessage(value); }
        }
        #endregion
        #region Title

        public string Title
        {
            get { return this.m_frm.getTitle(); }
            set { this.m_frm.setTitle(value); }
        }
        #endregion

        #endregion
        #region Constructors
        /// <summary>
        /// Sets only the button layout and the Information icon; title and text stay at the view's
        /// defaults unless set later through Title and Description.
        /// </summary>
        public ctlrMessage(ctlrMessage.frmMessageType type)
        {
            this.m_frm = this.pCreateView();

            this.pSetUISettings(new SyncSetUISettingsArgs(type, DialogMessageIcon.Information));
        }
        public ctlrMessage(string τίτλος, string περιγραφή, ctlrMessage.frmMessageType type)
        {
            this.m_frm = this.pCreateView();
            this.m_frm.setMessage(περιγραφή);
            this.m_frm.setTitle(τίτλος);

            this.pSetUISettings(new SyncSetUISettingsArgs(type, DialogMessageIcon.Information));
        }
        /// <summary>
        /// Title and text are written directly on the calling thread; only the layout step is
        /// marshaled.
        /// </summary>
        public ctlrMessage(string τίτλος, string περιγραφή, ctlrMessage.frmMessageType type, DialogMessageIcon icon)
        {
            this.m_frm = this.pCreateView();
            this.m_frm.setMessage(περιγραφή);
            this.m_frm.setTitle(τίτλος);

            this.pSetUISettings(new SyncSetUISettingsArgs(type, icon));
        }
        public ctlrMessage(string τίτλος, string περιγραφή, ctlrMessage.frmMessageType type, DialogMessageIcon icon, 
            string case1, string case2)
        {
            this.m_frm = this.pCreateView();
            this.m_frm.setMessage(περιγραφή);
            this.m_frm.setTitle(τίτλος);

            this.pSetUISettings(new SyncSetUISettingsArgs(type, icon, case1, case2));
        }
        #endregion
        #region Static Methods

        /// <summary>
        /// Runs construct, Initialize, ShowDialog and Dispose in sequence, with no details and no
        /// try/finally around the show.
        /// </summary>
        public static MessageResult Show(string τίτλος, string περιγραφή, frmMessageType type, DialogMessageIcon icon, string case1, string case2)
        {
            ctlrMessage controller = new ctlrMessage(τίτλος, περιγραφή, type, icon, case1, case2);
            controller.Initialize();
            // ShowDialog returns a boxed MessageResult; IntegerType.FromObject turns it into its
            // integer value, which is then cast back to the enum.
            MessageResult result = (MessageResult)(Microsoft.VisualBasic.CompilerServices.IntegerType.FromObject(controller.ShowDialog()));
            controller.Dispose();
            return result;
        }
        public static MessageResult Show(string τίτλος, string περιγραφή, frmMessageType type, DialogMessageIcon icon)
        {
            ctlrMessage controller = new ctlrMessage(τίτλος, περιγραφή, type, icon);
            controller.Initialize();
            MessageResult result = (MessageResult)(Microsoft.VisualBasic.CompilerServices.IntegerType.FromObject(controller.ShowDialog()));
            controller.Dispose();
            return result;
        }
        /// <summary>
        /// Defaults to the YesNo layout with no details.
        /// </summary>
        public static MessageResult ShowQuestion(string τίτλος, string περιγραφή)
        {
            return ctlrMessage.ShowQuestion(τίτλος, περιγραφή, string.Empty, frmMessageType.YesNo);
        }
        public static MessageResult ShowQuestion(string τίτλος, string περιγραφή, frmMessageType messageType)
        {
            return ctlrMessage.ShowQuestion(τίτλος, περιγραφή, string.Empty, messageType);
        }
        public static MessageResult ShowQuestion(string τίτλος, string περιγραφή, string λεπτομέρειες)
        {
            return ctlrMessage.ShowQuestion(τίτλος, περιγραφή, λεπτομέρειες, frmMessageType.YesNo);
        }
        /// <summary>
        /// Core of the ShowQuestion overloads: Question icon, details set only when non-empty. The
        /// finally block disposes the view even if showing throws.
        /// </summary>
        public static MessageResult ShowQuestion(string τίτλος, string περιγραφή, string λεπτομέρειες, frmMessageType messageType)
        {
            ctlrMessage controller = new ctlrMessage(τίτλος, περιγραφή, messageType, DialogMessageIcon.Question);
            try
            {
                controller.Initialize();
                // StrCmp is a binary comparison, and the Visual Basic runtime treats a null string
                // as empty, so null details are skipped just like empty ones.
                if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(λεπτομέρειες, string.Empty, false) != 0)
                {
                    // Details are set after Initialize and before the dialog is shown, directly on
                    // the calling thread.
                    controller.SetDetails(λεπτομέρειες);
                }
                return (MessageResult)(Microsoft.VisualBasic.CompilerServices.IntegerType.FromObject(controller.ShowDialog()));
            }
            finally { controller.Dispose(); }
        }
        /// <summary>
        /// Information variants default to the OKOnly layout; the four-argument overload lets the
        /// caller choose another layout.
        /// </summary>
        public static MessageResult ShowInfo(string τίτλος, string περιγραφή)
        {
            return ctlrMessage.ShowInfo(τίτλος, περιγραφή, string.Empty, frmMessageType.OKOnly);
        }
        public static MessageResult ShowInfo(string τίτλος, string περιγραφή, string λεπτομέρειες)
        {
            return ctlrMessage.ShowInfo(τίτλος, περιγραφή, λεπτομέρειες, frmMessageType.OKOnly);
        }
        /// <summary>
        /// Same steps as ShowQuestion, but with the Information icon.
        /// </summary>
        public static MessageResult ShowInfo(string τίτλος, string περιγραφή, string λεπτομέρειες, frmMessageType messageType)
        {
            ctlrMessage controller = new ctlrMessage(τίτλος, περιγραφή, messageType, DialogMessageIcon.Information);
            try
            {
                controller.Initialize();
                if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(λεπτομέρειες, string.Empty, false) != 0)
                {
                    controller.SetDetails(λεπτομέρειες);
                }
                return (MessageResult)(Microsoft.VisualBasic.CompilerServices.IntegerType.FromObject(controller.ShowDialog()));
            }
            finally { controller.Dispose(); }
        }
        /// <summary>
        /// Warning variants default to OKOnly, like the Information ones.
        /// </summary>
        public static MessageResult ShowWarning(string τίτλος, string περιγραφή)
        {
            return ctlrMessage.ShowWarning(τίτλος, περιγραφή, string.Empty, frmMessageType.OKOnly);
        }
        public static MessageResult ShowWarning(string τίτλος, string περιγραφή, string λεπτομέρειες)
        {
            return ctlrMessage.ShowWarning(τίτλος, περιγραφή, λεπτομέρειες, frmMessageType.OKOnly);
        }
        /// <summary>
        /// Same steps as ShowQuestion, but with the Warning icon.
        /// </summary>
        public static MessageResult ShowWarning(string τίτλος, string περιγραφή, string λεπτομέρειες, frmMessageType messageType)
        {
            ctlrMessage controller = new ctlrMessage(τίτλος, περιγραφή, messageType, DialogMessageIcon.Warning);
            try
            {
                controller.Initialize();
                if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(λεπτομέρειες, string.Empty, false) != 0)
                {
                    controller.SetDetails(λεπτομέρειες);
                }
                return (MessageResult)(Microsoft.VisualBasic.CompilerServices.IntegerType.FromObject(controller.ShowDialog()));
            }
            finally { controller.Dispose(); }
        }
        /// <summary>
        /// Critical variants default to OKOnly as well.
        /// </summary>
        public static MessageResult ShowCritical(string τίτλος, string περιγραφή)
        {
            return ctlrMessage.ShowCritical(τίτλος, περιγραφή, string.Empty, frmMessageType.OKOnly);
        }
        public static MessageResult ShowCritical(string τίτλος, string περιγραφή, string λεπτομέρειες)
        {
            return ctlrMessage.ShowCritical(τίτλος, περιγραφή, λεπτομέρειες, frmMessageType.OKOnly);
        }
        /// <summary>
        /// Same steps as ShowQuestion, but with the Critical icon.
        /// </summary>
        public static MessageResult ShowCritical(string τίτλος, string περιγραφή, string λεπτομέρειες, frmMessageType messageType)
        {
            ctlrMessage controller = new ctlrMessage(τίτλος, περιγραφή, messageType, DialogMessageIcon.Critical);
            try
            {
                controller.Initialize();
                if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(λεπτομέρειες, string.Empty, false) != 0)
                {
                    controller.SetDetails(λεπτομέρειες);
                }
                return (MessageResult)(Microsoft.VisualBasic.CompilerServices.IntegerType.FromObject(controller.ShowDialog()));
            }
            finally { controller.Dispose(); }
        }
        /// <summary>
        /// The details are passed to the dialog when they are not empty.
        /// </summary>
        public static MessageResult Show(string τίτλος, string περιγραφή, string λεπτομέρειες, frmMessageType type, DialogMessageIcon icon, string case1, string case2)
        {
            ctlrMessage controller = new ctlrMessage(τίτλος, περιγραφή, type, icon, case1, case2);
            controller.Initialize();
            if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(λεπτομέρειες, string.Empty, false) != 0)
            {
                controller.SetDetails(λεπτομέρειες);
            }
            MessageResult result = (MessageResult)(Microsoft.VisualBasic.CompilerServices.IntegerType.FromObject(controller.ShowDialog()));
            controller.Dispose();
            return result;
        }
        /// <summary>
        /// Same as the overload above, without custom captions for the first two buttons.
        /// </summary>
        public static MessageResult Show(string τίτλος, string περιγραφή, string λεπτομέρειες, frmMessageType type, DialogMessageIcon icon)
        {
            ctlrMessage controller = new ctlrMessage(τίτλος, περιγραφή, type, icon);
            controller.Initialize();
            if (Microsoft.VisualBasic.CompilerServices.StringType.StrCmp(λεπτομέρειες, string.Empty, false) != 0)
            {
                controller.SetDetails(λεπτομέρειες);
            }
            MessageResult result = (MessageResult)(Microsoft.VisualBasic.CompilerServices.IntegerType.FromObject(controller.ShowDialog()));
            controller.Dispose();
            return result;
        }

        /// <summary>
        /// Must be called before any controller is constructed; it affects every instance created
        /// afterwards.
        /// </summary>
        public static void SetMessageViewDialogType(System.Type dialogType)
        {
            m_dialogType = dialogType;
        }
        /// <summary>
        /// Registers the form used for thread marshaling and as the default owner; passing null
        /// turns marshaling off.
        /// </summary>
        public static void SetMainViewDialog(Form mainView)
        {
            m_mainView = mainView;
        }
        #endregion

        #region Methods

        #region Dispose

        /// <summary>
        /// The view is disposed on the main form's thread when the caller is on another thread.
        /// </summary>
        public void Dispose()
        {
            if (m_mainView != null && m_mainView.InvokeRequired)
            {
                SyncDispose invoker = pDispose;
                m_mainView.Invoke(invoker);
            }
            else pDispose();
        }
        /// <summary>
        /// Unhooks the three click handlers before disposing, so the view keeps no references to
        /// this controller, then clears the field.
        /// </summary>
        private void pDispose()
        {
            // Removal with a new delegate works because delegates compare equal when their target
            // and method match.
            this.m_frm.getBtnYes().Click -= new EventHandler(this.pbtnΟΚ_Click);
            this.m_frm.getBtnNo().Click -= new EventHandler(this.pbtnCancel_Click);
            this.m_frm.getBtnCase().Click -= new EventHandler(this.pbtnCaseClick);

            this.m_frm.Dispose();
            this.m_frm = null;

            // Processes pending window messages so the closed dialog is fully removed before
            // control returns to the caller.
            Application.DoEvents();
        }
        #endregion
        #region Initialize

        /// <summary>
        /// Call exactly once, after construction and before ShowDialog. A second call attaches
        /// every handler twice, and Dispose removes only one copy of each.
        /// </summary>
        public void Initialize()
        {
            if (m_mainView != null && m_mainView.InvokeRequired)
            {
                SyncInitialize invoker = pSyncInitialize;
                m_mainView.Invoke(invoker);
            }
            else pSyncInitialize();
        }
        #endregion
        #region SetDetails

        /// <summary>
        /// Not marshaled, and does nothing once Dispose has cleared the view.
        /// </summary>
        public void SetDetails(string details)
        {
            if (m_frm != null) m_frm.setMessageDescription(details);
        }
        #endregion

        #region pSyncInitialize

        private void pSyncInitialize()
        {
            this.m_frm.getBtnYes().Click += new EventHandler(this.pbtnΟΚ_Click);
            this.m_frm.getBtnNo().Click += new EventHandler(this.pbtnCancel_Click);
            this.m_frm.getBtnCase().Click += new EventHandler(this.pbtnCaseClick);
        }
        #endregion

        #region ShowDialog

        public void SetDataSource(string dataSourceName, object dataSource)
        {
        }
        /// <summary>
        /// Uses the registered main form as owner, so the dialog is centered on it; with no main
        /// form registered, the dialog is shown without an owner.
        /// </summary>
        public object ShowDialog()
        {
            if (m_mainView != null && m_mainView.InvokeRequired)
            {
                SyncShowDialog invoker = pSyncShowDialog;
                return m_mainView.Invoke(invoker, m_mainView);
            }
            else return pSyncShowDialog(m_mainView);
        }
        /// <summary>
        /// A non-null owner must be a Form, because it is cast to Form both for the thread check
        /// and inside the worker.
        /// </summary>
        public object ShowDialog(IWin32Window owner)
        {
            if (owner != null && ((Form)owner).InvokeRequired)
            {
                SyncShowDialog invoker = pSyncShowDialog;
                return ((Form)owner).Invoke(invoker, owner);
            }
            else return pSyncShowDialog(owner);
        }
        /// <summary>
        /// Shows the view modally and translates its DialogResult to a MessageResult. Any owner's
        /// busy indicator is paused while the dialog is open and restored after it closes.
        /// </summary>
        private object pSyncShowDialog(IWin32Window owner)
        {
            bool busy = false;
            BusyStyle busyStyle = new BusyStyle();
            string busyText = string.Empty;

            // The result starts as Cancel, so a close path that sets no other result maps to
            // Cancel.
            this.m_frm.setDialogResult(DialogResult.Cancel);

            if (this.m_frm is Form)
            {
                ((Form)this.m_frm).StartPosition = FormStartPosition.CenterParent;
                ((Form)this.m_frm).TopLevel = true;
            }

            // A disposed owner is treated like no owner and falls through to the centered, topmost
            // branch.
            if (owner != null && !((Form)owner).IsDisposed)
            {
                IProgressController progressController = null;
                // The busy state, style and text are saved and then reset, so the progress display
                // does not keep running behind the modal dialog.
                if (owner is IProgressView)
                {
                    progressController = ((IProgressView)owner).GetProgressController();
                    if (progressController != null)
                    {
                        busy = progressController.GetBusy();
                        busyStyle = progressController.GetBusyStyle();
                        busyText = progressController.GetBusyText();
                        progressController.ResetBusy();
                    }
                }

                this.m_frm.ShowDialog(owner);
                // Lets the owner repaint the area the dialog covered before its busy state is
                // restored.
                Application.DoEvents();

                if (progressController != null)
                {
                    // The controller is fetched from the owner again before restoring, and the
                    // busy state is restored only if it was on before the dialog opened.
                    progressController = ((IProgressView)owner).GetProgressController();
                    if (busy) progressController.SetBusy(busy, busyStyle, busyText);
                }
            }
            else
            {
                // With no owner, TopMost and screen centering keep the dialog visible above other
                // windows.
                if (this.m_frm is Form)
                {
                    ((Form)this.m_frm).TopMost = true;
                    ((Form)this.m_frm).StartPosition = FormStartPosition.CenterScreen;
                }

                this.m_frm.ShowDialog();
            }

            // Example: in Case1Case2Cancel the second button sets Retry, which returns CaseElse;
            // the Cancel button sets Cancel, which returns Cancel.
            if (this.m_frm.getDialogResult() == DialogResult.OK)
            {
                return ctlrMessage.MessageResult.OK;
            }
            else if (this.m_frm.getDialogResult() == DialogResult.Retry)
            {
                return ctlrMessage.MessageResult.CaseElse;
            }
            else
            {
                return ctlrMessage.MessageResult.Cancel;
            }
        }
        #endregion
        #region pCreateView

        /// <summary>
        /// Marshals creation so the view's form is created on the main form's thread.
        /// </summary>
        private IMessageViewDialog pCreateView()
        {
            if (m_mainView != null && m_mainView.InvokeRequired)
            {
                SyncCreateView invoker = pSyncCreateView;
                return (IMessageViewDialog)m_mainView.Invoke(invoker);
            }
            else return pSyncCreateView();
        }
        /// <summary>
        /// Assigns the field as well as returning it. With no registered type it returns the
        /// field's current value, which is still null during construction.
        /// </summary>
        private IMessageViewDialog pSyncCreateView()
        {
            if (m_dialogType != null)
            {
                this.m_frm = (IMessageViewDialog)Activator.CreateInstance(m_dialogType);
            }
            return this.m_frm;
        }
        #endregion
        #region pSetMessageUI

        /// <summary>
        /// The first button always gives OK, whatever its caption.
        /// </summary>
        private void pbtnΟΚ_Click(object sender, EventArgs e)
        {
            this.m_frm.setDialogResult(DialogResult.OK);
            this.m_frm.Close();
        }
        /// <summary>
        /// Uses the case result stored on the view, which the three-button layouts set to Cancel.
        /// </summary>
        private void pbtnCaseClick(object sender, EventArgs e)
        {
            this.m_frm.setDialogResult(this.m_frm.getCaseDialogResult());
            this.m_frm.Close();
        }
        /// <summary>
        /// Uses the no result stored on the view, which the three-button layouts set to Retry, so
        /// that button maps to CaseElse.
        /// </summary>
        private void pbtnCancel_Click(object sender, EventArgs e)
        {
            this.m_frm.setDialogResult(this.m_frm.getNoDialogResult());
            this.m_frm.Close();
        }

        private void pSetUISettings(SyncSetUISettingsArgs args)
        {
            if (m_mainView != null && m_mainView.InvokeRequired)
            {
                SyncSetUISettings invoker = pSyncSetUISettings;
                m_mainView.Invoke(invoker, args);
            }
            else pSyncSetUISettings(args);
        }
        /// <summary>
        /// Sets captions from the message resources, visibility, the Accept and Cancel buttons
        /// (Enter and Escape), and the results of the second and third buttons for each layout. The
        /// icon is applied last, whichever branch ran.
        /// </summary>
        private void pSyncSetUISettings(SyncSetUISettingsArgs args)
        {
            switch (args.Type)
            {
                case frmMessageType.OKOnly:
                    {
                        this.m_frm.getBtnYes().Text = UICache.GetCache().GetMessageResMngr().FormatMessage("RES_OK");
                        this.m_frm.getBtnNo().Visible = false;
                        // Centers the lone button. Example: a width of 400 and a button of 80 give
                        // 200 - 40 = 160. Convert.ToInt32 rounds halves to even, so a width of 301
                        // gives 150.5, which rounds to 150.
                        this.m_frm.getBtnYes().Left = checked(Convert.ToInt32(this.m_frm.getWidth() / 2.0) - Convert.ToInt32(this.m_frm.getBtnYes().Width / 2.0));
                        this.m_frm.setAcceptButton(this.m_frm.getBtnYes());
                        break;
                    }
                // Create gives OK, Open gives Retry and therefore CaseElse, and Cancel gives
                // Cancel.
                case frmMessageType.NewOpenCancel:
                    {
                        this.m_frm.getBtnYes().Text = UICache.GetCache().GetMessageResMngr().FormatMessage("RES_CREATE");
                        this.m_frm.getBtnNo().Text = UICache.GetCache().GetMessageResMngr().FormatMessage("RES_OPEN");
                        this.m_frm.getBtnCase().Text = UICache.GetCache().GetMessageResMngr().FormatMessage("RES_CANCEL");
                        this.m_frm.getBtnCase().Visible = true;
                        this.m_frm.setNoDialogResult(DialogResult.Retry);
                        this.m_frm.setCaseDialogResult(DialogResult.Cancel);
                        this.m_frm.setCancelButton(this.m_frm.getBtnCase());
                        this.m_frm.setAcceptButton(this.m_frm.getBtnYes());
                        break;
                    }
                // The second button keeps the view's default result; Escape triggers that button.
                case frmMessageType.YesNo:
                    {
                        this.m_frm.getBtnNo().Text = UICache.GetCache().GetMessageResMngr().FormatMessage("RES_NO");
                        this.m_frm.getBtnYes().Text = UICache.GetCache().GetMessageResMngr().FormatMessage("RES_YES");
                        this.m_frm.setCancelButton(this.m_frm.getBtnNo());
                        this.m_frm.setAcceptButton(this.m_frm.getBtnYes());
                        break;
                    }
                // Same mapping as NewOpenCancel: Yes gives OK, No gives CaseElse and Cancel gives
                // Cancel.
                case frmMessageType.YesNoCancel:
                    {
                        this.m_frm.getBtnYes().Text = UICache.GetCache().GetMessageResMngr().FormatMessage("RES_YES");
                        this.m_frm.getBtnNo().Text = UICache.GetCache().GetMessageResMngr().FormatMessage("RES_NO");
                        this.m_frm.getBtnCase().Text = UICache.GetCache().GetMessageResMngr().FormatMessage("RES_CANCEL");
                        this.m_frm.getBtnCase().Visible = true;
                        this.m_frm.setNoDialogResult(DialogResult.Retry);
                        this.m_frm.setCaseDialogResult(DialogResult.Cancel);
                        this.m_frm.setCancelButton(this.m_frm.getBtnCase());
                        this.m_frm.setAcceptButton(this.m_frm.getBtnYes());
                        break;
                    }
                // The third button is made visible, but its caption and result stay as the view
                // defines them.
                case frmMessageType.OKCancelCase:
                    {
                        this.m_frm.getBtnYes().Text = UICache.GetCache().GetMessageResMngr().FormatMessage("RES_OK");
                        this.m_frm.getBtnNo().Text = UICache.GetCache().GetMessageResMngr().FormatMessage("RES_CANCEL");
                        this.m_frm.getBtnCase().Visible = true;
                        this.m_frm.setCancelButton(this.m_frm.getBtnNo());
                        this.m_frm.setAcceptButton(this.m_frm.getBtnYes());
                        break;
                    }
                // The first two captions come from the caller, unchanged; the Cancel caption comes
                // from the resources.
                case frmMessageType.Case1Case2Cancel:
                    {
                        this.m_frm.getBtnYes().Text = args.Case1;
                        this.m_frm.getBtnNo().Text = args.Case2;
                        this.m_frm.getBtnCase().Text = UICache.GetCache().GetMessageResMngr().FormatMessage("RES_CANCEL");
                        this.m_frm.getBtnCase().Visible = true;
                        this.m_frm.setNoDialogResult(DialogResult.Retry);
                        this.m_frm.setCaseDialogResult(DialogResult.Cancel);
                        // Escape goes to the Cancel button, so it gives Cancel, not the second
                        // button's result.
                        this.m_frm.setCancelButton(this.m_frm.getBtnCase());
                        this.m_frm.setAcceptButton(this.m_frm.getBtnYes());
                        break;
                    }
            }
            // Applied for every type, including those that have no branch in the switch.
            this.m_frm.SetMessageIcon(args.Icon);
        }
        #endregion
        #endregion
    }
}
