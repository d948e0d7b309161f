/*
 * Holds a slab document's header text (project name, description, engineer and date), each kept in
 * a FieldWithUndo tied to the construction's root. The string properties read and write the field
 * values directly, while the Set methods pass a change through SetNewValue. A new document starts
 * with empty strings and today's date. Saving writes the four strings under the version tag "1.0".
 * Loading rejects a tag that sorts above "1.0" and restores the strings only when the tag is at
 * least "1.0".
 */
using System;
using System.Text;
using Global_Classes;
using System.Runtime.Serialization;

namespace EC4_Slab
{
    [Serializable]
    public class Document : DocumentBase, ISerializable
    {
        /// <summary>
        /// Each field holds its value as an object, so the string getters cast on read; a value
        /// that is not a string would make the getter throw.
        /// </summary>
        private FieldWithUndo m_Project_Name;
        private FieldWithUndo m_Project_Description;
        private FieldWithUndo m_Engineer_Name;
        private FieldWithUndo m_Date;

        public string Project_Name
        {
            get { return (string)m_Project_Name.Value; }
            set { m_Project_Name.Value = value; }
        }

        public string Project_Description
        {
            get { return (string)m_Project_Description.Value; }
            set { m_Project_Description.Value = value; }
        }

        public string Engineer_Name
        {
            get { return (string)m_Engineer_Name.Value; }
            set { m_Engineer_Name.Value = value; }
        }

        public string Date
        {
            get { return (string)m_Date.Value; }
            set { m_Date.Value = value; }
        }

        public Document(FactoryBase f)
            : base(f)
        {
            // The fields are built from Construction.Root, so they can only be created once
            // base(f) has run.
            m_Project_Name = new FieldWithUndo(Construction.Root);
            m_Project_Description = new FieldWithUndo(Construction.Root);
            m_Engineer_Name = new FieldWithUndo(Construction.Root);
            m_Date = new FieldWithUndo(Construction.Root);

            m_Project_Name.Value = "";
            m_Project_Description.Value = "";
            m_Engineer_Name.Value = "";
            // The default date is text in the current culture's short date pattern, so the stored
            // string depends on the machine that created the document.
            m_Date.Value = System.DateTime.Now.ToShortDateString();
        }

        public void SetProject_Name(String val)
        {
            // These setters go through SetNewValue, unlike the properties above, which assign
            // Value directly.
            m_Project_Name.SetNewValue(val);
        }

        public void SetProject_Description(String val)
        {
            m_Project_Description.SetNewValue(val);
        }

        public void SetEngineer_Name(String val)
        {
            m_Engineer_Name.SetNewValue(val);
        }

        public void SetDate(String val)
        {
            m_Date.SetNewValue(val);
        }

        protected Document(SerializationInfo info, StreamingContext context)
            :
            base(info, context)
        {
            String DocVersion;

            DocVersion = info.GetString("DocumentVersion");

            // The version test compares strings, not numbers: "1.1" sorts after "1.0" and throws,
            // while "0.9" sorts before it and passes.
            if (String.Compare(DocVersion, "1.0") > 0)
                throw new Exception("Invalid file version!");

            m_Project_Name = new FieldWithUndo(Construction.Root);
            m_Project_Description = new FieldWithUndo(Construction.Root);            
            m_Engineer_Name = new FieldWithUndo(Construction.Root);            
            m_Date = new FieldWithUndo(Construction.Root);            

            // For a tag below "1.0" the four fields are created but their values are never set.
            if (String.Compare(DocVersion, "1.0") >= 0)
            {
                m_Project_Name.Value = info.GetString("m_Project_Name");
                m_Project_Description.Value = info.GetString("m_Project_Description");
                m_Engineer_Name.Value = info.GetString("m_Engineer_Name");
                m_Date.Value = info.GetString("m_Date");
            }
        }

        public override void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base data is written first, then the tag and the four strings; the keys must
            // match the names read back in the deserializing constructor.
            base.GetObjectData(info, context);

            info.AddValue("DocumentVersion", "1.0");

            info.AddValue("m_Project_Name", m_Project_Name.Value);
            info.AddValue("m_Project_Description", m_Project_Description.Value);
            info.AddValue("m_Engineer_Name", m_Engineer_Name.Value);
            info.AddValue("m_Date", m_Date.Value);
        }


    }
}
