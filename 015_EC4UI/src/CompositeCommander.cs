/*
 * Carries out the menu commands of the composite application: starting, opening and saving jobs,
 * undo and redo, units, help, the about box and the interface language. Every command works
 * through the main workspace captured in the constructor, and texts are read through RM from the
 * resource table of the current beam document. New, Open and OpenBeam first call SaveYesNoCancel
 * and then Save when the answer is Yes, so a cancelled prompt or a cancelled save dialog stops the
 * command. After a job is created or opened, a CommandTask with a task id switches the main window
 * to the matching page.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using Global_Classes;  // VELRANEX_UNITS

using PriveVex.Framework.ApplicationSystem;
using ApplicationManager = PriveVex.Framework.ApplicationSystem.ApplicationManager;
using PriveVex.UIToolkit.UIProcess;

using PriveVex.Windows.Forms;

using ExtensibleDialogs;

using EC4_Beam_UI.Views.FileOpenDialog;
using EC4_Beam_UI;
using EC4_Beam_UI.Views;

using EC4.BaseTypes;

namespace EC4_UI
{
    public class CompositeCommander : AppCommander
    {

        #region Declarations

        /// <summary>
        /// Main workspace cast to the composite type; the cast in the constructor throws if the
        /// main workspace is of another type.
        /// </summary>
        private EC4_Composite_UI_Workspace wrkspc;
        /// <summary>
        /// Parent control passed to Help.ShowHelp in Help; it is public and is not assigned
        /// anywhere in this class.
        /// </summary>
        public Control r_MainView;

        /// <summary>
        /// Preview control for the current Open dialog; Open creates a fresh one each time and
        /// ofd_SelectionChanged writes into it.
        /// </summary>
        private EC4_Beam_UI.Views.FileOpenDialog.PreviewPanelData _Pdata;

        #endregion

        #region Private functions

        /// <summary>
        /// Resolved on every read, so once the workspace replaces its document, strings come from
        /// the new document's resources; App, Document and its beam document must all be present.
        /// </summary>
        private Resourcer RM
        {
            get
            {
                return wrkspc.App.Document.GetBeamDocument().Construction.Mediator.Resources;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The application's main workspace must already exist when the commander is constructed.
        /// </summary>
        public CompositeCommander()
        {
            wrkspc = (EC4_Composite_UI_Workspace)ApplicationManager.MyApplication.GetMainWorkspace();
        }

        #endregion

        #region Beam commands

        /// <summary>
        /// Start a new job.
        /// </summary>
        public void New()
        {
            // A clean job gives No without any prompt, so New goes straight to NewInternal.
            DialogResult result = SaveYesNoCancel();
            if (result == DialogResult.Yes)
            {
                // Save returns false when its save-as dialog is cancelled; New then stops and the
                // unsaved job is kept.
                if (!Save())
                    return;
            }
            else if (result == DialogResult.Cancel)
                return;

            NewInternal();
        }

        /// <summary>
        /// Open a cmp file.
        /// </summary>
        public void Open()
        {
            // Save current file if dirty
            DialogResult result = SaveYesNoCancel();
            if (result == DialogResult.Yes)
            {
                if (!Save())
                    return;
            }
            else if (result == DialogResult.Cancel)
                return;

            // restore the current directory afterwards since the file dialog
            // changes it
            string currentDir = System.IO.Directory.GetCurrentDirectory();


            // Add a preview panel to the dialog
            _Pdata = new PreviewPanelData();

            // add a border around the user control and then host it in the dialog
            Panel panel = new Panel();
            // The preview control is docked inside a bordered panel, and the dialog hosts the
            // panel rather than the control.
            panel.BorderStyle = BorderStyle.Fixed3D;
            panel.Controls.Add(_Pdata);
            _Pdata.Dock = DockStyle.Fill;


            // Unlike the '|' separators in SaveNew, this filter separates description and pattern
            // with null characters and ends with two of them, as in "<description>\0*.cmp\0\0".
            string FILTER_for_OpenFileDialog = RM.GetString("FILE_DIALOG_COMPOSITE_TYPE_STRING") + "\0*.cmp" + "\0\0";

            ExtensibleDialogs.OpenFileDialog openfileDialog = new ExtensibleDialogs.OpenFileDialog("cmp", "", FILTER_for_OpenFileDialog, panel);

            // Every selection change in the dialog is passed to ofd_SelectionChanged, which fills
            // the preview panel.
            openfileDialog.SelectionChanged += delegate(string path)
            {
                ofd_SelectionChanged(path);
            };


            // Show blocks until the dialog closes; SelectedPath is read before Dispose.
            bool dialogResult = openfileDialog.Show();
            string fileName = openfileDialog.SelectedPath;
            openfileDialog.Dispose();

            string currentDir2 = System.IO.Directory.GetCurrentDirectory();
            // Puts back the working directory saved before the dialog, so relative paths such as
            // the Images folder used in AboutBox resolve as they did before.
            System.IO.Directory.SetCurrentDirectory(currentDir);

            // The file is opened only when the dialog is confirmed; the window title then shows
            // the full selected path.
            if (dialogResult == true)
            {
                ((Form)TaskManager.MainView).Text = RM.GetString("MSG_APP_NAME") + " - " + fileName;
                wrkspc.Open(fileName);

                // After the job is opened, the home view task runs with the main form as sender,
                // bringing the home page to the front.
                CommandTask myCommand = new CommandTask(false);
                myCommand.TaskId = "tskHomeView";
                myCommand.Sender = (Form)TaskManager.MainView;
                myCommand.Execute();
            }
        }

        /// <summary>
        /// Paths that do not exist, including folders, or that have no extension are ignored; the
        /// extension is lowercased, so both "Job.CMP" and "job.cmp" get a preview.
        /// </summary>
        void ofd_SelectionChanged(string path)
        {
            if (!System.IO.File.Exists(path))
                return;

            if (!System.IO.Path.HasExtension(path))
                return;

            String Extension = System.IO.Path.GetExtension(path).ToLower();

            if (Extension == ".cmp")
            {
                // The info the workspace returns for this path becomes the text of the preview
                // label.
                OpenDocumentPreviewInfo info = wrkspc.PreviewDocument(path);

                // add label after file selection
                _Pdata.SetLabelText(info);
            }
        }


        /// <summary>
        /// Open a Beam file.
        /// </summary>
        public void OpenBeam()
        {
            DialogResult result = SaveYesNoCancel();
            if (result == DialogResult.Yes)
            {
                if (!Save())
                    return;
            }
            else if (result == DialogResult.Cancel)
                return;

            // The current job is replaced before a beam file is chosen, so cancelling the file
            // dialog leaves an empty new job instead of the previous one.
            NewInternal();

            System.Windows.Forms.OpenFileDialog openfileDialog = new System.Windows.Forms.OpenFileDialog();
            openfileDialog.Filter = RM.GetString("FILE_DIALOG_BEAM_TYPE_STRING");
            openfileDialog.FilterIndex = 1;
            // RestoreDirectory makes the dialog restore the working directory itself, which Open
            // does by hand.
            openfileDialog.RestoreDirectory = true;

            if (openfileDialog.ShowDialog() == DialogResult.OK)
            {
                // Here the home view is shown before the beam file is loaded into the workspace,
                // the reverse of the order in Open.
                CommandTask myCommand1 = new CommandTask(false);
                myCommand1.TaskId = "tskHomeView";
                myCommand1.Sender = (Form)TaskManager.MainView;
                myCommand1.Execute();

                wrkspc.OpenBeam(openfileDialog.FileName);
            }

            openfileDialog.Dispose();
        }

        /// <summary>
        /// Prompt to save current file.
        /// </summary>
        /// <returns></returns>
        public DialogResult SaveYesNoCancel()
        {
            // Dirtiness is read from the beam application's document; with no changes, No is
            // returned without showing a message, and callers treat that as "go on without
            // saving".
            if (wrkspc.App.BeamApp.Document.Construction.Mediator.Dirty)
                return MessageBox.Show(RM.GetString("MSG_JOB_HAS_BEEN_ALTERED"),
                                     RM.GetString("MSG_JOB_HAS_BEEN_ALTERED_TITLE"),
                                     MessageBoxButtons.YesNoCancel,
                                     MessageBoxIcon.Warning);
            else
                return DialogResult.No;
        }

        /// <summary>
        /// Save a file.
        /// </summary>
        public bool Save()
        {
            bool result = false;
            // An empty WorkingFileName means the job has never been saved, so the save-as dialog
            // decides the result; otherwise the document is written in place and true is returned.
            if (wrkspc.App.WorkingFileName == "")
                result = SaveNew();
            else
            {
                wrkspc.SaveDocument();
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Save a new file.
        /// </summary>
        public void Save_As()
        {
            // The result of SaveNew is discarded; a cancelled dialog leaves the job as it was.
            SaveNew();
        }

        /// <summary>
        /// Internal new.
        /// </summary>
        private void NewInternal()
        {
            ((Form)TaskManager.MainView).Text = RM.GetString("MSG_APP_NAME") + " - " + RM.GetString("MSG_NEW_JOB");

            // The new job first, so that its project data view shows the new job.
            wrkspc.New();

            // Switches the main window to the project data page, with the main form as sender.
            CommandTask myCommand = new CommandTask(false);
            myCommand.TaskId = "tskProjectData";
            myCommand.Sender = (Form)TaskManager.MainView;
            myCommand.Execute();
        }

        /// <summary>
        /// Internal save.
        /// </summary>
        private bool SaveNew()
        {
            // Returns true only when a file name was confirmed and SaveNewFile was called; the
            // dialog is disposed on both paths.
            bool FILE_SAVED = false;
            string fileName = "";

            #region SaveFileDialog
            SaveFileDialog savefileDialog1 = new SaveFileDialog();
            // This dialog uses the Windows Forms '|' format, as in "<description>|*.cmp".
            savefileDialog1.Filter = RM.GetString("FILE_DIALOG_COMPOSITE_TYPE_STRING") + "|*.cmp";
            savefileDialog1.FilterIndex = 1;
            savefileDialog1.RestoreDirectory = true;

            if (savefileDialog1.ShowDialog() == DialogResult.OK)
            {
                ((Form)TaskManager.MainView).Text = RM.GetString("MSG_APP_NAME") + " - " + savefileDialog1.FileName;

                fileName = savefileDialog1.FileName;
                wrkspc.SaveNewFile(fileName);
                FILE_SAVED = true;
            }

            savefileDialog1.Dispose();
            #endregion SaveFileDialog

            return FILE_SAVED;
        }

        #endregion

        #region Edit commands

        /// <summary>
        /// Undo the last change in the database.
        /// </summary>
        public void Undo()
        {
            wrkspc.UndoCommand();
        }

        /// <summary>
        /// Redo the last change in the database.
        /// </summary>
        public void Redo()
        {
            wrkspc.RedoCommand();
        }

        public void SetupUnits()
        {
            // The workspace is told about a units change only when the units dialog returns 1.
            if (VELRANEX_UNITS.ShowUnitsDlg() == 1)
                wrkspc.UnitsChanged();
        }

        #endregion

        /// <summary>
        /// el and el-GR open the Greek help file; en, en-US and every other culture open the
        /// English one. Both paths are built from the startup directory, not from the working
        /// directory.
        /// </summary>
        public void Help()
        {
            switch (MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name)
            {
                case "el":
                case "el-GR":
                    System.Windows.Forms.Help.ShowHelp(r_MainView, wrkspc.App.StartupDirectory + @"\DataBase\EC4Beam.chm");
                    break;

                case "en":
                case "en-US":
                    System.Windows.Forms.Help.ShowHelp(r_MainView, wrkspc.App.StartupDirectory + @"\DataBase\EC4Beam - EN.chm");
                    break;

                default:
                    System.Windows.Forms.Help.ShowHelp(r_MainView, wrkspc.App.StartupDirectory + @"\DataBase\EC4Beam - EN.chm");
                    break;
            }
        }


        #region Help commands

        /// <summary>
        /// Display the about box.
        /// </summary>
        public override void AboutBox()
        {
            frmAboutBox frmAbout = new frmAboutBox();

            frmAbout.Text = RM.GetString("MSG_APP_NAME");

            // The path is relative, so it resolves against the current working directory, which
            // Open restores after its dialog.
            Image myCompanyLogo = new Bitmap(System.IO.Path.Combine("Images", "VELRANEX_Company_logo.png"));
            // Draws a copy scaled to 97 by 33 pixels for the about box.
            myCompanyLogo = new Bitmap(myCompanyLogo, 97, 33);
            frmAbout.CompanyImage.Image = myCompanyLogo;


            //Application title, description and version heading
            frmAbout.AppTitle = RM.GetString("MSG_APP_NAME");
            frmAbout.AppDescription = RM.GetString("MSG_APP_DESCRIPTION");

            //Version
            Int32 varVerNumbLength = frmAbout.AppVersion.Length;
            frmAbout.AppVersion = (wrkspc.App.Version);
            frmAbout.AppVersion.Remove(0, varVerNumbLength);

            //.NET version
            frmAbout.NetVersion = (MyApplicationContext.Instance.ApplicationInfo.NetVersion).ToString();

            //CNAF version
            frmAbout.CNAFVersion = "1.3";

            //Copyright
            frmAbout.AppCopyright = RM.GetString("MSG_APP_COPYRIGHT");

            //Whether or not to include more info in About Box
            frmAbout.AppDetailsButton = true;
            frmAbout.AppMoreInfo = MyApplicationContext.Instance.ApplicationInfo.RegistrationText;

            //Define local usage terms and addittional info
            frmAbout.lnkWeb.Text = RM.GetString("MSG_APP_LINK_TEXT");
            // Marks the 20 characters starting at index 16 of the label's resource text as the
            // clickable link, with the web address as its data.
            frmAbout.lnkWeb.Links.Add(16, 20, "http://www.engineering-software.example");
            frmAbout.AppSupportInfo = RM.GetString("MSG_APP_SUPPORT_INFO");

            //Show form
            frmAbout.ShowDialog(TaskManager.MainView);

        }

        #endregion

        #region Language Selection

        /// <summary>
        /// Switches language by overwriting EC4_UI.exe.config in the startup directory with the
        /// English copy; the message box only informs the user.
        /// </summary>
        public void LanChangeToEN()
        {
            string NEW_FILE = wrkspc.App.StartupDirectory + "\\enEC4_UI.exe.config";
            string OLD_FILE = wrkspc.App.StartupDirectory + "\\EC4_UI.exe.config";


            System.IO.File.Delete(OLD_FILE);
            System.IO.File.Copy(NEW_FILE, OLD_FILE, true);

            MessageBoxButtons buttons = MessageBoxButtons.OK;
            MessageBox.Show(RM.GetString("MSG_LANG_TO_EN"), "", buttons, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Same as LanChangeToEN, using the Greek config copy and the matching message.
        /// </summary>
        public void LanChangeToEL()
        {
            string NEW_FILE = wrkspc.App.StartupDirectory + "\\elEC4_UI.exe.config";
            string OLD_FILE = wrkspc.App.StartupDirectory + "\\EC4_UI.exe.config";


            System.IO.File.Delete(OLD_FILE);
            System.IO.File.Copy(NEW_FILE, OLD_FILE, true);

            MessageBoxButtons buttons = MessageBoxButtons.OK;
            MessageBox.Show(RM.GetString("MSG_LANG_TO_EL"), "", buttons, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Same as LanChangeToEN, using the French config copy and the matching message.
        /// </summary>
        public void LanChangeToFR()
        {
            string NEW_FILE = wrkspc.App.StartupDirectory + "\\frEC4_UI.exe.config";
            string OLD_FILE = wrkspc.App.StartupDirectory + "\\EC4_UI.exe.config";


            System.IO.File.Delete(OLD_FILE);
            System.IO.File.Copy(NEW_FILE, OLD_FILE, true);

            MessageBoxButtons buttons = MessageBoxButtons.OK;
            MessageBox.Show(RM.GetString("MSG_LANG_TO_FR"), "", buttons, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1);
        }

        #endregion


    }
}
