using System;
using PriveVex.UIToolkit.UICommon;

namespace PriveVex.UIToolkit.UIProcess
{
    /// <summary>
    /// Creates the preference pages named in the UIP configuration.
    /// </summary>
    public class PreferencePageFactory
    {
        /// <summary>
        /// Null when the name has no type, the type cannot be loaded or it is no preference page.
        /// </summary>
        public IPreferencePage Create(string pageName, UIPConfigSettings settings)
        {
            string typeName = settings.GetPreferencePagesSettings().GetTypeName(pageName);
            if (string.IsNullOrEmpty(typeName))
            {
                return null;
            }
            Type pageType = Type.GetType(typeName, false);
            if (pageType == null || !typeof(IPreferencePage).IsAssignableFrom(pageType))
            {
                return null;
            }
            IPreferencePage page = (IPreferencePage)Activator.CreateInstance(pageType);
            page.SetName(pageName);
            return page;
        }
    }
}
