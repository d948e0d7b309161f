/*
 * Splits a path string into an area, a project, a program key and a project item, and builds such
 * a path back from those parts. The path constructor and the FullPathName setter run Parse, which
 * takes the parts from the text. The Make overloads work the other way: they set the parts and
 * store the string that Format builds from them. The part properties only store values, so
 * changing one leaves the full path as it was until Format or Make is called.
 */
using System;
using Microsoft.VisualBasic;
using PriveVex.Common.IO;

namespace PriveVex.Polis.PolisManager
{
    public class PolisProjectInfo
    {
        private string m_fullpath;
        private string m_area;
        private string m_areaName;
        private string m_project;
        private string m_projectName;
        private string m_projectItem;
        private string m_projectItemName;
        private string m_programKey;
        private string m_extension;

        #region Constructors

        public PolisProjectInfo()
        {
            m_fullpath = string.Empty;
            m_area = string.Empty;
            m_areaName = string.Empty;
            m_project = string.Empty;
            m_projectName = string.Empty;
            m_projectItem = string.Empty;
            m_projectItemName = string.Empty;
            m_programKey = string.Empty;
            m_extension = string.Empty;
        }

        public PolisProjectInfo(string path)
        {
            m_fullpath = string.Empty;
            m_area = string.Empty;
            m_areaName = string.Empty;
            m_project = string.Empty;
            m_projectName = string.Empty;
            m_projectItem = string.Empty;
            m_projectItemName = string.Empty;
            m_programKey = string.Empty;
            m_extension = string.Empty;

            m_fullpath = path;
            Parse();
        }

        #endregion

        /// <summary>
        /// Both Make overloads start here, so any part they are not given ends up as an empty
        /// string.
        /// </summary>
        public void Reset()
        {
            m_fullpath = string.Empty;
            m_area = string.Empty;
            m_areaName = string.Empty;
            m_project = string.Empty;
            m_projectName = string.Empty;
            m_projectItem = string.Empty;
            m_projectItemName = string.Empty;
            m_programKey = string.Empty;
            m_extension = string.Empty;
        }

        public string FullPathName
        {
            get { return m_fullpath; }
            // A non-blank assignment reparses, and parts set earlier through their own properties
            // are replaced by those found in the new path.
            set
            {
                m_fullpath = value;
                this.Parse();
            }
        }

        public string Area
        {
            get { return m_area; }
            set { m_area = value; }
        }

        public string AreaName
        {
            get { return m_areaName; }
            set { m_areaName = value; }
        }

        public string Project
        {
            get { return m_project; }
            set { m_project = value; }
        }

        public string ProjectName
        {
            get { return m_projectName; }
            set { m_projectName = value; }
        }

        public string ProjectItem
        {
            get { return m_projectItem; }
            set { m_projectItem = value; }
        }

        public string ProjectItemName
        {
            get { return m_projectItemName; }
            set { m_projectItemName = value; }
        }

        public string ProgramKey
        {
            get { return m_programKey; }
            set { m_programKey = value; }
        }

        public string Extension
        {
            get { return m_extension; }
            set { m_extension = value; }
        }

        /// <summary>
        /// Walks the trimmed path from left to right: first the area marker, then the project
        /// marker in what remains, then the first backslash. Each step cuts away what it found, and
        /// an empty remainder ends the walk with the later parts cleared. InStr counts from 1,
        /// returns 0 when nothing matches, and ignores letter case because of CompareMethod.Text.
        /// </summary>
        public void Parse()
        {
            int pos;
            string tmp;

            tmp = (m_fullpath).Trim();

            // A blank path returns at once and leaves every field, including parts from an earlier
            // parse, unchanged.
            if (tmp.Length == 0)
            {
                return;
            }

            // Look at the area portion of the specification
            pos = Strings.InStr(1, tmp, PolisInfo.DefaultExtensions.FAK_X_EXT, CompareMethod.Text);

            if (pos == 0)
            {
                m_area = string.Empty;
                m_areaName = string.Empty;
            }
            else
            {
                // The area keeps its extension and the separator after it; for example, when the
                // marker starts at position 5 of a path, the area is the first 4 characters plus
                // the marker and one more character.
                m_area = Strings.Left(tmp, pos + Strings.Len(PolisInfo.DefaultExtensions.FAK_X_EXT));
                m_areaName = System.IO.Path.GetFileNameWithoutExtension(FileHelper.DenormalizePath(m_area));
            }

            // Remove the area from specification data.
            tmp = Strings.Mid(tmp, pos + Strings.Len(PolisInfo.DefaultExtensions.FAK_X_EXT) + 1);

            if (tmp.Length == 0)
            {
                m_projectName = string.Empty;
                m_project = string.Empty;
                m_programKey = string.Empty;
                m_projectItem = string.Empty;
                m_extension = string.Empty;
                m_projectItemName = string.Empty;
                return;
            }

            // Look at the project portion of the specification (project file)
            pos = Strings.InStr(1, tmp, PolisInfo.DefaultExtensions.FAK_EXT, CompareMethod.Text);

            if (pos == 0)
            {
                m_projectName = string.Empty;
                m_project = string.Empty;
            }
            else
            {
                // The project name is the text before the marker. m_project appends the marker
                // constant again, so its spelling follows the constant even when the path used
                // other letter case.
                m_projectName = Strings.Left(tmp, pos - 1);

                m_project = m_projectName + PolisInfo.DefaultExtensions.FAK_EXT;
            }

            // Remove the project from the project item specification.
            tmp = Strings.Mid(tmp, pos + Strings.Len(PolisInfo.DefaultExtensions.FAK_EXT) + 1);

            if (tmp.Length == 0)
            {
                m_programKey = string.Empty;
                m_projectItem = string.Empty;
                m_extension = string.Empty;
                m_projectItemName = string.Empty;
                return;
            }

            // Look for the program key value ending with a "\" and not necessarily having an extension.
            int sep = tmp.IndexOf("\\");
            // Only the first backslash splits. For a remainder of Key\Sub\Item.txt the program key
            // is Key and the item is Sub\Item.txt. With no backslash the key is empty and the
            // whole remainder is the item.
            m_programKey = sep < 0 ? string.Empty : tmp.Substring(0, sep);

            // Remove the program key if present from projectItem
            tmp = sep < 0 ? tmp : tmp.Substring(sep + 1);

            m_projectItem = tmp;
            // GetExtension returns the last extension with its dot, or an empty string. So
            // Item.txt gives .txt and the name Item, while Item gives an empty extension and the
            // name Item.
            m_extension = System.IO.Path.GetExtension(tmp);
            m_projectItemName = tmp.Substring(0, tmp.Length - m_extension.Length);
        }

        /// <summary>
        /// The name and extension fields take no part in the result, and the built string is not
        /// stored here.
        /// </summary>
        public string Format()
        {
            string[] parts = { m_area, m_project, m_programKey, m_projectItem };

            return FileHelper.MakePath(parts);
        }

        /// <summary>
        /// The project marker is appended to the project text, and the extension to the item text.
        /// m_fullpath is assigned directly rather than through FullPathName, so Parse does not run
        /// and the fields keep the values set here.
        /// </summary>
        public string Make(string area, string project,
                           string programKey, string projectItem,
                           string extension)
        {
            Reset();

            m_area = area;
            m_areaName = System.IO.Path.GetFileNameWithoutExtension(FileHelper.DenormalizePath(area));

            m_projectName = FileHelper.TrimExtension(project);
            m_project = project + PolisInfo.DefaultExtensions.FAK_EXT;

            m_programKey = programKey;

            // Without a program key the item, its name and its extension stay empty from Reset, so
            // the built path ends at the project.
            if (!string.IsNullOrEmpty(m_programKey))
            {
                m_projectItemName = FileHelper.TrimExtension(projectItem);
                m_extension = extension;

                // A blank item leaves m_projectItem empty even though its name and extension were
                // set above.
                if ((projectItem).Trim() != "")
                {
                    m_projectItem = projectItem + m_extension;
                }
            }

            m_fullpath = this.Format();

            return m_fullpath;
        }

        /// <summary>
        /// Both inputs are trimmed, and an empty project name gives an empty project, so the path
        /// then holds only the area. The return value goes through NormalizePath with a backslash,
        /// but m_fullpath keeps the plain Format result, so it can differ from FullPathName.
        /// </summary>
        public string Make(string area, string project)
        {
            Reset();

            m_area = (area).Trim();
            m_areaName = System.IO.Path.GetFileNameWithoutExtension(FileHelper.DenormalizePath(m_area));

            m_projectName = FileHelper.TrimExtension((project).Trim());

            if ((m_projectName).Length > 0)
            {
                m_project = m_projectName + PolisInfo.DefaultExtensions.FAK_EXT;
            }
            else
            {
                m_project = string.Empty;
            }

            m_fullpath = this.Format();

            return FileHelper.NormalizePath(m_fullpath, "\\");
        }
    }
}
