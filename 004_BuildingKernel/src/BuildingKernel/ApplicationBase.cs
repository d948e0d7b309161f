/*
 * Routes every model edit through a command object: it gets the command from the factory (or
 * builds one directly), executes it against the document's construction, hands it to the command
 * handler and commits it with an undo label made of a resource string plus the item's name or ID.
 * The factory given at construction also supplies the document, the mediator and the observer
 * list. Replacing the document always clears the command history and runs DoBeforeDocumentSet,
 * then the swap, then DoAfterDocumentSet. Load and save use binary serialization of the whole
 * document at the working path plus file name, and both values are mirrored into
 * DirectoriesManager.Instance.
 */
using System;
using BuildingMath;
using BasicOperations;
using BuildingKernel.Database_Access;

namespace BuildingKernel
{
	/// <summary>
	/// Defines vital parts of the application, uses factory method pattern
    /// Clients control the creation of several individual functionalities
	/// </summary>
	public abstract class ApplicationBase
	{
        private DatabaseFacade  m_DatabaseAccess;

        /// <summary>
        /// Bare file name, e.g. "a.bld" when the full path is "jobs/a.bld"; it is joined straight
        /// onto m_WorkingFilePath when saving.
        /// </summary>
        private string          m_WorkingFileName;
        /// <summary>
        /// Directory part with its trailing separator kept, e.g. "jobs/" for "jobs/a.bld", because
        /// it is made by cutting the file name off the end of the full path.
        /// </summary>
        private string          m_WorkingFilePath;

        /// <summary>
        /// Set once in the constructor from the process's current directory at that moment, so
        /// later changes of the current directory do not affect it.
        /// </summary>
        private string          m_StartupDirectory;

        private string          m_Version;

        /// <summary>
        /// Holds the undo/redo history; every command method below adds its command here and then
        /// commits it with a label.
        /// </summary>
        protected CommandHandler    m_CommandHandler;
        protected DocumentBase      m_Document;
        protected FactoryBase       m_Factory;

        public abstract string OpenDocument(string fullFilePath);

        #region Properties
        /// <summary>
        /// The setter also writes DirectoriesManager.Instance, so assign through this property, not
        /// the field, to keep both copies in step.
        /// </summary>
        public string WorkingFileName
        {
            get { return this.m_WorkingFileName; }
            set 
            { 
                this.m_WorkingFileName = value;
                DirectoriesManager.Instance.WorkingFileName = value;
            }
        }
        public string WorkingFilePath
        {
            get { return this.m_WorkingFilePath; }
            set 
            {
                this.m_WorkingFilePath = value;
                DirectoriesManager.Instance.WorkingFilePath = value;
            }
        }
        public string StartupDirectory
        {
            get { return this.m_StartupDirectory; }
        }
        public string Version
        {
            get{ return m_Version;}
        }
        public DocumentBase Document
        {
            get{ return m_Document;}
        }
        public FactoryBase Factory
        {
            get {return m_Factory;}
            set {m_Factory = value;}
        }
        #endregion

        #region Constructor

		/// <summary>
		/// The factory must be stored before GetNewDocument is called. The first document is taken
		/// straight from the factory, not passed through SetDocument, so no new mediator or
		/// observer list is attached and DoAfterDocumentSet does not run for it.
		/// </summary>
		public ApplicationBase(string version, CommandHandler c, FactoryBase f)
		{
            m_Factory = f;
            m_CommandHandler = c;
            
            m_Version = version;

            m_StartupDirectory = ( System.IO.Directory.GetCurrentDirectory() );
            
            // Assigned through the properties so the DirectoriesManager copies are reset to empty
            // as well.
            this.WorkingFileName = "";
            this.WorkingFilePath = "";

            m_Document = m_Factory.GetNewDocument();
		}
        #endregion
        #region Methods

        #region Command Methods

        /// <summary>
        /// creates a new component below the current selection
        /// </summary>
        public virtual void Create()
        {
            // When the root is selected the element is added directly on the construction, so that
            // addition is not put into the command history and Undo does not reverse it.
            if (!(this.m_Document.Construction.Selected is Root))
            {
                CommandBase command = m_Factory.GetNewAddCommand(m_Document.Construction, null, false);
                command.Execute();
                this.m_CommandHandler.AddCommand(command);

                // The name is read after Execute, so the label shows whatever is selected once the
                // add command has run.
                this.m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_CREATEITEM") + this.m_Document.Construction.Selected.Name);
            }
            else
            {
                this.Document.Construction.AddElement(null, false);
            }
        }
        /// <summary>
        /// add a new element of specified type
        /// </summary>
        public virtual void AddComponent(ModelComponent component, bool redraw)
        {
            // component must not be null, because its Name is read for the undo label.
            CommandBase command = m_Factory.GetNewAddCommand(this.m_Document.Construction, component, redraw);
            command.Execute();
            this.m_CommandHandler.AddCommand(command);

            this.m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_ADDITEM") + component.Name);
        }
        /// <summary>
        /// Renames the selected component
        /// </summary>
        public virtual bool RenameComponent(ModelComponent component, string newname, bool redraw)
        {
            CommandBase command = m_Factory.GetNewRenameCommand(this.m_Document.Construction, component, newname, redraw);
            // Captured before Execute so that the undo label carries the name the component had
            // before the rename.
            string oldName = component.Name;
            // A failed rename returns false with nothing added or committed to the history.
            if (!command.Execute()) return false;
            this.m_CommandHandler.AddCommand(command);

            this.m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_RENAMEITEM") + oldName);
            return true;
        }

        /// <summary>
        /// Looked up on every access through the current document's mediator, so after SetDocument
        /// the labels come from the new mediator.
        /// </summary>
        private BasicOperations.Resourcer Res
        {
            get 
            {
                return this.Document.Construction.Mediator.ResourcesAccess;
            }
        }

        /// <summary>
        /// Changes the start/end node of the selected component to the provided coordinate
        /// </summary>
        /// <param name="v_new">new coordinate for start/endnode</param> 
        /// <param name="v_prev">previous coordinate of the node to be changed</param>  
        public virtual bool ChangeNodeOfSelected(Vector v_prev, Vector v_new )
        {
            // Returns false without building a command when nothing is selected; only a command
            // whose Execute returns true is recorded.
            if ( m_Document.Construction.Selected != null )
            {                
                CommandBase command =  m_Factory.GetNewComponentNodeChangeCommand(m_Document.Construction, v_prev, v_new);
                if (!command.Execute()) return false;
                this.m_CommandHandler.AddCommand(command);

                this.m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_CHANGECOORDINATE") + m_Document.Construction.Selected.Name);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Moves the selected component by the given vector
        /// </summary>
        public virtual bool MoveSelected(Vector vector)
        {
            // Same pattern as ChangeNodeOfSelected: no selection or a failed Execute gives false
            // and leaves the history untouched.
            if ( m_Document.Construction.Selected != null)
            {
                CommandBase command = m_Factory.GetNewMoveComponentCommand(m_Document.Construction, vector);
                if (!command.Execute()) return false;
                this.m_CommandHandler.AddCommand(command);

                this.m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_MOVEITEM") + m_Document.Construction.Selected.Name);
                return true;
            }
            return false;
        }

        /// <summary>
        /// deletes selected item from construction
        /// </summary>
        public virtual void DeleteSelected( bool redraw)
        {
            if ( m_Document.Construction.Selected != null)
            {
                // Taken before the delete runs, because the command acts on the current selection
                // and the label must name the item being removed.
                String tName = m_Document.Construction.Selected.Name;

                CommandBase command = m_Factory.GetNewDeleteCommand(m_Document.Construction, redraw);
                command.Execute();
                this.m_CommandHandler.AddCommand(command);

                this.m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_DELETEITEM") + tName);

            }
        }
        /// <summary>
        /// Undo and Redo only delegate to the command handler, which walks the committed commands.
        /// </summary>
        public virtual void Undo()
        {
            m_CommandHandler.Undo();
        }
        public virtual void Redo()
        {
            m_CommandHandler.Redo();
        }

        #endregion
        #region Manipulation methods:

        protected bool AddSectionType(SectionTypeBase toAdd)
        {
            // Built directly rather than through the factory; it is recorded only if Execute
            // succeeds, and the label uses the section's ID.
            AddSectionTypeCommand command = new AddSectionTypeCommand(m_Document.Construction, toAdd);
            if (command.Execute() == true)
            {
                this.m_CommandHandler.AddCommand(command);

                this.m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_ADDSECTION") + toAdd.ID);
                return true;
            }
            else 
                return false;
        }

        protected bool AddMaterial(MaterialBase toAdd)
        {
            AddMaterialCommand command = new AddMaterialCommand(m_Document.Construction, toAdd);
            if (command.Execute() == true)
            {
                this.m_CommandHandler.AddCommand(command);

                this.m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_ADDMATERIAL") + toAdd.ID);
                return true;
            }
            else
                return false;
        }

        public bool RemoveSectionType(SectionTypeBase toRemove)
        {
            // A null argument gives false before any command is created.
            if (toRemove != null)
            {
                RemoveSectionTypeCommand command = new RemoveSectionTypeCommand(m_Document.Construction, toRemove);
                if (command.Execute() == true)
                {
                    this.m_CommandHandler.AddCommand(command);

                    this.m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_REMOVESECTION") + toRemove.ID);
                    return true;
                }
                else
                    return false;
            }
            return false;
        }

        public bool RemoveMaterial(MaterialBase toRemove)
        {
            if (toRemove != null)
            {
                RemoveMaterialCommand command = new RemoveMaterialCommand(m_Document.Construction, toRemove);
                if (command.Execute() == true)
                {
                    this.m_CommandHandler.AddCommand(command);

                    this.m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_REMOVEMATERIAL") + toRemove.ID);
                    return true;
                }
                else
                    return false;
            }
            return false;
        }

        public bool RenameSectionType(SectionTypeBase sType, string newName)
        {
            UpdateSectionTypeNameCommand command = new UpdateSectionTypeNameCommand(m_Document.Construction, sType, newName);
            bool success = command.Execute();
            this.m_CommandHandler.AddCommand(command);
            this.m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_RENAMESECTION"));
            return success;
        }

        public bool RenameMaterial(MaterialBase sType, string newName)
        {
            // Short form that always records the rename for undo.
            return RenameMaterial(sType, newName, true);
        }

        public bool RenameMaterial(MaterialBase sType, string newName, bool undoable)
        {
            UpdateMaterialNameCommand command = new UpdateMaterialNameCommand(m_Document.Construction, sType, newName);
            bool success = command.Execute();

            // With undoable false the rename is still applied and its result returned, but it is
            // not added to the history; with success false nothing is recorded either way.
            if (undoable & success)
            {
                this.m_CommandHandler.AddCommand(command);
                this.m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_RENAMEMATERIAL"));
            }
            return success;
        }

        public bool CopySectionType(SectionTypeBase sourceSType)
        {
            // The clone keeps the source ID, so it is prefixed with underscores until the mediator
            // reports the name as unused, e.g. "S1" taken and "_S1" taken gives "__S1".
            SectionTypeBase st = (SectionTypeBase)sourceSType.Clone();
            string newName = st.ID;
            while (this.m_Document.Construction.Mediator.CheckIfNameExists(newName))
            {
                newName = "_" + newName;
            }
            st.ID = newName;

            // The label names the source section, not the underscored copy.
            AddSectionTypeCommand command = new AddSectionTypeCommand(m_Document.Construction, st);
            if (command.Execute() == true)
            {
                this.m_CommandHandler.AddCommand(command);

                this.m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_COPYSECTION") + sourceSType.ID);
                return true;
            }
            else
                return false;
        }

        public bool CopyMaterial(MaterialBase sourceSType)
        {
            // Same renaming loop as CopySectionType, checked against the same mediator name
            // lookup.
            MaterialBase st = (MaterialBase)sourceSType.Clone();
            string newName = st.ID;
            while (this.m_Document.Construction.Mediator.CheckIfNameExists(newName))
            {
                newName = "_" + newName;
            }
            st.ID = newName;

            AddMaterialCommand command = new AddMaterialCommand(m_Document.Construction, st);
            if (command.Execute() == true)
            {
                this.m_CommandHandler.AddCommand(command);

                this.m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_COPYMATERIAL") + sourceSType.ID);
                return true;
            }
            else
                return false;
        }

        public void CopySubRoot()
        {
            // Does nothing when no sub-root is active.
            if (this.m_Document.Construction.ActiveSubRoot != null)
            {
                // The clone gets an underscore-prefixed name until it is unused, then goes through
                // a factory add command with redraw on.
                ModelComponent comp = (ModelComponent)this.m_Document.Construction.ActiveSubRoot.Clone();

                string newName = comp.Name;
                while (this.m_Document.Construction.Mediator.CheckIfNameExists(newName))
                {
                    newName = "_" + newName;
                }
                comp.Name = newName;

                AddCommandBase command = m_Factory.GetNewAddCommand(this.m_Document.Construction, comp, true);
                command.Execute();
                this.m_CommandHandler.AddCommand(command);

                // ActiveSubRoot is read again after Execute, so the label shows the sub-root
                // active at that point.
                this.m_CommandHandler.Commit(Res.GetResourceString("UNDO_MESSAGE_COPYITEM") + this.m_Document.Construction.ActiveSubRoot.Name);
            }
        }
        #endregion
        #region Save & Load
		public void NewDocument()
		{
            // History is cleared first, as its commands refer to the construction being discarded.
            m_CommandHandler.ClearCommands();
            
			this.WorkingFileName = "";
			this.WorkingFilePath = "";

            DoBeforeDocumentSet();
            // The new document comes straight from the factory without SetDocument, so no
            // mediator, observer list or NotifyOpen is set up here.
            m_Document = this.m_Factory.GetNewDocument();
            DoAfterDocumentSet();

            // Marked clean after the hooks run, so setup work does not leave the new document
            // flagged as changed.
            this.m_Document.Construction.Mediator.Dirty = false;

		}

        /// <summary>
        /// overloaded method, specifies an additional binder, returns an error message or null on success
        /// </summary>
		protected virtual string OpenDocument(string fullFilePath, System.Runtime.Serialization.SerializationBinder binder)
        {
            DocumentBase tDoc;
            string t_FileName = System.IO.Path.GetFileName(fullFilePath);
            // The directory keeps its trailing separator, e.g. "jobs/a.bld" gives name "a.bld" and
            // path "jobs/", and the two are joined again below.
            string t_FilePath = fullFilePath.Substring(0, fullFilePath.Length - t_FileName.Length);

            // Open stream
            System.IO.FileStream t_FileInputStream = null;
            try
            {
			    // If the file cannot be opened the raw exception message is returned and the
			    // current document and working names stay as they were.
			    t_FileInputStream = new System.IO.FileStream(t_FilePath + t_FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            }
            catch(Exception exc)
            {
                return exc.Message;
            }

			// Construct De-Serializer
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter t_BinaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            // The caller's binder is wrapped in DocumentTypesBinder, which the formatter consults
            // when it resolves the types stored in the file.
            t_BinaryFormatter.Binder = new Global_Classes.DocumentTypesBinder(binder);

            // De-Serialize the file
			try
			{
				// On failure the stream is closed and a message is returned that starts with a
				// resource text taken from the still current document's mediator; m_Document is
				// not replaced.
				tDoc = (DocumentBase)	t_BinaryFormatter.Deserialize(t_FileInputStream);
			}
			catch (Exception e)
			{
				t_FileInputStream.Flush();
				t_FileInputStream.Close();
                return (m_Document.Construction.Mediator.ResourcesAccess.GetResourceString("ERROR_MSG_OPEN_FAILED") + " " + e.Message);
            }
            // Close File
			t_FileInputStream.Flush();
			t_FileInputStream.Close();


            // Set Reference to loaded Document
			this.WorkingFileName = t_FileName;
			this.WorkingFilePath = t_FilePath;

            // SetDocument clears history, attaches a fresh mediator and observer list and marks
            // the document clean.
            SetDocument(tDoc);

			return null;
		}

		public virtual bool SaveDocumentToNewFile(string fullName, object[] inVStates, string[] inVStateKeys)
		{
			// Sets name and path through the properties, so DirectoriesManager sees the new target
			// before SaveDocument writes to it.
			this.WorkingFileName= System.IO.Path.GetFileName(fullName);
			this.WorkingFilePath= fullName.Substring(0, fullName.Length - this.WorkingFileName.Length);

			return SaveDocument(inVStates, inVStateKeys);
        }

        public virtual bool AutoSave()
        {
            // FileMode.Create overwrites any earlier auto-save; the working file name, path and
            // Dirty flag are left unchanged.
            System.IO.FileStream t_FileOutputStream = new System.IO.FileStream(BuildingKernel.DirectoriesManager.Instance.AutoSavePath, System.IO.FileMode.Create);
			System.Runtime.Serialization.Formatters.Binary.BinaryFormatter t_BinaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
			try 
			{
				t_BinaryFormatter.Serialize(t_FileOutputStream, m_Document);
			}
			catch
			{
			}
			t_FileOutputStream.Flush();t_FileOutputStream.Close();

            return true;
        }
        public virtual bool SaveDocument(object[] inVStates, string[] inVStateKeys)
		{
			System.IO.FileStream t_FileOutputStream = null;

			try
			{
				t_FileOutputStream = new System.IO.FileStream(this.WorkingFilePath + this.WorkingFileName, System.IO.FileMode.Create);
				System.Runtime.Serialization.Formatters.Binary.BinaryFormatter t_BinaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();

				//Bring observer states into Document
				for (int i = 0; i < inVStates.Length; i++)
				{
					if (this.m_Document.ObserverStateData.ContainsKey(inVStateKeys[i]))
					{
						this.m_Document.ObserverStateData.Remove(inVStateKeys[i]);
					}
					this.m_Document.ObserverStateData.Add(inVStateKeys[i], inVStates[i]);
				}

				// Observer states are merged before serializing so they are stored inside the
				// saved document.
				t_BinaryFormatter.Serialize(t_FileOutputStream, this.m_Document);
                // Dirty is cleared only after serialization has returned without error.
                m_Document.Construction.Mediator.Dirty = false;
				t_FileOutputStream.Flush();t_FileOutputStream.Close();
			}
			catch (Exception)
			{
				// Any failure while opening, merging or serializing comes out as this single
				// exception, and the method does not return false.
				throw new Exception("cannot save job");
			}
			return true;
		}

        protected virtual void DoBeforeDocumentSet()
        {
        }

        /// <summary>
        /// Runs after each document swap and points every section type and material in the
        /// construction at this application's command handler and factory.
        /// </summary>
        protected virtual void DoAfterDocumentSet()
        {
            ConstructionBase c = m_Document.Construction;
            {
                foreach (SectionTypeBase t in c.Sections.Values)
                {
                    t.CommandHandler = this.m_CommandHandler;
                    t.Factory = this.m_Factory;
                }
            }
            {
                foreach (MaterialBase t in c.Materials.Values)
                {
                    t.CommandHandler = this.m_CommandHandler;
                    t.Factory = this.m_Factory;
                }
            }
        }

        /// <summary>
        /// Depth-first walk that gives comp and each descendant, reached through the indexer, the
        /// same mediator.
        /// </summary>
        private void SetMediatorReference(ModelComponent comp, MediatorBase m)
        {
            comp.Mediator = m;
            for (int i = 0; i < comp.NumberOfChildren; i++)
                SetMediatorReference(comp[i], m);
        }

        /// <summary>
        /// sets the document and the mediator into the subroot.
        /// </summary>
        public virtual void SetDocument(DocumentBase doc)
        {
            // Commands in the history refer to the old construction, so they are dropped before
            // the swap.
            m_CommandHandler.ClearCommands();

            DoBeforeDocumentSet();
            m_Document = doc;
            // The mediator and observer list have to be attached before SetMediatorReference,
            // which hands that mediator to every component under Root.
            m_Document.Construction.Mediator = m_Factory.GetNewMediator(m_Document.Construction);
            m_Document.Construction.ObserverList = m_Factory.GetObserverList();
            // After the IObserverList is attached to the Document, the ModelComponents are setup with the
            // correct mediator
            SetMediatorReference(m_Document.Construction.Root, m_Document.Construction.Mediator);

            // A default selection is made before the hooks run and before observers are told the
            // document is open.
            m_Document.Construction.SelectDefault();

            DoAfterDocumentSet();
            // Cleared after DoAfterDocumentSet so the setup does not leave the loaded document
            // marked as changed; NotifyOpen then runs last, once all wiring is done.
            m_Document.Construction.Mediator.Dirty = false;

            m_Document.Construction.Mediator.NotifyOpen();
        }
        #endregion
        #endregion
	}
}
