/*
 * Checks the Help and Tools menus of the composite program: the About box, the help file passed to
 * the help viewer, the home view's guide and example links, and the language switch. Jobs run
 * through Ec4Program.Run and report back through AppDomain data. The language test runs the
 * program twice, and the second start reads the configuration the first one wrote.
 */
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests.EC4UI
{
    /// <summary>
    /// The composite program's Help and Tools menus and the home view's help links, from its main
    /// window (<see cref="Ec4Program"/>).
    /// </summary>
    [Collection("EC4_UI program")]
    public class HelpJobsTests
    {
        [Fact]
        public void About_ShowsTheProgramsNameAndVersion()
        {
            string[] shown = (string[])Ec4Program.Run(About).GetData("shown");

            // Each shown entry begins with the form's type name, so Single picks the About box and
            // fails if it appears zero times or more than once.
            string about = shown.Single(form => form.StartsWith("PriveVex.Windows.Forms.frmAboutBox"));
            Assert.Contains("EC4 Composite", about);
            Assert.Contains("2021.01", about);
        }

        private static void About()
        {
            Ec4Program.Click("Help", "About...");
        }

        [Fact]
        public void Help_HandsTheCulturesHelpFileToTheHelpViewer_AndTheWorkedExamplesRun()
        {
            AppDomain program = Ec4Program.Run(Help);

            // Trim drops the newline that echo appends.
            Assert.EndsWith("EC4Beam - EN.chm", ((string)program.GetData("viewer")).Trim());
        }

        /// <summary>The help viewer (Mono's MONO_HELP_VIEWER) is a script that notes the file it is given.</summary>
        private static void Help()
        {
            string viewer = Path.Combine(Path.GetTempPath(), "ec4_helpviewer.sh");
            string opened = Path.Combine(Path.GetTempPath(), "ec4_helpviewer.txt");
            // The script echoes its arguments into the text file, which gives the test a record of
            // the file the viewer was asked to open.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$@\" > " + opened + "\n");
            // Deleting the record first means the wait loop below only sees a file written during
            // this run.
            File.Delete(opened);
            // chmod +x makes the script executable, and the call waits so the mode is set before
            // Help launches it.
            System.Diagnostics.Process.Start("chmod", "+x " + viewer).WaitForExit();
            Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", viewer);
            try
            {
                Ec4Program.Click("Help", "Help");
                // Polls up to 50 times at 100 ms, about 5 seconds, because the viewer runs as a
                // separate process.
                for (int wait = 0; wait < 50 && !File.Exists(opened); wait++)
                    System.Threading.Thread.Sleep(100);
                Ec4Program.Task(@"Project\Home");
                foreach (string link in new[] { "Basic tasks guide: beam", "Basic tasks guide: slab", "Basic tasks guide: column", "Worked example: beam", "Worked example: slab", "Worked example: column" })
                    Ec4Program.Press(Ec4Program.View("tskHomeView"), link);
            }
            finally
            {
                // Cleared in finally so that later jobs in the same process do not launch the
                // script.
                Environment.SetEnvironmentVariable("MONO_HELP_VIEWER", null);
            }
            // ReadAllText throws if the viewer never wrote the record within the wait.
            AppDomain.CurrentDomain.SetData("viewer", File.ReadAllText(opened));
        }

        [Fact]
        public void LanguageSwitch_LeavesAWorkingConfigOfTheChosenCulture()
        {
            string config = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "EC4_UI.exe.config");
            // The switch rewrites EC4_UI.exe.config, so its text is kept and written back in
            // finally, and later tests start in the original culture.
            string original = File.ReadAllText(config);
            try
            {
                string message = (string)Ec4Program.Run(SwitchToFrench).GetData("message");
                // A second start reads the rewritten configuration, and its culture being "fr"
                // shows the file still loads.
                AppDomain restarted = Ec4Program.Run(Culture);

                Assert.False(string.IsNullOrEmpty(message));
                Assert.Equal("fr", restarted.GetData("culture"));
            }
            finally
            {
                File.WriteAllText(config, original);
            }
        }

        private static void SwitchToFrench()
        {
            // Stores the text of the dialog that appears after French is chosen.
            Ec4Program.Answer(form => { AppDomain.CurrentDomain.SetData("message", Ec4Program.Message(form)); return true; });
            Ec4Program.Click("Tools", "Language", "French");
        }

        private static void Culture()
        {
            AppDomain.CurrentDomain.SetData("culture", PriveVex.Framework.ApplicationSystem.MyApplicationContext.Instance.ApplicationInfo.ApplicationCulture.Name);
        }
    }
}
