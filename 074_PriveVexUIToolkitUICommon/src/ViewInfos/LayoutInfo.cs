/*
 * Describes one layout by description, URL and command; the command is fixed at construction,
 * while description and URL can be changed later.
 */
namespace PriveVex.UIToolkit.UICommon.ViewInfos {
    public class LayoutInfo {
        private string m_url;
        private string m_description;
        private string m_command;

        public const string REQUESTNAME = "ViewContextObject";

        public LayoutInfo(string description, string url, string command) {
            m_url = url;
            m_description = description;
            m_command = command;
        }

        public string Command {
            get { return m_command; }
        }

        /// <summary>
        /// Returns the same literal as REQUESTNAME, whatever was passed to the constructor.
        /// </summary>
        public string Request {
            get { return "ViewContextObject"; }
        }

        public string Description {
            get { return m_description; }
            set { m_description = value;}
        }

        public string Url {
            get { return m_url; }
            set { m_url = value;}
        }
    }
}
