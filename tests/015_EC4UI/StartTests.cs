using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Tests.EC4UI
{
    /// <summary>
    /// The composite program's start as a user runs it: EC4_UI.exe in an application domain of its
    /// own, with its EC4_UI.exe.config. Every form that opens is recorded (its type, the texts of
    /// its controls, its menus and the tasks of its task list) and closed.
    /// </summary>
    public class StartTests
    {
        private static readonly List<string> s_shown = new List<string>();

        [Fact]
        public void WithTheLicenceRefused_TheRefusalShowsAndNoMainWindowOpens()
        {
            string[] shown = Run(null);

            Assert.Contains(shown, form => form.Contains("The licence was denied."));
            Assert.DoesNotContain(shown, form => form.StartsWith("EC4_UI.frmMain"));
        }

        [Fact]
        public void BehindTheCheck_TheStartReachesTheMainWindowWithItsMenusAndTaskList()
        {
            string main = Run(StartLicensed).Single(form => form.StartsWith("EC4_UI.frmMain"));

            foreach (string menu in new[] { "File", "Edit", "Beam", "Slab", "Column", "Help" })
                Assert.Contains("\n" + menu + "\n", main);
            foreach (string task in new[] { @"Beam\Global data", @"Beam\Calculation", @"Column\Global data", @"Slab\Global data", @"Slab\Calculation" })
                Assert.Contains("\n" + task + "\n", main);
        }

        /// <summary>
        /// Runs EC4_UI.exe (its licence check refuses) and then, in the same domain, what runs
        /// behind the check; returns the forms that were shown.
        /// </summary>
        private static string[] Run(CrossAppDomainDelegate behindTheCheck)
        {
            string bin = AppDomain.CurrentDomain.BaseDirectory;
            string currentDirectory = Environment.CurrentDirectory;
            AppDomainSetup setup = new AppDomainSetup();
            setup.ApplicationBase = bin;
            setup.ConfigurationFile = Path.Combine(bin, "EC4_UI.exe.config");
            AppDomain domain = AppDomain.CreateDomain("EC4_UI", null, setup);
            try
            {
                domain.DoCallBack(Watch);
                domain.ExecuteAssembly(Path.Combine(bin, "EC4_UI.exe"));
                if (behindTheCheck != null)
                    domain.DoCallBack(behindTheCheck);
                domain.DoCallBack(Report);
                return (string[])domain.GetData("shown");
            }
            finally
            {
                Environment.CurrentDirectory = currentDirectory;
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
        /// Makes the framework's folder as its installer does, and records and closes each window
        /// that shows, except the splash screen (a plain form), which the start closes itself.
        /// </summary>
        private static void Watch()
        {
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles) +
                                      @"\PriveVex\framework\" + ConfigurationManager.AppSettings["framework"] + @"\bin");
            Timer timer = new Timer();
            timer.Interval = 300;
            timer.Tick += delegate
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.TopLevel && f.GetType() != typeof(Form)).ToArray())
                {
                    List<string> lines = new List<string>();
                    Describe(form, lines);
                    s_shown.Add(form.GetType().FullName + "\n" + string.Join("\n", lines) + "\n");
                    form.Close();
                }
            };
            timer.Start();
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
