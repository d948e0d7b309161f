/*
 * Holds the project header data (project name, description, engineer name and a date string) on
 * top of the shared document base, storing each value as an undo-aware field attached to the
 * construction root. A new document starts with empty strings and a date from
 * DateConverter.InitDate. A loaded document reads these fields from the serialized stream
 * according to its stored version string, and GetObjectData writes them back under the current
 * version. NeedsDateUpdate reports whether the loaded date came from a file older than the current
 * format.
 */
using System;
using Global_Classes;
using System.Runtime.Serialization;
using EC4_Beam.Command;
using EC4_Beam.Construction_Data_Structure;
using EC4_Beam.Construction_Data_Structure.Composite_Children;
using EC4_Beam.Construction_Data_Structure.Section;
using EC4_Beam.EC4_Beam_Application.Construction_Mediator;
using EC4_Beam.Mixte_Kernel_Facade;
using EC4_Beam.Operation_Objects;
using EC4_Beam.Visitor;
using EC4.BaseTypes;
using System.Data;

namespace EC4_Beam
{
    [Serializable()]
    public class Document : DocumentBase, ISerializable
    {
        /// <summary>
        /// Each header field is a FieldWithUndo tied to the construction root; the properties cast
        /// Value to string, so they rely on the field only ever holding strings.
        /// </summary>
        FieldWithUndo m_Project_Name;
        public string Project_Name
        {
            get { return (string)m_Project_Name.Value; }
            set { m_Project_Name.Value = value; }
        }
        FieldWithUndo m_Project_Description;
        public string Project_Description
        {
            get { return (string)m_Project_Description.Value; }
            set { m_Project_Description.Value = value; }
        }
        FieldWithUndo m_Engineer_Name;
        public string Engineer_Name
        {
            get { return (string)m_Engineer_Name.Value; }
            set { m_Engineer_Name.Value = value; }
        }
        FieldWithUndo m_Date;
        public string Date
        {
            get { return (string)m_Date.Value; }
            set { m_Date.Value = value; }
        }
        /// <summary>
        /// Set only by the deserialization constructor; stays false for documents made with the
        /// public constructor.
        /// </summary>
        bool m_dateUpdate;

        public Document(FactoryBase f)
            : base(f)
        {
            m_Project_Name = new FieldWithUndo(Construction.Root);
            m_Project_Description = new FieldWithUndo(Construction.Root);
            m_Engineer_Name = new FieldWithUndo(Construction.Root);
            m_Date = new FieldWithUndo(Construction.Root);
            //set the default values
            m_Project_Name.Value = "";
            m_Project_Description.Value = "";
            m_Engineer_Name.Value = "";
            DateConverter mc_DateConverter = new DateConverter();
            m_Date.Value = mc_DateConverter.InitDate();
        }
        /// <summary>
        /// The Set methods change a field through SetNewValue, whereas the property setters assign
        /// Value directly.
        /// </summary>
        public void SetProject_Name(string val)
        {
            m_Project_Name.SetNewValue(val);
        }
        public void SetProject_Description(string val)
        {
            m_Project_Description.SetNewValue(val);
        }
        public void SetEngineer_Name(string val)
        {
            m_Engineer_Name.SetNewValue(val);
        }
        public void SetDate(string val)
        {
            m_Date.SetNewValue(val);
        }
        public bool NeedsDateUpdate
        {
            get
            {

                return this.m_dateUpdate;
            }
        }

        #region ISerializable Members 
        protected Document(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            m_dateUpdate = false;
            string DocVersion = info.GetString("DocumentVersion");
            // Version strings are compared as ordinary strings: anything sorting after "1.3" is
            // refused before any field is read.
            if (string.Compare(DocVersion, "1.3") > 0)
                throw new Exception("Invalid file version!");
            
            m_Project_Name = new FieldWithUndo(Construction.Root);
            m_Project_Description = new FieldWithUndo(Construction.Root);
            m_Engineer_Name = new FieldWithUndo(Construction.Root);
            m_Date = new FieldWithUndo(Construction.Root);
           
            // Header fields exist only from "1.1" on; files from "1.1" up to but not including
            // "1.3" are flagged for a date update, e.g. "1.2" sets m_dateUpdate while "1.3" does
            // not.
            if (string.Compare(DocVersion, "1.1") >= 0)
            {
                m_Project_Name.Value = info.GetString("m_Project_Name");
                m_Project_Description.Value = info.GetString("m_Project_Description");
                m_Engineer_Name.Value = info.GetString("m_Engineer_Name");
                m_Date.Value = info.GetString("m_Date");
                if (string.Compare(DocVersion, "1.3") < 0)
                    m_dateUpdate = true;
            }
            else
            {
                // Files older than "1.1" carry no header, so the fields get empty strings and
                // today's date as text from DateTime.Today.ToString, not from DateConverter as for
                // a new document.
                m_Project_Name.Value = "";
                m_Project_Description.Value = "";
                m_Engineer_Name.Value = "";
                m_Date.Value = DateTime.Today.ToString();
            }
        }
        override public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            base.GetObjectData(info, context);
            // The version is always written as "1.3", so a re-saved file no longer reports
            // NeedsDateUpdate when it is reopened.
            info.AddValue("DocumentVersion", "1.3");
            info.AddValue("m_Project_Name", m_Project_Name.Value);
            info.AddValue("m_Project_Description", m_Project_Description.Value);
            info.AddValue("m_Engineer_Name", m_Engineer_Name.Value);
            info.AddValue("m_Date", m_Date.Value);
        }
        #endregion
    }
}
