////////////////////////////////////////////////////////////////////////////
// MediatorBase.cs - Abstract Base class for Mediators.
////////////////////////////////////////////////////////////////////////////
//	Class	Name:		MediatorBase  
//______________________________ DESCRIPTION ____________________________ 
//	1. DESCRIPTION: Mediator class for construction module.
//  Essentially a middleman between Observers and Components, and also 
//  performs basic construction validity checks.
 
//	2. APPLICATION: This class has to be derivated for the application which 
// requires the mediator pattern. 
//
//  3. BASE CLASSES: None.
//______________________________ NOTES ________________________________ 
// 

using System;
using EC4.BaseTypes;

namespace Global_Classes
{
    /// <summary>
    /// Sits between the construction and its observers. The Notify methods loop over
    /// r_Construction.ObserverList, so ConstructionReference must be set (ConstructionBase's
    /// constructor does this) and the observer list must be present before any of them run.
    /// </summary>
    public abstract class MediatorBase
    {	
        #region Members

		protected ConstructionBase r_Construction;
        protected CommandHandler m_CommandHandler;
        protected FactoryBase m_Factory;
        
        /// <summary>
		/// Referenece to global resource manager.
		/// </summary>
		protected Resourcer m_ResourceManager;

		/// <summary>
		/// End User Messages off or on.
		/// </summary>
		protected bool m_Silent;
        #endregion   
    
        #region Properties
        public EC4.BaseTypes.Resourcer Resources  
        {
            get{return m_ResourceManager;}
        }

        /// <summary>
        /// Gets the commandhandler of the bridge
        /// </summary>
        public CommandHandler CommandHandler
        {
            get { return m_CommandHandler; }
        }

        /// <summary>
        /// Gets the factory of the bridge
        /// </summary>
        public FactoryBase Factory
        {
            get { return m_Factory; }
        }

		/// <summary>
		/// Gets or sets the construction reference.
		/// </summary>
        public ConstructionBase ConstructionReference
        {
			get {return r_Construction;}
			set {r_Construction = value;}
        }

        /// <summary>
        /// Gets or sets the dirty flag of the command handler.
        /// </summary>
        public virtual bool Dirty
        {
            // Reads and writes the command handler's flag, so clearing Dirty here also clears it
            // in the handler; ApplicationBase does this after saving, opening and creating
            // documents.
            get { return m_CommandHandler.Dirty; }
            set { m_CommandHandler.Dirty = value; }
        }

        public abstract bool ResultsAreCurrent
        {
            get;
            set;
        }

        public abstract bool Silent
        {
            get;
            set;
        }
        #endregion

        #region Constructor

        /// <summary>
		/// Constructor to create the mediator.
		/// </summary>
		/// <param name="handler">CommandHandler reference.</param>
        public MediatorBase(CommandHandler handler, FactoryBase factory)
        {
            m_CommandHandler = handler;
            m_Factory = factory;
        }

        #endregion
        
		#region Methods

        /// <summary>
        /// Handles addition.
        /// </summary>
        /// <param name="added">Reference to the added element.</param>
        public abstract void HandleAdd  (Component added);

        /// <summary>
        /// Handles removal.
        /// </summary>
        /// <param name="added">Reference to the removed element.</param>
        public abstract void HandleRemove   (Component added);

        /// <summary>
        /// Handles change of an element in the construction.
        /// </summary>
        /// <param name="changed">Reference of changed component.</param>
        public abstract void HandleChange   (Component changed);

        /// <summary>
        /// Handles renaming of components
        /// </summary>
        /// <param name="renamed">Reference to the component that is being renamed</param>
        /// <param name="newName">New name of the component that is being renamed</param>
        public abstract void HandleRenaming(Component renamed, string oldName, string newName);
    
        /// <summary>
        /// Notifies observers of addition.
        /// </summary>
        public virtual void NotifyAdd       ()
        {
            // Each observer receives NotifyAdded, with no argument, in array order.
            for (int i = 0; i < r_Construction.ObserverList.Length; i++)
            {
                r_Construction.ObserverList[i].NotifyAdded();
            }
        }			
		
        /// <summary>
        /// Notifies observers of removal.
        /// </summary>
        public virtual void NotifyRemove    ()
        {
            // The selection is cleared first, so observers reacting to the removal find no
            // selected component; no NotifySelected is sent for the deselection.
            r_Construction.Deselect();

            for (int i = 0; i < r_Construction.ObserverList.Length; i ++)
            {
                r_Construction.ObserverList[i].NotifyRemoved();
            }
        }

        /// <summary>
        /// Notifies observers of modification.
        /// </summary>
		public void NotifyModification()
        {
            for (int i = 0; i < r_Construction.ObserverList.Length; i++)
            {
                r_Construction.ObserverList[i].NotifyModified();
            }
        }

        /// <summary>
        /// Notifies observers of open.
        /// </summary>
        public virtual void NotifyOpen()
        {
            // Order matters: observers first learn of the open, then of the additions, and last
            // receive a selection of the root with redraw true through ConstructionBase.Select.
            for (int i = 0; i < r_Construction.ObserverList.Length; i++)
            {
                r_Construction.ObserverList[i].NotifyOpen();
            }
            NotifyAdd();
            //After Adding all, force entering of Construction by Observers
             r_Construction.Select((Component) r_Construction.Root, true);
        }

        /// <summary>
        /// Notifies observers of rename
        /// </summary>
        /// <param name="oldName">the name the object had before</param>
        /// <param name="newName">the name the object has now</param>
        /// <param name="typeOfObject">the type of object that is renamed (for example C_Line)</param>
        public virtual void NotifyRename(string oldName, string newName, Type typeOfObject)
        {
            for (int i = 0; i < r_Construction.ObserverList.Length; i++)
            {
                r_Construction.ObserverList[i].NotifyRename(oldName, newName, typeOfObject);
            }
        }

        /// <summary>
        /// Searches three places in turn and stops at the first hit: the root's direct children,
        /// the section type IDs, then the active subroot and everything below it. Components nested
        /// under other subroots are not searched. With no active subroot, only the first two checks
        /// apply.
        /// </summary>
        public bool CheckIfNameExists(string Name)
        {
            Component toCheck = null;
            Component subRoot = r_Construction.ActiveSubRoot;
            int NChildren = r_Construction.Root.NumberOfChildren;
            for (int i = 0; i < NChildren; i++)
            {
                toCheck = r_Construction.Root[i];
                if (toCheck.Name == Name)
                {
                    return true;
                }
            }
			if (r_Construction.Sections.ContainsKey(Name))
            {
				return true;
			}
            if (subRoot != null)
            {
                return CheckIfNameExistsRecursive(ref subRoot, ref Name);
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Depth-first search that includes the component itself and returns true at the first
        /// matching name.
        /// </summary>
        private bool CheckIfNameExistsRecursive(ref Component CurrentComponent, ref string newName)
        {
            int i,nComp;

            Component thisChild = null;


            if (CurrentComponent.Name == newName ) 
            {
                return true;
            }
            else
            {
                nComp = CurrentComponent.NumberOfChildren;
                for (i=0;i<nComp;i++)
                {
                    thisChild = CurrentComponent[i];
                    if(CheckIfNameExistsRecursive(ref thisChild, ref newName))
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion
    }
}
