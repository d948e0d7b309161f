using System;
using System.Windows.Forms;
using BasicOperations;
using PresentationLayer.Presenter.Workspace;
using PassiveView.WorkSpace;
using SupervisingController.WorkSpace;

namespace CyteRen
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
			// The splash shows while protection objects and the main window are built.
			ApplicationGUI.SplashFacade.ShowSplashScreen();

			ProtectionNmspc.Protection hasp_prot = new ProtectionNmspc.Protection();
			CheckLicense.Check web_prot = new CheckLicense.Check();
			web_prot.Init(new string[] { "Expert Composite" }, ConfigurationAdapter.Culture, true);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

			BuildingSupervisor supervisor = new BuildingSupervisor(hasp_prot, web_prot);

			IWorkSpace mainForm = ApplicationGUI.Factories.ViewFactory.GenerateWorkspaceView();

			// The first argument is taken as a document to open once the workspace is up.
			if (args != null && args.Length > 0)
				mainForm.SetPendingDoc(args[0].ToString());

			WorkSpacePresenter mPresenter = new WorkSpacePresenter(mainForm, (IOperator)supervisor,
				supervisor.ResourcesAccess);

			// The main window opens maximized (over the whole working area where no window manager
			// maximizes it), so the element property and load forms open whole between its side panels.
			Form mainWindow = mainForm as Form;
			mainWindow.StartPosition = FormStartPosition.Manual;
			mainWindow.Bounds = Screen.PrimaryScreen.WorkingArea;
			mainWindow.WindowState = FormWindowState.Maximized;

            Application.Run(mainForm as Form);
			
			// The online licence is released only after the main window closes, and only if it was
			// actually used.
			if (supervisor.WasWebProtected)
				web_prot.FreeLicense();
        }


		/// <summary>
		/// Any unknown code falls to the English value: "de" gives 1, "fr-FR" gives 4.
		/// </summary>
		private static int _DetermineWEBLangInt(string p)
		{
			switch (p)
			{
				case "el":
				case "el-GR":
					return 0;
				case "en":
				case "en-US":
				default:
					return 1;
				case "fr":
				case "fr-FR":
					return 4;
			};
		}
    }
}
