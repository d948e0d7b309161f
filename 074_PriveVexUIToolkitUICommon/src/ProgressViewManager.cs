/*
 * Shows a modeless progress form of a configurable type and closes it again through static methods
 * on one shared instance. SetProgressViewType must be called first with a Form type that has a
 * parameterless constructor. StartProgress then creates, titles and shows that form and marks
 * progress as alive. While the timer runs, StopProgress only clears the alive flag; the timer's
 * Tick handler then closes the form and stops itself on a later pass of the message loop.
 */
using System;
using System.Windows.Forms;
using PriveVex.Common;

namespace PriveVex.UIToolkit.UICommon {
    public class ProgressViewManager {
        private delegate void ProgressViewShow(ProgressEventArgs args);

        /// <summary>
        /// Shared instance used by every static method; all state lives in its instance fields.
        /// </summary>
        private static ProgressViewManager m_instance;

        private ProgressEventArgs m_args;
        private Type m_type;
        private Form m_activeView;
        private Timer m_timer;
        private bool m_isAlive;

        static ProgressViewManager() {
            m_instance = new ProgressViewManager();
        }

        public ProgressViewManager() {
            m_timer = new Timer();
            // The interval is in milliseconds, so a running timer checks the alive flag about
            // every 10 ms.
            m_timer.Interval = 10;
            m_timer.Enabled = true;
            // Setting Enabled and then calling Stop leaves the timer stopped; pStartProgress is
            // what starts it.
            m_timer.Stop();
            m_timer.Tick += new EventHandler(pTimerTick);
        }

        #region Public Methods

        public static void StartProgress(IWin32Window ownerWindow ,string message) {
            m_instance.pStartProgress(ownerWindow , message);
        }

        public static void StopProgress() {
            m_instance.pStopProgress();
        }

        public static void SetProgressViewType(Type type) {
            m_instance.pSetProgressViewType(type);
        }

        /// <summary>
        /// Start a hook into the progress indicator
        /// </summary>
        private void pStartProgress(IWin32Window ownerWindow, string message) {
            // A second StartProgress while one is alive is ignored, so only one progress form is
            // shown at a time.
            if (m_isAlive)
                return;

            ProgressViewShow ps;

            // m_type must have been set through SetProgressViewType before this point.
            // CreateInstance throws on a null type, and the casts below throw if the instance is
            // not a Form.
            Object ProgressFormObj = Activator.CreateInstance(m_type);

            m_args = new ProgressEventArgs();
            m_args.SetOwnerWindow(ownerWindow);
            m_args.SetProgressView((Form) ProgressFormObj);
            m_args.SetMessage(message);

            m_timer.Start();

            // bring up the specified progress form now
            ((Form) ProgressFormObj).Text = message;
            ((Form) ProgressFormObj).StartPosition = FormStartPosition.CenterScreen;
            ((Form) ProgressFormObj).Show();

            // now attach any following events onto the
            // progress form
            ps = new ProgressViewShow(pShowProgressView);
            // Runs on the calling thread and sets m_isAlive and m_activeView there, so they are
            // set before StartProgress returns.
            ps(m_args);
        }

        private void pSetProgressViewType(Type type) {
            m_type = type;
        }

        /// <summary>
        /// Stops the progress timer and closes the
        /// currently active progress form.
        /// </summary>
        private void pStopProgress() {
            // After StartProgress the timer is enabled, so this block is skipped and only
            // m_isAlive is cleared, leaving pTimerTick to close the form. Example: Start turns the
            // timer on and sets alive to true; Stop sets alive to false; the next tick closes the
            // form and stops the timer.
            if (!m_timer.Enabled) {
                if (m_activeView != null) {
                    m_activeView.Visible = false; 
                    m_activeView.Close();
                    m_activeView = null;
                    // DoEvents lets the closed form's pending messages be processed before this
                    // method returns.
                    Application.DoEvents();
                }
                m_timer.Stop();
            }
            m_isAlive = false;
        }

        #endregion

        #region Support Methods

        /// <summary>
        /// Invoked to show a progress indicator
        /// </summary>
        private void pShowProgressView(ProgressEventArgs args) {
            if (m_type == null)
                return;

            m_isAlive = true;
            m_activeView = args.GetProgressView();         
        }
        #endregion
        private class ProgressEventArgs : EventArgs {
            private bool m_progress;
            private Form m_progressView;
            private IWin32Window m_ownerWindow;
            private String m_message;

            /// <summary>
            /// Intentionally left blank.
            /// </summary>
            public ProgressEventArgs() {
            }

            public void SetProgress(bool progress) {
                m_progress = progress;
            }

            public bool GetProgress() {
                return m_progress;
            }

            public void SetProgressView(Form progressView) {
                m_progressView = progressView;
            }

            public Form GetProgressView() {
                return m_progressView;
            }

            public void SetOwnerWindow(IWin32Window ownerWindow) {
                m_ownerWindow = ownerWindow;
            }

            public IWin32Window GetOwnerWindow() {
                return m_ownerWindow;
            }

            public void SetMessage(string message) {
                m_message = message;
            }

            /// <summary>
            /// Retrieves the current progress message.
            /// </summary>
            public string GetMessage() {
                return m_message;
            }
        }

        #region Timer Related Methods

        /// <summary>
        /// Stops the progress application (if any) when
        /// the input event completes.
        /// </summary>
        /// <param name="sender">unused</param>
        /// <param name="e">unused</param>
        private void pTimerTick(object sender , EventArgs e) {
            // Does nothing while progress is alive; once StopProgress clears the flag, the first
            // tick closes the active form and stops the timer.
            if (!m_isAlive) {
                if (m_activeView != null) {
                    m_activeView.Close();
                    m_activeView = null;
                    Application.DoEvents();
                }
                m_timer.Stop();
            }
        }
        #endregion

    }
}
