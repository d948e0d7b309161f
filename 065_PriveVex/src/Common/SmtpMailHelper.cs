using System;
using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Xml;
using System.Web.Mail;


namespace PriveVex.Common
{
	/// <summary>
	///		A class to handle Mail services
	/// </summary>
	public class SmtpMailHelper
	{
		#region Constructors and Destructors
		public SmtpMailHelper()
		{
		} //Constructor

		#endregion //Constructors and Destructors

		#region Members
		/// <summary>
		/// Opens the default mail client through a mailto link. The first of subject and body is
		/// joined with "?" and a body that follows a subject with "&amp;", e.g.
		/// "mailto:x?subject=A&amp;body=B". Failure to start returns false.
		/// </summary>
		public bool OpenEmail(string emailAddress, string subject, string body)
		{
			bool success = true;
			string pno = emailAddress;
            if (Strings.LCase(Strings.Left(pno, 7)) != "mailto:")
            {
                pno = "mailto:" + pno;
            }
            if (!string.IsNullOrEmpty(subject))
            {
                pno = pno + "?subject=" + subject;
            }
            if (!string.IsNullOrEmpty(body))
            {
                pno += (string)Microsoft.VisualBasic.Interaction.IIf(string.IsNullOrEmpty(subject), "?", "&");
                pno = pno + "body=" + body;
            }

            try
			{
				Process.Start(pno);
			}
			catch (Exception e)
			{
				success = false;
			} //try .. catch

			return success;
		} //OpenEmail
		/// <summary>
		///		Sends an SMTP mail message by processing parameters
		/// </summary>
		/// <param name="mailServer"></param>
		/// <param name="from"></param>
		/// <param name="mailTo"></param>
		/// <param name="subject"></param>
		/// <param name="body"></param>
		public void SendMail(string mailServer, string from, string mailTo, string subject, string body, MailFormat format)
		{
			// Process parameters
			MailMessage mailMessage = new MailMessage(); 
			
			// set the mail properties
			mailMessage.BodyFormat = format;
			mailMessage.To = mailTo;
			mailMessage.From = from;
			mailMessage.Subject = subject; 
			mailMessage.Body = body;

			if (!string.IsNullOrEmpty(mailServer))
			{
				// SmtpMail.SmtpServer is static, so a server set here stays in force for later
				// sends in the process. With no server given, the current value is used.
				SmtpMail.SmtpServer = mailServer;
			}
			SmtpMail.Send(mailMessage);
		} //SendMail

		/// <summary>
		///		Sends an SMTP mail message by processing parameters
		/// </summary>
		public void SendMail(string from, XmlNode nodX, string serialNumber)
		{
			// Capture the parameters 
			string mailServer = System.Configuration.ConfigurationSettings.AppSettings["mailServer"];
			// Every exception below is published and written to the console, never rethrown, so
			// the caller is not told whether the report went out.
			try
			{
				string mailTo = System.Configuration.ConfigurationSettings.AppSettings["mailTo"];

				try
				{
					MailMessage mailMessage = new MailMessage();
				
					// gather information for xml file
					MailAttachment mAttch;
				
					// set the mail properties
					mailMessage.BodyFormat = MailFormat.Html;
					mailMessage.To = mailTo;
					mailMessage.From = from;
					mailMessage.Subject = "Αναφορά σφάλματος: "+serialNumber; 
					mailMessage.Body = "Η αναφορά σφάλματος έχει προσαρτηθεί.";
				
					// This is null when the XML file could not be written or attached, and the
					// report is then sent without it.
					mAttch = this.CreateMailAttachment(nodX, serialNumber);
				
					if (mAttch != null) 
					{
						mailMessage.Attachments.Add(mAttch);
					}
				
					try 
					{
						// The server is set even when the "mailServer" setting is missing, and it
						// replaces any server an earlier send set.
						SmtpMail.SmtpServer = mailServer;
						SmtpMail.Send(mailMessage); 
					} 
					catch (System.Web.HttpException a) 
					{
						// Catching error occasionally when sending email causes hanging thread
						// - this is a stop gap for the error
						PriveVex.ExceptionManagement.ExceptionManager.Publish(a);
						System.Console.WriteLine("{0}",a.Message);
						System.Console.WriteLine("Here is the full error message");
						System.Console.Write("{0}",a.ToString());
					}
				}
				catch (IndexOutOfRangeException oEx)
				{
					PriveVex.ExceptionManagement.ExceptionManager.Publish(oEx);
				}
			}
			catch (Exception oEx)
			{
				PriveVex.ExceptionManagement.ExceptionManager.Publish(oEx);
				System.Console.WriteLine("Unknown Exception occurred {0}", oEx.Message);
				System.Console.WriteLine("Here is the Full Error Message");
				System.Console.WriteLine("{0}", oEx.ToString());
			} //try .. catch
		} //SendMail
		
		// Same code as CreateLogFile in class ExceptionManager - without log entry
		private MailAttachment CreateMailAttachment(XmlNode exceptionInfo, string serialNumber)
		{
 
			// The file name carries serialNumber, so reports for different serial numbers don't
			// overwrite each other's file.
			string logFile = "c:"+serialNumber+"Errors.xml";

			try 
			{
				if (System.IO.File.Exists(logFile))
				{
					System.IO.File.Delete(logFile);
				}
				// serialNumber is included in the name of the xml log
				CreateLogFile(exceptionInfo,logFile);
				MailAttachment file = new MailAttachment(logFile);
				return file;
			}
			catch (Exception oEx)
			{
				// Any failure in deleting, writing or attaching yields null rather than an
				// exception.
				return null;
			}
		}

		/// <summary>
		/// Writes a UTF-8 XML file whose root element is named by the "Exceptions" resource. The
		/// root holds a deep copy of exceptionInfo imported into the new document.
		/// </summary>
		private void CreateLogFile(XmlNode exceptionInfo, string filename)
		{
			//This function creates an XmlDocument...
			//The node name is set to the exceptions tag in the Resource.resx file.  This
			//makes it neat so we can place it anywhere, or change things at a later
			//date, without much work...Presumably.
			XmlDeclaration xmlDec;

			XmlDocument xmldoc = new XmlDocument();
			XmlNode oNode;

			string mainNode = PriveVex.ExceptionManagement.ExceptionManager.Resources.GetString("Exceptions");

			//Load the initial Xml file with version and encoding info
			XmlNode node = xmldoc.CreateElement(mainNode);

			//Add the declaration with version and encoding information here
			//Encoding is probably the most important...UTF-8
			xmlDec = xmldoc.CreateXmlDeclaration("1.0", "UTF-8", "yes");

			// The declaration has to be the first node; XmlDocument rejects it once the root
			// element is in place.
			xmldoc.AppendChild(xmlDec);

			//Add the node
			xmldoc.AppendChild(node);

			//We need a technical term for this next bit.
			//First we copy/import the node from the source
			oNode = xmldoc.ImportNode(exceptionInfo, true);

			//Then we insert it as a child to the node we already created.
			//This is looking a little bit like tic-tac-toe or a crossword puzzle.
			node.AppendChild(oNode);

			//Finally, we save the file hook, line and unabashed sinker.
			xmldoc.Save(filename);
		} 
		#endregion //Members
	} //SmtpMailHelper
} //PriveVex.Common
