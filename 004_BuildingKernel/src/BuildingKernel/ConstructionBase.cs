/*
 * Holds the model of one construction: a root component tree, the current selection, and tables of
 * section types and materials keyed by their ID. Selecting a component, directly or by a
 * backslash-separated name path, marks the chain of parents and notifies every observer. Questions
 * and renames that span the whole tree are forwarded to the mediator together with the root. Only
 * the sections, materials and root are serialized, so after loading the mediator and observers
 * must be attached from outside before use.
 */
using System;
using System.Collections;
using System.Runtime.Serialization;

namespace BuildingKernel
{
	/// <summary>
	/// Summary description for Construction.
	/// </summary>
	[Serializable]
	public abstract class ConstructionBase : ISerializable
	{
        protected Root              m_rootObject;
        protected ModelComponent    m_Selected;
        protected MediatorBase      m_Mediator;
        private IObserver[]         m_ObserverList;

        //all Sections that are defined for the construction
        private Hashtable m_Sections;
        private Hashtable m_Materials;

        #region Abstract Methods

        public abstract ModelComponent ActiveSubRoot { get; }

        public abstract ModelComponent AddElement(ModelComponent toAddIn, bool redraw);
        public abstract void DeleteElement(ModelComponent toDelete, bool redraw);

        #endregion // Abstract Methods

        public Root Root
        {
            get { return m_rootObject; }
        }
        public ModelComponent Selected
        {
            get { return m_Selected; }
        }
        public Hashtable Sections
        {
            get { return m_Sections; }
        }
        public Hashtable Materials
        {
            get { return m_Materials; }
        }
        public MediatorBase Mediator
        {
            get { return m_Mediator; }
            set { m_Mediator = value; }
        }
        public IObserver[] ObserverList
        {
            get { return m_ObserverList; }
            set { m_ObserverList = value; }
        }

        public string Name
        {
            get { return "Construction"; }
        }

        /// <summary>
        /// The mediator is linked back to this construction first, and its resources supply the
        /// root's name, so the mediator must already have its Resourcer.
        /// </summary>
        public ConstructionBase(MediatorBase med, IObserver[] observers)
        {
            med.ConstructionReference = this;
            m_Mediator = med;
            m_Sections = new Hashtable();
            m_Materials = new Hashtable();
            m_rootObject = new Root( Mediator.ResourcesAccess.GetResourceString("NAME_CONSTRUCTION"), m_Mediator);
            m_ObserverList = observers;
            m_Selected = null; 
        }

        /// <summary>
        /// Resolves the path first; an unmatched path selects null, which clears the selection and
        /// still notifies observers.
        /// </summary>
        public void Select(string FullPath, bool redraw)
        {
            Select(GetSelectedComponent(ref FullPath), redraw);
        }
        public virtual void Select(ModelComponent selected, bool redraw)
        {
            this.m_Selected = selected;
            // mark the whole hierarchy up to the root
            UpdateSelectedChildHierarchy(selected);
            // Observers are skipped while no list is attached, for example before one is set after
            // loading.
            if (m_ObserverList != null)
            {
                for (int i = 0; i < m_ObserverList.Length; i++)
                {
                    m_ObserverList[i].NotifySelected(m_Selected, redraw);
                }
            }
        }
        /// <summary>
        /// Clears only the field: observers are not notified and the parents' SelectedChild links
        /// are left as they are.
        /// </summary>
        public void Deselect()
        {
            m_Selected = null;
        }

        #region Manage Material
        /// <summary>
        /// Adds a new material to the construction. Fails if a material with the same name exists.
        /// </summary>
        public bool AddMaterial(MaterialBase toAdd)
        {
            // Rejects both an ID already in the table and an empty ID, returning false instead of
            // throwing.
            if (!m_Materials.Contains(toAdd.ID) && (toAdd.ID != ""))
            {
                m_Materials.Add(toAdd.ID, toAdd);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes a material from the construction
        /// </summary>
        public void RemoveMaterial(MaterialBase toRemove)
        {
            string tName = toRemove.ID;

            // Removing an ID that is not in the table leaves the Hashtable unchanged.
            m_Materials.Remove(toRemove.ID);
        }

        /// <summary>
        /// Returns null for unknown names instead of throwing.
        /// </summary>
        protected MaterialBase GetMaterial(string name)
        {
            if (m_Materials.Contains(name) == true)
            {
                return (MaterialBase)m_Materials[name];
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// The mediator walks the whole tree from the root looking for the material's ID.
        /// </summary>
        public virtual bool CheckIfMaterialIsUsed(MaterialBase inType)
        {
            return this.m_Mediator.CheckIfMaterialIsUsed(inType, m_rootObject);
        }
        public virtual void UpdateMaterialAssignment(string oldName, string newName)
        {
            this.m_Mediator.UpdateMaterialAssignment(oldName, newName, m_rootObject);
        }

        #endregion //Manage Material

        #region Manage SectionType

        /// <summary>
        /// Adds a new section type to the construction. Fails if a sectiontype with the same name exists.
        /// </summary>
        public bool AddSectionType(SectionTypeBase toAdd)
        {
            if (!m_Sections.Contains(toAdd.ID) && (toAdd.ID != ""))
            {
                m_Sections.Add(toAdd.ID, toAdd);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes a sectiontype from the construction
        /// </summary>
        public void RemoveSectionType(SectionTypeBase toRemove)
        {
            string tName = toRemove.ID;
 
            m_Sections.Remove(toRemove.ID);
        }

        protected SectionTypeBase GetSectionType(string SectionTypeName)
        {
            if (m_Sections.Contains(SectionTypeName) == true)
            {
                return (SectionTypeBase)m_Sections[SectionTypeName];
            }
            else
            {
                return null;
            }
        }

        public virtual bool CheckIfSectionTypeIsUsed(SectionTypeBase inType)
        {
            return this.m_Mediator.CheckIfSectionTypeIsUsed(inType, m_rootObject);
        }
        public virtual void UpdateSectionAssignment(string oldName, string newName)
        {
            this.m_Mediator.UpdateSectionAssignment(oldName, newName, m_rootObject);
        }
        protected ICollection GetSectionListNames()
        {
            return m_Sections.Keys;
        }
        #endregion
        /// <summary>
        /// Walks up from the selected component, setting each parent's SelectedChild to the child
        /// on the way; for a chain Root &gt; A &gt; B, selecting B sets A.SelectedChild = B and
        /// Root.SelectedChild = A.
        /// </summary>
        private void UpdateSelectedChildHierarchy(ModelComponent a)
        {
            if (a != null)
            {
                if (a.Parent != null)
                {
                    a.Parent.SelectedChild = a;
                    UpdateSelectedChildHierarchy(a.Parent);
                }
            }
        }
        private ModelComponent GetSelectedComponent(ref string CurrentPath)
        {
            ModelComponent tNextComponent = m_rootObject;

            return GetSelectedComponentRecursive(ref tNextComponent, ref CurrentPath);
        }
        /// <summary>
        /// Trace for "A\\B" from a root named R: segment "A" misses R, matches a child A, and
        /// recursion continues on A with "B". Segment "B" misses A, matches A's child B, and
        /// recursion on B with "B" matches B itself and returns it. The leading root name may
        /// therefore be included or left out. A segment that matches neither the current component
        /// nor a direct child gives null.
        /// </summary>
        private ModelComponent GetSelectedComponentRecursive(ref ModelComponent CurrentComponent, ref string CurrentPath)
        {
            string         tComponentName;
            int            tIndexOfSlash;
            int            tNumberofChildren;
            ModelComponent tNextComponent=null;
            ModelComponent tResultComponent = null;


            // Only an index above zero splits; a leading backslash or no backslash treats the
            // whole remaining string as one name.
            tIndexOfSlash = CurrentPath.IndexOf("\\");
            if(tIndexOfSlash > 0)
            {
                tComponentName = CurrentPath.Substring(0,tIndexOfSlash);
                CurrentPath    = CurrentPath.Substring(tIndexOfSlash+1);
            }
            else
            {
                tComponentName = CurrentPath;
            }

            if(CurrentComponent.Name == tComponentName)
            {
                tResultComponent = CurrentComponent;
                if (tIndexOfSlash > 0)
                {
                    tResultComponent = GetSelectedComponentRecursive(ref tResultComponent, ref CurrentPath);
                }
                return tResultComponent;
            }
            else
            {
                tNumberofChildren = CurrentComponent.NumberOfChildren;
                for (int i=0;i<tNumberofChildren; i++)
                {
                    tNextComponent = CurrentComponent[i];
                    
                    if (tNextComponent.Name == tComponentName)
                    {
                        tResultComponent = GetSelectedComponentRecursive(ref tNextComponent, ref CurrentPath);
                        return tResultComponent;
                    }
                }

            }
            return (null);
        }
        protected ConstructionBase(SerializationInfo info, StreamingContext context)
		{
            string cver;

            bool contains = false;
            // The entries are searched first because GetString throws when a name is absent; older
            // files carry the version under "ConstructionVersion".
            foreach (SerializationEntry e in info)
                if (e.Name == "ConstructionBaseVersion")
                    contains = true;
            if (contains)
            {
                cver = info.GetString("ConstructionBaseVersion");
            }
            else
            {
                cver = info.GetString("ConstructionVersion");
            }

			// Fields are read only for versions comparing at or above "1.0"; otherwise they stay
			// unset.
			if (string.Compare(cver, "1.0") >= 0)
			{	
				this.m_Sections = (Hashtable) info.GetValue("m_Sections", Type.GetType("System.Collections.Hashtable"));
                this.m_Materials = (Hashtable)info.GetValue("m_Materials", Type.GetType("System.Collections.Hashtable"));
				this.m_rootObject = (Root) info.GetValue("m_rootObject", typeof(Root));
				// The root becomes the selection; the mediator and observer list are not stored
				// and remain null until they are attached, as ApplicationBase.SetDocument does.
				this.m_Selected = m_rootObject;

			}
		}

        /// <summary>
        /// Always writes the version under the newer key; the selection, mediator and observers are
        /// not part of the stored data.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
            info.AddValue("ConstructionBaseVersion", "1.0");
            info.AddValue("m_Sections", this.m_Sections);
            info.AddValue("m_Materials", this.m_Materials);
            info.AddValue("m_rootObject", m_rootObject);
		}

        public void SelectDefault()
        {
            // An empty root leaves the selection unchanged and sends no notification.
            if (this.Root.NumberOfChildren > 0)
                this.Select(this.Root[0], false);
        }
	}
}
