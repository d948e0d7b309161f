/*
 * Carries the name, description, path and key used to construct a SolutionBase. Each setter
 * compares with Operators.CompareString in binary mode and assigns only when the strings differ.
 */
namespace PriveVex.Framework.ApplicationSystem.ApplicationManager
{
    using Microsoft.VisualBasic.CompilerServices;

    public class SolutionInfo
    {
        private string m_name;
        private string m_desc;
        private string m_key;
        private string m_path;

        /// <summary>
        /// Key and FullPath are not set by this constructor and stay null until assigned.
        /// </summary>
        public SolutionInfo(string name, string desc)
        {
            this.m_name = name;
            this.m_desc = desc;
        }

        /// <summary>
        /// Key is still not set here and stays null until its setter runs.
        /// </summary>
        public SolutionInfo(string name, string desc, string path)
        {
            this.m_name = name;
            this.m_desc = desc;
            this.m_path = path;
        }

        public string Key
        {
            get
            {
                return this.m_key;
            }
            set
            {
                // CompareString treats null and an empty string as equal, so assigning an empty
                // string to a null field leaves it null; the other setters behave the same way.
                if (Operators.CompareString(this.m_key, value, false) != 0)
                {
                    this.m_key = value;
                }
            }
        }

        public string Name
        {
            get
            {
                return this.m_name;
            }
            set
            {
                if (Operators.CompareString(this.m_name, value, false) != 0)
                {
                    this.m_name = value;
                }
            }
        }

        public string Description
        {
            get
            {
                return this.m_desc;
            }
            set
            {
                if (Operators.CompareString(this.m_desc, value, false) != 0)
                {
                    this.m_desc = value;
                }
            }
        }

        public string FullPath
        {
            get
            {
                return this.m_path;
            }
            set
            {
                if (Operators.CompareString(this.m_path, value, false) != 0)
                {
                    this.m_path = value;
                }
            }
        }
    }
}
