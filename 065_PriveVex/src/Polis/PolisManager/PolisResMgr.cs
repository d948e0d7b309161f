/*
 * Looks up localized text through the FormatMessage method inherited from ResourceBase, in the
 * resource set named by RESOURCE_FILENAME. Each property passes its own name as the key, so a
 * resource entry with exactly that name must exist. GetString reaches any other key and forwards
 * its format arguments.
 */
using System;
using Microsoft.VisualBasic;

namespace PriveVex.Polis.PolisManager
{
    /// <summary>
    /// Sets the default culture if the culture has been specified in the resource culture
    /// section of the application configuration file.
    /// </summary>
    public sealed class PolisResMgr : PriveVex.Common.ResourceBase
    {
        private const string RESOURCE_FILENAME = "PriveVex.PolisText";

        public string RES_SECTION_IDENTITY
        {
            get { return FormatMessage("RES_SECTION_IDENTITY"); }
        }

        public string RES_SECTION_INFORMATION
        {
            get { return FormatMessage("RES_SECTION_INFORMATION"); }
        }

        public string RES_NAME_COMPANY
        {
            get { return FormatMessage("RES_NAME_COMPANY"); }
        }

        public string RES_NAME_PROGRAM
        {
            get { return FormatMessage("RES_NAME_PROGRAM"); }
        }

        public string RES_NAME_DESCRIPTION
        {
            get { return FormatMessage("RES_NAME_DESCRIPTION"); }
        }

        public string RES_NAME_MAIN_VERSION
        {
            get { return FormatMessage("RES_NAME_MAIN_VERSION"); }
        }

        public string RES_NAME_SECONDARY_VERSION
        {
            get { return FormatMessage("RES_NAME_SECONDARY_VERSION"); }
        }

        public string RES_NAME_CREATED
        {
            get { return FormatMessage("RES_NAME_CREATED"); }
        }

        public string RES_NAME_MODIFIED
        {
            get { return FormatMessage("RES_NAME_MODIFIED"); }
        }

        public string RES_NAME_CURRENCY
        {
            get { return FormatMessage("RES_NAME_CURRENCY"); }
        }

        public string RES_NAME_PROJECT_ΚΕΥ
        {
            get { return FormatMessage("RES_NAME_PROJECT_ΚΕΥ"); }
        }

        public string RES_NAME_OWNER_ΚΕΥ
        {
            get { return FormatMessage("RES_NAME_OWNER_ΚΕΥ"); }
        }

        public string RES_NAME_PROJECT
        {
            get { return FormatMessage("RES_NAME_PROJECT"); }
        }

        public string RES_NAME_OWNER
        {
            get { return FormatMessage("RES_NAME_OWNER"); }
        }


        public PolisResMgr() : base(RESOURCE_FILENAME)
        {
            string cultureName;

            // The culture name is read from the application settings under
            // RES_ATTRIBURENAME_CULTURE. A missing, empty or whitespace-only value means
            // setCulture is never called.
            cultureName = System.Configuration.ConfigurationSettings.AppSettings.Get(RES_ATTRIBURENAME_CULTURE);
            if (!string.IsNullOrEmpty(cultureName) && Strings.Trim(cultureName) != string.Empty)
            {
                // Lowercasing does not change which culture is picked, since culture names match
                // regardless of case. A name that is not a known culture makes the CultureInfo
                // constructor throw, so the manager is not created.
                setCulture(new System.Globalization.CultureInfo(Strings.LCase(cultureName)));
            }
        }

        public string GetString(string name, params object[] format)
        {
            return base.FormatMessage(name, format);
        }
    }
}
