/*
 * Describes a plug-in from its configuration entry. Name, key name, display name and version are
 * copied out of the settings once, at construction, and the overrides return those copies.
 */
using System;
using PriveVex.Common.PlugIns;
using Microsoft.VisualBasic;

namespace PriveVex.Framework.ApplicationSystem
{
    public class ΒάσηΈργωνPlugIn : PlugInBase
    {
        public ΒάσηΈργωνPlugIn(PlugInsConfigTypeSettings settings)
            : base(settings) {

            m_name = string.Empty;
			m_keyName = string.Empty;
			m_displayName = string.Empty;
			m_version = string.Empty;

			// The cast reads Name as declared on ObjectTypeSettings. Settings must be non-null,
			// and a null value inside it replaces the empty-string default with null.
			m_name = ((PriveVex.Common.Reflection.ObjectTypeSettings)settings).Name;
			m_keyName = settings.KeyName;
			m_displayName = settings.DisplayName;
			m_version = settings.Version;
        }

        #region Overrides
        public override string GetName() {
            return m_name;
        }

        public override string GetKeyName() {
            return m_keyName;
        }

        public override string GetDisplayName() {
            return m_displayName;
        }

        public override string GetVersion() {
            return m_version;
        }
        #endregion 

        #region Data Members

        private string m_name;
		private string m_keyName;
		private string m_displayName;
		private string m_version;
        #endregion
    }
}
