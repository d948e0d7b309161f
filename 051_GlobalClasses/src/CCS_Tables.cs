/*
 * Declares the handler signature for CCS table change notifications.
 */
using System.Windows.Forms;
using System.Xml.Serialization;


namespace Global_Classes
{	
	public delegate void CCS_TableChangeEventHandler(object sender, CCS_TableChangeEventArgs e);
}
