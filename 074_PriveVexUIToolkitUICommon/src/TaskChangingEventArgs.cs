/*
 * Cancelable event data raised before a task switch. Handlers can set Cancel, rewrite the proposed
 * task name and the default value, and read the old name and the controller object. When the form
 * passed in implements IProgressController, StartProgress and StopProgress turn that form's
 * progress-bar busy state on and off. Otherwise both methods do nothing, so handlers can call them
 * without checking the form's type. Object values go through RuntimeHelpers.GetObjectValue, both
 * in the constructor and in the DefaultValue setter.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace PriveVex.UIToolkit.UICommon
{
    public class TaskChangingEventArgs : CancelEventArgs
    {
        #region Constructor

        public TaskChangingEventArgs(string taskName, string oldTaskName,
            object controller, object defaultValue, Form mainForm)
        {
            this.m_newTaskName = taskName;
            this.m_oldTaskName = oldTaskName;
            // GetObjectValue returns a fresh boxed copy when given a boxed value type, so this
            // object does not share a box with the caller; reference types pass through unchanged.
            this.m_controller = RuntimeHelpers.GetObjectValue(controller);
            this.m_defaultValue = RuntimeHelpers.GetObjectValue(defaultValue);
            // Any other form type, or null, leaves the progress controller null.
            if (mainForm != null && mainForm is IProgressController)
            {
                this.m_progressController = (IProgressController)mainForm;
            }
        }
        #endregion
        #region OldTaskName

        private string m_oldTaskName;
        public string OldTaskName
        {
            get { return m_oldTaskName; }
        }
        #endregion
        #region ProposedTaskName

        private string m_newTaskName;
        public string ProposedTaskName
        {
            get { return m_newTaskName; }
            set { m_newTaskName = value; }
        }
        #endregion
        #region DefaultValue

        /// <summary>
        /// A handler may replace this value while the event is in flight; the setter applies the
        /// same boxing copy as the constructor.
        /// </summary>
        private object m_defaultValue;
        public object DefaultValue
        {
            get { return this.m_defaultValue; }
            set { this.m_defaultValue = RuntimeHelpers.GetObjectValue(value); }
        }
        #endregion
        #region Controller

        private object m_controller;
        public object Controller
        {
            get { return m_controller; }
        }
        #endregion

        #region Progress
        
        /// <summary>
        /// Null unless the main form was a progress controller, which is why both methods below
        /// check it first.
        /// </summary>
        private IProgressController m_progressController;

        public void StartProgress()
        {
            if (m_progressController == null) return;
            m_progressController.SetBusy(true, BusyStyle.ProgressBar);
        }
        public void StopProgress()
        {
            if (m_progressController == null) return;
            m_progressController.SetBusy(false, BusyStyle.ProgressBar);
        }
        #endregion
    }
}
