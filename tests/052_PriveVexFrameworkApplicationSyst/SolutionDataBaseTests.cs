using System;
using System.Collections;
using System.Data;
using System.IO;
using PriveVex.Common.IO;
using PriveVex.Framework.ApplicationSystem.ApplicationManager.Solution;
using Xunit;

namespace Tests.PriveVexFrameworkApplicationSyst
{
    public class SolutionDataBaseTests
    {
        // A study with one application data set, as a program's solution data would be.
        private class StudyData : SolutionDataBase
        {
            public StudyData()
            {
                _solutionData = new DataSet("SolutionData");
                DataTable solution = _solutionData.Tables.Add("Solution");
                solution.Columns.Add("Name", typeof(string));
                _μελέτηData = new DataSet("MeletiData");
                _μελέτηData.Tables.Add("Μελέτη").Columns.Add("Title", typeof(string));
                _μελέτηData.Tables.Add("Version").Columns.Add("Version", typeof(string));
                DataSet app = new DataSet("AppData");
                DataTable beams = app.Tables.Add("Beams");
                beams.Columns.Add("Id", typeof(int));
                beams.Columns.Add("Span", typeof(double));
                beams.PrimaryKey = new DataColumn[] { beams.Columns["Id"] };
                _applicationDataList = new ArrayList { app };
            }

            public DataSet App { get { return (DataSet)_applicationDataList[0]; } }

            public override string DatabaseVersion { get { return "7.1"; } }
        }

        private static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "appsys-" + Guid.NewGuid().ToString("N")) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(dir);
            return dir;
        }

        private static void SaveStudy(SolutionPathInfo info)
        {
            // The persistence writes the ini file when it creates the solution files.
            File.WriteAllText(info.IniFileName, "[Program]");
            StudyData data = new StudyData();
            data.Initialize(info);
            data.Solution.Rows.Add("Γέφυρα");
            data.Μελέτη.Rows.Add("Σύμμικτη δοκός");
            data.App.Tables["Beams"].Rows.Add(1, 6.5);
            data.App.Tables["Beams"].Rows.Add(2, 8.25);
            data.Update();
        }

        private static void AssertLoaded(StudyData loaded)
        {
            Assert.Equal("Γέφυρα", loaded.Solution.Rows[0]["Name"]);
            Assert.Equal("Σύμμικτη δοκός", loaded.Μελέτη.Rows[0]["Title"]);
            Assert.Equal("7.1", loaded.dsΜελέτη.Tables["Version"].Rows[0]["Version"]);
            DataTable beams = loaded.App.Tables["Beams"];
            Assert.Equal(2, beams.Rows.Count);
            Assert.Equal(8.25, beams.Rows.Find(2)["Span"]);
            Assert.False(loaded.App.HasChanges());
        }

        [Fact]
        public void WhatIsSavedLoadsBack()
        {
            string dir = NewFolder();
            SolutionPathInfo info = new SolutionPathInfo(dir, "study", ".cmp");
            SaveStudy(info);

            StudyData loaded = new StudyData();
            loaded.Initialize(new SolutionPathInfo(dir, "study", ".cmp"));
            loaded.Fill();
            AssertLoaded(loaded);
            Directory.Delete(dir, true);
        }

        [Fact]
        public void ZippedStudyLoadsBackFromTheArchiveAlone()
        {
            string dir = NewFolder();
            string temp = NewFolder();
            string oldTemp = PathResolver.ApplicationTempPath;
            PathResolver.ApplicationTempPath = temp;
            SolutionConstants.SOLUTION_ZIP_MODE = true;
            try
            {
                SolutionPathInfo info = new SolutionPathInfo(dir, "study", ".cmp");
                SaveStudy(info);
                Assert.True(info.ExistsZipFileName);
                // Only the ini file and the archive stay beside the study.
                Directory.Delete(temp, true);
                Directory.CreateDirectory(temp);

                StudyData loaded = new StudyData();
                loaded.Initialize(new SolutionPathInfo(dir, "study", ".cmp"));
                loaded.Fill();
                AssertLoaded(loaded);
            }
            finally
            {
                SolutionConstants.SOLUTION_ZIP_MODE = false;
                PathResolver.ApplicationTempPath = oldTemp;
                Directory.Delete(dir, true);
                Directory.Delete(temp, true);
            }
        }

        [Fact]
        public void ProjectGroupsReadsTheGroupsTableNotTheProjects()
        {
            StudyData data = new StudyData();
            DataSet solution = data.Solution.DataSet;
            DataTable projects = solution.Tables.Add("Projects");
            DataTable groups = solution.Tables.Add("ProjectGroups");
            Assert.Same(projects, data.Project);
            Assert.Same(groups, data.ProjectGroups);
        }

        [Fact]
        public void MissingFileLeavesTheStudyEmpty()
        {
            string dir = NewFolder();
            SolutionPathInfo info = new SolutionPathInfo(dir, "study", ".cmp");
            SaveStudy(info);
            File.Delete(info[0]);

            StudyData loaded = new StudyData();
            loaded.Μελέτη.Rows.Add("unsaved");
            loaded.Initialize(info);
            loaded.Fill();
            Assert.Equal(0, loaded.Μελέτη.Rows.Count);
            Assert.Equal(0, loaded.App.Tables["Beams"].Rows.Count);
            Directory.Delete(dir, true);
        }
    }
}
