/*
 * Builds and checks the file names that make up one stored solution: an ini file, a meta file, a
 * solution file, one or more data files and, in zip mode, an archive. Each name joins the path,
 * solution name and application extension directly, plus a suffix, so the path needs its trailing
 * separator. Zip mode is fixed at construction from SolutionConstants.SOLUTION_ZIP_MODE. It moves
 * the meta, solution and data files into the application temp folder, while the ini file and the
 * archive stay in the given path. SolutionDataBase reads and writes through these names and the
 * indexer.
 */
namespace PriveVex.Framework.ApplicationSystem.ApplicationManager.Solution
{
    using PriveVex.Common.IO;
    using System;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Text;

    public class SolutionPathInfo
    {
        /// <summary>
        /// Suffixes appended after the application extension; when there is more than one data
        /// file, each data file name also gets its index.
        /// </summary>
        public const string EXTENSION_DATA = ".data";
        public const string EXTENSION_INFO = ".info";
        public const string EXTENSION_SOLUTION = ".solution";
        public const string EXTENSION_ZIP = ".zip";
        /// <summary>
        /// Copied from SOLUTION_ZIP_MODE once, so later changes to that setting do not affect an
        /// existing instance.
        /// </summary>
        private bool m_zip;
        private string m_path = string.Empty;
        private string m_solutionName = string.Empty;
        private string m_applicationExtension = string.Empty;
        private string m_iniFileName = string.Empty;
        private string m_metaFileName = string.Empty;
        private string m_solutionFileName = string.Empty;
        private string m_zipFileName = string.Empty;
        /// <summary>
        /// Starts with one entry so the single-file case can fill index 0 in place; it is replaced
        /// by a new array when more data files are requested.
        /// </summary>
        private string[] m_appDataFileNames = new string[] { string.Empty };
        private int m_dataFileCount = 1;

        public SolutionPathInfo(string path, string solutionName, string appExtension)
        {
            this.pInitialize(path, solutionName, appExtension, 1);
        }

        public SolutionPathInfo(string path, string solutionName, string appExtension, int dataFilesCount)
        {
            this.pInitialize(path, solutionName, appExtension, dataFilesCount);
        }

        /// <summary>
        /// Copies each file that exists here onto the matching name in info, overwriting it, and
        /// skips missing sources. Data file i goes to info[i], so info needs at least as many data
        /// files. The zip archive is not copied.
        /// </summary>
        public void CopyTo(SolutionPathInfo info)
        {
            if (File.Exists(this.m_iniFileName))
            {
                File.Copy(this.m_iniFileName, info.IniFileName, true);
            }
            if (File.Exists(this.m_metaFileName))
            {
                File.Copy(this.m_metaFileName, info.MetaFileName, true);
            }
            if (File.Exists(this.m_solutionFileName))
            {
                File.Copy(this.m_solutionFileName, info.SolutionFileName, true);
            }
            foreach (string str in this.m_appDataFileNames)
            {
                if (File.Exists(str))
                {
                    // IndexOf finds this name's position; the names differ by their index suffix,
                    // so the first match is its own slot.
                    File.Copy(str, info[Array.IndexOf<string>(this.m_appDataFileNames, str)], true);
                }
            }
        }

        /// <summary>
        /// Deletes whichever of the ini, meta, solution and data files exist; the zip archive is
        /// left in place.
        /// </summary>
        public void Delete()
        {
            if (File.Exists(this.m_iniFileName))
            {
                File.Delete(this.m_iniFileName);
            }
            if (File.Exists(this.m_metaFileName))
            {
                File.Delete(this.m_metaFileName);
            }
            if (File.Exists(this.m_solutionFileName))
            {
                File.Delete(this.m_solutionFileName);
            }
            foreach (string str in this.m_appDataFileNames)
            {
                if (File.Exists(str))
                {
                    File.Delete(str);
                }
            }
        }

        /// <summary>
        /// Example with path C:\S\, name Demo, extension .app, zip off and one data file: ini
        /// C:\S\Demo.app, meta C:\S\Demo.app.info, solution C:\S\Demo.app.solution, data
        /// C:\S\Demo.app.data. With three data files, the data names end in .data0, .data1 and
        /// .data2. With zip on, the meta, solution and data names start with the temp path instead,
        /// and the archive is C:\S\Demo.app.zip.
        /// </summary>
        private void pInitialize(string path, string solutionName, string appExtension, int dataFilesCount)
        {
            this.m_zip = SolutionConstants.SOLUTION_ZIP_MODE;
            this.m_path = path;
            this.m_solutionName = solutionName;
            this.m_dataFileCount = dataFilesCount;
            this.m_applicationExtension = appExtension;
            if (this.m_zip)
            {
                // Only the local parameter changes; m_path keeps the caller's path, which the ini
                // and zip names still use.
                path = PathResolver.ApplicationTempPath;
            }
            StringBuilder builder = new StringBuilder();
            builder.Append(this.m_path);
            builder.Append(solutionName);
            builder.Append(appExtension);
            this.m_iniFileName = builder.ToString();
            builder.Remove(0, builder.Length);
            builder.Append(path);
            builder.Append(solutionName);
            builder.Append(appExtension);
            builder.Append(".info");
            this.m_metaFileName = builder.ToString();
            builder.Remove(0, builder.Length);
            builder.Append(path);
            builder.Append(solutionName);
            builder.Append(appExtension);
            builder.Append(".solution");
            this.m_solutionFileName = builder.ToString();
            builder.Remove(0, builder.Length);
            if (this.m_zip)
            {
                builder.Append(this.m_path);
                builder.Append(solutionName);
                builder.Append(appExtension);
                builder.Append(".zip");
                this.m_zipFileName = builder.ToString();
                builder.Remove(0, builder.Length);
            }
            // A count of zero or less builds no data name and leaves the default one-entry array
            // as it is.
            if (dataFilesCount == 1)
            {
                builder.Append(path);
                builder.Append(solutionName);
                builder.Append(appExtension);
                builder.Append(".data");
                this.m_appDataFileNames[0] = builder.ToString();
            }
            else if (dataFilesCount > 1)
            {
                builder.Append(path);
                builder.Append(solutionName);
                builder.Append(appExtension);
                builder.Append(".data");
                // The array length equals dataFilesCount, and entries are numbered from 0.
                string[] dataFileNames = new string[dataFilesCount - 1 + 1];
                string str = builder.ToString();
                int index = 0;
                int lastIndex = dataFilesCount - 1;
                for (index = 0; index <= lastIndex; index++)
                {
                    builder.Remove(0, builder.Length);
                    builder.Append(str);
                    builder.Append(index.ToString());
                    dataFileNames[index] = builder.ToString();
                }
                this.m_appDataFileNames = dataFileNames;
            }
        }

        /// <summary>
        /// True only if the ini, meta, solution and every data file exist; Fill loads nothing
        /// otherwise. In zip mode this is checked after extraction, with the ini file in the given
        /// path and the rest in the temp folder.
        /// </summary>
        public bool ExistAll
        {
            get
            {
                if (!File.Exists(this.m_iniFileName))
                {
                    return false;
                }
                if (!File.Exists(this.m_metaFileName))
                {
                    return false;
                }
                if (!File.Exists(this.m_solutionFileName))
                {
                    return false;
                }
                foreach (string str in this.m_appDataFileNames)
                {
                    if (!File.Exists(str))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        /// <summary>
        /// Checks only the data files and stops at the first missing one.
        /// </summary>
        public bool ExistAppDataFileNames
        {
            get
            {
                foreach (string str in this.m_appDataFileNames)
                {
                    if (!File.Exists(str))
                    {
                        return false;
                    }
                }
                return true;
            }
        }

        public bool ExistsIniFileName
        {
            get
            {
                return File.Exists(this.m_iniFileName);
            }
        }

        public bool ExistsMetaFileName
        {
            get
            {
                return File.Exists(this.m_metaFileName);
            }
        }

        public bool ExistsSolutionFileName
        {
            get
            {
                return File.Exists(this.m_solutionFileName);
            }
        }

        /// <summary>
        /// Meaningful only in zip mode; otherwise no archive name was built.
        /// </summary>
        public bool ExistsZipFileName
        {
            get
            {
                return File.Exists(this.m_zipFileName);
            }
        }

        public string IniFileName
        {
            get
            {
                return this.m_iniFileName;
            }
        }

        public bool IsZip
        {
            get
            {
                return this.m_zip;
            }
        }

        public string MetaFileName
        {
            get
            {
                return this.m_metaFileName;
            }
        }

        public string Path
        {
            get
            {
                return this.m_path;
            }
        }

        public string SolutionFileName
        {
            get
            {
                return this.m_solutionFileName;
            }
        }

        public string SolutionName
        {
            get
            {
                return this.m_solutionName;
            }
        }

        public string ApplicationExtension
        {
            get
            {
                return this.m_applicationExtension;
            }
        }
        public string ZipFileName
        {
            get
            {
                return this.m_zipFileName;
            }
        }

        /// <summary>
        /// IndexerName sets the name other .NET languages see for this indexer; an index outside
        /// the data file array throws IndexOutOfRangeException.
        /// </summary>
        [IndexerName("AppDataFileName")]
        public string this[int index]
        {
            get
            {
                return this.m_appDataFileNames[index];
            }
        }
    }
}
