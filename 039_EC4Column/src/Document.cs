/*
 * Holds the project's descriptive text (name, description, engineer and date) as undoable fields
 * bound to the same Root the Construction uses. The fields start empty with today's short date, or
 * are restored from a serialized stream tagged "1.2". Streams older than "1.1" carry none of these
 * fields, so they get defaults instead.
 */
using System;
using EC4;
using Global_Classes;

namespace EC4_Column
{
    /// <summary>
    /// Summary description for Document.
    /// </summary>
    [Serializable()]
    public class Document : DocumentBase, System.Runtime.Serialization.ISerializable
    {
        #region Fields with Undo
        private FieldWithUndo m_Project_Name;   // Project name
        private FieldWithUndo m_Project_Description;    // Project description
        private FieldWithUndo m_Engineer_Name;  // Engineer name

        private FieldWithUndo m_Date;   // Date
        #endregion
        #region Fields Properties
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
        #endregion

        #region Creation
        /// <summary>
        /// The base constructor runs first, so Construction.Root is available when
        /// CreateFieldsWithUndo binds the fields to it.
        /// </summary>
        public Document(FactoryBase f)
            : base(f)
        {
            CreateFieldsWithUndo();

            m_Project_Name.Value = "";
            m_Project_Description.Value = "";
            m_Engineer_Name.Value = "";
            // A new document stores the date as text in the short date format of the current
            // culture.
            m_Date.Value = DateTime.Now.ToShortDateString();
        }
        private void CreateFieldsWithUndo()
        {
            m_Project_Name = new FieldWithUndo(Construction.Root);
            m_Project_Description = new FieldWithUndo(Construction.Root);
            m_Engineer_Name = new FieldWithUndo(Construction.Root);

            m_Date = new FieldWithUndo(Construction.Root);
        }
        #endregion
        #region Set Function
        public void SetProject_Name(string val) { m_Project_Name.SetNewValue(val); }
        public void SetProject_Description(string val) { m_Project_Description.SetNewValue(val); }
        public void SetEngineer_Name(string val) { m_Engineer_Name.SetNewValue(val); }

        public void SetDate(string val) { m_Date.SetNewValue(val); }
        #endregion

        #region Serializazion
        //proto 25.7.2002.v.2
        protected Document(
            System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            string version = info.GetString("DocumentVersion");

            // A version that sorts after "1.2" is rejected. "1.2" and everything that sorts lower
            // reaches the branch below.
            if (String.Compare(version, "1.2") > 0)
            {
                throw new Exception("Invalid file version!");
            }

            CreateFieldsWithUndo();
            
            //1.1
            if (String.Compare(version, "1.1") >= 0)
            {
                m_Project_Name.Value = info.GetString("m_Project_Name");
                m_Project_Description.Value = info.GetString("m_Project_Description");

                m_Engineer_Name.Value = info.GetString("m_Engineer_Name");

                m_Date.Value = info.GetString("m_Date");
            }
            else
            {
                m_Project_Name.Value = "";
                m_Project_Description.Value = "";
                m_Engineer_Name.Value = "";
                // Unlike the constructor, this default uses DateTime.Today.ToString(), which
                // includes a time part, so old files show a longer date string.
                m_Date.Value = DateTime.Today.ToString();
            }
        }

        public override
            void GetObjectData(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
        {

            base.GetObjectData(info, context);

            // The version written here must stay within the "1.2" limit checked by the reading
            // constructor, and the keys must match the names it reads.
            info.AddValue("DocumentVersion", "1.2");
            info.AddValue("m_Project_Name", m_Project_Name.Value);
            info.AddValue("m_Project_Description", m_Project_Description.Value);

            info.AddValue("m_Engineer_Name", m_Engineer_Name.Value);

            info.AddValue("m_Date", m_Date.Value);
            return;
        }
        #endregion
    }
}
