using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BasicOperations;
using PassiveView.WorkSpace;
using PresentationLayer.Presenter.Workspace;
using SupervisingController.WorkSpace;

namespace Tests.CyteRen
{
    /// <summary>
    /// The building program's main window, joined as Program.Main joins it: the real protection and
    /// licence check (refused: its dialog is closed unanswered, as a user without a licence does),
    /// BuildingSupervisor, the view factory's workspace and WorkSpacePresenter, shown. A job is run
    /// as a user runs it: <see cref="Click"/> on a menu item, modal dialogs answered by
    /// <see cref="Answer"/>.
    /// </summary>
    internal sealed class ProgramWindow : IDisposable
    {
        public readonly global::CyteRen.BuildingSupervisor Supervisor;
        public readonly IWorkSpace WorkSpace;
        public readonly WorkSpacePresenter Presenter;
        public readonly Form Form;
        private readonly CultureInfo m_culture = Thread.CurrentThread.CurrentCulture;
        private readonly System.Windows.Forms.Timer m_answerer = new System.Windows.Forms.Timer();
        private Func<Form, bool> m_answer = form => false;

        public ProgramWindow()
        {
            // The program takes its language from its config's culture setting, which the test
            // runner's config lacks: the thread's culture stands in for it.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en");
            m_answerer.Interval = 100;
            m_answerer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToArray())
                    if (open is global::CheckLicense.RemoteLicense || m_answer(open))
                        open.Close();
            };
            m_answerer.Start();

            global::ProtectionNmspc.Protection hasp_prot = new global::ProtectionNmspc.Protection();
            global::CheckLicense.Check web_prot = new global::CheckLicense.Check();
            web_prot.Init(new string[] { "Expert Composite" }, ConfigurationAdapter.Culture, true);
            Supervisor = new global::CyteRen.BuildingSupervisor(hasp_prot, web_prot);
            WorkSpace = ApplicationGUI.Factories.ViewFactory.GenerateWorkspaceView();
            Presenter = new WorkSpacePresenter(WorkSpace, (IOperator)Supervisor, Supervisor.ResourcesAccess);
            Form = (Form)WorkSpace;
            Form.Show();
            Application.DoEvents();
        }

        /// <summary>
        /// Answers each modal dialog that shows from now on: the function gets the dialog, may click
        /// or fill it, and returns true to have it closed.
        /// </summary>
        public void Answer(Func<Form, bool> answer)
        {
            m_answer = answer;
        }

        /// <summary>Clicks a menu item by its path of texts ("File", "New").</summary>
        public void Click(params string[] path)
        {
            ToolStripItemCollection items = Form.Controls.OfType<MenuStrip>().Single().Items;
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                item = items.OfType<ToolStripMenuItem>().Single(i => i.Text.Replace("&", "") == text);
                items = item.DropDownItems;
            }
            item.PerformClick();
            Application.DoEvents();
        }

        /// <summary>Runs the message loop until the condition holds (a threaded job's end is posted to it).</summary>
        public static bool Until(Func<bool> condition, int milliseconds = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        public void Dispose()
        {
            m_answerer.Stop();
            Form.Dispose();
            Thread.CurrentThread.CurrentCulture = m_culture;
        }
    }
}
