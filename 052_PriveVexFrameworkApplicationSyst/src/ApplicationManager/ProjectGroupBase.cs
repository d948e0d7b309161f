using System;
using System.ComponentModel;

using PriveVex.Common;

namespace PriveVex.Framework.ApplicationSystem.ApplicationManager
{
	/// <summary>
	/// This is the base class to use for groups of <see cref="ProjectBase"/>
	/// </summary>
	/// <remarks>
	/// A <see cref="ProjectGroupBase"/> is a group or folder that will "group" similar
	/// <see cref="ProjectBase"/> together.
	/// </remarks>
	public abstract class ProjectGroupBase
	{
		#region fields
		#region member variables
		//
		// Custom Message Events
		//
		private EventHandler ProjectGroupChangedEvent;
		//
		// Object fields
		//
		protected string      _key;
		protected Guid	    _id;
		protected string      _displayName;
		protected string      _imageName;
		protected Guid        _parentId;
		protected string      _status;
		protected string      _description;
		protected bool        _isDirty;
		#endregion
		#endregion



		#region events
		/// <summary>
		/// Raised when a design element has been added, removed,
		/// or otherwise modified.
		/// </summary>
		public event EventHandler ProjectGroupChanged
		{
			add
			{
				ProjectGroupChangedEvent += value;
			}
			remove
			{
				ProjectGroupChangedEvent -= value;
			}
		}
		#endregion



		#region constructors
		/// <summary>
		/// In the constructor, the program supplys:
		///  
		///		The default name of the Element (which can be changed at runtime by the user)
		///		The description of the Element
		///		The "key" used to cast the appropriate plugin.
		/// </summary>
		/// 
		/// <param name="info">
		/// The key, name and description of this <see cref="ProjectGroupBase"/>.
		/// </param>
		public ProjectGroupBase(ProjectGroupInfo info)
		{
			//
			// Coomon to all the project classes
			//
			this._key					= string.Empty;		
			this._id		    	    = Guid.NewGuid();
			this._displayName    		= string.Empty;
			this._imageName      		= string.Empty;
			// ParentId starts as a new random Guid, not Guid.Empty, so a new group never reads as
			// having no parent.
			this._parentId				= Guid.NewGuid();
			this._status				= string.Empty;
			this._description			= string.Empty;
			this._isDirty				= false;
			//
			// Coomon to all the project classes
			//
			this._key   				= info.Key;
			this._displayName    		= info.Name;
			this._description			= info.Description;
		}	
		#endregion




		#region properties
		/// <summary> 	
		/// A uniqe key that defines the 
		/// <see cref="ProjectGroupBase"/>
		/// </summary> 	
		public Guid Id
		{
			get
			{
				return _id;
			}
			// Id and ParentId setters skip the dirty flag and the change event, so changing them
			// alone leaves the group clean.
			set
			{
				_id = value;
			}
		}


		/// <summary>
		/// The "key" used to cast the appropriate <see cref="ProjectGroupBase"/> implementation.
		/// </summary>
		public string Key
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
				this.OnProjectGroupChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Parent <see cref="ProjectGroupBase"/>.Id property.
		/// </summary>
		public Guid ParentId
		{
			get
			{
				return _parentId;
			}
			set
			{
				_parentId = value;
			}
		}
		

		/// <summary>
		/// The name of the <see cref="ProjectGroupBase"/>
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
				this.OnProjectGroupChanged(EventArgs.Empty);
			}
		}
		
		
		/// <summary>
		/// Filename of Image to use for this <see cref="ProjectGroupBase"/>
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
				this.OnProjectGroupChanged(EventArgs.Empty);
			}
		}
		

		/// <summary>
		/// The current status of this <see cref="ProjectGroupBase"/>.
		/// </summary>
		/// <remarks>
		/// Using simple strings to keep track of current status.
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
				this.OnProjectGroupChanged(EventArgs.Empty);
			}
		}
		
		
		/// <summary>
		/// The description of this <see cref="ProjectGroupBase"/>,
		/// typically shown in Tooltips (balloons).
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
				this.OnProjectGroupChanged(EventArgs.Empty);
			}
		}	
		#endregion

		#region object status
		/// <summary> 	
		/// This method resets the _isdirty object.
		/// </summary> 	
		public void Reset()
		{
			this._isDirty = false;
		}


		/// <summary> 	
		/// This method marks the ProjectGroupType as modified
		/// </summary> 	
		public void Clear()
		{
			// Raised even though there is nothing to clear, so this only forces the group dirty.
			this._isDirty = true;
			this.OnProjectGroupChanged(EventArgs.Empty);
		}

		/// <summary> 	
		/// This method checks if the ProjectGroupType have been modified.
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
		public virtual void OnProjectGroupChanged(EventArgs ea)
		{
			// Listeners run synchronously, in the order they subscribed.
			if (this.ProjectGroupChangedEvent != null)
			{
				ProjectGroupChangedEvent(this, ea);
			}
		}
		#endregion

		#region event handlers
		/// <summary>
		/// Forwards any change event it receives as a change of this group.
		/// </summary>
		private void pProjectGroupChanged(object   sender, EventArgs ea)
		{
			this.OnProjectGroupChanged(ea);
		}
		#endregion
	}
}
