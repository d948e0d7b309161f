/*
 * Builds a 3 m encased column in the column application, run from a scratch working directory that
 * holds copies of the shipped data files. It then checks how ChecksDataAdapter reports geometry
 * checks to a listener registered under the TaskList name. Reporting before a calculation must
 * leave the list as it was. After CHECK_THE_LOT, the geometry output row is overwritten so that
 * exactly one check fails, and then so that none fails. The working directory is process-wide, so
 * it is restored in finally, where the listener and scratch folder are also removed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using EC4.BaseTypes;
using EC4_Column.Construction_Data_Structure;
using EC4_Column.Construction_Data_Structure.Composite_Children;
using EC4_Column.Construction_Data_Structure.Section;
using EC4_Column.EC4ColumnApp;
using EC4_Column_UI.Views.Adapters;
using Global_Classes;
using PriveVex.Common.Messenger;
using Xunit;

namespace Tests.EC4ColumnUI
{
    // The column application reads its data files from DataBase\ under the working directory.
    [Collection("Working directory")]
    public class ChecksDataAdapterTests
    {
        /// <summary>
        /// Collects every message broadcast to it. Only ClearAll empties the list, so the
        /// single-message asserts after a calculation hold only if the adapter clears the list
        /// before adding.
        /// </summary>
        private class TaskList : IMessengerListener
        {
            public readonly List<IMessengerBlock> Messages = new List<IMessengerBlock>();
            public void StartMessenger() { }
            public void EndMessenger() { }
            public void Clear(string group) { }
            public void ClearAll() { Messages.Clear(); }
            public void AddMessage(object sender, MessageEventArgs e) { Messages.Add(e.Message); }
        }

        /// <summary>
        /// Finds the shipped DataBase folder from this source file's path, which CallerFilePath
        /// fills in at compile time, going two levels up and into 051_GlobalClasses. The result
        /// ends in a separator so file names can be appended.
        /// </summary>
        static string Shipped([CallerFilePath] string here = "")
        {
            return Path.Combine(Path.GetDirectoryName(here), "..", "..", "051_GlobalClasses", "src", "DataBase") + Path.DirectorySeparatorChar;
        }

        // A calculated 3 m encased column: each failed geometry check is one warning naming it on the task list, none failed
        // is one success message; before a calculation the task list keeps what it holds.
        [Fact]
        public void GeometryChecks_FailedOnesAreWarnedOnTheTaskList()
        {
            string src = Shipped();
            string dir = Path.Combine(Path.GetTempPath(), "colui2-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "DataBase"));
            File.Copy(src + "SteelDataSet.xml", Path.Combine(dir, "DataBase", "SteelDataSet.xml"));
            // The same DataBase.xml is copied under all three language names.
            foreach (string name in new string[] { "DataBase.xml", "DataBase_en.xml", "DataBase_fr.xml" })
                File.Copy(src + "DataBase.xml", Path.Combine(dir, "DataBase", name));
            string old = Directory.GetCurrentDirectory();
            // The application reads its files relative to the working directory, so the directory
            // is switched before the application is made.
            Directory.SetCurrentDirectory(dir);
            TaskList list = new TaskList();
            MessengerBroadcast.AddMessageListener("colui2-tasklist", "TaskList", list);
            try
            {
                EC4ColumnApplication app = new EC4ColumnApplication(new IObserver[0], new CommandHandler(10));
                Construction c = (Construction)app.Document.Construction;
                SectionType section = (SectionType)app.AddSectionType();
                I_Enclosed_ColumnProfile concrete = (I_Enclosed_ColumnProfile)section.SectionProfile;
                concrete.b_c = 500.0; concrete.h_c = 500.0; concrete.b_s = 400.0; concrete.h_s = 400.0; concrete.d_s = 20.0;
                c.Select(c.Root, true);
                Column column = (Column)c.AddElement(null, true);
                column.SetLength(3000.0);
                column.SetEnd_ReleaseConditions_Start_XY(COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY);
                column.SetEnd_ReleaseConditions_End_XY(COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY);
                column.SetEnd_ReleaseConditions_Start_XZ(COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY);
                column.SetEnd_ReleaseConditions_End_XZ(COLUMN_END_RELEASE_CONDITIONS.PINNED_NON_SWAY);
                column.SetEndReleaseConditions_XY_WithUndo();
                column.SetEndReleaseConditions_XZ_WithUndo();
                LoadingCase lc = new LoadingCase("LC1", new Vector(0, 0, 0), c.Mediator);
                c.AddElement(lc, true);
                c.Select(column, true);
                for (int i = 0; i < lc.Fx.Length; i++) lc.Fx[i] = -500000.0;

                ChecksDataAdapter adapter = new ChecksDataAdapter(app);
                // A message put in by hand. Reporting before any calculation must keep it, so the
                // list still holds exactly one message.
                list.Messages.Add(new EC4_UI.Views.EC4_Message(SeverityType.Error, "", "", "kept", "kept"));
                adapter.DisplayGeometryCheckResults();
                Assert.Single(list.Messages);

                adapter.CHECK_THE_LOT();
                DataTable output = app.Check.Geometry_Checks_Data.Tables["Output"];
                // Every check column is set true except rho_Check, making it the only failure. The
                // warning's text is the name of the failing column.
                foreach (DataColumn check in output.Columns)
                    output.Rows[0][check] = check.ColumnName != "rho_Check";
                adapter.DisplayGeometryCheckResults();
                IMessengerBlock warning = Assert.Single(list.Messages);
                Assert.Equal(SeverityType.Warning, warning.Severity);
                Assert.Equal("rho_Check", warning.Text);

                // With rho_Check true as well, nothing fails. The adapter then reports one
                // Information message named by the MSG_GEO_CHECK_RESULTS_SUC resource.
                output.Rows[0]["rho_Check"] = true;
                adapter.DisplayGeometryCheckResults();
                IMessengerBlock success = Assert.Single(list.Messages);
                Assert.Equal(SeverityType.Information, success.Severity);
                Assert.Equal(c.Mediator.Resources.GetString("MSG_GEO_CHECK_RESULTS_SUC"), ((EC4_UI.Views.EC4_Message)success).Name);
            }
            finally
            {
                MessengerBroadcast.RemoveMessageListener("colui2-tasklist");
                Directory.SetCurrentDirectory(old);
                Directory.Delete(dir, true);
            }
        }
    }
}
