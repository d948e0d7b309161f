/*
 * Shows building displacements in a 3D view, which View3D hands out as myMVP, and lets the user
 * pick a load and a load type from two combo boxes. Code sets the lists and the active values
 * through properties. Only the user's own selections raise the change events. Separately,
 * _BeginThread opens an XtraFormDeserializationInfo dialog on its own thread. SendMessage forwards
 * messages to it while it is open. _EndThread, called after _BeginThread, waits for the dialog to
 * be shown, closes it on its own thread and then aborts that thread.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraBars.Docking;
using ApplicationGUI.WorkSpace;
using PassiveView.Results;

namespace ApplicationGUI.Results
{
    public partial class XtraFormDispBuilding : DevExpress.XtraEditors.XtraForm
                           ,IDisplacementsBuildingForm
                           ,IDisplacementsBuildingVco
    {
        #region atributes
        /// <summary>
        /// Thread that runs InitOpenForm; assigned by _BeginThread.
        /// </summary>
        Thread afuckin_thread;
        private delegate void CloseFormDelegate();
        /// <summary>
        /// Static, so it is shared by every instance; assigned on the background thread and reset
        /// to null by CloseFormDeserialize.
        /// </summary>
        private static XtraFormDeserializationInfo _XtraFormDeserializationInfo;
        /// <summary>
        /// Signalled once the dialog is shown or InitOpenForm exits, so _EndThread waits for the
        /// dialog to exist before closing it.
        /// </summary>
        private static ManualResetEvent _dialogReady;
        /// <summary>
        /// True while code changes the combo boxes, so their SelectedIndexChanged handlers raise
        /// nothing.
        /// </summary>
        bool m_silent; 
        #endregion

        public XtraFormDispBuilding()
        {
            InitializeComponent();
            this.LookAndFeel.ParentLookAndFeel = null;
        }
        public PassiveView.Results.IDisplacementsBuildingPlane View3D
        {
            get
            {
                return this.myMVP;
            }
        }

        private void XtraFormDispBuilding_Load(object sender, EventArgs e)
        {
            if (Loaded != null)
            {
                this.Loaded(this, new EventArgs());
            }
        }

        public void _BeginThread()
        {
            // A fresh unsignalled event for each start, so a wait cannot pass on a signal left
            // over from an earlier dialog.
            _dialogReady = new ManualResetEvent(false);
            this.afuckin_thread = new Thread(new ThreadStart(InitOpenForm));
            this.afuckin_thread.Start();
        }
        public void _EndThread()
        {
            if (this.afuckin_thread != null)
            {
                // Blocks until the dialog has been shown or its thread has ended, so the Invoke
                // below reaches a form that exists.
                _dialogReady.WaitOne();
            }
            if (_XtraFormDeserializationInfo != null)
            {
                // Invoke runs the close on the dialog's own thread, which owns that form.
                _XtraFormDeserializationInfo.Invoke(new CloseFormDelegate(CloseFormDeserialize));
            }
            try
            {
                this.afuckin_thread.Abort();
            }
            catch (System.Exception) { }
        }
        public PassiveView.WorkSpace.IMessageListenerVco ListenerView
        {
            get
            {
                // The as-cast yields null when no dialog is open.
                return (_XtraFormDeserializationInfo as PassiveView.WorkSpace.IMessageListenerVco);
            }
        }
        private static void InitOpenForm()
        {
            // A local copy, so the Shown handler and the finally block set this call's event even
            // if _BeginThread later replaces the static field.
            ManualResetEvent ready = _dialogReady;
            try
            {
                _XtraFormDeserializationInfo = new XtraFormDeserializationInfo();
                _XtraFormDeserializationInfo.Shown += delegate { ready.Set(); };
                // ShowDialog runs a message loop on this thread and blocks until the dialog
                // closes.
                _XtraFormDeserializationInfo.ShowDialog();
            }
            finally
            {
                // Sets the event even when creating or showing the dialog throws, so _EndThread
                // cannot wait forever.
                ready.Set();
            }
        }
        private void CloseFormDeserialize()
        {
            if (_XtraFormDeserializationInfo != null)
            {                
                _XtraFormDeserializationInfo.Close();
                // Cleared so SendMessage and later _EndThread calls skip the closed dialog.
                _XtraFormDeserializationInfo = null;
            }
        }
        public void SendMessage(PassiveView.Message m)
        {
            if (_XtraFormDeserializationInfo != null)
            {
                _XtraFormDeserializationInfo.Message = m;
            }
        }

        private void XtraFormDispBuilding_Activated(object sender, EventArgs e)
        {

        }

        #region IDeformedGeometryForm Members
        public IEnumerable<string> LoadList
        {
            set
            {
                m_silent = true;
                comboBoxEditLoad.Properties.Items.Clear();
                if (value != null)
                {
                    // The value is cast to List<string>, so any other IEnumerable throws
                    // InvalidCastException; null just leaves the list empty.
                    comboBoxEditLoad.Properties.Items.AddRange(
                        (List<string>)value);
                }
                m_silent = false;
            }
        }

        public IEnumerable<string> LoadTypeList
        {
            set
            {
                m_silent = true;
                comboBoxEditLoadType.Properties.Items.Clear();
                if (value != null)
                {
                    comboBoxEditLoadType.Properties.Items.AddRange(
                        (List<string>)value);
                }
                m_silent = false;
            }
        }

        public string ActiveLoad
        {
            get
            {
                return comboBoxEditLoad.Text;
            }
            set
            {
                m_silent = true;
                // Any selection change this assignment causes is ignored by
                // comboBoxEditLoad_SelectedIndexChanged because m_silent is set.
                comboBoxEditLoad.Text = value;
                m_silent = false;
            }
        }
        public string ActiveLoadType
        {
            get
            {
                return comboBoxEditLoadType.Text;
            }
            set
            {
                m_silent = true;
                comboBoxEditLoadType.Text = value;
                m_silent = false;
            }
        }
        private void comboBoxEditLoadType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Raised only for changes made by the user, not for changes made through the setters
            // above.
            if (!m_silent && ActiveLoadType_Changed != null)
            {
                ActiveLoadType_Changed(this, new EventArgs());
            }
        }

        private void comboBoxEditLoad_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!m_silent && ActiveLoad_Changed != null)
            {               
                ActiveLoad_Changed(this, new EventArgs());               
            }
          
        }
        public event EventHandler StartAnimation_Requested;
        public event EventHandler StopAnimation_Requested;
        public event EventHandler Loaded;
        #endregion

        public event EventHandler ActiveLoad_Changed;
        public event EventHandler ActiveLoadType_Changed;

        private void XtraFormDispBuilding_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Dispose();
        }

        private void XtraFormDispBuilding_ResizeBegin(object sender, EventArgs e)
        {
        }

        private void XtraFormDispBuilding_SizeChanged(object sender, EventArgs e)
        {
            // Any resize stops the running animation in the 3D view.
            this.View3D.StopAnimation_Proc();
        }

        #region IApplicationForm Members

        DialogResult IApplicationForm.ShowDialog()
        {
            return this.ShowDialog();
        }

        #endregion
    }
}
