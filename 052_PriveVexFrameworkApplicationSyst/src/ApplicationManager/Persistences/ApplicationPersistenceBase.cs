using System;

using PriveVex.Common;

using PriveVex.Polis.PolisManager;
using PriveVex.Framework.ApplicationSystem.ApplicationManager.Solution;

namespace PriveVex.Framework.ApplicationSystem.ApplicationManager.Persistences
{
	/// <summary>
	/// Base class for the persistence of application solutions.
	/// </summary>
	public abstract class     ApplicationPersistenceBase
	{
		#region	protected

		/// <summary>
		/// The resource manager.
		/// </summary>
		protected ResourceBase      _resMgr;

		/// <summary>
		/// The program's main file extension.
		/// </summary>
		protected string            _progExt;

		#endregion


		#region	Public


		/// <summary>
		/// Factory method for CSolution instance.
		/// </summary>
		/// <param name="fullPathToSolutionFolder">
		/// The path to the program storage folders.
		/// </param>
		/// <param name="overwrite">A bool flag. If true , refresh the program folders.</param>
		/// <returns>A <see cref="SolutionBase"/> object.</returns>
		public abstract SolutionBase CreateSolution(string fullPathToSolutionFolder, bool overwrite);

        /// <summary>
        /// Deletes the solution.
        /// </summary>
        /// <param name="pathToCurrentSolution"><see cref="SolutionBase.PathToCurrentSolution"/>.</param>
        /// <returns>True if deletion works or if the solution has already been deleted. False in any other case.</returns>
        public abstract bool DeleteSolution(string pathToCurrentSolution);

		/// <summary>
		/// Save a solution.
		/// </summary>
		/// <param name="solution">A <see cref="SolutionBase"/> object.</param>
		/// <returns>a bool. True if OK. False if fail.</returns>
		public abstract bool SaveSolution(SolutionBase solution);

		/// <summary>
		/// Loads the current project files and initializes the <see cref="SolutionBase"/> Structures.
		/// </summary>
		/// <param name="pathToCurrentSolution">
		/// <see cref="SolutionBase"/> path.
		/// </param>
		/// <returns>A fresh <see cref="SolutionBase"/> object.</returns>
		public abstract SolutionBase LoadSolution(string pathToCurrentSolution);
		#endregion


		#region	constructor, initialisation
		/// <summary>
		/// A default Constructor.
		/// </summary>
		/// <remarks>
		/// Every derived class should implament this constructor.
		/// </remarks>
		/// <param name="resMgr">One instance of the resource class.</param>
		public ApplicationPersistenceBase(ResourceBase resMgr)
		{
			// Reads Instance and its ApplicationInfo, so a context must exist and
			// SetApplicationInfo must have run before any persistence object is built.
			this._resMgr = null;
			this._progExt = string.Empty;
			this._resMgr = resMgr;
			this._progExt = MyApplicationContext.Instance.ApplicationInfo.Properties.ProgMainExtension;
		}


		#endregion


		#region	protected helpers
		/// <summary> 	
		/// A <see cref="ApplicationPersistenceBase"/> Method. This method returns the
		/// path resolver of the solution.
		/// </summary> 	
		/// <param name="pathToCurrentSolution"> 	
		/// The path to the project repository root folder.
		/// </param>
		/// <returns> 	
		///  A PolisProjectInfo instance
		/// </returns> 	
		protected  PolisProjectInfo getPathResolver(string pathToCurrentSolution)
		{
			return new PolisProjectInfo(pathToCurrentSolution);
		}


		/// <summary> 	
		/// A <see cref="ApplicationPersistenceBase"/> Method. This method returns the project
		/// area.
		/// </summary> 	
		/// <param name="pathToCurrentSolution"> 	
		/// The path to the current solution.
		/// </param>
		/// <returns> 	
		/// A string value, The name of the area to which this project belongs to
		/// </returns> 	
		protected  string     getFolderArea(string pathToCurrentSolution)
		{
			// Each helper builds its own PolisProjectInfo from the path, so one call to
			// getFullPathToSolutionFolder parses the path twice.
			return  getPathResolver(pathToCurrentSolution).Area;
		}


		protected  string getUserFolder(string pathToCurrentSolution)
		{
			return getPathResolver(pathToCurrentSolution).Project;
		}

		protected  string getAppFolder()
		{
			return MyApplicationContext.Instance.ApplicationInfo.Properties.ProgKeyName;
		}

		protected string getSolutionName(string pathToCurrentSolution)
		{
			string   solutionName =  this.getPathResolver(pathToCurrentSolution).ProjectItemName;

			return solutionName;
		}

		protected string getFullPathToSolutionFolder(string pathToCurrentSolution)
		{
			return  getFolderArea(pathToCurrentSolution) + 
					getUserFolder(pathToCurrentSolution) + "\\" +
					getAppFolder() + "\\";
		}


		/// <summary>
		/// Creates all solution files.
		/// </summary>
		/// <param name="pathToCurrentSolution">
		/// <see cref="SolutionBase"/> path.
		/// </param>
		/// <param name="overwrite">A bool flag. If true , refresh the program folders.</param>
		/// <param name="dataFilesCount">
		/// The number of data grids in project.
		/// </param>
		/// <returns>true if finished without creation errors.</returns>
		protected bool createNewSolutionFiles(
			string pathToCurrentSolution,
			bool   overwrite, 
			int    dataFilesCount
			)
		{
            SolutionPathInfo    pathManager;
            string              solutionName;
            string              solutionPath;

            solutionName = getSolutionName(pathToCurrentSolution);
            solutionPath = getFullPathToSolutionFolder(pathToCurrentSolution);
			pathManager = new SolutionPathInfo(solutionPath, solutionName, this._progExt, dataFilesCount);

            // Without overwrite this refuses if every file already exists or the solution name is
            // empty; with overwrite both checks are skipped, even for an empty name.
            if(!overwrite && (pathManager.ExistAll || solutionName.Length<1))
            {
                return false;
            }
            else
            {
                try
                {
                    //
                    // if all files exist
                    // the solution is deleted first
                    //
                    if (pathManager.ExistAll)
                    {
						DeleteSolution(pathToCurrentSolution);
                    }

					// The new ini file gets empty owner and project keys and names;
					// updateSolutionFiles writes the real values later.
					PolisInfo.CreateProjectItemIniFile(pathManager.IniFileName, MyApplicationContext.Instance.ApplicationInfo.Properties, Guid.Empty, string.Empty, Guid.Empty, string.Empty);
				}
                //
                // we catch the exception and Rethrow it.
                //
                catch(Exception e)
                {
                    throw e;
                }

                return true;
            }
		}


		/// <summary> 	
		/// Updates the solution's ini file with the owner and project data.
		/// </summary> 	
		protected void updateSolutionFiles(string pathToCurrentSolution, Guid ownerKey, string owner, Guid projectKey, string project, int dataFilesCount)
		{
            SolutionPathInfo    pathManager;
			string				solutionName;
			string				solutionPath;

			solutionName = getSolutionName(pathToCurrentSolution);
			solutionPath = getFullPathToSolutionFolder(pathToCurrentSolution);
			pathManager = new SolutionPathInfo(solutionPath, solutionName, this._progExt, dataFilesCount);

			try
			{
				// Rewrites the ini file rather than merging into it, so all four owner and project
				// values must be supplied every time.
				PolisInfo.CreateProjectItemIniFile(pathManager.IniFileName, MyApplicationContext.Instance.ApplicationInfo.Properties, ownerKey, owner, projectKey, project);
			}
			//
			// we catch the exception and Rethrow it.
			//
			catch(Exception e)
			{
				throw e;
			}
		}

		#endregion
	}
}
