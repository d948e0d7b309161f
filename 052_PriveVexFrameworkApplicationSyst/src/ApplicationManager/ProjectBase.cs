using System;
using System.Collections;
using System.ComponentModel;

using Microsoft.VisualBasic.CompilerServices;

using PriveVex.Common;

using PriveVex.UIToolkit.UICommon;

namespace PriveVex.Framework.ApplicationSystem.ApplicationManager
{
	/// <summary>
	/// ProjectType is used by a <see cref="SolutionBase"/>.
	/// </summary>
	/// <remarks>
	/// It provides description and
	/// grouping information, and a type "key" which is used
	/// to create the appropriate sub-class of <see cref="SolutionBase"/>
	/// </remarks>
	public abstract class ProjectBase : IProject
	{
		#region fields
		#region	member variables
		//
		// Custom Message Events
		//
		private EventHandler ProjectChangedEvent;

		protected ArrayList	_projects;
		protected string      _key;
		protected Guid         _id;
		protected string      _displayName;
		protected string      _imageName;
		protected string      _groupName;
		protected string      _status;
		protected string      _description;
		protected Guid		_projectGroupId;
		protected int         _projectType;
		protected string      _projectTypeDisplayName;
		protected bool        _isDirty;
		#endregion
		#endregion



		#region events
		/// <summary>
		/// Raised when a design element has been added, removed,
		/// or otherwise modified.
		/// </summary>
		public event EventHandler ProjectChanged
		{
			add
			{
				ProjectChangedEvent += value;
			}
			remove
			{
				ProjectChangedEvent -= value;
			}
		}
		#endregion



		#region properties

		/// <summary>
		/// A collection of <see cref="ProjectBase"/> objects.
		/// </summary>
		public ArrayList Projects
		{
			get
			{
				return this._projects;
			}
		}


		/// <summary>
		/// Parent ProjectType of this ProjectType
		/// </summary>
		public Guid ProjectGroupId
		{
			get
			{
				return _projectGroupId;
			}

			set
			{
				// Setters change nothing when given the current value, so the dirty flag and
				// ProjectChanged are raised only on a real change.
				if  (object.Equals(this._projectGroupId, value))
				{
					return;
				}
				_projectGroupId = value;
				_isDirty = true;
				this.OnProjectChanged(EventArgs.Empty);
			}
		}


		/// <summary>
		/// Unique ID for this ProjectType
		/// </summary>
		public Guid Id
		{
			get
			{
				return _id;
			}
		}


		/// <summary>
		/// Unique Key for this ProjectType.  Used to
		/// instantiate the appropriate implementation class
		/// </summary>
		public string key
		{
			get
			{
				return _key;
			}
			set
			{
				if  (object.Equals(this._key, value))
				{
					return;
				}
				_key = value;
				_isDirty = true;
				this.OnProjectChanged(EventArgs.Empty);
			}
		}


		/// <summary>
		/// User-readable display name for this ProjectType
		/// </summary>
		public string DisplayName
		{
			get
			{
				return _displayName;
			}
			set
			{
				if  (object.Equals(this._displayName, value))
				{
					return;
				}
				_displayName = value;
				_isDirty = true;
				this.OnProjectChanged(EventArgs.Empty);
			}
		}


		/// <summary>
		/// User-readable group name for this ProjectType
		/// </summary>
		public string GroupName
		{
			get
			{
				return _groupName;
			}
			set
			{
				if  (object.Equals(this._groupName, value))
				{
					return;
				}
				_groupName = value;
				_isDirty = true;
				this.OnProjectChanged(EventArgs.Empty);
			}
		}
		

		/// <summary>
		/// Filename of Image to use for this ProjectType
		/// (just the file name, not a relative or full path)
		/// </summary>
		public string ImageName
		{
			get
			{
				return _imageName;
			}
			set
			{
				if  (object.Equals(this._imageName, value))
				{
					return;
				}
				_imageName = value;
				_isDirty = true;
				this.OnProjectChanged(EventArgs.Empty);
			}
		}


		/// <summary>
		/// Status of the Project.
		/// </summary>
		/// <remarks>
		/// This could be a number or enum that would indicate
		/// active, inactive, etc.
		/// </remarks>
		public string Status
		{
			get
			{
				return _status;
			}
			set
			{
				if  (object.Equals(this._status, value))
				{
					return;
				}
				_status = value;
				_isDirty = true;
				this.OnProjectChanged(EventArgs.Empty);
			}
		}
		
		
		/// <summary>
		/// Gets and Sets the project description.
		/// </summary>
		public string Description
		{
			get
			{
				return _description;
			}
			set
			{
				if  (object.Equals(this._description, value))
				{
					return;
				}
				_description = value;
				_isDirty = true;
				this.OnProjectChanged(EventArgs.Empty);
			}
		}


		/// <summary>
		/// Gets and Sets the project type.
		/// </summary>
		public int ProjectType
		{
			get
			{
				return _projectType;
			}
			set
			{
				if  (object.Equals(this._projectType, value))
				{
					return;
				}
				_projectType = value;
				_isDirty = true;
				this.OnProjectChanged(EventArgs.Empty);
			}
		}


		/// <summary>
		/// Gets and Sets the display name of the project type.
		/// </summary>
		public string ProjectTypeDisplayName
		{
			get
			{
				return _projectTypeDisplayName;
			}
			set
			{
				if  (object.Equals(this._projectTypeDisplayName, value))
				{
					return;
				}
				_projectTypeDisplayName = value;
				_isDirty = true;
				this.OnProjectChanged(EventArgs.Empty);
			}
		}
		#endregion



		#region constructors
		/// <summary> 	
		/// In the constructor, the program supplys:
		///  
		///		The default name of the Project (which can be changed at runtime by the user)
		///		The description of the Project
		///		The "key" used to cast the appropriate plugin.
		///		The type of the Project
		/// </summary> 	
		/// <param name="info"> 	
		/// The key, name, description and type of this ProjectType.
		/// </param>
		public ProjectBase(ProjectInfo info)
		{
			//
			// Coomon to all the project classes
			//
			this._projects				= new ArrayList();
			this._key					= string.Empty;
			// Every instance gets a new Id, which is read-only, so a loaded project never keeps
			// the Id it was saved with.
			this._id					= Guid.NewGuid();
			this._displayName    		= string.Empty;
			this._imageName      		= string.Empty;
			this._groupName			= string.Empty;
			this._status				= string.Empty;
			this._description			= string.Empty;
			this._projectGroupId   	= Guid.Empty;
			// The defaults are overwritten below by the info values; the key is empty unless
			// info.Key was set.
			this._projectType			= 0;
			this._projectTypeDisplayName	= string.Empty;
			this._isDirty				= false;
			//
			// Coomon to all the project classes
			//
			this._key   				= info.Key;
			this._displayName    		= info.Name;
			this._description			= info.Description;
			this._projectType			= info.ProjectType;
		}
		#endregion
		
		#region add/remove
		/// <summary>
		/// Add a new <see cref="ProjectBase"/> object to the design.
		/// </summary>
		/// <remarks>
		/// The design element is added as a child of this
		/// element.
		/// </remarks>
		/// <param name="project">project Object</param>
		/// <returns>A new <see cref="ProjectBase"/> object in the design.</returns>
		public ProjectBase AddProject(ProjectBase project)
		{
			//
			// Add it to our list
			//
			this._projects.Add(project);
			//
			// Mark the element as dirty, since we
			// added a child element.
			//
			this._isDirty = true;
			this.OnProjectChanged(EventArgs.Empty);
			//
			// return the new project
			//
			return project;
		}


		/// <summary>
		/// Creates and adds a new <see cref="ProjectBase"/> object to the design.
		/// </summary>
		/// <remarks>
		/// The design element is added as a child of this
		/// element.
		/// </remarks>
		/// <param name="key">key value of the object</param>
		/// <param name="type">System.Type of object</param>
		/// <returns>A new <see cref="ProjectBase"/> object in the design.</returns>
		public ProjectBase AddProject(string key, System.Type type)
		{
			ProjectBase project = null;

			// The type must have a public constructor taking a single string key; otherwise
			// Activator throws before anything is added.
			project = (ProjectBase)Activator.CreateInstance(type, new object[] {key});

			//
			// Add it to our list
			//
			this.AddProject(project);

			return project;
		}

		/// <summary> 	
		///  This method finds a ProjectType signed in the object and returns it.
		///  if it is not found returns null.
		/// </summary> 	
		/// <param name="projectKey"> 	
		///  A ProjectType key to search for.
		/// </param>
		/// <returns> 	
		///  A <see cref="ProjectBase"/> named projectKey.
		/// </returns>
		public ProjectBase GetProject(string projectKey)
		{
			ProjectBase aProject = default(ProjectBase);

			foreach(ProjectBase project in this._projects)
			{
				// The key comparison is case-sensitive, and the first match wins when keys repeat.
				if(StringType.StrCmp(project.key, projectKey, false) == 0)
				{
					return project;
				}
			}

			// Null when no child has the key.
			return aProject;
		}


		/// <summary>
		/// Remove the designated <see cref="ProjectBase"/> object
		/// from the design.
		/// </summary>
		/// <param name="projectId"><see cref="ProjectBase"/> key</param>
		public void RemoveProject(string projectId)
		{
			ProjectBase project = this.GetProject(projectId);
		
			if (project != null)
			{
				//
				// Remove it from our list
				//
				this._projects.Remove(project);
				//
				// Mark the element as dirty, since we
				// removed a child element.
				//
				this._isDirty = true;
				this.OnProjectChanged(EventArgs.Empty);
			}
		}


		/// <summary> 	
		/// Remove the provided <see cref="ProjectBase"/> object
		/// from the design.
		/// </summary> 	
		/// <param name="project"><see cref="ProjectBase"/> object</param>  	
		public void RemoveProject(ProjectBase project)
		{
			if (project == null)
			{
				return;
			}
			//
			// Remove it from our list
			//
			this._projects.Remove(project);
			//
			// Mark the element as dirty, since we
			// removed a child element.
			//
			this._isDirty = true;
			this.OnProjectChanged(EventArgs.Empty);
		}
		#endregion

		#region object status
		/// <summary> 	
		/// This method resets the _isdirty object.
		/// </summary> 	
		public void Reset()
		{
			// Clears the flag without raising ProjectChanged, so listeners are not told that the
			// project is saved.
			this._isDirty = false;
		}


		/// <summary> 	
		/// This method clears all child projects of the ProjectType
		/// </summary> 	
		public void Clear()
		{
			this._projects.Clear();

			// Raised even when the list was already empty.
			this._isDirty = true;
			this.OnProjectChanged(EventArgs.Empty);
		}

		/// <summary> 	
		/// This method checks if the ProjectType have been modified.
		/// </summary> 	
		/// <returns> 	
		/// A bool value.
		/// if true there have been modifications done.
		/// if false there haven't been modifications made.
		/// </returns>
		public bool IsDirty()
		{
			return this._isDirty;
		}
		#endregion

		#region	on event
		/// <summary>
		/// This method is the "standard" method signature
		/// that we use for events in our framework, defined
		/// via the .NET Framework method arguments.  Object
		/// is the object that triggered the event, e is
		/// an <see cref="EventArgs"/> object.
		/// </summary>
		/// <remarks>
		/// We can derive from these as needed, and pass
		/// any data value we wish to the handler.
		/// </remarks>
		/// <param name="ea">eventArgs object</param>
		public virtual void OnProjectChanged(EventArgs ea)
		{
			// Raised synchronously on the caller's thread; an exception in a handler reaches the
			// setter that made the change.
			if (this.ProjectChangedEvent != null)
			{
				ProjectChangedEvent(this, ea);
			}
		}
		#endregion
	}
}
