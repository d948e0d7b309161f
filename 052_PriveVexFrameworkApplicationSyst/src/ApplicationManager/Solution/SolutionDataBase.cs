/*
 * Loads and saves a solution's data as XML DataSets: a solution set, a meta set and a list of
 * application sets, each paired with a file name from the SolutionPathInfo given to Initialize.
 * Fill clears the data, unzips the archive into the temp folder in zip mode, and then reads each
 * file with constraints off. It passes the meta and application sets through the overridable
 * onRetrieveDataFile hook and accepts the result. Update asks onDatabaseUpdating for permission,
 * then writes the files through UpdateSession after stamping the version into the meta set. In zip
 * mode it then packs the files into the archive. Application set i is always paired with file name
 * pathInfo[i].
 */
namespace PriveVex.Framework.ApplicationSystem.ApplicationManager.Solution
{
    using PriveVex.Common.Compression;
    using PriveVex.Common.IO;
    using PriveVex.Data.DbHelper;
    using PriveVex.Framework.ApplicationSystem;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Xml;

    public abstract class SolutionDataBase
    {
        /// <summary>
        /// Table and column that onSetDataVersion looks up by literal string; keep these values in
        /// step with it.
        /// </summary>
        public const string COLUMNNAME_VERSION = "Version";
        public const string TABLENAME_VERSION = "Version";
        /// <summary>
        /// Set by Initialize. While it is null, Update and UpdateSession return at once and Fill
        /// only clears the two main sets.
        /// </summary>
        protected SolutionPathInfo _pathInfo;
        /// <summary>
        /// The three data holders start null here and must be assigned before Fill, Update,
        /// UpdateSession or MergeAppData dereference them.
        /// </summary>
        protected DataSet _solutionData = null;
        protected DataSet _μελέτηData = null;
        /// <summary>
        /// Holds DataSet objects; entry i is read from and written to pathInfo[i], so the list must
        /// not hold more entries than the path info has data files.
        /// </summary>
        protected ArrayList _applicationDataList = null;

        public SolutionDataBase()
        {
        }

        /// <summary>
        /// Only stores the reference; no file is touched until Fill or Update.
        /// </summary>
        public void Initialize(SolutionPathInfo pathInfo)
        {
            this._pathInfo = pathInfo;
        }

        /// <summary>
        /// Replaces the rows of the application set at index with those of ds, but only when both
        /// are non-null and of the same runtime DataSet type; otherwise the call is ignored. An
        /// index outside the list throws ArgumentOutOfRangeException.
        /// </summary>
        public void MergeAppData(DataSet ds, int index)
        {
            DataSet ds2 = (DataSet) this._applicationDataList[index];
            if (((ds != null) && (ds2 != null)) && object.Equals(ds.GetType(), ds2.GetType()))
            {
                // Clearing first makes the merge a replacement rather than a union with the old
                // rows.
                ds2.Clear();
                ds2.Merge(ds);
            }
        }

        /// <summary>
        /// Merges list items by position into the application sets and stops at the shorter of the
        /// two: with three items and two sets, only items 0 and 1 are merged. A null list does
        /// nothing, and a non-DataSet item throws InvalidCastException.
        /// </summary>
        public void MergeAppData(ArrayList list)
        {
            if (list != null)
            {
                int index = 0;
                IEnumerator enumerator = default(IEnumerator);
                try
                {
                    enumerator = list.GetEnumerator();
                    while (enumerator.MoveNext() && (index < this._applicationDataList.Count))
                    {
                        DataSet ds = (DataSet) enumerator.Current;
                        this.MergeAppData(ds, index);
                        index = index + 1;
                    }
                }
                finally
                {
                    if (enumerator is IDisposable)
                    {
                        ((IDisposable) enumerator).Dispose();
                    }
                }
            }
        }

        /// <summary>
        /// Reloads all data from disk. The solution and meta sets are cleared up front, but the
        /// application sets are cleared only inside the load loop. So when any file is missing, the
        /// application sets keep their previous rows while the two main sets stay empty.
        /// </summary>
        public virtual void Fill()
        {
            this._solutionData.Clear();
            this._μελέτηData.Clear();
            if (this._pathInfo != null)
            {
                // In zip mode the archive is extracted into the temp folder, where
                // SolutionPathInfo places the meta, solution and data files, overwriting older
                // copies.
                if (this._pathInfo.IsZip && this._pathInfo.ExistsZipFileName)
                {
                    ZipManager manager = new ZipManager(ZipManager.ZipMode.Unzip);
                    manager.UnZipControl.UnzipFolder = PathResolver.ApplicationTempPath;
                    manager.UnZipControl.NoWarningOverwrite = true;
                    manager.UnZipControl.File = this._pathInfo.ZipFileName;
                    manager.Process();
                }
                // Nothing is read unless every expected file is present, as checked by
                // SolutionPathInfo.ExistAll.
                if (this._pathInfo.ExistAll)
                {
                    DataTableHelper helper = new DataTableHelper();
                    XmlTextReader reader = new XmlTextReader(this._pathInfo.SolutionFileName);
                    // Constraints are off while reading so rows can arrive in any order. Turning
                    // them back on after normalizing checks the loaded data and throws
                    // ConstraintException if it breaks a constraint.
                    this._solutionData.EnforceConstraints = false;
                    this._solutionData.ReadXml(reader);
                    reader.Close();
                    helper.NormalizeDataSet(this._solutionData);
                    this._solutionData.EnforceConstraints = true;
                    // AcceptChanges makes the loaded rows the baseline, so they do not count as
                    // pending changes.
                    this._solutionData.AcceptChanges();
                    reader = new XmlTextReader(this._pathInfo.MetaFileName);
                    this._μελέτηData.EnforceConstraints = false;
                    this._μελέτηData.ReadXml(reader);
                    reader.Close();
                    // Unlike the solution set, the meta set is normalized through the overridable
                    // hook, which also receives the current DatabaseVersion.
                    this.onRetrieveDataFile(new OnRetrieveDataFileArgs(this._μελέτηData, this.DatabaseVersion, helper));
                    this._μελέτηData.EnforceConstraints = true;
                    this._μελέτηData.AcceptChanges();
                    if (this._applicationDataList.Count > 0)
                    {
                        int index = 0;
                        IEnumerator enumerator = default(IEnumerator);
                        try
                        {
                            enumerator = this._applicationDataList.GetEnumerator();
                            while (enumerator.MoveNext())
                            {
                                DataSet ds = (DataSet) enumerator.Current;
                                ds.EnforceConstraints = false;
                                ds.Clear();
                                // The position counter pairs each application set with its data
                                // file name; the indexer throws if there are more sets than data
                                // files.
                                reader = new XmlTextReader(this._pathInfo[index]);
                                ds.ReadXml(reader);
                                reader.Close();
                                this.onRetrieveDataFile(new OnRetrieveDataFileArgs(ds, this.DatabaseVersion, helper));
                                ds.EnforceConstraints = true;
                                ds.AcceptChanges();
                                index = index + 1;
                            }
                        }
                        finally
                        {
                            if (enumerator is IDisposable)
                            {
                                ((IDisposable) enumerator).Dispose();
                            }
                        }
                    }
                }
            }
        }

        protected virtual void onDatabaseUpdated(EventArgs args)
        {
        }

        protected virtual void onDatabaseUpdating(CancelEventArgs args)
        {
        }

        /// <summary>
        /// The default hook only normalizes the set with the shared helper; overrides also receive
        /// args.Version.
        /// </summary>
        protected virtual void onRetrieveDataFile(OnRetrieveDataFileArgs args)
        {
            args.Helper.NormalizeDataSet(args.Data);
        }

        /// <summary>
        /// Stamps args.Version into column Version of the first row of table Version, creating that
        /// row when the table is empty; if the table or column is absent, nothing happens.
        /// AcceptChanges keeps the stamp from showing as a pending edit.
        /// </summary>
        protected virtual void onSetDataVersion(OnSetDataVersionArgs args)
        {
            DataTable table = args.Data.Tables["Version"];
            if ((table != null) && table.Columns.Contains("Version"))
            {
                DataRow row;
                if (table.Rows.Count == 0)
                {
                    row = table.NewRow();
                    // BeginLoadData suspends notifications, index maintenance and constraints
                    // while the new row is filled.
                    table.BeginLoadData();
                    table.Rows.Add(row);
                    row["Version"] = args.Version;
                    table.EndLoadData();
                    table.AcceptChanges();
                }
                else
                {
                    row = table.Rows[0];
                    row["Version"] = args.Version;
                    table.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// Saves everything unless onDatabaseUpdating sets Cancel; onDatabaseUpdated runs only
        /// after a save that was not cancelled.
        /// </summary>
        public virtual void Update()
        {
            if (this._pathInfo != null)
            {
                CancelEventArgs args = new CancelEventArgs(false);
                this.onDatabaseUpdating(args);
                if (!args.Cancel)
                {
                    // The files are written before zipping, so the archive contains the current
                    // data.
                    this.UpdateSession();
                    if (this._pathInfo.IsZip)
                    {
                        ZipManager manager = new ZipManager(ZipManager.ZipMode.Zip);
                        // The ini file is added to the archive but is not written by
                        // UpdateSession.
                        manager.AddItem(this._pathInfo.IniFileName);
                        manager.AddItem(this._pathInfo.SolutionFileName);
                        manager.AddItem(this._pathInfo.MetaFileName);
                        if (this._applicationDataList.Count > 0)
                        {
                            int index = 0;
                            // Adds data files 0 to Count-1, one per application set; with two sets
                            // that is pathInfo[0] and pathInfo[1].
                            int lastIndex = this._applicationDataList.Count - 1;
                            index = 0;
                            while (index <= lastIndex)
                            {
                                manager.AddItem(this._pathInfo[index]);
                                index++;
                            }
                        }
                        manager.ZipControl.ZipFile = this._pathInfo.ZipFileName;
                        manager.Process();
                    }
                    this.onDatabaseUpdated(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Writes the solution, meta and application sets to their XML files, without zipping and
        /// without the updating or updated hooks. Only the meta set gets the version stamp, and
        /// only the application sets are marked accepted after writing.
        /// </summary>
        public virtual void UpdateSession()
        {
            if (this._pathInfo != null)
            {
                this.onSetDataVersion(new OnSetDataVersionArgs(this._μελέτηData, this.DatabaseVersion));
                this._solutionData.WriteXml(this._pathInfo.SolutionFileName);
                this._μελέτηData.WriteXml(this._pathInfo.MetaFileName);
                if (this._applicationDataList.Count > 0)
                {
                    int index = 0;
                    IEnumerator enumerator = default(IEnumerator);
                    try
                    {
                        enumerator = this._applicationDataList.GetEnumerator();
                        while (enumerator.MoveNext())
                        {
                            DataSet set = (DataSet) enumerator.Current;
                            set.WriteXml(this._pathInfo[index]);
                            set.AcceptChanges();
                            index = index + 1;
                        }
                    }
                    finally
                    {
                        if (enumerator is IDisposable)
                        {
                            ((IDisposable) enumerator).Dispose();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Version stamped on save and handed to onRetrieveDataFile, taken from the running
        /// application's ProgFileVersion; it is virtual, so a subclass can supply another.
        /// </summary>
        public virtual string DatabaseVersion
        {
            get
            {
                return MyApplicationContext.Instance.ApplicationInfo.Properties.ProgFileVersion;
            }
        }

        public DataSet dsΜελέτη
        {
            get
            {
                return this._μελέτηData;
            }
        }

        public DataSet dsSolution
        {
            get
            {
                return this._solutionData;
            }
        }

        /// <summary>
        /// Each of these tables is looked up by name on every call and is null when the loaded meta
        /// set has no table of that name.
        /// </summary>
        public DataTable Μελέτη
        {
            get
            {
                return this._μελέτηData.Tables["Μελέτη"];
            }
        }
        public DataTable Έργο
        {
            get
            {
                return this._μελέτηData.Tables["Έργο"];
            }
        }
        public DataTable Ιδιοκτήτες
        {
            get
            {
                return this._μελέτηData.Tables["Ιδιοκτήτες"];
            }
        }
        public DataTable Μελετητές
        {
            get
            {
                return this._μελέτηData.Tables["Μελετητές"];
            }
        }

        /// <summary>
        /// Looked up by name in the solution set and null when absent; Project reads the table
        /// named Projects.
        /// </summary>
        public DataTable Solution
        {
            get
            {
                return this._solutionData.Tables["Solution"];
            }
        }

        public DataTable Project
        {
            get
            {
                return this._solutionData.Tables["Projects"];
            }
        }

        public DataTable ProjectGroups
        {
            get
            {
                return this._solutionData.Tables["ProjectGroups"];
            }
        }
    }
}
