using System;
using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace PriveVex.Common
{
	/// <summary>
	///		A class to handle the automated event firing of a web application
	///		based upon URL (Hyperlinks)
	/// </summary>
	public class UrlHelper
	{
		#region Constructors and Destructors
		public UrlHelper()
		{
		} //Constructor
		#endregion //Constructors and Destructors

		#region Members
		public const string PREFIX_URL = "http://";

		/// <summary>
		/// This will automatically fire the url using browser specified for the URL string
		/// passed in.  If failed, then it returns false
		/// </summary>
		/// <param name="address">Hyperlink url</param>
		public bool OpenUrl(string address)
		{
			bool success = true;
			string hl = address;
            // PREFIX_URL is seven characters long, so only an address that starts with it,
            // ignoring case, passes unchanged. Every other address, whatever it begins with, gets
            // the prefix in front.
            if (Strings.LCase(Strings.Left(hl, 7)) != PREFIX_URL)
            {
                hl = PREFIX_URL + hl;
            }
            // Process.Start hands the string to the shell; any failure returns false instead of
            // throwing.
            try
			{
				Process.Start(hl);
			}
			catch (Exception e)
			{
				success = false;
			} //try .. catch
			return success;
		} //OpenURL
		#endregion //Members
	} //UrlHelper
} //PriveVex.Common
