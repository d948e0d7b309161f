/*
 * Fetches a limit value string by ID from the Greek limits resource through ResourceAdmin.
 * GetResourceName ignores the standard passed in, so both branches of GetLimit pick the same file
 * whatever Working_Standards holds.
 */
using System.Resources;

namespace EC3.BaseTypes
{
	public sealed class Limits_Convertor
	{
        private static string m_GR_file = "EC3.BaseTypes.Resource_VAR_GR_LIMITS";
        /// <summary>
        /// Created once when the type initializes; the state behind it is static, so Set_ calls
        /// made elsewhere are still seen here.
        /// </summary>
        private static Working_Standards CurrentStandards = new Working_Standards();

		public Limits_Convertor()
		{
		}
        public string GetResourceName(BaseTypes.STANDARDS current_standards)
        {
            return m_GR_file;
        }
        public string GetLimit(string String_ID)
        {
            string Res_File;
            if (CurrentStandards.Current_Standards != BaseTypes.STANDARDS.UNDEFINED)
            {
                Res_File = this.GetResourceName(CurrentStandards.Current_Standards);
            }
            else
            {
                Res_File = this.GetResourceName(CurrentStandards.Default_Standards);
            }
            ResourceAdmin RA = new ResourceAdmin();
            return RA.GetString(Res_File, String_ID);
        }
    }
}
