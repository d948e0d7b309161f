/*
 * Connects a construction to its observers and shared services. It forwards add, remove, change,
 * selection, rename and open events to every observer in the construction's list, and exposes the
 * resources, command handler and factory. It also answers tree-wide questions by recursive walks:
 * whether a name is taken, and whether a material or section type is used. It rewrites those
 * assignments when one is renamed. ConstructionReference must be set before any notification or
 * name check; the ConstructionBase constructor and ApplicationBase.SetDocument arrange this.
 */
using System;
using BasicOperations;

namespace BuildingKernel
{
	/// <summary>
	/// factory method tools are also in here
	/// </summary>
	public abstract class MediatorBase
	{
        protected bool m_Silent;

        protected BasicOperations.Resourcer m_ResourceManager;
        protected CommandHandler            m_CommandHandler;
        protected FactoryBase               m_Factory;
        protected ConstructionBase          r_Construction;

        public abstract bool ResultsAreCurrent { get; set; }
        public abstract bool Silent { get; set; }

        public abstract void HandleAdd(ModelComponent added);
        public abstract void HandleRemove(ModelComponent added);
        public abstract void HandleChange(ModelComponent changed);
        public abstract void HandleRenaming(ModelComponent renamed, string oldName, string newName);

        public BasicOperations.Resourcer ResourcesAccess 
        {
            get { return m_ResourceManager; }
        }
        public CommandHandler CommandHandler
        {
            get { return m_CommandHandler; }
        }
        public FactoryBase Factory
        {
            get { return m_Factory; }
        }
        public ConstructionBase ConstructionReference
        {
            set { r_Construction = value; }
            get { return r_Construction; }
        }
        /// <summary>
        /// The dirty flag lives in the command handler, so every mediator sharing that handler
        /// reads and writes one flag.
        /// </summary>
        public virtual bool Dirty
        {
            get { return m_CommandHandler.Dirty; }
            set { m_CommandHandler.Dirty = value; }
        }

        public MediatorBase(CommandHandler handler, FactoryBase factory)
        {
            m_CommandHandler = handler;
            m_Factory = factory;
        }

        /// <summary>
        /// distribution methods for the IObserver notification
        /// </summary>
        public virtual void NotifyAdd(ModelComponent comp)
        {
            // Requires the construction's ObserverList to be set; these loops do not check it for
            // null.
            for (int i = 0; i < this.r_Construction.ObserverList.Length; i++)
            {
                r_Construction.ObserverList[i].NotifyAdded(comp);
            }
        }
        public virtual void NotifyRemove(ModelComponent comp)
        {
            // Selection is cleared before observers hear of the removal, so none of them sees a
            // selection pointing at the removed object.
            r_Construction.Deselect();
            for (int i = 0; i < this.r_Construction.ObserverList.Length; i++)
            {
                r_Construction.ObserverList[i].NotifyRemoved(comp);
            }
        }
        public virtual void NotifySectionAdd(SectionTypeBase sect)
        {
            for (int i = 0; i < this.r_Construction.ObserverList.Length; i++)
            {
                r_Construction.ObserverList[i].NotifyAdded(sect);
            }
        }
        public virtual void NotifySectionRemove(SectionTypeBase sect)
        {
            r_Construction.Deselect();
            for (int i = 0; i < this.r_Construction.ObserverList.Length; i++)
            {
                r_Construction.ObserverList[i].NotifyRemoved(sect);
            }
        }
        public virtual void NotifyMaterialAdd(MaterialBase mat)
        {
            for (int i = 0; i < this.r_Construction.ObserverList.Length; i++)
            {
                r_Construction.ObserverList[i].NotifyAdded(mat);
            }
        }
        public virtual void NotifyMaterialRemove(MaterialBase mat)
        {
            r_Construction.Deselect();
            for (int i = 0; i < this.r_Construction.ObserverList.Length; i++)
            {
                r_Construction.ObserverList[i].NotifyRemoved(mat);
            }
        }
        public virtual void NotifyModification(object obj)
        {
            for (int i = 0; i < this.r_Construction.ObserverList.Length; i++)
            {
                r_Construction.ObserverList[i].NotifyModified(obj);
            }
        }
        public virtual void NotifyMove(object obj)
        {
            for (int i = 0; i < this.r_Construction.ObserverList.Length; i++)
            {
                r_Construction.ObserverList[i].NotifyMove(obj);
            }
        }
        public virtual void NotifySelection(object obj, bool shw)
        {
            for (int i = 0; i < this.r_Construction.ObserverList.Length; i++)
            {
                r_Construction.ObserverList[i].NotifySelected(obj, shw);
            }
        }
        public virtual void NotifyOpen()
        {
            for (int i = 0; i < this.r_Construction.ObserverList.Length; i++)
            {
                r_Construction.ObserverList[i].NotifyOpen();
            }
            // Runs after every observer has handled the open, then selects the root with redraw.
            r_Construction.Select(r_Construction.Root, true);
        }
        public virtual void NotifyRename(string oldName, string newName, System.Type typeOfObject)
        {
            for (int i = 0; i < this.r_Construction.ObserverList.Length; i++)
            {
                r_Construction.ObserverList[i].NotifyRename(oldName, newName, typeOfObject);
            }
        }
        /// <summary>
        /// Appends a space and a counter from 0 until the name is free: for "Beam", if "Beam 0" is
        /// taken and "Beam 1" is not, it returns "Beam 1". The result always carries a suffix, even
        /// when the bare name is free.
        /// </summary>
        public string ProcessName(string name)
        {
            int suffix = 0;
            bool tryAgain = true;
            string newName = "";
            string baseName = name;

            do
            {
                newName = baseName + " " + suffix.ToString();
                suffix++;
                tryAgain = CheckIfNameExists(newName);
            }
            while(tryAgain);
            return newName;
        }
        /// <summary>
        /// Checks the root's direct children, then the section and material keys, then the whole
        /// subtree of the active subroot; names deeper in other branches are not searched.
        /// </summary>
        public bool CheckIfNameExists(string Name)
        {
            // test even if another component with the same name exists
            ModelComponent cur = r_Construction.ActiveSubRoot;
            int rootChildren = r_Construction.Root.NumberOfChildren;
            for (int i = 0; i < rootChildren; i++)
            {
                if (r_Construction.Root[i].Name == Name)
                {
                    return true;
                }
            }
            if (r_Construction.Sections.ContainsKey(Name) ||
                r_Construction.Materials.ContainsKey(Name))
            {
                return true;
            }

            if (cur != null)
            {
                return CheckIfNameExistsRecursive(ref cur, ref Name);
            }
            return false;
        }
        /// <summary>
        /// Depth-first; stops at the first component whose name equals newName.
        /// </summary>
        private bool CheckIfNameExistsRecursive(ref ModelComponent CurrentComponent, ref string newName)
        {
            int tNumberofChildren;
            ModelComponent tNextComponent = null;

            if (CurrentComponent.Name == newName)
            {
                return true;
            }

            tNumberofChildren = CurrentComponent.NumberOfChildren;
            for (int i = 0; i < tNumberofChildren; i++)
            {
                tNextComponent = CurrentComponent[i];
                if (CheckIfNameExistsRecursive(ref tNextComponent, ref newName) == true)
                {
                    return true;
                }
            }
            return false;
        }

        public virtual bool CheckIfMaterialIsUsed(MaterialBase inType, ModelComponent component)
        {
            if (component is IMaterialOwner)
            {
                IMaterialOwner m = component as IMaterialOwner;
                // A material counts as used if its ID equals any entry in the owner's
                // MaterialList.
                for (int i = 0; i < m.MaterialList.Length; i++)
                {
                    if (inType.ID == m.MaterialList[i])
                    {
                        return true;
                    }
                }
            }
            // Composites are searched child by child, so a match anywhere below the given
            // component returns true.
            if (component is Composite)
            {
                Composite c = component as Composite;
                int children = c.NumberOfChildren;
                for (int i = 0; i < children; i++)
                {
                    if (CheckIfMaterialIsUsed(inType, c[i]))
                    {
                        return true;
                    }
                }
                return false;
            }
            //arrived at a leave node
            return false;
        }
        public virtual void UpdateMaterialAssignment(string oldName, string newName, ModelComponent component)
        {
            if (component is IMaterialOwner)
            {
                bool isAltered = false;
                IMaterialOwner m = component as IMaterialOwner;

                // Matches are replaced in a copy, and the copy is assigned back only when
                // something changed: with list {"A","B"}, renaming A to C assigns {"C","B"}, while
                // renaming D assigns nothing.
                string[] matList = (string[])m.MaterialList.Clone();
                for (int i = 0; i < m.MaterialList.Length; i++)
                {
                    if (oldName == m.MaterialList[i])
                    {
                        matList[i] = newName;
                        isAltered = true;
                    }
                }
                if (isAltered)
                {
                    m.MaterialList = matList;
                }
            }
            //check if model component has children
            if (component is Composite)
            {
                Composite cur_comp = component as Composite;
                int tNumberofChildren = cur_comp.NumberOfChildren;
                for (int i = 0; i < tNumberofChildren; i++)
                {
                    this.UpdateMaterialAssignment(oldName, newName, cur_comp[i]);
                }
            }
            return;
         }

        public virtual bool CheckIfSectionTypeIsUsed(SectionTypeBase inType, ModelComponent component)
        {
            // A section owner holds a single Section_ID, compared directly with the type's ID.
            if ((component is ISectionOwner) && (inType.ID == ((ISectionOwner)component).Section_ID))
            {
                return true;
            }

            if (component is Composite)
            {
                Composite c = component as Composite;
                int children = c.NumberOfChildren;
                for (int i = 0; i < children; i++)
                {
                    if (CheckIfSectionTypeIsUsed(inType, c[i]))
                    {
                        return true;
                    }
                }
                return false;
            }
            //arrived at a leave node
            return false;
        }

        public virtual void UpdateSectionAssignment(string oldName, string newName, ModelComponent component)
        {
            // Reassigns only owners whose Section_ID equals oldName, then recurses into all
            // children of composites.
            if ((component is ISectionOwner) && (oldName == ((ISectionOwner)component).Section_ID))
            {
                ((ISectionOwner)component).Section_ID = newName;
            }

            if (component is Composite)
            {
                Composite cur_comp = component as Composite;
                int tNumberofChildren = cur_comp.NumberOfChildren;
                for (int i = 0; i < tNumberofChildren; i++)
                {
                    this.UpdateSectionAssignment(oldName, newName, cur_comp[i]);
                }
            }
            return;
        }
	}
}
