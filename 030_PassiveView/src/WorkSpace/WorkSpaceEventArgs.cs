using System;
using PassiveView.Workplane;

namespace PassiveView.WorkSpace
{
    /// <summary>
    /// This class is created in order that events for File Opening and saving can be passed from the workspace to classes
    /// above it in the stack that build the ui. The workspace object receives events from the WinForms ui.
    /// </summary>
    public class FileLoadSaveEventArgs : EventArgs
    {
        /// <summary>
        /// Holds the path exactly as passed in; no check is made, so null or empty reaches handlers
        /// unchanged.
        /// </summary>
        private string file;
        public FileLoadSaveEventArgs(string f)
        {
            this.file = f;
        }
        public string File
        {
            get { return this.file; }
            // Writable, so a handler can replace the path before later handlers see it.
            set { this.file = value; }
        }
    }
}

namespace PassiveView.WorkSpace
{
    public class ActiveViewChangeEventArgs : EventArgs
    {
        IMainVco mvco;

        /// <summary>
        /// Names the view that has just become active; a null argument is stored as is.
        /// </summary>
        public ActiveViewChangeEventArgs(IMainVco mvco)
        {
            this.mvco = mvco;
        }

        public IMainVco ActiveView
        {
            set { mvco = value; }
            get { return mvco; }
        }
    }
}
