using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BasicOperations;
using PassiveView.WorkSpace;
using PresentationLayer.Presenter.Workspace;
using SupervisingController.WorkSpace;
using Xunit;

namespace Tests.CyteRen
{
    /// <summary>The building program's start, joined as Program.Main joins it.</summary>
    [Collection("BasicOperations units")]
    public class StartTests
    {
        [Fact]
        public void WithoutKeyOrLicenceTheMainWindowOpensAsTheDemoVersion()
        {
            // The program takes its language from its config's culture setting, which the test
            // runner's config lacks: the thread's culture stands in for it.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en");
            try { Start(); }
            finally { Thread.CurrentThread.CurrentCulture = culture; }
        }

        private static void Start()
        {
            global::ProtectionNmspc.Protection hasp_prot = new global::ProtectionNmspc.Protection();
            global::CheckLicense.Check web_prot = new global::CheckLicense.Check();
            web_prot.Init(new string[] { "Expert Composite" }, ConfigurationAdapter.Culture, true);

            // The licence server's refusal ends in the dialog offering a licence file; it is closed
            // unanswered, as a user without a licence does.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer();
            closer.Interval = 200;
            closer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.OfType<global::CheckLicense.RemoteLicense>().ToArray()) open.Close();
            };
            closer.Start();
            global::CyteRen.BuildingSupervisor supervisor = new global::CyteRen.BuildingSupervisor(hasp_prot, web_prot);
            closer.Stop();

            IWorkSpace mainForm = ApplicationGUI.Factories.ViewFactory.GenerateWorkspaceView();
            new WorkSpacePresenter(mainForm, (IOperator)supervisor, supervisor.ResourcesAccess);
            Form form = (Form)mainForm;
            form.Show();
            Application.DoEvents();

            MenuStrip menus = form.Controls.OfType<MenuStrip>().Single();
            Assert.Contains(menus.Items.Cast<ToolStripItem>(), item => item.Text == "Run");
            StatusStrip status = form.Controls.OfType<StatusStrip>().Single();
            Assert.Contains(status.Items.Cast<ToolStripItem>(), item => item.Text.EndsWith(" - DEMO"));
            form.Close();
        }
    }
}
