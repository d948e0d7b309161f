/*
 * Maps the current speaking language to a resource base name and fetches a message string by ID
 * through ResourceAdmin. GetMessage reads the shared language state on each call, so a Set_ call
 * on any Speaking_Language instance changes later lookups.
 */
using System.Resources;

namespace EC3.BaseTypes
{
	public sealed class Language_Convertor
	{
        private static string m_GR_file = "EC3.BaseTypes.Resource_CCS_GR";
        private static string m_EN_file = "EC3.BaseTypes.Resource_CCS_EN";

		public Language_Convertor()
		{
		}
        private string GetResourceName(LANGUAGE current_language)
        {
            switch (current_language)
            {
                case LANGUAGE.ENGLISH:
                    return m_EN_file;
                case LANGUAGE.GREEK:
                    return m_GR_file;
                // FRENCH, RUMANIAN and UNDEFINED all fall back to the English resource.
                default:
                    return m_EN_file;
            }            
        }
        public string GetMessage(string String_ID)
        {
            // A new instance reads the static language fields; if no Set_ method has run, the
            // current language is UNDEFINED and the English default is used.
            Speaking_Language CurrentLanguage = new Speaking_Language();
            string Res_File;
            if (CurrentLanguage.Current_Language != LANGUAGE.UNDEFINED)
            {
                Res_File = this.GetResourceName(CurrentLanguage.Current_Language);
            }
            else
            {
                Res_File = this.GetResourceName(CurrentLanguage.Default_Language);
            } 
            ResourceAdmin RA = new ResourceAdmin();
            return RA.GetString(Res_File, String_ID);
        }
    }
}
