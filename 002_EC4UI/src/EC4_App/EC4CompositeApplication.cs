using System;
using System.Collections.Generic;
using System.Text;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Reflection;
using Global_Classes;
using System.Windows.Forms;

namespace EC4_App
{
    /// <summary>
    /// This class represents the composite application.
    /// This class also fires an event when the construction changes.
    /// </summary>
    public partial class EC4CompositeApplication{
        #region Variables
        // used for firing the application's event
        /// <summary>
        /// event for beam famiy section changed after most serious change
        /// </summary>
        public event EventHandler BeamSectionTypeWasAdded;

        // used for firing the application's event
        /// <summary>
        /// event for beam famiy section changed after most serious change
        /// </summary>
        public event EventHandler BeamSectionTypeWasRemoved;

        // used for firing the application's event
        /// <summary>
        /// event for beam famiy sub root added after most serious change
        /// </summary>
        public event EventHandler BeamSubRootWasAdded;

        // used for firing the application's event
        /// <summary>
        /// event for beam famiy sub root changed after most serious change
        /// </summary>
        public event EventHandler BeamSubRootWasRemoved;

        // used for firing the application's event
        /// <summary>
        /// event for slab famiy section changed after most serious change
        /// </summary>
        public event EventHandler SlabSectionTypeWasAdded;

        // used for firing the application's event
        /// <summary>
        /// event for slab famiy section changed after most serious change
        /// </summary>
        public event EventHandler SlabSectionTypeWasRemoved;


        // used for firing the application's event
        /// <summary>
        /// event for slab famiy sub root added after most serious change
        /// </summary>
        public event EventHandler SlabSubRootWasAdded;

        // used for firing the application's event
        /// <summary>
        /// event for slab famiy sub root changed after most serious change
        /// </summary>
        public event EventHandler SlabSubRootWasRemoved;

        // used for firing the application's event
        /// <summary>
        /// event for column famiy section changed after most serious change
        /// </summary>
        public event EventHandler ColumnSectionTypeWasAdded;

        // used for firing the application's event
        /// <summary>
        /// event for column famiy section changed after most serious change
        /// </summary>
        public event EventHandler ColumnSectionTypeWasRemoved;


        // used for firing the application's event
        /// <summary>
        /// event for column famiy sub root added after most serious change
        /// </summary>
        public event EventHandler ColumnSubRootWasAdded;

        // used for firing the application's event
        /// <summary>
        /// event for column famiy sub root changed after most serious change
        /// </summary>
        public event EventHandler ColumnSubRootWasRemoved;



        /// <summary>
        /// The composite document and all attached to it
        /// </summary>
        protected CompositeDocument m_Document;

        /// <summary>
        /// Handler for undo and redo of command
        /// </summary>
        protected CommandHandler m_CommandHandler;
        private String m_WorkingFileName;
        private String m_WorkingFilePath;
        private String m_StartupDirectory;
        private string m_Version;
        private EC4_Beam.EC4BeamApp.EC4BeamApplication m_BeamApp;
        private EC4_Slab.EC4SlabApp.EC4SlabApplication m_SlabApp;
        private EC4_Column.EC4ColumnApp.EC4ColumnApplication m_ColumnApp;
        private bool m_HasBeam;
        private bool m_HasSlab;
        private bool m_HasColumn;
        #endregion

        #region Accessors

        /// <summary>
        /// Returns the working name of the file.
        /// </summary>
        public String WorkingFileName
        {
            get { return m_WorkingFileName; }
        }

        /// <summary>
        /// Getter for working file path of the file.
        /// </summary>
        public String WorkingFilePath
        {
            get { return m_WorkingFilePath; }
        }

        /// <summary>
        /// Getter for the inital path of the application.
        /// </summary>
        public String StartupDirectory
        {
            get { return m_StartupDirectory; }
        }

        /// <summary>
        /// Returns the version of the program
        /// </summary>
        public string Version
        {
            get { return m_Version; }
        }

        /// <summary>
        /// Returns the Document of the main document.
        /// </summary>
        public CompositeDocument Document
        {
            get { return m_Document; }
        }


        /// <summary>
        /// Returns the beam application.
        /// </summary>
        public EC4_Beam.EC4BeamApp.EC4BeamApplication BeamApp
        {
            get { return m_BeamApp; }
        }

        /// <summary>
        /// Returns the slab application.
        /// </summary>
        public EC4_Slab.EC4SlabApp.EC4SlabApplication SlabApp
        {
            get { return m_SlabApp; }
        }

        /// <summary>
        /// Returns the column application.
        /// </summary>
        public EC4_Column.EC4ColumnApp.EC4ColumnApplication ColumnApp
        {
            get { return m_ColumnApp; }
        }


        /// <summary>
        /// Accessor to the command hanlder.
        /// </summary>
        public Global_Classes.CommandHandler CommandHandler
        {
            get { return m_CommandHandler; }
        }

        /// <summary>
        /// returns true if beam handling is supported
        /// </summary>
        public bool HasBeam
        {
            get { return m_HasBeam; }
            set { m_HasBeam = value; }
        }

        /// <summary>
        /// returns true if fire exposure handling is supported
        /// </summary>
        public bool HasFire
        {
            get 
            { 
                return m_BeamApp.HasFire; 
            }
            set 
            { 
                m_BeamApp.HasFire = value; 
            }
        }

        /// <summary>
        /// returns true if slab handling is supported
        /// </summary>
        public bool HasSlab
        {
            get { return m_HasSlab; }
            set { m_HasSlab = value; }
        }

        /// <summary>
        /// returns true if column handling is supported
        /// </summary>
        public bool HasColumn
        {
            get { return m_HasColumn; }
            set { m_HasColumn = value; }
        }

        #endregion

        /// <summary>
        /// Constructor of the application.
        /// </summary>
        public EC4CompositeApplication()
        {
        }

        /// <summary>
        /// Constructor of the application.
        /// It will create the three apps and attach the events.
        /// </summary>
        /// <param name="version">Version of the program</param>
        /// <param name="observers"> Observers for design components</param>
        public EC4CompositeApplication(string version, Global_Classes.IObserver[] observers)
        {
            m_Version = version;

            m_CommandHandler = new CommandHandler(150);
            #region Create Applications
            // create beam app and assuming the entire capacity for undo and redo
            m_BeamApp = new EC4_Beam.EC4BeamApp.EC4BeamApplication(observers, m_CommandHandler);
            // create slab app and assuming the entire capacity for undo and redo
            m_SlabApp = new EC4_Slab.EC4SlabApp.EC4SlabApplication(observers, m_CommandHandler);
            // create column app and assuming the entire capacity for undo and redo
            m_ColumnApp = new EC4_Column.EC4ColumnApp.EC4ColumnApplication(observers, m_CommandHandler);
            #endregion

            m_Document = new CompositeDocument();
            m_Document.BeamDocument = (EC4_Beam.Document)m_BeamApp.Document;
            m_Document.SlabDocument = (EC4_Slab.Document)m_SlabApp.Document;
            m_Document.ColumnDocument = (EC4_Column.Document)m_ColumnApp.Document;

            #region Attach Events
            // compose events into composite application
            m_BeamApp.SectionTypeWasAdded +=
                new EventHandler(BeamConstruction_SectionTypeWasAdded);
            m_BeamApp.SectionTypeWasRemoved +=
                new EventHandler(BeamConstruction_SectionTypeWasRemoved);
            m_BeamApp.SubRootWasAdded += new EventHandler(m_BeamApp_SubRootWasAdded);
            m_BeamApp.SubRootWasRemoved += new EventHandler(m_BeamApp_SubRootWasRemoved);

            m_SlabApp.SectionTypeWasAdded +=
                new EventHandler(SlabConstruction_SectionTypeWasAdded);
            m_SlabApp.SectionTypeWasRemoved +=
                new EventHandler(SlabConstruction_SectionTypeWasRemoved);
            m_SlabApp.SubRootWasAdded += new EventHandler(m_SlabApp_SubRootWasAdded);
            m_SlabApp.SubRootWasRemoved += new EventHandler(m_SlabApp_SubRootWasRemoved);

            m_ColumnApp.SectionTypeWasAdded +=
                new EventHandler(ColumnConstruction_SectionTypeWasAdded);
            m_ColumnApp.SectionTypeWasRemoved +=
                new EventHandler(ColumnConstruction_SectionTypeWasRemoved);
            m_ColumnApp.SubRootWasAdded += new EventHandler(m_ColumnApp_SubRootWasAdded);
            m_ColumnApp.SubRootWasRemoved += new EventHandler(m_ColumnApp_SubRootWasRemoved);
            #endregion Attach Events

            // initialize the major start up directory for the application
            m_StartupDirectory = Directory.GetCurrentDirectory();

            // initialize the working file's name
            m_WorkingFileName = "";
            m_WorkingFilePath = "";
        }

        /// <summary>
        /// Previews a working file using the backward compatible binder.
        /// </summary>
        /// <param name="fullFilePath">Full path of the file to be previewed</param>
        /// <returns>The preview information of the file.</returns>
        public Global_Classes.OpenDocumentPreviewInfo PreviewDocument(string fullFilePath)
        {
            DeserializationBinder binder = new DeserializationBinder();
            return this.PreviewDocument(fullFilePath, binder);
        }

        /// <summary>
        /// Opens up a working file and sets it to the composite application's document.
        /// </summary>
        /// <param name="fullFilePath">Full path of the file to be opened</param>
        /// <returns> 
        /// If return a string, that means that there is an error message to be displayed,
        /// else no error message found and the document is opened successfully.
        /// </returns>
        public string OpenDocument(string fullFilePath)
        {
            DeserializationBinder binder = new DeserializationBinder();
            return this.OpenDocument(fullFilePath, binder);
        }


        /// <summary>
        /// Opens up a working file and sets it to the beam application's document.
        /// </summary>
        /// <param name="fullFilePath">Full path of the file to be opened</param>
        /// <returns> 
        /// If return a string, that means that there is an error message to be displayed,
        /// else no error message found and the document is opened successfully.
        /// </returns>
        public string OpenBeamDocument(string fullFilePath)
        {
            DeserializationBinder binder = new DeserializationBinder();
            return this.OpenBeamDocument(fullFilePath, binder);
        }

        /// <summary>
        /// Mothod used to create new document, removing the old one if exist.
        /// </summary>
        public void NewDocument()
        {
            m_WorkingFileName = "";
            m_WorkingFilePath = "";
            m_BeamApp.NewDocument();
            m_SlabApp.NewDocument();
            m_ColumnApp.NewDocument();

            m_Document.BeamDocument = (EC4_Beam.Document)m_BeamApp.Document;
            m_Document.SlabDocument = (EC4_Slab.Document)m_SlabApp.Document;
            m_Document.ColumnDocument = (EC4_Column.Document)m_ColumnApp.Document;

        }

        /// <summary>
        /// Method to convert dates
        /// </summary>
        /// <param name="doc"></param>
        private void DateConvertVer1_2(Global_Classes.CompositeDocument doc)
        {
            EC4.BaseTypes.Resourcer resource =
                        m_BeamApp.Document.Construction.Mediator.Resources;
            Global_Classes.DateConverter dateConverter = new Global_Classes.DateConverter();
            //get date converted using mm/dd/yyyy
            System.DateTime date = dateConverter.FromInnerStringToDate(doc.Date);
            string confirmFormat = resource.GetString("MSG_CONFIRM_CONVERT");
            if (confirmFormat != null)
            {
                confirmFormat = confirmFormat.Replace("\\n", "\n");
                confirmFormat = confirmFormat.Replace("\\t", "\t");
            }

            if (date.Day > 12)
            {
                return;
            }
            else
            {
                string
                    confirmMessage = string.Format(
                                confirmFormat,
                                date.Year, date.Month, date.Day);

                bool dayMonth = false;

                DialogResult result = DialogResult.OK;
                result = MessageBox.Show(
                    confirmMessage, resource.GetString("MSG_ATTENTION"),
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Warning);
                // the usuers says convert with dd/mm/yyyy format
                if (result == DialogResult.OK)
                {
                    dayMonth = true;

                }
                doc.Date = dateConverter.ConvertInnerString(
                    doc.Date, dayMonth);
            }

        }

        /// <summary>
        /// Opens up a working file and sets it to the composite application's document.
        /// </summary>
        /// <param name="fullFilePath">Full path of the file to be opened</param>
        /// <param name="binder">
        /// Binder used to deserialize data that meants to be used for backward compatibility.
        /// </param>
        /// <returns> 
        /// If return a string, that means that there is an error message to be displayed,
        /// else no error message found and the document is opened successfully.
        /// </returns>
        protected virtual string OpenDocument(string fullFilePath, SerializationBinder binder)
        {
            // variable to store the comp document
            Global_Classes.CompositeDocument doc;
            // index of the last directory separator
            int indexOfBackslash = fullFilePath.LastIndexOf(Path.DirectorySeparatorChar);
            // name of the file
            string fileName = fullFilePath.Substring(indexOfBackslash + 1);
            // path of the file
            string filePath = fullFilePath.Substring(0, indexOfBackslash + 1);

            // fill for deserializing the file in binary form
            FileStream inStream = new FileStream(filePath + fileName,
                                                 FileMode.Open, FileAccess.Read);
            // formatter to perform deserialization into composite document
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new DocumentTypesBinder(binder);
            try
            {
                // deserialize the stream into a composite document
                doc = (Global_Classes.CompositeDocument)formatter.Deserialize(inStream);
                if (doc.ColumnDocument == null)
                {
                    m_ColumnApp.NewDocument();
                    doc.ColumnDocument = (EC4_Column.Document)m_ColumnApp.Factory.GetNewDocument();
                }
            }
            catch (Exception ex)
            {
                inStream.Flush();
                inStream.Close();
                string msg = m_BeamApp.Document.Construction.Mediator.Resources.GetString(
                   "ERROR_MSG_OPEN_FAILED");
                return msg + " " + ex.Message;
            }

            inStream.Flush();
            inStream.Close();


            // store the working file name
            m_WorkingFileName = fileName;
            m_WorkingFilePath = filePath;
            m_BeamApp.WorkingFileName = fileName;
            m_BeamApp.WorkingFilePath = filePath;
            m_SlabApp.WorkingFileName = fileName;
            m_SlabApp.WorkingFilePath = filePath;
            m_ColumnApp.WorkingFileName = fileName;
            m_ColumnApp.WorkingFilePath = filePath;

            SetDocument(doc);

            return null;
        }


        /// <summary>
        /// Opens up a working file and sets it to the beam application's document.
        /// </summary>
        /// <param name="fullFilePath">Full path of the file to be opened</param>
        /// <param name="binder">
        /// Binder used to deserialize data that meants to be used for backward compatibility.
        /// </param>
        /// <returns> 
        /// If return a string, that means that there is an error message to be displayed,
        /// else no error message found and the document is opened successfully.
        /// </returns>
        protected virtual string OpenBeamDocument(string fullFilePath, SerializationBinder binder)
        {
            // variable to store the comp document
            Global_Classes.CompositeDocument doc = new Global_Classes.CompositeDocument();
            EC4_Beam.Document d;
            // index of the last directory separator
            int indexOfBackslash = fullFilePath.LastIndexOf(Path.DirectorySeparatorChar);
            // name of the file
            string fileName = fullFilePath.Substring(indexOfBackslash + 1);
            // path of the file
            string filePath = fullFilePath.Substring(0, indexOfBackslash + 1);

            // fill for deserializing the file in binary form
            FileStream inStream = new FileStream(filePath + fileName,
                                                 FileMode.Open, FileAccess.Read);
            // formatter to perform deserialization into beam document
            BinaryFormatter formatter = new BinaryFormatter();
            formatter.Binder = new DocumentTypesBinder(binder);

            doc.SlabDocument = (EC4_Slab.Document)m_SlabApp.Document;
            doc.ColumnDocument = (EC4_Column.Document)m_ColumnApp.Document;

            
            try
            {
                // deserialize the stream into a document
                d = (EC4_Beam.Document)formatter.Deserialize(inStream);
            }
            catch (Exception ex)
            {
                inStream.Flush();
                inStream.Close();
                string msg = m_BeamApp.Document.Construction.Mediator.Resources.GetString(
                   "ERROR_MSG_OPEN_FAILED");
                return msg + " " + ex.Message;
            }

            inStream.Flush();
            inStream.Close();

            doc.BeamDocument = d;

            SetDocument(doc);

            return null;
        }

        /// <summary>
        /// Save the working file to working file path using working file name.
        /// This method is virual and can be overridden.
        /// </summary>
        public virtual bool SaveDocumentToNewFile(string fullName, object[] inVStates, string[] inVStateKeys)
        {
            int indexOfBackslash = fullName.LastIndexOf(Path.DirectorySeparatorChar);
            m_WorkingFileName = fullName.Substring(indexOfBackslash + 1);
            m_WorkingFilePath = fullName.Substring(0, indexOfBackslash + 1);
            m_BeamApp.WorkingFileName = m_WorkingFileName;
            m_BeamApp.WorkingFilePath = m_WorkingFilePath;
            m_SlabApp.WorkingFileName = m_WorkingFileName;
            m_SlabApp.WorkingFilePath = m_WorkingFilePath;
            m_ColumnApp.WorkingFileName = m_WorkingFileName;
            m_ColumnApp.WorkingFilePath = m_WorkingFilePath;
            m_BeamApp.KernelFacade.WorkingFilePath = m_WorkingFilePath;
            m_BeamApp.KernelFacade.WorkingFileName = m_WorkingFileName;
            m_SlabApp.KernelFacade.WorkingFilePath = m_WorkingFilePath;
            m_SlabApp.KernelFacade.WorkingFileName = m_WorkingFileName;
            return this.SaveDocument(inVStates, inVStateKeys);
        }


        /// <summary>
        /// Save the working file.  
        /// </summary>
        public virtual bool SaveDocument(object[] inVStates, string[] inVStateKeys)
        {
            // wrap with a general exception to make sure that the file is closed
            // in case of error
            try
            {
                // stream to write the composite document to
                FileStream outStream = new FileStream(m_WorkingFilePath + m_WorkingFileName,
                                                      FileMode.Create);
                // formatter to perform serialization into composite document
                BinaryFormatter formatter = new BinaryFormatter();

                for (int i = 0; i < inVStates.Length; i++)
                {
                    // beam
                    if (m_BeamApp.Document.ObserverStateData.ContainsKey(inVStateKeys[i]) == true)
                        m_BeamApp.Document.ObserverStateData.Remove(inVStateKeys[i]);

                    m_BeamApp.Document.ObserverStateData.Add(inVStateKeys[i],
                                                             inVStates[i]);
                }

                for (int i = 0; i < inVStates.Length; i++)
                {
                    // slab
                    if (m_SlabApp.Document.ObserverStateData.ContainsKey(inVStateKeys[i]) == true)
                        m_SlabApp.Document.ObserverStateData.Remove(inVStateKeys[i]);

                    m_SlabApp.Document.ObserverStateData.Add(inVStateKeys[i],
                                                             inVStates[i]);
                }

                for (int i = 0; i < inVStates.Length; i++)
                {
                    // column
                    if (m_ColumnApp.Document.ObserverStateData.ContainsKey(inVStateKeys[i]) == true)
                        m_ColumnApp.Document.ObserverStateData.Remove(inVStateKeys[i]);

                    m_ColumnApp.Document.ObserverStateData.Add(inVStateKeys[i],
                                                             inVStates[i]);
                }


                // store the file in binary form using formmater
                formatter.Serialize(outStream, m_Document);
                m_SlabApp.Document.Construction.Mediator.Dirty = false;
                m_BeamApp.Document.Construction.Mediator.Dirty = false;
                m_ColumnApp.Document.Construction.Mediator.Dirty = false;

                // close the stream
                outStream.Flush();
                outStream.Close();

            }
            catch (Exception)
            {
                return (false);
            }
            return (true);
        }

        /// <summary>
        /// This method allows the subclasses to do more Initializaing before the 
        /// document is set.  
        /// </summary>
        protected virtual void DoBeforeDocumentSet()
        {
            // currently no operation needed here
        }

        /// <summary>
        /// This method is used to do after docment is set.  
        /// </summary>
        protected virtual void DoAfterDocumentSet()
        {
            ConstructionBase bC = m_BeamApp.Document.Construction;
            foreach (SectionTypeBase value in bC.Sections.Values)
            {
                value.CommandHandler = m_BeamApp.Document.Construction.Mediator.CommandHandler;
                value.Factory = m_BeamApp.Document.Construction.Mediator.Factory;
            }


            bC = m_SlabApp.Document.Construction;
            foreach (SectionTypeBase value in bC.Sections.Values)
            {
                value.CommandHandler = m_SlabApp.Document.Construction.Mediator.CommandHandler;
                value.Factory = m_SlabApp.Document.Construction.Mediator.Factory;
            }


            bC = m_ColumnApp.Document.Construction;
            foreach (SectionTypeBase value in bC.Sections.Values)
            {
                value.CommandHandler = m_ColumnApp.Document.Construction.Mediator.CommandHandler;
                value.Factory = m_ColumnApp.Document.Construction.Mediator.Factory;
            }
            UpdateTypes();
        }

        private void UpdateTypes()
        {
            EC4_Slab.Construction_Data_Structure.Construction sC_C =
                (EC4_Slab.Construction_Data_Structure.Construction)
                        m_SlabApp.Document.Construction;

            //get number of slabs
            if (sC_C.UpdateRoofAndBuildingType)
            {
                for (int i = 0, count = sC_C.Root.NumberOfChildren; i < count; i++)
                {
                    EC4_Slab.Construction_Data_Structure.Composite_Children.Slab child =
                        (EC4_Slab.Construction_Data_Structure.Composite_Children.Slab)
                        sC_C.Root[i];
                    child.RoofType = sC_C.RoofType;
                    child.BuildingType = sC_C.BuildingType;
                }
            }


            EC4_Beam.Construction_Data_Structure.Construction bC_C=
                      (EC4_Beam.Construction_Data_Structure.Construction)
                    m_BeamApp.Document.Construction;

            //get number of beams
            if (sC_C.UpdateRoofAndBuildingType)
                {
                    for (int i = 0, count = bC_C.Root.NumberOfChildren; i < count; i++)
                    {
                        EC4_Beam.Construction_Data_Structure.Composite_Children.Beam child =
                        (EC4_Beam.Construction_Data_Structure.Composite_Children.Beam)
                        bC_C.Root[i];
                        child.RoofType = bC_C.RoofType;
                        child.BuildingType = bC_C.BuildingType;
                    }
                }

        }

        /// <summary>
        /// Sets the composite document and the documents of the three applications.
        /// </summary>
        private void SetDocument(Global_Classes.CompositeDocument doc)
        {
            // call methods for subclass if want to do more.
            DoBeforeDocumentSet();

            m_Document = doc;
            m_BeamApp.SetDocument((Global_Classes.DocumentBase)doc.GetBeamDocument());
            m_SlabApp.SetDocument((Global_Classes.DocumentBase)doc.GetSlabDocument());
            m_ColumnApp.SetDocument((Global_Classes.DocumentBase)doc.GetColumnDocument());
            // call methods for subclass if want to do more.
            DoAfterDocumentSet();
        }

        /// <summary>
        /// This method is used to check the results
        /// for the beam or slab section passed in.
        /// </summary>
        /// <param name="section">Section used to check for results</param>
        public bool CheckForResults(Component section)
        {
            bool hasResults;
            if (section.GetType() == typeof(EC4_Beam.Construction_Data_Structure.Composite_Children.Beam))
            {
                hasResults = m_BeamApp.CheckForResults(
                    (EC4_Beam.Construction_Data_Structure.Composite_Children.Beam)section);
            }
            else
            {
                hasResults = m_SlabApp.CheckForResults(
                    (EC4_Slab.Construction_Data_Structure.Composite_Children.Slab)section);
            }
            return hasResults;
        }

        /// <summary>
        /// Copy the beam sub root.
        /// </summary>
        public void CopyBeamSubRoot()
        {
            m_BeamApp.CopySubRoot();
        }

        /// <summary>
        /// Copy the slab sub root.
        /// </summary>
        public void CopySlabSubRoot()
        {
            m_SlabApp.CopySubRoot();
        }

        /// <summary>
        /// Copy the column sub root.
        /// </summary>
        public void CopyColumnSubRoot()
        {
            m_ColumnApp.CopySubRoot();
        }

        /// <summary>
        /// This is used to call beam application to create application. 
        /// </summary>
        public void BeamAppCreate()
        {
            if (HasBeam)
            {
                m_BeamApp.Create();
            }
        }

        /// <summary>
        /// This is used to call slab application to create application. 
        /// </summary>
        public void SlabAppCreate()
        {
            if(HasSlab)
            {
                m_SlabApp.Create();
            }
        }

        /// <summary>
        /// This is used to call column application to create application. 
        /// </summary>
        public void ColumnAppCreate()
        {
            if (HasColumn)
            {
                m_ColumnApp.Create();
            }
        }

        /// <summary>
        /// This is used to call beam application to add a new section type. 
        /// </summary>
        /// <returns> The new section added in this application</returns>
        public SectionTypeBase AddBeamSectionType()
        {
            if (HasBeam)
            {
                return m_BeamApp.AddSectionType();
            }
            return null;
        }

        /// <summary>
        /// This is used to call slab application to add a new section type. 
        /// </summary>
        /// <returns> The new section added in this application</returns>
        public SectionTypeBase AddSlabSectionType()
        {
            if (HasSlab)
            {
                return m_SlabApp.AddSectionType();
            }
            return null;
        }

        /// <summary>
        /// This is used to call column application to add a new section type. 
        /// </summary>
        /// <returns> The new section added in this application</returns>
        public SectionTypeBase AddColumnSectionType()
        {
            if (HasColumn)
            {
                return m_ColumnApp.AddSectionType();
            }
            return null;
        }

        /// <summary>
        /// This is used to call beam application to remove a section. 
        /// </summary>
        /// <returns> 
        /// True if the section to be removed, false if the section is in use 
        /// and cannot be removed.
        /// </returns>
        public bool RemoveBeamSectionType(Global_Classes.SectionTypeBase sType)
        {
            return m_BeamApp.RemoveSectionType(sType);
        }

        /// <summary>
        /// This is used to call slab application to remove a section. 
        /// </summary>
        /// <returns> 
        /// True if the section to be removed, false if the section is in use 
        /// and cannot be removed.
        /// </returns>
        public bool RemoveSlabSectionType(Global_Classes.SectionTypeBase sType)
        {
            return m_SlabApp.RemoveSectionType(sType);
        }

        /// <summary>
        /// This is used to call column application to remove a section. 
        /// </summary>
        /// <returns> 
        /// True if the section to be removed, false if the section is in use 
        /// and cannot be removed.
        /// </returns>
        public bool RemoveColumnSectionType(Global_Classes.SectionTypeBase sType)
        {
            return m_ColumnApp.RemoveSectionType(sType);
        }
        /// <summary>
        /// This is used to call beam application to remove the selected elemnts. 
        /// </summary>
        public void DeleteSelectedBeamElement()
        {
            m_BeamApp.DeleteSelected();
        }


        /// <summary>
        /// This is used to call slab application to remove the selected elemnts. 
        /// </summary>
        public void DeleteSelectedSlabElement()
        {
            m_SlabApp.DeleteSelected();
        }

        /// <summary>
        /// This is used to call column application to remove the selected elemnts. 
        /// </summary>
        public void DeleteSelectedColumnElement()
        {
            m_ColumnApp.DeleteSelected();
        }

        /// <summary>
        /// This is used to call beam application to copy a section. 
        /// </summary>
        /// <returns> 
        /// True if the section to be copy, false if the section is in use 
        /// and cannot copy.
        /// </returns>
        public bool CopyBeamSectionType(Global_Classes.SectionTypeBase sType)
        {
            return m_BeamApp.CopySectionType(sType);
        }

        /// <summary>
        /// This is used to call slab application to copy a section. 
        /// </summary>
        /// <returns> 
        /// True if the section to be copy, false if the section is in use 
        /// and cannot copy.
        /// </returns>
        public bool CopySlabSectionType(Global_Classes.SectionTypeBase sType)
        {
            return m_SlabApp.CopySectionType(sType);
        }

        /// <summary>
        /// This is used to call column application to copy a section. 
        /// </summary>
        /// <returns> 
        /// True if the section to be copy, false if the section is in use 
        /// and cannot copy.
        /// </returns>
        public bool CopyColumnSectionType(Global_Classes.SectionTypeBase sType)
        {
            return m_ColumnApp.CopySectionType(sType);
        }
        /// <summary>
        /// This is used to undo last command performed in the program.
        /// </summary>
        public void Undo()
        {
            m_CommandHandler.Undo();
        }


        /// <summary>
        /// This is used to redo the last command that has been undid.
        /// </summary>
        public void Redo()
        {
            m_CommandHandler.Redo();
        }

        /// <summary>
        /// This function is called to fire an event to notify treeview that a 
        /// most serious change occured.
        /// </summary>
        /// <param name="sender">The object the send signal (ignore)</param>
        /// <param name="e">the event arguments</param>
        protected void BeamConstruction_SectionTypeWasAdded(object sender, System.EventArgs e)
        {
            // Notify the subscribers that the most serious change has occured.
            if (BeamSectionTypeWasAdded != null)
                BeamSectionTypeWasAdded(this, System.EventArgs.Empty);

        }

        /// <summary>
        /// This function is called to fire an event to notify treeview that a 
        /// most serious change occured.
        /// </summary>
        /// <param name="sender">The object the send signal (ignore)</param>
        /// <param name="e">the event arguments</param>
        protected void BeamConstruction_SectionTypeWasRemoved(object sender, System.EventArgs e)
        {
            // Notify the subscribers that the most serious change has occured.
            if (BeamSectionTypeWasRemoved != null)
                BeamSectionTypeWasRemoved(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// This function is called to fire an event to notify treeview that a 
        /// most serious change occured.
        /// </summary>
        /// <param name="sender">The object the send signal (ignore)</param>
        /// <param name="e">the event arguments</param>
        protected void SlabConstruction_SectionTypeWasAdded(object sender, System.EventArgs e)
        {
            // Notify the subscribers that the most serious change has occured.
            if (SlabSectionTypeWasAdded != null)
                SlabSectionTypeWasAdded(this, System.EventArgs.Empty);

        }

        /// <summary>
        /// This function is called to fire an event to notify treeview that a 
        /// most serious change occured.
        /// </summary>
        /// <param name="sender">The object the send signal (ignore)</param>
        /// <param name="e">the event arguments</param>
        protected void SlabConstruction_SectionTypeWasRemoved(object sender, System.EventArgs e)
        {
            // Notify the subscribers that the most serious change has occured.
            if (SlabSectionTypeWasRemoved != null)
                SlabSectionTypeWasRemoved(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// This function is called to fire an event to notify treeview that a 
        /// most serious change occured.
        /// </summary>
        /// <param name="sender">The object the send signal (ignore)</param>
        /// <param name="e">the event arguments</param>
        protected void ColumnConstruction_SectionTypeWasAdded(object sender, System.EventArgs e)
        {
            // Notify the subscribers that the most serious change has occured.
            if (ColumnSectionTypeWasAdded != null)
                ColumnSectionTypeWasAdded(this, System.EventArgs.Empty);

        }

        /// <summary>
        /// This function is called to fire an event to notify treeview that a 
        /// most serious change occured.
        /// </summary>
        /// <param name="sender">The object the send signal (ignore)</param>
        /// <param name="e">the event arguments</param>
        protected void ColumnConstruction_SectionTypeWasRemoved(object sender, System.EventArgs e)
        {
            // Notify the subscribers that the most serious change has occured.
            if (ColumnSectionTypeWasRemoved != null)
                ColumnSectionTypeWasRemoved(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// This function is called to fire an event to notify treeview that a 
        /// most serious change occured.
        /// </summary>
        /// <param name="sender">The object the send signal (ignore)</param>
        /// <param name="e">the event arguments</param>
        private void m_BeamApp_SubRootWasAdded(object sender, EventArgs e)
        {
            // Notify the subscribers that the most serious change has occured.
            if (BeamSubRootWasAdded != null)
                BeamSubRootWasAdded(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// This function is called to fire an event to notify treeview that a 
        /// most serious change occured.
        /// </summary>
        /// <param name="sender">The object the send signal (ignore)</param>
        /// <param name="e">the event arguments</param>
        private void m_BeamApp_SubRootWasRemoved(object sender, EventArgs e)
        {
            // Notify the subscribers that the most serious change has occured.
            if (BeamSubRootWasRemoved != null)
                BeamSubRootWasRemoved(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// This function is called to fire an event to notify treeview that a 
        /// most serious change occured.
        /// </summary>
        /// <param name="sender">The object the send signal (ignore)</param>
        /// <param name="e">the event arguments</param>
        private void m_SlabApp_SubRootWasAdded(object sender, EventArgs e)
        {
            // Notify the subscribers that the most serious change has occured.
            if (SlabSubRootWasAdded != null)
                SlabSubRootWasAdded(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// This function is called to fire an event to notify treeview that a 
        /// most serious change occured.
        /// </summary>
        /// <param name="sender">The object the send signal (ignore)</param>
        /// <param name="e">the event arguments</param>
        private void m_SlabApp_SubRootWasRemoved(object sender, EventArgs e)
        {
            // Notify the subscribers that the most serious change has occured.
            if (SlabSubRootWasRemoved != null)
                SlabSubRootWasRemoved(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// This function is called to fire an event to notify treeview that a 
        /// most serious change occured.
        /// </summary>
        /// <param name="sender">The object the send signal (ignore)</param>
        /// <param name="e">the event arguments</param>
        private void m_ColumnApp_SubRootWasAdded(object sender, EventArgs e)
        {
            // Notify the subscribers that the most serious change has occured.
            if (ColumnSubRootWasAdded != null)
                ColumnSubRootWasAdded(this, System.EventArgs.Empty);
        }

        /// <summary>
        /// This function is called to fire an event to notify treeview that a 
        /// most serious change occured.
        /// </summary>
        /// <param name="sender">The object the send signal (ignore)</param>
        /// <param name="e">the event arguments</param>
        private void m_ColumnApp_SubRootWasRemoved(object sender, EventArgs e)
        {
            // Notify the subscribers that the most serious change has occured.
            if (ColumnSubRootWasRemoved != null)
                ColumnSubRootWasRemoved(this, System.EventArgs.Empty);
        }
    }
}
