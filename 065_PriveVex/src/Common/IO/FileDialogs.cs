/*
 * Shows the Windows Forms open and save dialogs, starting in the current working directory, and
 * returns the chosen path. OpenFile first rewrites its filter through pGetExtension, which accepts
 * either a ready filter string or a bare list of extensions. SaveFile passes its filter through
 * unchanged. On cancel, OpenFile returns an empty string and SaveFile returns the file name it was
 * given.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PriveVex.Common.IO {

  public class FileDialogs {

    public FileDialogs() {

    }

    public static string OpenFile(string filter = "Όλα τα αρχεία (*.*)|*.*", int filterIndex = 0, string title = "Άνοιγμα αρχείου") {

      string fileName = "";
      if (filter.Length > 0) {
        filter = pGetExtension(filter);
      }

      OpenFileDialog openFileDialog1 = new OpenFileDialog();

      openFileDialog1.Filter = filter;
      openFileDialog1.FilterIndex = filterIndex;
      openFileDialog1.Title = title;
      openFileDialog1.RestoreDirectory = true;
      //Change the location of the dialog box from its default (the last location)
      openFileDialog1.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
      if (openFileDialog1.ShowDialog() != DialogResult.Cancel) {
        fileName = openFileDialog1.FileName;
      }
      return fileName;
    }

    public static string SaveFile(string filter = "Όλα τα αρχεία (*.*)|*.*", string title = "Αποθήκευση αρχείου", string fileName = "", string extension = "") {
      SaveFileDialog saveFileDialog1 = new SaveFileDialog();
      //Change the location of the dialog box from its default (the last location)
      saveFileDialog1.RestoreDirectory = true;
      saveFileDialog1.InitialDirectory = System.IO.Directory.GetCurrentDirectory();
      saveFileDialog1.FileName = fileName;
      saveFileDialog1.Filter = filter;
      saveFileDialog1.FilterIndex = 1;
      // A blank or whitespace title keeps the dialog's own default caption.
      if (title.Trim().Length > 0) {
        saveFileDialog1.Title = title;
      }

      if (saveFileDialog1.ShowDialog() != DialogResult.Cancel) {
        fileName = saveFileDialog1.FileName;
      }
      return fileName;
    }

    private static string pGetExtension(string extension) {

      string[] arr;
      int i;
      string caption;
      StringBuilder buf;
      // Without any '|', semicolons also split the input, so "txt;doc" becomes two parts; once a
      // '|' is present, semicolons stay inside parts.
      char[] delimiters = extension.IndexOf('|') >= 0 ? new char[] { '|' } : new char[] { ';', '|' };

      arr = extension.Split(delimiters);

      buf = new StringBuilder();
      caption = "";
      // A dotless part gets a "*." prefix and serves as its own caption, so "txt;doc" yields
      // "*.txt|*.txt|*.doc|*.doc". A part containing '(' is held as the caption for the next part,
      // so "Text (*.txt)|*.txt" comes out unchanged.
      for (i = 0; i <= arr.Length - 1; i++) {
        string p = arr[i].Trim();
        if (p.IndexOf("(") >= 0 && caption.Length == 0) {
          caption = p;
        } else {
          if (p.IndexOf(".") < 0) {
            p = "*." + p;
          }
          if (caption.Length == 0) {
            if (string.Compare(buf.ToString(), "", false) == 0) {
              buf.Append(p);
              buf.Append("|" + p);
            } else {
              buf.Append("|" + p);
              buf.Append("|" + p);
            }
          } else {
            if (buf.Length > 0) {
              buf.Append("|");
            }
            buf.Append(caption);
            buf.Append("|" + p);
          }
          caption = "";
        }
      }

      return buf.ToString();

    }

  }
}
