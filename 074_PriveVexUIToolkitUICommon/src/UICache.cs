/*
 * Holds UI-wide shared objects in one static instance, created by the static constructor and
 * returned by GetCache. Its constructor creates a measuring Graphics and default Font from a
 * hidden Label, along with the label converter, message resource manager, view style factory and a
 * table of view configs. The application icon and the "null" icon are created lazily on first
 * request. View configs are stored and returned only when the debug level is Developer. Table and
 * tree-table styles are kept as untyped objects that callers set and read back.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using System.IO;
using System.Xml;
using Microsoft.VisualBasic;
using PriveVex.Common.ImageListWrapper;
using PriveVex.UIToolkit.UICommon.Helpers;
using PriveVex.UIToolkit.UICommon.Styles;

namespace PriveVex.UIToolkit.UICommon
{
    /// <summary> 
    /// This class holds the shared static resources of the UIToolkit specific library. They are
    /// created once through a single instance and kept until the app is closed.
    /// </summary>
    public sealed class UICache
    {
        /// <summary>
        /// Assigned in the static constructor, so GetCache never sees it unset.
        /// </summary>
        private static UICache m_instance;
        /// <summary>
        /// Graphics from a Label that is never shown. The setter allows it to be replaced, and
        /// setting it to null makes IsInitialized return false.
        /// </summary>
        private Graphics m_cache;
        private Font m_normalFont;
        public const string MAINVIEW_ICONNAME = "app.ico";
        private Icon m_appIcon;
        private Icon m_nullIcon;
        private ImageListBag m_imageLists;
        private LabelConverter m_labelConverter;
        private MessageResMgr m_resMngr;
        private ViewStyleFactory m_viewStyles;
        /// <summary>
        /// Kept as object and returned unchanged. Callers must agree on the real type.
        /// </summary>
        private object m_tableStyles;
        private object m_treeTableStyles;
        /// <summary>
        /// Name → XmlDocument. It is only filled while the debug level is Developer.
        /// </summary>
        private Hashtable m_viewCnfgs;

        public Graphics Graphics
        {
            get { return m_cache; }
            set { m_cache = value; }
        }

        public ImageListBag ImageLists
        {
            get { return m_imageLists; }
            set { m_imageLists = value; }
        }


        /// <summary>
        /// The runtime runs this once, before the type is first used, so every GetCache call
        /// returns the same instance.
        /// </summary>
        static UICache()
        {
            var cache = new UICache();
            m_instance = cache;
        }

        /// <summary>
        /// The constructor is public, so other instances can be created. Each one builds its own
        /// Graphics, but GetCache returns only the static one.
        /// </summary>
        public UICache()
        {
            m_cache = null;
            m_normalFont = null;
            m_appIcon = null;
            m_nullIcon = null;
            m_imageLists = null;
            m_labelConverter = null;
            m_resMngr = null;
            m_viewStyles = null;
            m_tableStyles = null;
            m_treeTableStyles = null;
            m_viewCnfgs = null;

            //Initialize the graphics
            var d = new Label();
            // CreateGraphics creates the Label's window handle if needed. The Graphics is kept,
            // while the Label is not.
            m_cache = d.CreateGraphics();
            // A Label with no parent carries the default control font.
            m_normalFont = d.Font;

            //initialize the other features.. we use a static so we load once but persist all labels in memory until process ends!
            m_labelConverter = new LabelConverter();

            //default messaging in memory!
            m_resMngr = new MessageResMgr();

            //new style factory class to get the styles for each view and plugin with!
            m_viewStyles = new ViewStyleFactory();

            //handle the view configs
            m_viewCnfgs = new Hashtable();
        }

        public static UICache GetCache()
        {
            return m_instance;
        }

        public bool IsInitialized()
        {
            // Both sides are evaluated because & does not short-circuit. The result is true only
            // when the font and Graphics are both set.
            if (!(m_normalFont == null) & !(m_cache == null))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public Font GetNormalFont()
        {
            if (m_normalFont != null)
            {
                // Returns a clone, so a caller can dispose its copy without affecting the cached
                // font.
                return (Font)m_normalFont.Clone();
            }
            else
            {
                return null;
            }
        }

        public Icon GetAppIcon()
        {
            if (m_appIcon == null)
            {
                // A null result is not cached, so a missing icon is searched for again on every
                // call.
                m_appIcon = pGetAppIcon();
            }
            return m_appIcon;
        }

        public Icon GetNullIcon()
        {
            if (m_nullIcon == null)
            {
                m_nullIcon = pGetNullIcon();
            }
            return m_nullIcon;
        }

        public bool IsNullIcon(Icon ico)
        {
            if (ico == null)
            {
                return true;
            }
            else
            {
                // Compares window handles. The boxed IntPtr values are equal when they hold the
                // same handle.
                if (object.Equals(GetNullIcon().Handle, ico.Handle))
                {
                    return true;
                }
            }
            return false;
        }

        public LabelConverter GetLabelConverter()
        {
            return m_labelConverter;
        }

        public MessageResMgr GetMessageResMngr()
        {
            return m_resMngr;
        }

        public ViewStyleFactory GetViewStyles()
        {
            return m_viewStyles;
        }

        public void SetTableStyles(object tableStyles)
        {
            m_tableStyles = tableStyles;
        }

        public object GetTableStyles()
        {
            return m_tableStyles;
        }

        public void SetTreeTableStyles(object treeTableStyles)
        {
            m_treeTableStyles = treeTableStyles;
        }

        public object GetTreeTableStyles()
        {
            return m_treeTableStyles;
        }

        public void AddViewConfigs(string name, XmlDocument doc)
        {
            // Outside the Developer debug level, or for an empty name, the call does nothing. A
            // duplicate name keeps the first document.
            if (UISettingsContainer.Settings.DebugLevel != Common.DebugLevel.Developer || string.IsNullOrEmpty(name))
            {
                return;
            }
            else if (!(m_viewCnfgs.Contains(name)))
            {
                m_viewCnfgs.Add(name, doc);
            }
        }

        public XmlDocument GetViewConfigs(string name)
        {
            if (UISettingsContainer.Settings.DebugLevel != Common.DebugLevel.Developer || string.IsNullOrEmpty(name))
            {
                return null;
            }
            else
            {
                // The Hashtable indexer returns null for an unknown name.
                return ((XmlDocument)(m_viewCnfgs[name]));
            }
        }

        private Icon pGetAppIcon()
        {
            try
            {
                Assembly assem = Assembly.GetEntryAssembly();
                if ((assem != null))
                {
                    string[] names = assem.GetManifestResourceNames();
                    // Uses the first resource whose lowercased name ends with "app.ico". Example:
                    // "Root.Res.App.ICO" matches.
                    foreach (string n in names)
                    {
                        if (Strings.LCase(n).EndsWith(Strings.LCase(MAINVIEW_ICONNAME)))
                        {
                            Stream strm = assem.GetManifestResourceStream(n);
                            if ((strm != null))
                            {
                                return new Icon(strm);
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // Reached when no entry assembly exists, no name matches, or any exception is
            // swallowed above.
            return null;
        }

        private Icon pGetNullIcon()
        {
            try
            {
                // A new Form carries the framework's default form icon, which IsNullIcon compares
                // against.
                var frm = new Form();
                Icon ico = frm.Icon;
                frm.Dispose();
                return ico;
            }
            catch (Exception)
            {
            }
            return null;
        }
    }
}
