/*
 * Shows a file dialog on a new single-threaded-apartment thread and returns its result to the
 * caller. The state object carries the dialog in and the result back out.
 */
using System.Threading;
using System.Windows.Forms;

namespace CyteRen.Classes {
  class DialogState {
   
    
    public DialogResult result;
    public FileDialog dialog;

    public void ThreadProcShowDialog() {

      result = dialog.ShowDialog();
    }

    static internal DialogResult STAShowDialog(FileDialog dialog) {
      
      DialogState state = new DialogState();
      
      state.dialog = dialog;
      Thread t = new Thread(state.ThreadProcShowDialog);
      t.SetApartmentState(ApartmentState.STA);
      t.Start();
      // Join blocks until the dialog thread ends, which guarantees result is written before it is
      // returned.
      t.Join();
      // result is now set to the result of the dialog
      return state.result;
    }
  }
}
