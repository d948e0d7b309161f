/*
 * Holds the application's UI settings. These are a display name and style names for normal,
 * container, header, disabled, read-only and required display. They also include info-text and
 * logo file names, a debug level, a table style and a skin. Every string starts empty except the
 * table style, which defaults to "Brick". Changing UseInfoHelp is the only change that notifies
 * listeners, through the owning UISettingsContainer's AppSettingsChanged event. All other setters
 * just store the value.
 */
using System;
using PriveVex.Common;

namespace PriveVex.UIToolkit.UICommon
{
    public class UISettings
    {
        /// <summary>
        /// As a const, this value is copied into any assembly that reads it when that assembly is
        /// compiled, so changing it requires rebuilding those callers.
        /// </summary>
        public  const string STYLENAME_TABLE_DEFAULT = "Brick";

        /// <summary>
        /// Back-reference to the owning container, set through SetSettingsContainer; it is null
        /// until then.
        /// </summary>
        private UISettingsContainer m_container;
        private string m_styleName;
        private string m_containerStyleName;
        private string m_headerStyleName;
        private string m_disabledStyleName;
        private string m_readOnlyStyleName;
        private string m_requiredStyleName;
        private string m_name = String.Empty;
        private bool   m_useInfoHelp = false;
        private string m_stylesheetInfoTextFile = String.Empty;
        private string m_logoImageFilename = String.Empty;
        private string m_queryViewerInfoTextFile = String.Empty;

        /// <summary>
        /// Has no initializer, so it starts as the DebugLevel value whose number is 0.
        /// </summary>
        private DebugLevel m_debugLevel;

        private string m_tableStyleName;
        private string m_skinName;

        public UISettings()
        {
            m_styleName         = String.Empty;
            m_containerStyleName = String.Empty;
            m_headerStyleName   = String.Empty;
            m_disabledStyleName = String.Empty;
            m_readOnlyStyleName = String.Empty;
            m_requiredStyleName = String.Empty;
            m_name = String.Empty;
            m_useInfoHelp = false;
            m_stylesheetInfoTextFile = String.Empty;
            m_logoImageFilename = String.Empty;
            m_queryViewerInfoTextFile = String.Empty;

            m_tableStyleName    = STYLENAME_TABLE_DEFAULT;
            m_skinName          = String.Empty;
        }

        public String Name
        {
            get {return m_name;}
            set {m_name = value;}
        }
            
        //style names
        public String StyleName
        {
            get {return m_styleName;}
            set {m_styleName = value;}
        }
        public String ContainerStyleName
        {
            get {return m_containerStyleName;}
            set {m_containerStyleName = value;}
        }
        public String HeaderStyleName
        {
            get {return m_headerStyleName;}
            set {m_headerStyleName = value;}
        }
        public String DisabledStyleName
        {
            get {return m_disabledStyleName;}
            set {m_disabledStyleName = value;}
        }
        public String ReadOnlyStyleName
        {
            get {return m_readOnlyStyleName;}
            set {m_readOnlyStyleName = value;}
        }
        public String RequiredStyleName
        {
            get {return m_requiredStyleName;}
            set {m_requiredStyleName = value;}
        }
        /// <summary>
        /// The setter raises the event even when the value is unchanged. It throws if no container
        /// has been linked yet.
        /// </summary>
        public bool UseInfoHelp
        {
            get {return m_useInfoHelp;}
            set 
            {
                m_useInfoHelp = value;
                m_container.RaiseAppSettingsChanged(System.EventArgs.Empty);
            }
        }
        public string StylesheetInfoTextFile
        {
            get {return m_stylesheetInfoTextFile;}
            set {m_stylesheetInfoTextFile = value;}
        }
        public string QueryViewerInfoTextFile
        {
            get {return m_queryViewerInfoTextFile;}
            set {m_queryViewerInfoTextFile = value;}
        }
        public string LogoImage
        {
            get {return m_logoImageFilename;}
            set {m_logoImageFilename = value;}
        }
        public DebugLevel DebugLevel
        {
            get {return m_debugLevel;}
            set {m_debugLevel = value;}
        }
        public string TableStyleName
        {
            get {return m_tableStyleName;}
            set {m_tableStyleName = value;}
        }
        public string SkinName
        {
            get {return m_skinName;}
            set {m_skinName = value;}
        }

        /// <summary>
        /// UISettingsContainer calls this after loading, so that UseInfoHelp can raise the
        /// container's event.
        /// </summary>
        internal void SetSettingsContainer(UISettingsContainer container)
        {
            m_container = container;
        }
    }
}
