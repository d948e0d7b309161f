using System.Collections;
using PriveVex.UIToolkit.UICommon;

namespace PriveVex.Windows.Forms.Tools
{
    /// <summary>
    /// Holds the preference pages in the order they were added.
    /// </summary>
    public class PreferencesPagesContainer
    {
        private ArrayList m_pages = new ArrayList();

        public void AddPage(IPreferencePage page)
        {
            m_pages.Add(page);
        }
    }
}
