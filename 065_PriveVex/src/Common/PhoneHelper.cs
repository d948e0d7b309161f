using System;
using System.Diagnostics;
using Microsoft.VisualBasic;

namespace PriveVex.Common
{
	/// <summary>
	///		A class to handle the automated event firing of a system phone 
	///		application from the clicking of a phone number on a form
	/// </summary>
	public class PhoneHelper
	{
		#region Constructors and Destructors
		public PhoneHelper()
		{
		} //Constructor
		#endregion //Constructors and Destructors

		#region Members
		public const string PREFIX_PHONE = "callto:";

		/// <summary>
		/// This will automatically fire the phone client of the system for the 
		/// phone number passed in.  If failed, then it returns false
		/// </summary>
		/// <param name="number">Phone number to call</param>
		public bool CallTo(string number)
		{
			bool success = true;
			string pno = number;
            // "callto:" is put in front unless the first seven characters already match it,
            // ignoring case. The shell then starts whatever handler is registered for that scheme.
            if (Strings.LCase(Strings.Left(pno, 7)) != PREFIX_PHONE)
            {
                pno = PREFIX_PHONE + pno;
            }
            // Any failure to start a handler returns false instead of throwing.
            try
			{
				Process.Start(pno);
			}
			catch (Exception e)
			{
				success = false;
			} //try .. catch
			return success;
		} //CallTo
		#endregion //Members
	} //PhoneHelper
} //PriveVex.Common
