/*
 * Keeps a solution's projects and project groups in two ArrayLists, with the current project id, a
 * dirty flag and descriptive properties, and raises SolutionChanged when they change. Projects and
 * groups added through the Add methods have their change events routed through pProjectChanged
 * into OnSolutionChanged, so a change in a child surfaces as a solution change. BeginUpdate
 * suppresses the event until EndUpdate, which raises one event for the batch. The dirty flag is
 * set by the Add, Remove and Clear methods and by setters that change a value, is picked up from
 * children by IsDirty, and is cleared only by Reset.
 */
namespace PriveVex.Framework.ApplicationSystem.ApplicationManager
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;

    public abstract class SolutionBase : IProject
    {
        /// <summary>
        /// Backing delegate for SolutionChanged; it is null when no handler is attached, which
        /// OnSolutionChanged checks.
        /// </summary>
        private EventHandler SolutionChangedEvent;
        protected ArrayList _projects = new ArrayList();
        protected Guid _currentProjectId = Guid.Empty;
        protected string _key = string.Empty;
        protected Guid _id = Guid.NewGuid();
        protected string _displayName = string.Empty;
        protected string _imageName = string.Empty;
        protected string _groupName = string.Empty;
        protected string _status = string.Empty;
        protected string _description = string.Empty;
        protected bool _allUsers = true;
        protected string _code = string.Empty;
        protected DateTime _created = DateTime.Now;
        protected DateTime _modified = DateTime.Now;
        protected DateTime _printableDate = DateTime.Now;
        protected string _fullPath = string.Empty;
        /// <summary>
        /// Created in the constructor, unlike _projects, which is created with the field.
        /// </summary>
        protected ArrayList _groups;
        protected bool _isDirty = false;
        /// <summary>
        /// A single flag, not a counter, so nested BeginUpdate calls are all released by the first
        /// EndUpdate.
        /// </summary>
        protected bool _lockEvents = false;

        public event EventHandler SolutionChanged
        {
            // Synchronized locks on this instance, so concurrent subscribers cannot lose each
            // other's handlers.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                this.SolutionChangedEvent = (EventHandler) Delegate.Combine(this.SolutionChangedEvent, value);
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                this.SolutionChangedEvent = (EventHandler) Delegate.Remove(this.SolutionChangedEvent, value);
            }
        }

        /// <summary>
        /// Copies the key, name, description and path from info; Id is a fresh Guid per instance
        /// and is not taken from info.
        /// </summary>
        public SolutionBase(SolutionInfo info)
        {
            this._key = info.Key;
            this._displayName = info.Name;
            this._description = info.Description;
            this._fullPath = info.FullPath;
            this._groups = new ArrayList();
        }

        /// <summary>
        /// Adds the project only if no existing project has the same DisplayName (an ordinal,
        /// case-sensitive match). The new project becomes current, the solution is marked dirty and
        /// SolutionChanged is raised. For a duplicate it returns null and leaves the list
        /// unchanged.
        /// </summary>
        public ProjectBase AddProject(ProjectBase project)
        {
            if (!this.ExistsProject(project.DisplayName))
            {
                this._projects.Add(project);
                project.ProjectChanged += new EventHandler(this.pProjectChanged);
                this._currentProjectId = project.Id;
                this._isDirty = true;
                this.OnSolutionChanged(EventArgs.Empty);
                return project;
            }
            return null;
        }

        /// <summary>
        /// The type needs a public constructor taking a single string key, or Activator throws
        /// MissingMethodException. For a duplicate DisplayName, the new instance is discarded and
        /// null is returned.
        /// </summary>
        public ProjectBase AddProject(string key, Type type)
        {
            Type type2 = type;
            object[] args = new object[] { key };
            ProjectBase project = (ProjectBase) Activator.CreateInstance(type2, args);
            return this.AddProject(project);
        }

        /// <summary>
        /// Adds the group directly under the solution by setting its ParentId to this Id. Unlike
        /// AddProject, it returns the group even when a duplicate DisplayName kept it out, and it
        /// raises no SolutionChanged.
        /// </summary>
        public ProjectGroupBase AddProjectGroup(ProjectGroupBase group)
        {
            if (!this.ExistsProjectGroup(group.DisplayName))
            {
                this._groups.Add(group);
                group.ParentId = this.Id;
                group.ProjectGroupChanged += new EventHandler(this.pProjectChanged);
                this._isDirty = true;
            }
            return group;
        }

        /// <summary>
        /// Same as above, but sets ParentId to the given parentId instead of the solution id.
        /// </summary>
        public ProjectGroupBase AddProjectGroup(ProjectGroupBase group, Guid parentId)
        {
            if (!this.ExistsProjectGroup(group.DisplayName))
            {
                this._groups.Add(group);
                group.ParentId = parentId;
                group.ProjectGroupChanged += new EventHandler(this.pProjectChanged);
                this._isDirty = true;
            }
            return group;
        }

        /// <summary>
        /// The group is returned whether or not it was added, so callers cannot detect a duplicate
        /// from the result.
        /// </summary>
        public ProjectGroupBase AddProjectGroup(string key, Type type, Guid parentId)
        {
            Type type2 = type;
            object[] args = new object[] { key };
            ProjectGroupBase group = (ProjectGroupBase) Activator.CreateInstance(type2, args);
            this.AddProjectGroup(group, parentId);
            return group;
        }

        /// <summary>
        /// Empties both lists, marks the solution dirty and raises one SolutionChanged; the current
        /// project id is left as it was.
        /// </summary>
        public void Clear()
        {
            this._projects.Clear();
            this._groups.Clear();
            this._isDirty = true;
            this.OnSolutionChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Linear scan comparing DisplayName with object.Equals, which for strings is an ordinal,
        /// case-sensitive match.
        /// </summary>
        public bool ExistsProject(string displayName)
        {
            int num = this._projects.Count - 1;
            for (int i = 0; i <= num; i++)
            {
                if (object.Equals(((ProjectBase) this._projects[i]).DisplayName, displayName))
                {
                    return true;
                }
            }
            return false;
        }

        public bool ExistsProjectGroup(string displayName)
        {
            int num = this._groups.Count - 1;
            for (int i = 0; i <= num; i++)
            {
                if (object.Equals(((ProjectGroupBase) this._groups[i]).DisplayName, displayName))
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// projectId is compared with Guid.ToString(), the lowercase hyphenated form, so a braced
        /// or uppercase id string finds nothing and null is returned.
        /// </summary>
        public ProjectBase GetProject(string projectId)
        {
            int num = this._projects.Count - 1;
            for (int i = 0; i <= num; i++)
            {
                ProjectBase project = (ProjectBase) this._projects[i];
                if (project.Id.ToString() == projectId)
                {
                    return project;
                }
            }
            return null;
        }

        public ProjectGroupBase GetProjectGroup(string groupId)
        {
            int num = this._groups.Count - 1;
            for (int i = 0; i <= num; i++)
            {
                ProjectGroupBase group = (ProjectGroupBase) this._groups[i];
                if (group.Id.ToString() == groupId)
                {
                    return group;
                }
            }
            return null;
        }

        /// <summary>
        /// Returns true at the first dirty project, then at the first dirty group, and otherwise
        /// returns the solution's own flag. Finding a dirty child also sets that flag, which then
        /// stays set until this solution's Reset.
        /// </summary>
        public virtual bool IsDirty()
        {
            int num = this._projects.Count - 1;
            for (int i = 0; i <= num; i++)
            {
                if (((ProjectBase) this._projects[i]).IsDirty())
                {
                    this._isDirty = true;
                    return true;
                }
            }
            int lastIndex = this._groups.Count - 1;
            for (int j = 0; j <= lastIndex; j++)
            {
                if (((ProjectGroupBase) this._groups[j]).IsDirty())
                {
                    this._isDirty = true;
                    return true;
                }
            }
            return this._isDirty;
        }

        /// <summary>
        /// Raises SolutionChanged with this as sender, unless events are locked or nobody has
        /// subscribed.
        /// </summary>
        public virtual void OnSolutionChanged(EventArgs ea)
        {
            if (!this._lockEvents && (this.SolutionChangedEvent != null))
            {
                this.SolutionChangedEvent(this, ea);
            }
        }

        /// <summary>
        /// Looks the project up by id string and detaches the change handler before removing it. If
        /// it was current, the first remaining project becomes current, or Guid.Empty when none is
        /// left. Does nothing if no project matches.
        /// </summary>
        public void RemoveProject(string projectId)
        {
            ProjectBase project = this.GetProject(projectId);
            if (project != null)
            {
                project.ProjectChanged -= new EventHandler(this.pProjectChanged);
                this._projects.Remove(project);
                if (this._currentProjectId.ToString() == projectId)
                {
                    if (this._projects.Count != 0)
                    {
                        this._currentProjectId = ((ProjectBase) this._projects[0]).Id;
                    }
                    else
                    {
                        this._currentProjectId = Guid.Empty;
                    }
                }
                this._isDirty = true;
                this.OnSolutionChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Same steps for a given instance. A project that is not in the list is not removed, yet
        /// the solution is still marked dirty and SolutionChanged is raised. A null argument does
        /// nothing.
        /// </summary>
        public void RemoveProject(ProjectBase project)
        {
            if (project != null)
            {
                project.ProjectChanged -= new EventHandler(this.pProjectChanged);
                this._projects.Remove(project);
                if (this._currentProjectId.ToString() == project.Id.ToString())
                {
                    if (this._projects.Count != 0)
                    {
                        this._currentProjectId = ((ProjectBase) this._projects[0]).Id;
                    }
                    else
                    {
                        this._currentProjectId = Guid.Empty;
                    }
                }
                this._isDirty = true;
                this.OnSolutionChanged(EventArgs.Empty);
            }
        }

        /// <summary>
        /// Finds the group by id string and skips entries that are not ProjectGroupBase; group is
        /// reset to null after each miss, so it is non-null only for a match.
        /// </summary>
        public void RemoveProjectGroup(string groupId)
        {
            ProjectGroupBase group = null;
            int num = this._groups.Count - 1;
            for (int i = 0; i <= num; i++)
            {
                if (!(this._groups[i] is ProjectGroupBase))
                {
                    continue;
                }
                group = (ProjectGroupBase) this._groups[i];
                if (group.Id.ToString() == groupId)
                {
                    break;
                }
                group = null;
            }
            if (group != null)
            {
                group.ProjectGroupChanged -= new EventHandler(this.pProjectChanged);
                // Projects in the removed group move to the solution level by pointing their
                // ProjectGroupId at the solution Id. No SolutionChanged is raised here.
                int lastIndex = this.Projects.Count - 1;
                for (int j = 0; j <= lastIndex; j++)
                {
                    ProjectBase base3 = (ProjectBase) this.Projects[j];
                    if (object.Equals(base3.ProjectGroupId, group.Id))
                    {
                        base3.ProjectGroupId = this.Id;
                    }
                }
                this._groups.Remove(group);
                this._isDirty = true;
            }
        }

        /// <summary>
        /// Resets every project and group, unlocks events and clears the dirty flag, without
        /// raising SolutionChanged.
        /// </summary>
        public void Reset()
        {
            int num = this._projects.Count - 1;
            for (int i = 0; i <= num; i++)
            {
                ProjectBase project = (ProjectBase) this._projects[i];
                project.Reset();
            }
            int lastIndex = this._groups.Count - 1;
            for (int j = 0; j <= lastIndex; j++)
            {
                ProjectGroupBase group = (ProjectGroupBase) this._groups[j];
                group.Reset();
            }
            this._lockEvents = false;
            this._isDirty = false;
        }

        public void BeginUpdate()
        {
            this._lockEvents = true;
        }

        /// <summary>
        /// Raises SolutionChanged once, even if nothing changed during the batch.
        /// </summary>
        public void EndUpdate()
        {
            this._lockEvents = false;
            this.OnSolutionChanged(EventArgs.Empty);
        }

        /// <summary>
        /// Shared handler for project and group changes; it forwards the child's event args with
        /// the solution as sender.
        /// </summary>
        private void pProjectChanged(object sender, EventArgs ea)
        {
            this.OnSolutionChanged(ea);
        }

        public Guid CurrentProjectId
        {
            get
            {
                return this._currentProjectId;
            }
            // Setting a different id marks the solution dirty and raises SolutionChanged; the id
            // is not checked against the project list.
            set
            {
                if (!object.Equals(this._currentProjectId, value))
                {
                    this._currentProjectId = value;
                    this._isDirty = true;
                    this.OnSolutionChanged(EventArgs.Empty);
                }
            }
        }

        public string Description
        {
            get
            {
                return this._description;
            }
            // Like every setter here, this compares with object.Equals and, only on a real change,
            // marks the solution dirty and raises SolutionChanged; assigning the same value does
            // nothing.
            set
            {
                if (!object.Equals(this._description, value))
                {
                    this._description = value;
                    this._isDirty = true;
                    this.OnSolutionChanged(EventArgs.Empty);
                }
            }
        }

        public string DisplayName
        {
            get
            {
                return this._displayName;
            }
            set
            {
                if (!object.Equals(this._displayName, value))
                {
                    this._displayName = value;
                    this._isDirty = true;
                    this.OnSolutionChanged(EventArgs.Empty);
                }
            }
        }

        public string FullPath
        {
            get
            {
                return this._fullPath;
            }
        }

        public Guid Id
        {
            get
            {
                return this._id;
            }
        }

        public string ImageName
        {
            get
            {
                return this._imageName;
            }
            set
            {
                if (!object.Equals(this._imageName, value))
                {
                    this._imageName = value;
                    this._isDirty = true;
                    this.OnSolutionChanged(EventArgs.Empty);
                }
            }
        }

        public string key
        {
            get
            {
                return this._key;
            }
            set
            {
                if (!object.Equals(this._key, value))
                {
                    this._key = value;
                    this._isDirty = true;
                    this.OnSolutionChanged(EventArgs.Empty);
                }
            }
        }

        public string Status
        {
            get
            {
                return this._status;
            }
            set
            {
                if (!object.Equals(this._status, value))
                {
                    this._status = value;
                    this._isDirty = true;
                    this.OnSolutionChanged(EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Defaults to true. Booleans and dates are boxed for object.Equals, which compares them by
        /// value.
        /// </summary>
        public bool AllUsers
        {
            get
            {
                return this._allUsers;
            }
            set
            {
                if (!object.Equals(this._allUsers, value))
                {
                    this._allUsers = value;
                    this._isDirty = true;
                    this.OnSolutionChanged(EventArgs.Empty);
                }
            }
        }

        public string Code
        {
            get
            {
                return this._code;
            }
            set
            {
                if (!object.Equals(this._code, value))
                {
                    this._code = value;
                    this._isDirty = true;
                    this.OnSolutionChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Created, Modified and PrintableDate default to the local DateTime.Now at construction;
        /// setting Modified counts as a change like any other property.
        /// </summary>
        public DateTime Created
        {
            get
            {
                return this._created;
            }
            set
            {
                if (!object.Equals(this._created, value))
                {
                    this._created = value;
                    this._isDirty = true;
                    this.OnSolutionChanged(EventArgs.Empty);
                }
            }
        }

        public DateTime Modified
        {
            get
            {
                return this._modified;
            }
            set
            {
                if (!object.Equals(this._modified, value))
                {
                    this._modified = value;
                    this._isDirty = true;
                    this.OnSolutionChanged(EventArgs.Empty);
                }
            }
        }

        public DateTime PrintableDate
        {
            get
            {
                return this._printableDate;
            }
            set
            {
                if (!object.Equals(this._printableDate, value))
                {
                    this._printableDate = value;
                    this._isDirty = true;
                    this.OnSolutionChanged(EventArgs.Empty);
                }
            }
        }

        public string GroupName
        {
            get
            {
                return this._groupName;
            }
            set
            {
                if (!object.Equals(this._groupName, value))
                {
                    this._groupName = value;
                    this._isDirty = true;
                    this.OnSolutionChanged(EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Both lists are returned live, so adding or removing through them skips the dirty flag,
        /// the event wiring and SolutionChanged.
        /// </summary>
        public ArrayList ProjectGroups
        {
            get
            {
                return this._groups;
            }
        }

        public ArrayList Projects
        {
            get
            {
                return this._projects;
            }
        }
    }
}
