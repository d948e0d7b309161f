//*****************************************************************
// ApplicationBase class - Abstract Base Class

using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.Serialization.Formatters.Binary;
using Global_Classes.Database_Access;

namespace Global_Classes
{
    /// <summary>
    /// Owns the document being edited, the command handler that records undoable edits and the
    /// factory that builds documents, commands and mediators. Each edit method follows the same
    /// order: build a command, Execute it, hand it to the command handler with AddCommand, then
    /// Commit. Events from the document's construction are re-raised from this object, so listeners
    /// subscribed here keep receiving them when NewDocument or SetDocument replaces the document.
    /// </summary>
    public abstract class ApplicationBase
    {
        
        #region Members
        
        /// <summary>
        /// The current document. It is replaced only through NewDocument or SetDocument, which also
        /// move the construction event subscriptions to the new document.
        /// </summary>
        protected DocumentBase m_Document;
        /// <summary>
        /// File name without directory, for example "plan.bin" when the full path is
        /// "C:\data\plan.bin".
        /// </summary>
        private string m_WorkingFileName;
        /// <summary>
        /// Directory including its trailing separator, for example "C:\data\", so WorkingFilePath +
        /// WorkingFileName gives the full path back.
        /// </summary>
        private string m_WorkingFilePath;
        /// <summary>
        /// Read once in the constructor from the process's current directory and never updated.
        /// </summary>
        private string m_StartupDirectory;
        private string m_Version;

        /// <summary>
        /// Created once in the constructor and never replaced, so it survives document changes.
        /// </summary>
        private DatabaseFacade m_DatabaseAccess;
    	
        protected FactoryBase m_Factory;
        protected CommandHandler m_CommandHandler;

        #endregion

        #region Events

        /// <summary>
        /// Raised with this object as sender rather than the construction, so subscribers do not
        /// depend on which document is current.
        /// </summary>
        public event EventHandler SectionTypeWasAdded;
        public event EventHandler SectionTypeWasRemoved;
        
        /// <summary>
        /// Subscribed to the current construction; it re-raises with empty arguments and does
        /// nothing when no listener is attached.
        /// </summary>
        protected void Construction_SectionTypeWasAdded(object sender, EventArgs e)
        {
            if (SectionTypeWasAdded != null)
            {
                SectionTypeWasAdded(this, EventArgs.Empty);
            }
        }

        protected void Construction_SectionTypeWasRemoved(object sender, EventArgs e)
        {
            if (SectionTypeWasRemoved != null)
            {
                SectionTypeWasRemoved(this, EventArgs.Empty);
            }
        }
        
        public event EventHandler SubRootWasAdded;
        public event EventHandler SubRootWasRemoved;

        /// <summary>
        /// Private, unlike the section-type relays, so derived classes cannot refer to these two
        /// handlers directly.
        /// </summary>
        private void Construction_SubRootWasAdded(object sender, EventArgs e)
        {
            if (SubRootWasAdded != null)
            {
                SubRootWasAdded(this, EventArgs.Empty);
            }
        }

        private void Construction_SubRootWasRemoved(object sender, EventArgs e)
        {
            if (SubRootWasRemoved != null)
            {
                SubRootWasRemoved(this, EventArgs.Empty);
            }
        }
        #endregion

        #region Properties        
        public string WorkingFileName
        {
            get { return m_WorkingFileName; }
            set { m_WorkingFileName = value; }
        }

        public string WorkingFilePath
        {
            get { return m_WorkingFilePath; }
            set { m_WorkingFilePath = value; }
        }

        public string StartupDirectory
        {
            get { return m_StartupDirectory; }
        }

        public string Version
        {
            get { return m_Version; }
        }
        
        public DatabaseFacade DatabaseAccess
        {
            get { return m_DatabaseAccess; }
        }

        public DocumentBase Document
        {
            get { return m_Document; }
        }

        public FactoryBase Factory
        {
            get { return m_Factory; }
            set { m_Factory = value; }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The order matters: m_Factory must be assigned before GetNewDocument is called, and the
        /// document must exist before its construction events can be subscribed.
        /// </summary>
        public ApplicationBase(String version, CommandHandler c, FactoryBase f)
        {
            try
            {
                // The relative path ".\" resolves against the current working directory. Any
                // exception is swallowed, so construction continues without the units data.
                CCS_UNITS.U_ReadUnitsFile(@".\");
            }
            catch
            {
                // Lets application run even if units file cannot be found.
            }

            // Set data structures to default values
            m_Factory = f;
            m_CommandHandler = c;
            m_Version = version;
            m_StartupDirectory = System.IO.Directory.GetCurrentDirectory();
            m_WorkingFileName = "";
            m_WorkingFilePath = "";
            m_DatabaseAccess = new DatabaseFacade();
            m_Document = m_Factory.GetNewDocument();
            m_Document.Construction.SectionTypeWasAdded += new EventHandler(Construction_SectionTypeWasAdded);
            m_Document.Construction.SectionTypeWasRemoved += new EventHandler(Construction_SectionTypeWasRemoved);
            m_Document.Construction.SubRootWasAdded += new EventHandler(Construction_SubRootWasAdded);
            m_Document.Construction.SubRootWasRemoved += new EventHandler(Construction_SubRootWasRemoved);
        }

        #endregion

        #region Methods

        #region Menu Methods
        /// <summary>
        /// Creates new document
        /// </summary>
        public virtual void Create()
        {
            // A null component is passed, so what gets added is left to the factory's add command.
            // The command is executed before it is handed to the command handler.
            CommandBase meldevo = m_Factory.GetNewAddCommand(this.m_Document.Construction,null,true);
            meldevo.Execute();
            m_CommandHandler.AddCommand(meldevo);
            bool setSilent = false;
            // The check runs after Execute, so it looks at the selection that results from the
            // add. Committing is silent only when the selected item sits directly under the root.
            if (m_Document.Construction.Selected != null &&
                  m_Document.Construction.Selected.Parent == m_Document.Construction.Root)
            {
                setSilent = true;
            }
            if (setSilent)
            {
                m_CommandHandler.Silent = true;
            }
            m_CommandHandler.Commit();
            // Silent is reset unconditionally, so only this one commit can be silent.
            m_CommandHandler.Silent = false;
        }

        /// <summary>
        /// Deletes selected object
        /// </summary>
        public virtual void DeleteSelected()
        {
            // Nothing happens when nothing is selected, and no command is recorded.
            if (m_Document.Construction.Selected != null)
            {
                CommandBase meldevo = m_Factory.GetNewDeleteCommand(this.m_Document.Construction, true);
                meldevo.Execute();
                m_CommandHandler.AddCommand(meldevo);
                m_CommandHandler.Commit();
            }
        }
        
        /// <summary>
        /// Performs undo command
        /// </summary>
        public virtual void Undo()
        {
            m_CommandHandler.Undo();
        }

        /// <summary>
        /// Performs redo command
        /// </summary>
        public virtual void Redo()
        {
            m_CommandHandler.Redo();
        }

        /// <summary>
        /// Adds a new section type.
        /// </summary>
        /// <returns>True if the section type was added, false otherwise.</returns>
        public virtual bool AddSectionType(SectionTypeBase toAdd)
        {
            bool succeeded = false;
            // The command is recorded only when Execute returns true, so a rejected section type
            // leaves the undo history unchanged. Unlike the remove and copy paths, this commit is
            // always silent.
            AddSectionTypeCommand meldevo = new AddSectionTypeCommand(m_Document.Construction, toAdd);
            succeeded = meldevo.Execute();
            if (succeeded)
            {
                m_CommandHandler.AddCommand(meldevo);
                m_CommandHandler.Silent = true;
                m_CommandHandler.Commit();
                m_CommandHandler.Silent = false;
                return true;
            }
            else
            {
                return false;
            }  
        }

        /// <summary>
        /// Removes a section type.
        /// </summary>
        /// <returns>True if the section type was removed, false otherwise</returns>
        public bool RemoveSectionType(SectionTypeBase toRemove)
        {
            bool succeeded = false;
            // A null argument returns false without creating a command.
            if (toRemove != null)
            {
                RemoveSectionTypeCommand meldevo = new RemoveSectionTypeCommand(m_Document.Construction,toRemove);
                succeeded = meldevo.Execute();
                if(succeeded)
                {
                    m_CommandHandler.AddCommand(meldevo);
                    m_CommandHandler.Commit();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Copies a section type and adds the result.
        /// </summary>
        /// <returns>True if the section type was copied, false otherwise</returns>
        public bool CopySectionType(SectionTypeBase sourceSType )
        {
            SectionTypeBase copiedSType;
            bool succeeded = false; 
            // The clone's ID is made unique by prepending underscores until the mediator reports
            // no clash. For example, if "Beam" and "_Beam" both exist, the copy becomes "__Beam".
            copiedSType = (SectionTypeBase) sourceSType.Clone();
            string newName = copiedSType.ID;
            while (m_Document.Construction.Mediator.CheckIfNameExists(newName))
            {
                newName = "_" + newName;
            }
            copiedSType.ID = newName;
            AddSectionTypeCommand meldevo = new AddSectionTypeCommand(m_Document.Construction,copiedSType);
            succeeded = meldevo.Execute();
            if (succeeded)
            {
                m_CommandHandler.AddCommand(meldevo);
                m_CommandHandler.Commit();
                return true;
            }
            else
            {
                return false;
            }   
        }

        /// <summary>
        /// Copies the active subroot and adds the result.
        /// </summary>
        public void CopySubRoot()
        {
            // Does nothing when there is no active subroot.
            if (m_Document.Construction.ActiveSubRoot != null)
            {
                Component copiedSubRoot = (Component) m_Document.Construction.ActiveSubRoot.Clone();
                // Uses the same underscore renaming as CopySectionType, but applied to the
                // component's Name.
                string newName = copiedSubRoot.Name;
                while (m_Document.Construction.Mediator.CheckIfNameExists(newName))
                {
                    newName = "_" + newName;
                }
                copiedSubRoot.Name = newName;
                AddCommandBase meldevo = m_Factory.GetNewAddCommand(m_Document.Construction, copiedSubRoot, true);
                // The result of Execute is not checked here; the command is recorded and committed
                // in every case.
                meldevo.Execute();
                m_CommandHandler.AddCommand(meldevo);
                m_CommandHandler.Commit();
            }
        }

        /// <summary>
        /// Referenced on new() menu options to initialize document.
        /// </summary>
        public void NewDocument()
        {
            // The order matters: clear the history, unsubscribe from the old document while
            // m_Document still refers to it, create and subscribe the new document, then mark it
            // clean and notify.
            m_WorkingFileName = "";
            m_WorkingFilePath = "";
            m_CommandHandler.Clear(); //make sure the new document does not have any previous commands to undo
            DoBeforeDocumentSet();
            m_Document = m_Factory.GetNewDocument();
            DoAfterDocumentSet();
            // Cleared after setup so that the fresh document is not reported as modified.
            m_Document.Construction.Mediator.Dirty = false;
            m_Document.Construction.Mediator.NotifyOpen();
        }

        /// <summary>
        /// Creates new DocumentBase object out of file
        /// and sets it as main document.
        /// </summary>
        /// <param name="fullFilePath">Path of file to open</param>
        /// <param name="binder">Specific binder if necessary</param>
        protected virtual string OpenDocument(string fullFilePath, System.Runtime.Serialization.SerializationBinder binder)
        {
            DocumentBase doc;

            // If the path contains no separator, lastBackslash is -1, so fileName is the whole
            // string and filePath is "".
            int lastBackslash = fullFilePath.LastIndexOf(Path.DirectorySeparatorChar);
            string fileName = fullFilePath.Substring (lastBackslash + 1);
            string filePath = fullFilePath.Substring(0, lastBackslash + 1);

            // filePath + fileName rebuilds fullFilePath exactly. Opening the stream happens
            // outside the try block below.
            FileStream stm = new FileStream(filePath + fileName, FileMode.Open, FileAccess.Read);
            BinaryFormatter bf = new BinaryFormatter();
            // The caller's binder, which may be null, is wrapped rather than used directly.
            bf.Binder=new DocumentTypesBinder(binder);
            
            try
            {
                
                doc = (DocumentBase)bf.Deserialize(stm);
            }
            catch (Exception e)
            {
                stm.Flush();
                stm.Close();
                // On failure m_Document is still the previous document, so the message text comes
                // from its resources, and the working file name and path are left unchanged.
                string msg = m_Document.Construction.Mediator.Resources.GetString("ERROR_MSG_OPEN_FAILED");
                return msg + " " + e.Message;
            }
            stm.Flush();
            stm.Close();

            //Setting document variables
            m_WorkingFileName = fileName;
            m_WorkingFilePath = filePath;

            //Setting New Document
            SetDocument(doc);

            // Null signals success; any other return value is an error message for display.
            return null;
        }
   
        /// <summary>
        /// Saves document to new location
        /// </summary>
        /// <param name="fullName">Full file path to save document in.</param>
        /// <returns>True if document was saved, false otherwise.</returns>
        public virtual bool SaveDocumentToNewFile(string fullName, object[] inVStates, string[] inVStateKeys)
        {
            // The working name and path are updated before saving is attempted, so a failed save
            // still leaves them pointing at the new location.
            int lastBackslash = fullName.LastIndexOf(Path.DirectorySeparatorChar);
            m_WorkingFileName = fullName.Substring(lastBackslash + 1);
            m_WorkingFilePath = fullName.Substring (0,lastBackslash + 1);
            return SaveDocument(inVStates, inVStateKeys);
        }

        /// <summary>
        /// Saves document to stores working directory
        /// </summary>
        /// <returns>True if document was saved, false otherwise.</returns>
        public virtual bool SaveDocument(object[] inVStates, string[] inVStateKeys)
        {
            try
            {
                // serialize updated document (observer states)
                //Open Stream
                FileStream stm = new FileStream(m_WorkingFilePath + m_WorkingFileName, FileMode.OpenOrCreate);
                BinaryFormatter bf = new BinaryFormatter();
                
                //Save Info
                for (int i = 0; i < inVStates.Length; i++)
                {
                    // inVStates and inVStateKeys are parallel arrays matched by index. An existing
                    // entry with the same key is removed first, so the new state replaces it
                    // rather than adding a duplicate.
                    if (m_Document.ObserverStateData.ContainsKey(inVStateKeys[i]))
                    {
                        m_Document.ObserverStateData.Remove(inVStateKeys[i]);
                    }
                    m_Document.ObserverStateData.Add(inVStateKeys[i], inVStates[i]);
                }

                //Serialize in Stream                
                bf.Serialize(stm, m_Document);
                // Dirty is cleared only after Serialize returns, so a serialization failure leaves
                // the document marked as modified.
                m_Document.Construction.Mediator.Dirty = false;

                //Close Stream
                stm.Flush();
                stm.Close();
            }
            catch (Exception)
            {
                // Any exception is reported only as false; the exception's details are discarded.
                return false;
            }
            return true;
        }
    
        #endregion

        #region SetDocument related methods

        /// <summary>
        /// Sets main document to be a different, new one. Pre- and post- method
        /// calls used for extensibility.
        /// </summary>
        /// <param name="doc">Document to be set as main document</param>
        public void SetDocument(DocumentBase doc)
        {
            // The history is cleared first, so undo cannot replay commands that were recorded
            // against the previous document.
            m_CommandHandler.Clear(); //make sure the open command does not have any previous commands to undo
            
            // Must run while m_Document still refers to the old document, because it unsubscribes
            // from that document's construction.
            DoBeforeDocumentSet();
            
            m_Document = doc;
            // The mediator and observer list are replaced with fresh ones from the current
            // factory, regardless of what the loaded document carried.
            m_Document.Construction.Mediator = m_Factory.GetNewMediator(m_Document.Construction);
            m_Document.Construction.ObserverList = m_Factory.GetObserverList();
            
            // Pushes the new mediator into every component in the tree, starting at the root.
            SetMediatorReference(m_Document.Construction.Root, m_Document.Construction.Mediator);
            DoAfterDocumentSet();
        
            m_Document.Construction.Mediator.Dirty = false;
            m_Document.Construction.Mediator.NotifyOpen();
        }

        /// <summary>
        /// Removing freshly created delegates works because delegate equality compares the target
        /// and the method. A derived override that skips the base call leaves the old document's
        /// construction still subscribed.
        /// </summary>
        protected virtual void DoBeforeDocumentSet()
        {
            m_Document.Construction.SectionTypeWasAdded -= new EventHandler(Construction_SectionTypeWasAdded);
            m_Document.Construction.SectionTypeWasRemoved -= new EventHandler(Construction_SectionTypeWasRemoved);
            m_Document.Construction.SubRootWasAdded -= new EventHandler(Construction_SubRootWasAdded);
            m_Document.Construction.SubRootWasRemoved -= new EventHandler(Construction_SubRootWasRemoved);
            return;
        }

        /// <summary>
        /// Besides resubscribing, this gives every section type in the construction the current
        /// command handler and factory.
        /// </summary>
        protected virtual void DoAfterDocumentSet()
        {
            ConstructionBase c = m_Document.Construction;
            c.SectionTypeWasAdded += new EventHandler(Construction_SectionTypeWasAdded);
            c.SectionTypeWasRemoved += new EventHandler(Construction_SectionTypeWasRemoved);
            c.SubRootWasAdded += new EventHandler(Construction_SubRootWasAdded);
            c.SubRootWasRemoved += new EventHandler(Construction_SubRootWasRemoved);
            // set the factory reference
            foreach (SectionTypeBase s in c.Sections.Values)
            {        	    
			    s.CommandHandler =  m_CommandHandler;
                s.Factory = m_Factory;
            }
            return;
        }

        #endregion

        #region Utility

        /// <summary>
        /// Sets Mediator references recursively.
        /// </summary>
        private void SetMediatorReference(Component comp, MediatorBase m)
        {
            // Assigns the mediator before recursing, so the tree is visited depth-first with each
            // parent ahead of its children (children indexed 0 to NumberOfChildren - 1).
            comp.Mediator = m;
            for (int i=0;i<comp.NumberOfChildren;i++)  
            {
                SetMediatorReference(comp[i],m);
            }
        }

        #endregion

        #endregion

        #region AbstractMethods

        /// <summary>
        /// Adds a new section type using a dialog box
        /// </summary>
        public abstract SectionTypeBase AddSectionType();

        /// <summary>
        /// The public entry point for opening a file; derived classes can call the protected
        /// overload above, supplying their own binder.
        /// </summary>
        public abstract string OpenDocument(string fullFilePath);

        #endregion
    }
}
