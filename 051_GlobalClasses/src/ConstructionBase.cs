////////////////////////////////////////////////////////////////////////////
// ConstructionBase.cs - Abstract base class for connstruction classes.
////////////////////////////////////////////////////////////////////////////

//________________________________ CLASS _______________________________//
//	Class	Name:		ConstructionBase  
//  Remarks		:       Inherits ISerializable for advanced serialization.
//______________________________ DESCRIPTION ____________________________ 
//	1. DESCRIPTION: Base classes for construction structure.
//	Contains all information relevant to the composition of the structure.
//  Acts as negotiator between components and observers when any changes are made.
 
//  2. CLASSES MADE AVAILABLE:
//	Implements a generalized construction, which consists of Root Component and the 
//  associated component tree with all its connections.
//	Provides facilities to add and delete components and perform all the necessary
//	modifications to the structure.

//	3. APPLICATION: This class has to be derivated for the application which 
//  requires a construction composed by Component. Avoids code duplication when new 
//	applications using logical calculations are developed in an easy manner.
//
//  4. BASE CLASSES: No base class. 
//____________________________________________________________________//

using System;
using System.Text;
using System.Runtime.Serialization;
using System.Collections;

namespace Global_Classes
{
	/// <summary>
	/// Serialization stores only the sections table and the root tree. The mediator, observer list,
	/// selection and event subscribers are not written, so after loading Selected is the root and
	/// the mediator and observers must be assigned; ApplicationBase.SetDocument does this.
	/// </summary>
	[Serializable]
	public abstract class ConstructionBase : ISerializable
	{
		#region Events

        public event EventHandler SectionTypeWasAdded;
        public event EventHandler SectionTypeWasRemoved;
        
        /// <summary>
        /// Holds the ID of the most recent successful AddSectionType; removals do not clear it.
        /// </summary>
        private string m_LastAddedSection = "";

		public event EventHandler	SubRootWasAdded;	    //new subroot should be activated
		public event EventHandler	SubRootWasRemoved;	    //activated subroot removed / another subroot should be activated
				
		#endregion
        
        #region Members

		protected Root				m_rootObject;						
		protected Component			m_Selected;
        protected MediatorBase      m_Mediator;                 // reference to mediator object
        private IObserver[]         m_ObserverList;             // list of observer objects
        /// <summary>
        /// Section types keyed by their ID. AddSectionType keeps the IDs unique and non-empty.
        /// </summary>
        private Hashtable           m_Sections;

        #endregion

        #region Properties

        /// <summary>
        /// Gets the Root of the construction.
        /// </summary>
        public Root Root 
		{
			get {return m_rootObject;}
		}

		/// <summary>
		/// Gets the currently selected component in construction.
		/// </summary>
		public Component Selected 
		{
			get {return m_Selected;}
		}

        /// <summary>
        /// Gets the SectionType Hashtable
        /// </summary>
        public Hashtable Sections
        {
            get { return m_Sections; }
        }

		/// <summary>
		/// Gets or sets the mediator for the construction.
		/// </summary>
		public MediatorBase Mediator
		{
			get {return m_Mediator;}
			set {m_Mediator = value;}
		}

		/// <summary>
		/// Gets or sets the observer list.
		/// </summary>
		public IObserver[] ObserverList
		{
			get	{return m_ObserverList;}
			set	{m_ObserverList = value;}
		}
	
		/// <summary>
		/// Gets the construction name.
		/// </summary>
		public string Name
		{
			get {return "Construction";}
		}		
		
		/// <summary>
		/// Gets the active subroot.
		/// </summary>
		public abstract Component ActiveSubRoot { get;}

        #endregion

        #region Constructors 

        /// <summary>
		/// Construction constructor.
		/// </summary>
		/// <param name="med">Reference to the mediator class.</param>
		public ConstructionBase (MediatorBase med, IObserver[] observers)
		{
			// The mediator gets its back reference and is stored before the root is built, because
			// the root's name comes from the mediator's resources and the root receives the same
			// mediator.
			med.ConstructionReference = this;
			m_Mediator					= med;
			m_Sections                  = new Hashtable();
			m_rootObject				= new Root(Mediator.Resources.GetString("NAME_CONSTRUCTION"), new Vector(0,0,0), m_Mediator);
			// The observer array is kept as given; observers are notified in array order, and the
			// array must be non-null before Select or SelectSection run.
			m_ObserverList				= observers;
            m_Selected                  = null;
		}

		#endregion

        #region Public Methods
        
        /// <summary>
        /// Method to select components.
        /// </summary>
        /// <param name="selected">The component selected.</param>
        public virtual void Select (Component selected,bool redraw)
		{
            // Null is accepted: the selection is cleared, the parent chain is left untouched, and
            // observers are still notified.
            m_Selected = selected;
            
            // Walks upward setting each parent's SelectedChild, so every ancestor records the path
            // from the root down to the selection.
            UpdateSelectedChildHierarchy(selected);

            // Notify all observers of a selection.
			for (int i = 0; i < ObserverList.Length; i ++) 
			{
				ObserverList[i].NotifySelected (m_Selected,redraw);
			}
		}

        /// <summary>
        /// Method to select components.
        /// </summary>
        /// <param name="FullPath">The full path of the component.</param>
        public void Select (string FullPath, bool redraw)
        {
            // The path uses backslash separators. The string is passed by reference and shortened
            // while it is resolved; it resolves to null when no component matches, which then
            // clears the selection.
            Select (GetSelectedComponent(ref FullPath), redraw);
        }

        /// <summary>
        /// Selects the section.
        /// </summary>
        /// <param name="selected">The name of the section.</param>
        public virtual void SelectSection(string selected)
        {
            // Unknown names return without notifying anyone. A found section is sent to the
            // observers with redraw true, and the component selection is left unchanged.
            object section = m_Sections[selected];
            if (section == null) return;

            for (int i = 0; i < ObserverList.Length; i ++) 
            {
                ObserverList[i].NotifySelected (section, true);
            }
        }

        /// <summary>
        /// Method to deselect currently selected component.
        /// </summary>
        public void Deselect ()
        {
            // Only clears the field; observers are not notified and SelectedChild links are not
            // reset.
            m_Selected = null;
         }

        public bool AddSectionType(SectionTypeBase toAdd)
        {

            // An ID already present, or the empty ID, makes this return false without raising
            // SectionTypeWasAdded.
            if (!m_Sections.Contains(toAdd.ID) && toAdd.ID != "")
            {
                m_Sections.Add(toAdd.ID, toAdd);
                m_LastAddedSection = toAdd.ID;
                if (SectionTypeWasAdded != null)
                {
                    SectionTypeWasAdded(this, EventArgs.Empty);
                }

                return true;
            }
            else return false;
        }

        public string LastAddedSection
        {
			get {return m_LastAddedSection;}
        }

        public void RemoveSectionType(SectionTypeBase toRemove)
        {
            // Hashtable.Remove ignores a missing key, so the removal event fires even when nothing
            // was stored under that ID.
            m_Sections.Remove(toRemove.ID);
            if (SectionTypeWasRemoved != null)
            {
                SectionTypeWasRemoved(this, EventArgs.Empty);
            }
        }

		/// <summary>
		/// Adds Element to construction.
		/// </summary>
		/// <param name="toAddIn">The Component to add the new element within the Construction</param>
		/// <returns>Component Added</returns>
		public abstract Component AddElement(Component toAddIn, bool redraw);

        /// <summary>
        /// Checks whether a section type is used in the construction.
        /// </summary>
        public abstract bool CheckIfSectionTypeIsUsed(SectionTypeBase inType);

        #endregion

		#region Protected Methods

		/// <summary>
		/// Deletes element from within construction.
		/// </summary>
		/// <param name="toDelete">The Component to be deleted from the Construction.</param>
		public abstract void DeleteElement (ref Component toDelete);

        /// <summary>
        /// Notify the ConstructionBase that a subroot was added.
        /// </summary>
        protected void NotifySubRootAdd()
        {
            // Derived constructions call this after adding a subroot; ApplicationBase relays the
            // event as its own SubRootWasAdded.
            if (SubRootWasAdded != null)
            {
                SubRootWasAdded(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Notify the ConstructionBase that a subroot was removed.
        /// </summary>
        protected void NotifySubRootRemove()
        {
            if (SubRootWasRemoved != null)
            {
                SubRootWasRemoved(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Returns null for a name that is not in the table.
        /// </summary>
        protected SectionTypeBase GetSectionType(string SectionTypeName)
        {
            if (m_Sections.Contains(SectionTypeName))
            {
                return ((SectionTypeBase)m_Sections[SectionTypeName]);
            }
            return null;
        }

        protected System.Collections.ICollection GetSectionListNames()
        {
            // Returns the table's live key collection, so it reflects later adds and removals.
            return m_Sections.Keys;
        }

 
        /// <summary>
        /// Appends a space and a counter starting at 0 and keeps counting until the mediator finds
        /// no clash. For example, with "Beam 0" taken and "Beam 1" free, "Beam" becomes "Beam 1". A
        /// number is always appended, even when the bare name is free.
        /// </summary>
        protected string ProcessName(string name)
        {
            int appendix = 0;
            bool proceed = true;

            string trialName = name;

            while (proceed)
            {
                trialName = name + " " + appendix.ToString();
                appendix++;
                proceed = m_Mediator.CheckIfNameExists(trialName);
            }

            return trialName;
        }        

        #endregion
        
        #region Private Methods

        /// <summary>
        /// Updates child hierarchy for all super components of a selected component
        /// </summary>
        /// <param name="a">A (selected) component</param>
        private void UpdateSelectedChildHierarchy(Component a)
        {
            // Recursion ends at the top component, whose Parent is null.
            if(a != null && a.Parent != null)
            {
                a.Parent.SelectedChild = a;
                UpdateSelectedChildHierarchy(a.Parent);
            }
        }

        /// <summary>
        /// Returns selected component reference given selection path.
        /// </summary>
        /// <param name="CurrentPath">Full path of selected component.</param>
        private Component GetSelectedComponent(ref string CurrentPath)
        {
            Component returnSelected = m_rootObject;
            return GetSelectedComponentRecursive(ref returnSelected, ref CurrentPath);
        }

       
        /// <summary>
        /// Returns selected component based on current path.
        /// </summary>
        private Component GetSelectedComponentRecursive(ref Component CurrentComponent, ref string CurrentPath)
        {
            string currentName;
            int pos,i;
            
            Component returnSelected=null,thisChild=null;

            // Takes one backslash-separated segment per call. For "Construction\Sub\Beam" from the
            // root, the root matches "Construction" and the rest, "Sub\Beam", continues at the
            // root. "Sub" is found among the root's children and receives the remainder "Beam".
            // There "Beam" is found among Sub's children; it matches its own name with no
            // separator left and is returned.
            pos = CurrentPath.IndexOf("\\");

            // The test is pos > 0, so a leading backslash is not treated as a separator and the
            // whole string is used as one name.
            if (pos>0)
            {
                currentName = CurrentPath.Substring(0,pos);
                CurrentPath = CurrentPath.Substring(pos+1);
            }
            else
            {
                currentName = CurrentPath;
            }

            // The current component is compared before its children. A segment that matches
            // neither the component nor one of its direct children yields null.
            if (CurrentComponent.Name == currentName ) 
            {
                returnSelected = CurrentComponent;
                if (pos>0)
                {
                    returnSelected = GetSelectedComponentRecursive(ref returnSelected, ref CurrentPath);
                }
            }
            else
            {
                for (i=0;i<CurrentComponent.NumberOfChildren;i++)
                {
                    thisChild = CurrentComponent[i];
                    if (thisChild.Name == currentName ) 
                    {
                        returnSelected = GetSelectedComponentRecursive(ref thisChild, ref CurrentPath);
                        break;
                    }
                }
            }
            
            return returnSelected;
        }
        #endregion

        #region Serialization Support

		/// <summary>
		/// Special constructor for Binary Serialization support. 
		/// </summary>
		/// <param name="info">Serialization information. </param>
		/// <param name="context">Streaming Context.</param>
        protected ConstructionBase(SerializationInfo info, StreamingContext context) 
        {
            string sVersion;

            bool versionExists = false;
            // Older files stored the version under "ConstructionVersion". The entries are scanned
            // for the newer key first, because GetString throws when a key is absent.
            SerializationInfoEnumerator  enu = info.GetEnumerator();
            while (enu.MoveNext())
            {
                if (enu.Name == "ConstructionBaseVersion")
                {
                    versionExists = true;
                    break;
                }
            }
            if (versionExists)
            {
                sVersion = info.GetString("ConstructionBaseVersion"); 
            }
            else //Backwards compatibility
            {
                sVersion = info.GetString("ConstructionVersion");
            }

            // Any version string comparing at or above "1.0" loads the sections and root; below
            // that both stay null. The selection starts at the root.
            if (String.Compare( sVersion, "1.0") >= 0 )
            { 
                // check this is the right version. and abort if not
                m_Sections = (Hashtable)info.GetValue("m_Sections", System.Type.GetType(
                    "System.Collections.Hashtable"));
                m_rootObject = (Root)info.GetValue("m_rootObject", typeof(Root));            
                m_Selected = m_rootObject;
            }
        }

        /// <summary>
        /// Used by serializer to save properties.
        /// </summary>
        /// <param name="info">Serialization Information.</param>
        /// <param name="context">Streaming Context.</param>
	    public virtual void GetObjectData(SerializationInfo info, StreamingContext context) 
        {
            // Written as "1.4", which the reading constructor accepts because it only requires
            // "1.0" or later.
            info.AddValue("ConstructionBaseVersion","1.4");
            info.AddValue("m_Sections",m_Sections);
            info.AddValue("m_rootObject", m_rootObject);
        }
        #endregion
    }
}
