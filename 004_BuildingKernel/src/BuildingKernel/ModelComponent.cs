/*
 * Base for every node in the model tree. Each component keeps its name in a FieldWithUndo whose
 * Changed event goes to the mediator's HandleRenaming, and it keeps a parent link. It also caches
 * one context object per visitor type, with a flag telling whether that object is stale; renames
 * and moves mark every cached object stale. Serialization writes a version string, the name, an
 * optional parent and the silent flag.
 */
using System;
using System.Runtime.Serialization;
using System.Collections;
using BuildingMath;
using BasicOperations;

namespace BuildingKernel
{
    /// <summary>
    /// The base class for every object in the model tree (part of a comosite pattern)
    /// </summary>
    [Serializable()]
    public abstract class ModelComponent : IContextVisitorHost, IVisitorHost, ISerializable, IUndoable, ICloneable,
                                            IMovable
    {
        #region member variables
        protected FieldWithUndo m_Name;
        bool m_visible = true;

        protected MediatorBase r_Mediator;
        private ModelComponent r_Parent;

        /// <summary>
        /// Per visitor type, this holds the cached context object, and m_HashCONeedsUpdate holds
        /// whether it must be rebuilt. Both start null and are created by InitializeTables.
        /// </summary>
        private Hashtable m_VisitorContextObjects;
        private Hashtable m_HashCONeedsUpdate;
        /// <summary>
        /// When false, Accept logs a debug line for each LoudVisitor visit. The main constructor
        /// sets it to true.
        /// </summary>
        private bool m_silent;
        
        Resourcer m_rm = new Resourcer(RESOURCE_TYPE.UI_STRINGS);
        #endregion member variables

        #region abstract methods
        public abstract ModelComponent SelectedChild { get; set; }
        public abstract int NumberOfChildren { get; }
        public abstract void Add(ModelComponent c);
        public abstract void Remove(ModelComponent c);
        public abstract int GetPositionInList(ModelComponent c);
        public abstract ModelComponent this[int index] { get; }

        public abstract object Clone();
        #endregion abstract methods

        /// <summary>
        /// Both resolve through the mediator, so the mediator must be set before they are used.
        /// </summary>
        public CommandHandler CommandHandler { get { return r_Mediator.CommandHandler; } }


        public virtual FactoryBase Factory { get { return r_Mediator.Factory; } }

        public bool Visible { get { return m_visible; } set { m_visible = value; } }

        public MediatorBase Mediator { get { return r_Mediator; } set { r_Mediator = value; } }

        public string Name { get { return (string)m_Name.Value; } set { HandleNameSet(value); } }

        public ModelComponent Parent 
        {
            get
            {
                return r_Parent;
            }
            set
            {
                r_Parent = value;
            }
        }

        public Hashtable VisitorContextObjects { get { return m_VisitorContextObjects; } set { m_VisitorContextObjects = value; } }
        public Hashtable HashCONeedsUpdate { get { return m_HashCONeedsUpdate; }  set { m_HashCONeedsUpdate = value; } }

        /// <summary>
        /// InitializeTables must run first. When an object is already cached for this visitor type,
        /// it must be passed as oldObject, because Hashtable.Add throws on a key that is still
        /// present.
        /// </summary>
        public void UpdateCO(object oldObject, object newObject, object visitor)
        {
            if(oldObject != null)
            {
                VisitorContextObjects.Remove(visitor.GetType());
            }
            VisitorContextObjects.Add(visitor.GetType(), newObject);
            HashCONeedsUpdate[visitor.GetType()] = false;
        }

        public void InitializeTables(object visitor)
        {
            if(VisitorContextObjects == null)
            {
                VisitorContextObjects = new Hashtable();
            }
            if(HashCONeedsUpdate == null)
            {
                HashCONeedsUpdate = new Hashtable();
            }
            // The Hashtable indexer returns null for a missing key, so a visitor type is marked as
            // needing an update only the first time it is seen; an existing flag is kept.
            if(HashCONeedsUpdate[visitor.GetType()] == null)
            {
                HashCONeedsUpdate.Add(visitor.GetType(), true);
            }
        }
        public bool Silent { set { m_silent = value; } }
        /// <summary>
        /// Only true is accepted, and only visitor types that already have a cached object are
        /// marked stale.
        /// </summary>
        public bool CONeedsUpdate
        {
            set
            {
                if(value == false)
                    throw new Exception ("no unsetting from here mr developer ! @#__%!@#$&@##$%% cock");
                if(HashCONeedsUpdate != null)
                {
                    bool needsUpdate = value;
                    foreach(object key in VisitorContextObjects.Keys)
                    {
                        HashCONeedsUpdate[key] = needsUpdate;
                    }
                }
            }
        }

        #region constructors
        public ModelComponent(string name, MediatorBase inMediator)
        {
            m_Name = new FieldWithUndo(this);
            // The name is stored before Changed is subscribed, so constructing a component does
            // not report a rename to the mediator.
            m_Name.Value = name;
            m_Name.Changed += new FieldWithUndoChangedEventHandler(m_Name_Changed);
            r_Mediator = inMediator;

            m_VisitorContextObjects = null;
            m_HashCONeedsUpdate = null;
            m_silent = true;
        }

        /// <summary>
        /// The copy gets the source's name and mediator but no parent and no visitor caches, so its
        /// context objects are built anew.
        /// </summary>
        public ModelComponent(ModelComponent inC)
        {
            m_Name = new FieldWithUndo(this);
            m_Name.Value = inC.m_Name.Value;
            m_Name.Changed += new FieldWithUndoChangedEventHandler(m_Name_Changed);
            r_Mediator = inC.Mediator;
            r_Parent = null;

            m_VisitorContextObjects = null;
            m_HashCONeedsUpdate = null;
        }
        #endregion
        /// <summary>
        /// Writes the name directly rather than through SetNewValue, so no undo command is queued.
        /// Returns false for an empty name or for one the mediator already knows.
        /// </summary>
        public virtual bool HandleNameSet(string newName)
        {
            if (r_Mediator.CheckIfNameExists(newName) || newName == "")
            {
                return false;
            }
            m_Name.Value = newName;
            CONeedsUpdate = true;
            return true;
        }

        public virtual void Accept(object visitor)
        {
            if(!m_silent && visitor is LoudVisitor)
            {
                MessageBroadcaster.AddMessage(m_rm.GetResourceString("IDS_VISITING_OBJECT") 
                    + " : " + Name, MESSAGE_TYPE.DEBUG_INFORMATION);
            }
            ((VisitorBase)visitor).Visit(this);
        }
        /// <summary>
        /// Deserialization constructor (as required by ISerializable).
        /// </summary>
        protected ModelComponent(SerializationInfo info, StreamingContext context)
        {
            string version = info.GetString("ComponentVersion");            
            // String.Compare orders versions as text. "1.2" is rejected, "1.0" reads the name and
            // parent, and only "1.1" or later also reads the silent flag.
            if (String.Compare(version, "1.1") > 0)
            {
                throw new Exception("Invalid file version!");
            }
            if (String.Compare(version, "1.0") >= 0)
            {
                m_Name = new FieldWithUndo(this);
                m_Name.Value = info.GetString("m_Name");
                bool parentNotNull = info.GetBoolean("ParentNotNull");
                if(parentNotNull)
                    r_Parent = (ModelComponent)(info.GetValue("m_Parent", typeof(ModelComponent)));
                else
                    r_Parent = null;

            }
            bool silently = false;
            if (String.Compare(version, "1.1") >= 0)
			{
                // This flag only decides whether this constructor logs; it is not stored in
                // m_silent.
                silently = info.GetBoolean("load_silently");
            }
            if (!silently)
            {
                MessageBroadcaster.AddMessage(m_rm.GetResourceString("IDS_Deserializing") + ":" + m_Name.Value, MESSAGE_TYPE.DEBUG_INFORMATION);
            }
            // Subscribed last, so restoring the name does not report a rename.
            m_Name.Changed += new FieldWithUndoChangedEventHandler(m_Name_Changed);
        }

        /// <summary>
        /// Returns all member variables that are required for de-serializing.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue("ComponentVersion", "1.1");
            info.AddValue("m_Name", m_Name.Value);
            // ParentNotNull tells the reader whether an m_Parent entry exists, because reading a
            // missing entry fails.
            if (r_Parent != null)
            {
                info.AddValue("ParentNotNull", true);
                info.AddValue("m_Parent", r_Parent);
            }
            else
            {
                info.AddValue("ParentNotNull", false);
            }
            
            info.AddValue("load_silently", m_silent);
        }


        private void m_Name_Changed(object sender, FieldWithUndoChangedEventArgs e)
        {
            r_Mediator.HandleRenaming(this, ((string)(e.OldValue)), (string)e.NewValue);
        }

        /// <summary>
        /// For a snap container the snap point is shifted by v, so (1, 2, 3) moved by (0.5, 0, -1)
        /// becomes (1.5, 2, 2). Every component then marks its cached context objects stale.
        /// </summary>
        public virtual bool Move(Vector v)
        {
            if (this is ISnapContainer)
            {
                ISnapContainer ISNModEl = this as ISnapContainer;
                (this as ISnapContainer).SnapPoint.X += v.X;
                ISNModEl.SnapPoint.Y += v.Y;
                ISNModEl.SnapPoint.Z += v.Z;

            }
            CONeedsUpdate = true;
            return true;
        }

        public virtual bool Move(double dx, double dy, double dz)
        {
            return Move(new Vector(dx, dy, dz));
        }
    }
}
