/*
 * Event arguments carrying an undo or redo text and an ok flag; the constructor takes ok first and
 * then the text.
 */
using System;

namespace SupervisingController.WorkSpace
{
    public class UndoRedoTextArgs : EventArgs
    {
        public string str;
        public bool ok;
        public UndoRedoTextArgs(bool ok,string str)
        {
            this.str = str;
            this.ok = ok;
        }
    }
}
