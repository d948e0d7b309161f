/*
 * Base for workspaces. Each workspace holds a key, a new Guid id, its own options and user
 * settings files, and a list of solutions with one marked current. Adding or removing a solution,
 * changing the current id, or a SolutionChanged from any held solution raises WorkspaceChanged,
 * because the workspace subscribes to each solution it adds and unsubscribes on removal.
 * Construction also loads the shared autosave flag and recent-name count from a per-key preference
 * file into SolutionConstants. Site stays null until SetDefaultSite is called.
 */
using PriveVex.Common.Settings;
using System;
using System.Collections;
using CTCI = PriveVex.Common.IO;
using ST = PriveVex.Common.Settings;
using CTCODEACCESS = PriveVex.Framework.ApplicationSystem.ApplicationManager.Solution;
using System.Runtime.CompilerServices;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace PriveVex.Framework.ApplicationSystem.ApplicationManager {

	public abstract class WorkspaceBase {
		
		#region Constructors

		public WorkspaceBase(string workspaceKey, string displayName) {
			// The list and ids are set before the try block, so they exist even when settings
			// loading fails. _key must be set before pReadSettings runs, because that method
			// builds its path from Key.
			_solutions = new ArrayList();
			_currentSolutionId = System.Guid.Empty;
			_id = System.Guid.NewGuid();
			_key = workspaceKey;
			_displayName = displayName;

			try {				
				// Both files are named from the key; for example, key "Main" gives "Main.settings"
				// under each folder.
				_workspaceSettings = new PriveVex.Common.Settings.NodeSettings(CTCI.PathResolver.ApplicationOptionsPath + workspaceKey + SETTINGS_EXTENSION);
                _userSettings = new PriveVex.Common.Settings.NodeSettings(CTCI.PathResolver.ApplicationUserPath + workspaceKey + SETTINGS_EXTENSION);

				pReadSettings();

			} catch (Exception ex) {
				ProjectData.SetProjectError(ex);
				ProjectData.ClearProjectError();
			}
		}

        #endregion

        #region Events

        private EventHandler WorkspaceChangedEvent;
        public event EventHandler WorkspaceChanged {
			// The synchronized accessors lock on this instance while combining or removing
			// handlers.
			[MethodImpl(MethodImplOptions.Synchronized)] 
			add {
				WorkspaceChangedEvent = (EventHandler)System.Delegate.Combine(WorkspaceChangedEvent, value);
			}
			[MethodImpl(MethodImplOptions.Synchronized)] 
			remove {
				WorkspaceChangedEvent = (EventHandler)System.Delegate.Remove(WorkspaceChangedEvent, value);
			}
		}

		#endregion

        #region Constants

        public const string SETTINGS_EXTENSION = ".settings";
        public const string PREFERENCE_EXTENSION = ".preferences.settings";
        public const string PREFERENCE_FILE = "Solution";

        public const string PREFERENCE_SOLUTION_NODE = "Solution";
        /// <summary>
        /// Has the same value as PREFERENCE_SOLUTION_NODE, so (node, autosave node) and (node,
        /// node) name the same entry.
        /// </summary>
        public const string PREFERENCE_SOLUTION_AUTOSAVE_NODE = "Solution";
        public const string PREFERENCE_SOLUTION_RECENTNAMES_COUNT_NODE = "RecentCount";

        #endregion

        #region Properties

        public NodeSettings WorkspaceSettings {
            get {
                return _workspaceSettings;
            }
        }

        public NodeSettings UserSettings {
            get {
                return _userSettings;
            }
        }

        public IWorkspaceSite Site {
            get {
                return _site;
            }
        }

        protected ArrayList _solutions;
		public ArrayList Solutions {
			get { 
				return _solutions;
			}
		}	

		protected System.Guid _currentSolutionId;
		public System.Guid CurrentSolutionId {
			get { 
				return _currentSolutionId;
			}
			set { 
				// Compares the boxed Guids by value, so WorkspaceChanged is raised only on an
				// actual change.
				if (object.Equals(_currentSolutionId, value)) {
					return;
				}
				_currentSolutionId = value;
				OnWorkspaceChanged(System.EventArgs.Empty);
			}
		}

		protected string _key;
		public string Key{
			get { 
				return _key;
			}
		}

        protected System.Guid _id;
        public System.Guid Id {
            get {
                return _id;
            }
        }

		protected string _displayName;
		public string DisplayName{
			get { 
				return _displayName;
			}
			set { 
				_displayName = value;
			}
		}			

		protected string _imageName;
		public string ImageName {
			get { 
				return _imageName;
			}
			set { 
				_imageName = value;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// this function add a solution to this workspace
		/// </summary>
		/// <param name="solution">a solution</param>
		public void AddSolution(SolutionBase solution) {

			// Returns early when the instance is already present; every other case adds it.
			if (_solutions.Contains(solution)) {
				return;
			}

			solution.SolutionChanged += new EventHandler(pSolutionChanged);

			// The field is set directly rather than through CurrentSolutionId, so adding raises
			// one WorkspaceChanged below instead of two. Every newly added solution becomes
			// current.
			_currentSolutionId = solution.Id;

			_solutions.Add(solution);
			OnWorkspaceChanged(System.EventArgs.Empty);
		}

		/// <summary>
		/// this function return a reference to a solution
		/// </summary>
		/// <param name="solutionKey">a reference identifier</param>
		/// <returns>a solution</returns>
		public SolutionBase GetSolution(string solutionKey) {

			int i;
			SolutionBase solution = null;
			checked {
				for (i = 0; i <= _solutions.Count - 1; i++) {
					solution = (SolutionBase)_solutions[i];
					Guid solutionId = solution.Id;
					// The key must equal Guid.ToString() exactly, which is the lowercase
					// 36-character hyphenated form; an uppercase or braced form does not match.
					if (StringType.StrCmp(solutionId.ToString(), solutionKey, false) == 0) {
						return solution;
					}
				}
			}
			return null;
		}

		/// <summary>
		/// this function remove a solution
		/// </summary>
		/// <param name="solutionKey">a reference identifier</param>
		public void RemoveSolution(string solutionKey) {

			SolutionBase solution = GetSolution(solutionKey);

			if (solution != null) {
				// A new delegate with the same target and method removes the handler added in
				// AddSolution.
				solution.SolutionChanged -= new EventHandler(pSolutionChanged);

				_solutions.Remove(solution);
				// If the removed solution was current, the first remaining one becomes current, or
				// Guid.Empty when none remain. For example, removing current B from [A, B, C]
				// leaves [A, C] with A current.
				if (StringType.StrCmp(_currentSolutionId.ToString(), solutionKey, false) == 0) {
					if (_solutions.Count != 0) {
						_currentSolutionId = ((SolutionBase)_solutions[0]).Id;
					} else {
						_currentSolutionId = System.Guid.Empty;
					}
				}

				OnWorkspaceChanged(System.EventArgs.Empty);
			}
		}

		/// <summary>
		/// this function say if a solution with the given name exists
		/// </summary>
		/// <param name="displayName">name of the solution</param>
		/// <returns>it exists or not</returns>
		public bool Exists(string displayName) {
			int i;
			SolutionBase solution;
			checked {
				for (i = 0; i <= _solutions.Count - 1; i++) {
					solution = (SolutionBase)_solutions[i];
					// Compares display names by value and case-sensitively.
					if (object.Equals(solution.DisplayName, displayName)) {
						return true;
					}
				}
			}
			return false;
		}

		/// <summary>
		/// this function say if workspace contains at least one solution
		/// </summary>
		/// <returns>it exist or nots</returns>
		public bool HasSolutions() {

			return (_solutions.Count > 0);
		}

		/// <summary>
		/// this function say if one solution of the workspace contains at least one project
		/// </summary>
		public bool HasProjects() {
			
			int i;
			SolutionBase solution;
			checked {
				for (i = 0; i <= _solutions.Count - 1; i++) {
					solution = (SolutionBase)_solutions[i];
					if (solution.Projects.Count > 0) {
						return true;
					}
				}
			}

			return false;
		}

		public virtual void OnWorkspaceChanged(EventArgs ea) {
			if (WorkspaceChangedEvent != null) {
				WorkspaceChangedEvent(this, ea);
			}
		}

		public void RemoveAllProjects() {
			SolutionBase solution = null;
			ProjectBase project;
			foreach (SolutionBase item in _solutions) {
				solution = item;
				if (solution.Projects.Count != 0) {
					checked {
						// Walks backwards so that, if each removal shrinks Projects, the indices
						// not yet visited still point at the same items. Only projects are
						// removed, so the foreach over _solutions is not disturbed.
						for (int i = solution.Projects.Count - 1; i >= 0; i--) {
							project = (ProjectBase)solution.Projects[i];
							solution.RemoveProject(project.key);
						}
					}
				}
			}
		}

		private void pReadSettings() {

			string preferenceFile;

            // The file is named from this workspace's Key, for example
            // "Main.preferences.settings", while AutoSavePreferencesPage uses
            // "Solution.preferences.settings"; the two names coincide only for the key "Solution".
            System.Text.StringBuilder tempLoc = new System.Text.StringBuilder();
            tempLoc.Append(CTCI.PathResolver.ApplicationUserPath);
            tempLoc.Append(this.Key);
            tempLoc.Append(PREFERENCE_EXTENSION);

            preferenceFile = tempLoc.ToString();

            NodeSettings prefSettings = new NodeSettings(preferenceFile);

            // A stored value that Convert.ToBoolean cannot parse throws, and the constructor
            // swallows it, so the recent-name count below is then not read.
            object value = prefSettings.GetValue(PREFERENCE_SOLUTION_NODE, PREFERENCE_SOLUTION_NODE);

			if (value != null) {
				CTCODEACCESS.SolutionConstants.SOLUTION_AUTOSAVE_ENABLED = System.Convert.ToBoolean(value);
			} else {
				CTCODEACCESS.SolutionConstants.SOLUTION_AUTOSAVE_ENABLED = true;
			}

			value = prefSettings.GetValue(PREFERENCE_SOLUTION_NODE, PREFERENCE_SOLUTION_RECENTNAMES_COUNT_NODE);

			if (value != null) {
				CTCODEACCESS.SolutionConstants.SOLUTION_RECENTNAMES_COUNT = System.Convert.ToInt32(value);
			} else {
				// A missing count defaults to 5, just as a missing autosave entry above defaults
				// to true.
				CTCODEACCESS.SolutionConstants.SOLUTION_RECENTNAMES_COUNT = 5;
			}
		}

		/// <summary>
		/// Forwards a solution's change as a workspace change and passes its event args on.
		/// </summary>
		private void pSolutionChanged(object sender, EventArgs ea) {

			OnWorkspaceChanged(ea);
		}

        internal void SetDefaultSite(IWorkspaceSite site)
        {
            this._site = site;
        }
		#endregion

        #region Data Members

        protected PriveVex.Common.Settings.NodeSettings _workspaceSettings;
        protected PriveVex.Common.Settings.NodeSettings _userSettings;
        protected IWorkspaceSite _site;
        #endregion
    }
}
