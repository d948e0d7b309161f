using System;
using System.Collections;

namespace Global_Classes
{
  #region Member component
  /// <summary>
  /// Summary description for Component.
  /// </summary>
	[Serializable]
	abstract public class Component : IVisitorHost, System.Runtime.Serialization.ISerializable, IUndoable, System.ICloneable
	{
    #region Data members

		/// <summary>
		/// Fields are FieldWithUndo so SetName, SetPosition and SetRotation can be undone.
		/// </summary>
		protected FieldWithUndo m_Name;
		protected FieldWithUndo m_Position;
		protected FieldWithUndo m_Rotation;
		
		protected bool m_Draw;

    // there is a 1:1 relationship between references and actual object
    // therefore t/recursive save undo backups are not checked from/pointed to
		protected Global_Classes.MediatorBase r_Mediator;
	  /// <summary>
	  /// Parent reference is serialized too, so deserializing a child also restores its parent.
	  /// </summary>
	  private Component r_Parent;
    
		private System.Collections.Hashtable m_VisitorContextObjects;

		private bool m_CONeedsUpdate;
    #endregion//data

    #region Data access

    
    abstract public Component SelectedChild{get; set;}

    abstract public int NumberOfChildren{get;}

    abstract public void Add(Component c);

    abstract public void Remove(Component c);

    abstract public int GetPositionInList(Component c);

    /// <summary>
    /// Abstract property getter for list-like access to descendants.
    /// </summary>
    /// <param name="index">Integer address of descendant element to return.</param> 
    abstract public Component this[int index]{get;}

    abstract public void Accept(object visitor);

    abstract public object Clone();

    // get the command handler for easy access to the commands
    // used by EC3.BaseTypes.Construction only
		public Global_Classes.CommandHandler CommandHandler
		{
			// Requires Mediator to be set; deserialized components have none until it is assigned.
			get{return r_Mediator.CommandHandler;}
		}

    // get the factory for easy access to the commands
    virtual public Global_Classes.FactoryBase Factory
    {
      get{return r_Mediator.Factory;}
    }
		    
    public Global_Classes.MediatorBase Mediator
    {
      get{return r_Mediator;}
      set{r_Mediator = value;}
    }
    
		/// <summary>
		/// Assigning Name does not record an undo step; use SetName for that.
		/// </summary>
		public string Name
		{
			set{HandleNameSet(value, false);}
			get{return (string)m_Name.Value;}
		}
		
		public Vector Position
		{
			get{return (Vector)m_Position.Value;}
			set{m_Position.Value = value;}
		}

		public Vector Rotation
		{
			get{return (Vector)m_Rotation.Value;}
			set{m_Rotation.Value = value;}
		}

    // Determines whether the object is drawn.
    // It is only used for visual purposes and is not stored.
    // Later it should be moved to a decorator.
    public bool Draw
    {
      get{return m_Draw;}
      set{m_Draw = value;}
    }

    //get a reference to the containing Composite component (parent node)
		public Component Parent
		{
			get{return r_Parent;}
			set{r_Parent = value;}
		}

    // The container which stores the data encessary for the next visit.
    public System.Collections.Hashtable VisitorContextObjects
    {
      get{return m_VisitorContextObjects;}
      set{m_VisitorContextObjects = value;}
    }

    // A flag to signal whether the component needs to be updated.
    public bool CONeedsUpdate
    {
      get{return m_CONeedsUpdate;}
      set{m_CONeedsUpdate = value;}
    }

    #endregion //props

    #region Constructors
  

		/// <summary>
		/// Initial values go through Value so no undo command is created during construction.
		/// </summary>
		public Component(string name, Vector position, Global_Classes.MediatorBase inMediator)
		{
			m_Name = new FieldWithUndo(this);
			m_Position = new FieldWithUndo(this);
			m_Rotation = new FieldWithUndo(this);

			// Set the properties without saving a backup because
			// this is an original constructor
			m_Name.Value = name;
			m_Position.Value = position;
			m_Rotation.Value = new Vector(0,0,0);
			m_Draw = true;

			// With which event does this object update its visualization
			m_Name.Changed += new FieldWithUndoChangedEventHandler(m_Name_Changed);

      // Set the comp. parent refs
			r_Mediator = inMediator;

			m_CONeedsUpdate = true;
		}

    /// <summary>
    /// Copy constructor: Parent and visitor context are reset, and Position and Rotation are shared
    /// by reference.
    /// </summary>
    public Component(Component inC)
    {
      m_Name = new FieldWithUndo(this);
      m_Position = new FieldWithUndo(this);
      m_Rotation = new FieldWithUndo(this);

      m_Name.Value = inC.m_Name.Value;

      m_Position.Value = inC.m_Position.Value;
      m_Rotation.Value = inC.m_Rotation.Value;
      m_Draw = inC.m_Draw;

      m_Name.Changed += new FieldWithUndoChangedEventHandler(m_Name_Changed);

      r_Mediator = inC.Mediator;
      r_Parent = null;
      m_VisitorContextObjects = null;
			m_CONeedsUpdate = true;
    }
    #endregion//constructors

    public void SetName(string newName)
    {
			HandleNameSet(newName, true);
    }

    public void SetPosition(Vector position)
    {
      m_Position.SetNewValue(position);
    }

    public void SetRotation(Vector rot)
    {
      m_Rotation.SetNewValue(rot);
    }
    
    /// <summary>
    /// Actually handles setting the ID of this component
    /// </summary>
    /// <param name="newName">New name to be set</param>
    /// <param name="undoable">Determines whether this is recored for undo use</param>
    /// <returns></returns>
		public virtual bool HandleNameSet(string newName, bool undoable)
		{
			bool wasSet = false;
			// Names must be unique in the mediator and non-empty; otherwise nothing changes and
			// false is returned.
			if(r_Mediator.CheckIfNameExists(newName))
				return false;
			if(newName == "")
				return false;

			string oldName = (string)m_Name.Value;
			if(!undoable)
			{
				m_Name.Value = newName;
				wasSet = true;
			}
			else
			{
				m_Name.SetNewValue(newName);
				wasSet = true;
			}

			return wasSet;
		}


		#region Serialization
		protected Component(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context)
		{
			// Versions sorting after "1.0" are rejected, so files from a newer format are refused.
			string serclassversion = info.GetString("ComponentVersion");
			if(String.Compare(serclassversion, "1.0") > 0)
			{
				throw new System.Exception("Invalid file version!");
			}

			// Default draw setting.
			m_Draw = true;

			// The version of the deserialized instance is "1.0" or greater.
			if (String.Compare(serclassversion, "1.0") >= 0)
			{
				m_Name = new FieldWithUndo(this);
				m_Name.Value = info.GetString("m_Name");

				m_Position = new FieldWithUndo(this);
				m_Rotation = new FieldWithUndo(this);

				m_Position.Value = (Vector)info.GetValue("m_Position", typeof(Vector));
				m_Rotation.Value = (Vector)info.GetValue("m_Rotation", typeof(Vector));
				
				if(info.GetBoolean("ParentNotNull"))
				{
					r_Parent = (Component)info.GetValue("m_Parent", typeof(Component));
				}
				else
					r_Parent = null;
			}

			// The Mediator remains null after loading and must be assigned before any rename.
			m_Name.Changed += new FieldWithUndoChangedEventHandler(m_Name_Changed);

			// Externally it is enough for Mediator to be set after the serialization is
			// complete and the tree restructured.

			// Tree has to regenerate backreferences for Mediator.
			
			// Pointer refs to "Mediator" need to be updated.
			// r_CONeedsUpdate = true cannot be set now because when
			// the constructor is performed there is nothing inside the Construction
			// which needs to be deleted.
		}

		// Called for serialization.
		public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, 
			System.Runtime.Serialization.StreamingContext context)
		{
			// Stored values in this version
			// m_Draw is not stored
			
			// Object version
			info.AddValue("ComponentVersion", "1.0");

			info.AddValue("m_Name", m_Name.Value);

			info.AddValue("m_Position", m_Position.Value);
			info.AddValue("m_Rotation", m_Rotation.Value);

			// A flag is written first because readers check it before asking for the parent.
			if(r_Parent != null)
			{
				// Flag that we are not storing the null.
				info.AddValue("ParentNotNull", true);

				info.AddValue("m_Parent", r_Parent);
			}
			else
				info.AddValue("ParentNotNull", false);
		}
		#endregion
    #region Event handlers
    /// <summary>
    /// Keeps the mediator's name lookup in step with this component's name.
    /// </summary>
    private void m_Name_Changed(object sender, FieldWithUndoChangedEventArgs e)
    {
      //only called from within SetName
      r_Mediator.HandleRenaming(this, (string)e.OldValue, (string)e.NewValue);

    }
    #endregion

	}

  #endregion //member component
}
