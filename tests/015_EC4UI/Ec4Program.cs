using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Tests.EC4UI
{
    /// <summary>
    /// The tests that run the program: one at a time, and none beside them, for the program sets
    /// the process's working directory and command line while it runs.
    /// </summary>
    [Xunit.CollectionDefinition("EC4_UI program", DisableParallelization = true)]
    public class Ec4ProgramCollection
    {
    }

    /// <summary>
    /// The composite program as a user runs it: EC4_UI.exe in an application domain of its own,
    /// with its EC4_UI.exe.config (its licence check refuses), then, in the same domain, what pRun
    /// runs for a licensed user. Once the main window shows, a job (a static method) runs in that
    /// domain: it clicks menus (<see cref="Click"/>) and tasks (<see cref="Task"/>), reaches the
    /// open views (<see cref="View"/>), answers the dialogs that show meanwhile
    /// (<see cref="Answer"/>) and hands values back with AppDomain.CurrentDomain.SetData; then the
    /// main window is closed. Every form that shows is recorded (its type, the texts of its
    /// controls, menus and tasks) in the domain's data "shown". Tests that run the program are
    /// in the collection "EC4_UI program", one at a time (they share its files).
    /// </summary>
    internal static class Ec4Program
    {
        private static readonly List<string> s_shown = new List<string>();
        private static readonly HashSet<Form> s_seen = new HashSet<Form>();
        private static Func<Form, bool> s_answer = form => true;
        private static bool s_busy;
        private static bool s_jobDone;

        /// <summary>The main window, in the program's domain.</summary>
        public static Form Main
        {
            get { return PriveVex.UIToolkit.UIProcess.TaskManager.MainView; }
        }

        /// <summary>
        /// Runs the program, and the job behind the licence check when one is given; returns the
        /// program's domain, whose data hold "shown" and what the job set. A job's exception is
        /// thrown here.
        /// </summary>
        public static AppDomain Run(CrossAppDomainDelegate job)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string currentDirectory = Environment.CurrentDirectory;
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = bin;
            setup.ConfigurationFile = Path.Combine(bin, "EC4_UI.exe.config");
            AppDomain domain = AppDomain.CreateDomain("EC4_UI", null, setup);
            // The program reads its command line (a job's file to open): it gets its own, not the runner's.
            string[] commandLine = Environment.GetCommandLineArgs();
            string[] programCommandLine = { Path.Combine(bin, "EC4_UI.exe") };
            mono_runtime_set_main_args(programCommandLine.Length, programCommandLine);
            // On a thread of its own, as a program's start is: the start names its thread.
            Exception failure = null;
            Thread thread = new Thread(delegate()
            {
                try
                {
                    domain.SetData("job", job);
                    domain.DoCallBack(Watch);
                    domain.ExecuteAssembly(Path.Combine(bin, "EC4_UI.exe"));
                    if (job != null)
                        domain.DoCallBack(StartLicensed);
                    domain.DoCallBack(Report);
                }
                catch (Exception e)
                {
                    failure = e;
                }
            });
            thread.SetApartmentState(ApartmentState.STA);
            // A program that does not end (a dialog left open) fails its test.
            thread.IsBackground = true;
            thread.Start();
            bool ended = thread.Join(TimeSpan.FromMinutes(3));
            if (!ended)
            {
                // Ended, so that it lets go of the program's single-instance mutex for the next run.
                domain.DoCallBack(End);
                thread.Join(TimeSpan.FromSeconds(30));
            }
            mono_runtime_set_main_args(commandLine.Length, commandLine);
            Environment.CurrentDirectory = currentDirectory;
            if (!ended)
                throw new TimeoutException("EC4_UI did not end within 3 minutes. " + domain.GetData("error"));
            if (failure != null)
                throw failure;
            if (domain.GetData("error") != null)
                throw new Exception((string)domain.GetData("error"));
            return domain;
        }

        [DllImport("__Internal")]
        private static extern int mono_runtime_set_main_args(int argc, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr)] string[] argv);

        /// <summary>
        /// Answers each dialog that shows from now on: the function gets the form, may fill or
        /// click it, and returns true to have it closed.
        /// </summary>
        public static void Answer(Func<Form, bool> answer)
        {
            s_answer = answer;
        }

        /// <summary>Clicks a menu item of the main window by its path of captions ("File", "New").</summary>
        public static void Click(params string[] path)
        {
            ToolStripItemCollection items = Find<MenuStrip>(Main).Single().Items;
            ToolStripMenuItem item = null;
            foreach (string text in path)
            {
                item = items.OfType<ToolStripMenuItem>().Single(i => i.Text == text);
                items = item.DropDownItems;
            }
            item.PerformClick();
            Application.DoEvents();
        }

        /// <summary>Clicks a task of the task list by its path (@"Beam\Global data").</summary>
        public static void Task(string path)
        {
            TreeView tasks = Main.Controls.Find("lstTasks", true).OfType<TreeView>().Single();
            TreeNode node = tasks.Nodes.Cast<TreeNode>().SelectMany(group => group.Nodes.Cast<TreeNode>()).Single(n => n.FullPath == path);
            typeof(TreeView).GetMethod("OnNodeMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(tasks, new object[] { new TreeNodeMouseClickEventArgs(node, MouseButtons.Left, 1, 0, 0) });
            Application.DoEvents();
        }

        /// <summary>The program's workspace, whose App holds the job.</summary>
        public static EC4_UI.EC4_Composite_UI_Workspace Workspace
        {
            get { return (EC4_UI.EC4_Composite_UI_Workspace)PriveVex.Framework.ApplicationSystem.ApplicationManager.MyApplication.GetMainWorkspace(); }
        }

        /// <summary>The open view of a task (its name, "tskProjectData"), or null.</summary>
        public static Form View(string task)
        {
            return Main.Controls.Find(task, true).OfType<Form>().FirstOrDefault();
        }

        /// <summary>The text of a message box (Mono's draws it: it is none of its controls' texts).</summary>
        public static string Message(Form messageBox)
        {
            FieldInfo text = messageBox.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return text == null ? null : (string)text.GetValue(messageBox);
        }

        /// <summary>Types a text into a field of a view, as a user does, and leaves the field (the view validates it).</summary>
        public static void Enter(Form view, string field, string text)
        {
            Control control = view.Controls.Find(field, true).Single();
            control.Focus();
            control.Text = text;
            control.FindForm().ValidateChildren();
            Application.DoEvents();
        }

        /// <summary>The rows of the task list (its messages), each row's texts joined by " | ".</summary>
        public static string[] TaskList()
        {
            return Find<ListView>(Main.Controls.Find("dkwTaskList", true).Single()).Single().Items.Cast<ListViewItem>()
                .Select(item => string.Join(" | ", item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text))).ToArray();
        }

        /// <summary>Clicks the button of a dialog by its text ("No", "OK").</summary>
        public static void Press(Form dialog, string button)
        {
            Find<Button>(dialog).First(b => b.Text.Replace("&", "") == button).PerformClick();
        }

        /// <summary>Types a file's path into an open or save dialog and confirms it.</summary>
        public static void ChooseFile(Form dialog, string path)
        {
            Find<ComboBox>(dialog).First(box => box.DropDownStyle != ComboBoxStyle.DropDownList).Text = path;
            Find<Button>(dialog).First(b => b.Text == "Save" || b.Text == "Open").PerformClick();
        }

        public static IEnumerable<T> Find<T>(Control control) where T : Control
        {
            foreach (Control child in control.Controls)
            {
                if (child is T)
                    yield return (T)child;
                foreach (T found in Find<T>(child))
                    yield return found;
            }
        }

        /// <summary>
        /// What pRun runs for a licensed user, on a machine where the .NET Framework 1.1 SP1 that
        /// the framework checks for is registered as its installer registers it.
        /// </summary>
        private static void StartLicensed()
        {
            using (RegistryKey netfx11 = Registry.LocalMachine.CreateSubKey(@"Software\Microsoft\NET Framework Setup\NDP\v1.1.4322"))
            {
                netfx11.SetValue("Install", 1);
                netfx11.SetValue("SP", 1);
            }
            new EC4_UI.Application.WorkFlowManager(true, true, true, true, true).Initialize("");
        }

        /// <summary>
        /// Makes the framework's folder as its installer does; then, every 300 ms, records each
        /// window that shows (except the splash screen, a plain form) and answers it, or, for the
        /// main window, runs the job once and closes it. Answers and the job are posted to the
        /// message loop, so that the timer ticks on while they run. Once the job is done, a
        /// question is answered No, so that the main window closes without saving.
        /// </summary>
        private static void Watch()
        {
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) +
                                      @"\PriveVex\framework\" + ConfigurationManager.AppSettings["framework"] + @"\bin");
            CrossAppDomainDelegate job = (CrossAppDomainDelegate)AppDomain.CurrentDomain.GetData("job");
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 300;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.TopLevel && f.GetType() != typeof(Form)).ToArray())
                {
                    if (s_seen.Add(form))
                    {
                        List<string> lines = new List<string>();
                        Describe(form, lines);
                        lines.Add(Message(form));
                        s_shown.Add(form.GetType().FullName + "\n" + string.Join("\n", lines) + "\n");
                        if (form != Main)
                            form.BeginInvoke((MethodInvoker)delegate
                            {
                                bool close = true;
                                try
                                {
                                    close = s_answer(form);
                                }
                                catch (Exception e)
                                {
                                    AppDomain.CurrentDomain.SetData("error", "Answering " + form.GetType().FullName + ": " + e);
                                }
                                if (close && !form.IsDisposed && form.Visible)
                                    form.Close();
                            });
                    }
                    if (form != Main || s_busy)
                        continue;
                    if (!s_jobDone && job != null)
                    {
                        s_busy = true;
                        form.BeginInvoke((MethodInvoker)delegate
                        {
                            try
                            {
                                job();
                            }
                            catch (Exception e)
                            {
                                AppDomain.CurrentDomain.SetData("error", e.ToString());
                            }
                            s_jobDone = true;
                            s_busy = false;
                        });
                        continue;
                    }
                    s_busy = true;
                    s_answer = SayNo;
                    form.BeginInvoke((MethodInvoker)delegate
                    {
                        form.Close();
                        s_busy = false;
                    });
                }
            };
            timer.Start();
        }

        private static bool SayNo(Form dialog)
        {
            if (Find<Button>(dialog).Any(b => b.Text.Replace("&", "") == "No"))
                Press(dialog, "No");
            return true;
        }

        /// <summary>Closes the dialogs left open, so that the job ends and then the main window, saving nothing.</summary>
        private static void End()
        {
            s_answer = SayNo;
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != Main).ToArray())
                form.BeginInvoke((MethodInvoker)form.Close);
        }

        private static void Describe(Control control, List<string> lines)
        {
            lines.Add(control.Text);
            if (control is ToolStrip)
                lines.AddRange(((ToolStrip)control).Items.Cast<ToolStripItem>().Select(item => item.Text));
            if (control is TreeView)
                lines.AddRange(((TreeView)control).Nodes.Cast<TreeNode>().SelectMany(group => group.Nodes.Cast<TreeNode>()).Select(node => node.FullPath));
            foreach (Control child in control.Controls)
                Describe(child, lines);
        }

        private static void Report()
        {
            AppDomain.CurrentDomain.SetData("shown", s_shown.ToArray());
        }
    }
}
