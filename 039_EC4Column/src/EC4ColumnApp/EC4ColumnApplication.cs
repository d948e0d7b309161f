/*
 * Connects the column design document to undo-aware editing and to the design check. Renames run
 * as commands that execute at once and are then added to the command handler and committed. Undo,
 * redo and deleting a selected column each pass a ClearNeedsUpdateVisitor over the construction
 * tree from its root. AddSectionType picks the first unused default name and builds a section
 * type. It fills the section type's steel profile from a database row. Calculate runs the validity
 * checker first and runs the main check only when that reports the column valid.
 */
using System;

using EC4_Column.EC4_Column_Application.Construction_Mediator;
using EC4_Column.Construction_Data_Structure.Section;
using EC4_Column.Construction_Data_Structure.Composite_Children;
using EC4_Column.Command;
using EC4_Column.Operation_Objects;
using EC4_Column.Visitor; 

using Global_Classes;
using EC4_Column.Construction_Data_Structure;
using EC4.BaseTypes;

using System.Data;


namespace EC4_Column.EC4ColumnApp
{
    /// <summary>
    /// The column design application
    /// </summary>
    public class EC4ColumnApplication : ApplicationBase
    {
        #region fields
        /// <summary>
        /// Created once in the constructor and reused by every ClearUpdate pass.
        /// </summary>
        private ClearNeedsUpdateVisitor m_ClearUpdateVisitor;
        /// <summary>
        /// Built with this application in the constructor and run by Calculate.
        /// </summary>
        private Main_Check m_Check;
        #endregion

        #region properties

        public Main_Check Check
        {
            get { return m_Check; }
        }

        #endregion

        //constructor...
        #region constructor

        public EC4ColumnApplication(
            IObserver[] observers,
            CommandHandler handler)
            : base("2005.01", handler, new Factory(observers, handler))
        {
            
            m_ClearUpdateVisitor = new ClearNeedsUpdateVisitor();

           
            m_Check = new Main_Check(this);

           
        }
        #endregion

        #region methods

        #region public methods


        public bool RenameColumn(EC4_Column.Construction_Data_Structure.Composite_Children.Column c, string newName)
        {
            Construction construction = (Construction)m_Document.Construction; 

            // The command receives the construction, the new name and the working file path and
            // name.
            UpdateColumnNameCommand meldevo = new UpdateColumnNameCommand(construction, newName,
                this.WorkingFilePath, this.WorkingFileName);

            // Execute applies the rename now. The command is then added and committed whatever
            // Execute returned, and that result is passed back to the caller.
            bool b = meldevo.Execute();
            
            m_CommandHandler.AddCommand(meldevo);
            m_CommandHandler.Commit(); 

            return b;
        }

        public bool RenameSectionType(SectionType sType, string newName)
        {
            Construction construction = (Construction)m_Document.Construction;

            UpdateSectionTypeNameCommand meldevo = new UpdateSectionTypeNameCommand(construction, sType, newName);

            bool b = meldevo.Execute();

            m_CommandHandler.AddCommand(meldevo);
            m_CommandHandler.Commit();

            return b;
        }
     
        public override void DeleteSelected()
        {
            // The exact type comparison matches only Column itself, not subclasses. ClearUpdate
            // runs before the base deletion, while the column is still in the tree.
            if (m_Document.Construction.Selected != null && m_Document.Construction.Selected.GetType() == typeof(Column))
            {
                ClearUpdate();
            }

            base.DeleteSelected();
        }

        public override void Undo()
        {
            base.Undo();
            // Runs after the base undo so the visitor walks the restored tree.
            ClearUpdate();
        }

        public override void Redo()
        {
            base.Redo();
            ClearUpdate();
        }

        /// <summary>
        /// USING PROFIL
        /// </summary>
        /// <returns></returns>
        public override SectionTypeBase AddSectionType()
        {
            string name; 
            int counter = 0;
            // The name is the resource string plus a space and a counter. If "<stdname> 0" and
            // "<stdname> 1" already exist in Sections, the loop stops at 2 and the name becomes
            // "<stdname> 2".
            string stdname = m_Document.Construction.Mediator.Resources.GetString("NAME_SECTION_TYPE");

            while (m_Document.Construction.Sections.Contains(stdname + " " + counter.ToString()))
            {
                counter++;
            }

            name = stdname + " " + counter.ToString();

            SectionType sectionType = new SectionType(name, COLUMN_STEEL_SECTION_TYPE.I_STANDARD, 
                COLUMN_SECTION_TYPE.I_ENCLOSED, m_CommandHandler, base.Factory);

            // get some item and generate steel section with it
            DataRow row = base.DatabaseAccess.GetSectionRow((sectionType.SteelProfile as I_SectionProfileFromDB).Type,
                    (sectionType.SteelProfile as I_SectionProfileFromDB).Category);             
            
            (sectionType.SteelProfile as I_SectionProfileFromDB).SetSectionProperties((double)row["h"], (double)row["b"],
                (double)row["tf"], (double)row["tw"], (sectionType.SteelProfile as I_SectionProfileFromDB).Type,
                (sectionType.SteelProfile as I_SectionProfileFromDB).Category, (double)row["A"] * 100.0,
                (double)row["Iy"] * 10000.0, (double)row["Iz"] * 10000.0, (double)row["d"], (double)row["Wply"] * 1000.0,
                (double)row["r"], (double)row["J"] * 10000.0);

            // add section type to model
            bool b = base.AddSectionType(sectionType);

            // When the base refuses the section type, the caller gets null instead of the object.
            if (b)
            {
                return sectionType;
            }
            return null;
        }

        /// <summary>
        /// Saves the application's document to a new file
        /// </summary>
        /// <param name="fullName">
        /// full path of the file.
        /// </param>
        /// <returns></returns>
        public override bool SaveDocumentToNewFile(string fullName, object[] inVStates, string[] inVStateKeys) 
        {
            bool hasSaved = base.SaveDocumentToNewFile(fullName, inVStates, inVStateKeys);

            return hasSaved;
        }
        
        public override string OpenDocument(string fullFilePath) 
        {
            DeserializationBinder b = new DeserializationBinder();
            // The binder is handed to the base open routine for deserializing the file.
            return base.OpenDocument(fullFilePath, b);
        }

        protected override void DoBeforeDocumentSet() 
        {
            base.DoBeforeDocumentSet();
        }

        protected override void DoAfterDocumentSet() 
        {
            base.DoAfterDocumentSet();
        }

       
        /// <summary>
        /// This method calculates the final values of a colum.
        /// </summary>
        public void Calculate(out ColumnValidityCheckerResults checkResults)
        {
            Construction construction = (Construction)m_Document.Construction;

            // checkResults is always assigned, so callers can read the reasons even when the check
            // is skipped.
            checkResults = ValidityChecker.CheckColumnValidity(this);

            if (checkResults.Valid)
            {
                m_Check.RunCheck(this);
            }
        }
        #endregion

        #region private methods


        private void ClearUpdate()
        {
            this.Document.Construction.Root.Accept(m_ClearUpdateVisitor);
        }
        #endregion
        #endregion
    }
}
