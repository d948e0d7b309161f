/*
 * Wraps a separate helper executable, found beside this assembly, that does the licensing work:
 * each public method builds a command line of the form /f VERB plus quoted arguments, starts the
 * helper and, for most verbs, waits for it. Results come back as the exit code (mapped to
 * LICENSE_ERROR by ConvertRes or returned raw), as a temporary file the helper writes and the
 * caller reads then deletes, or not at all for verbs started without waiting. GetErrorMessage
 * turns a LICENSE_ERROR into a resource key, which LoadNewLic hands to a RemoteLicense dialog.
 */
using System;
using System.Windows.Forms;
using EC4.BaseTypes;
using System.Reflection;
using System.IO;
using System.Diagnostics;


namespace LicenseLibrary
{
	public class License
	{
		/// <summary>
		/// ConvertRes maps helper exit codes onto these values, and the numbers do not all match:
		/// exit code 13 yields VERSION_ERROR (12) and 15 yields EMPTY_RESPONSE (13).
		/// </summary>
		public enum LICENSE_ERROR:int
		{
			LICENSE_NOT_LOCALY_SAVED = 0,
			LICENSE_CREATED = 1,
			LICENSE_DENIED = 2,
			LICENSE_EXPIRED = 3,
			COULD_NOT_CONNECT_TO_SERVER = 4,
			UPDATE_REQUIRED = 5,
			FILE_READING_ERROR = 6,
			FILE_NOT_EXIST = 7,
			LOCAL_LICENSE_MISMATCH = 8,
			LOCAL_LICENSE_EXPIRED = 9,
			TIME_HACK = 10,
			LICENSE_GRANTED = 11,
			VERSION_ERROR=12,
			EMPTY_RESPONSE=13,
			EXE_WRONG_ARGS=14,
			EXE_UNHANDLED=15,
			EXE_GET_UNHANDLED=16,
			EXE_CHECK_UNHANDLED=17,
			EXE_FREE_UNHANDLED=18
		}


		/// <summary>
		/// Directory holding this assembly; every method looks for the helper executable here,
		/// joined with a forward slash.
		/// </summary>
		private string path;

		public License()
		{
			
			string path_org = System.Reflection.Assembly.GetAssembly(typeof(License)).Location;
			path= System.IO.Path.GetDirectoryName(path_org);

		}

		/// <summary>
		/// Quotes one argument so a Windows command-line parser reads it back unchanged:
		/// backslashes are counted and doubled only when a quote follows, each embedded quote gets
		/// one extra backslash, and trailing backslashes are doubled because the closing quote
		/// follows them. Example: C:\dir\ becomes "C:\dir\\" and a\"b becomes "a\\\"b"; null is
		/// treated as empty and yields "".
		/// </summary>
		private static string QuoteArg(string value)
		{
			if(value==null) value=String.Empty;
			System.Text.StringBuilder sb=new System.Text.StringBuilder("\"");
			int slashes=0;
			foreach(char ch in value)
			{
				if(ch=='\\') { slashes++; continue; }
				if(ch=='"') sb.Append('\\',slashes*2+1);
				else sb.Append('\\',slashes);
				slashes=0;
				sb.Append(ch);
			}
			sb.Append('\\',slashes*2);
			sb.Append('"');
			return sb.ToString();
		}


		/// <summary>
		/// Runs the GET verb for one user and a list of programs, blocks until the helper exits,
		/// then maps its exit code. Programs must not be null since its Length is read; an empty
		/// array sends /pros with nothing after it.
		/// </summary>
		public LICENSE_ERROR ReqLicense(string Username,string[] Programs)
		{
			string argstr="/f GET ";
				
			argstr=argstr+"/u "+QuoteArg(Username)+" /pros";
			for(int n=0;n<Programs.Length;n++)
			{
				argstr=argstr+" "+QuoteArg(Programs[n]);
			}
			ProcessStartInfo info = new ProcessStartInfo();
			info.Arguments=argstr;
			info.FileName=path+"/LLreq.exe";
			info.CreateNoWindow=false;
			info.WindowStyle=ProcessWindowStyle.Hidden;

			Process process = new Process();
			process.StartInfo=info;

			process.Start();
			process.WaitForExit();

			int exitcode=process.ExitCode;
			LICENSE_ERROR res=ConvertRes(exitcode);

				
			return res;
		}


		/// <summary>
		/// Same command shape as ReqLicense with the DAYS verb, but the exit code is returned as
		/// is, without ConvertRes.
		/// </summary>
		public int CheckDays(string Username,string[] Programs)
		{
			string argstr="/f DAYS ";
			
			argstr=argstr+"/u "+QuoteArg(Username)+" /pros";
			for(int n=0;n<Programs.Length;n++)
			{
				argstr=argstr+" "+QuoteArg(Programs[n]);
			}
			ProcessStartInfo info = new ProcessStartInfo();
			info.Arguments=argstr;
			info.FileName=path+"/LLreq.exe";
			info.CreateNoWindow=false;
			info.WindowStyle=ProcessWindowStyle.Hidden;

			Process process = new Process();
			process.StartInfo=info;

			process.Start();
			process.WaitForExit();

			int res=process.ExitCode;


			return res;
		}

		/// <summary>
		/// Checks a single program; the version is sent as its decimal text after /v and the exit
		/// code is mapped through ConvertRes.
		/// </summary>
		public LICENSE_ERROR CheckLicense(string Username,string Program,int version)
		{
			string argstr="/f CHECK ";
			
			argstr=argstr+"/u "+QuoteArg(Username)+" /pro "+QuoteArg(Program)+" /v "+version.ToString();
			ProcessStartInfo info = new ProcessStartInfo();
			info.Arguments=argstr;
			info.FileName=path+"/LLreq.exe";
			info.WindowStyle=ProcessWindowStyle.Hidden;
			info.CreateNoWindow=false;

			Process process = new Process();
			process.StartInfo=info;

			process.Start();
			process.WaitForExit();

			int exitcode=process.ExitCode;
			LICENSE_ERROR res=ConvertRes(exitcode);

				
			return res;
		}
		
		/// <summary>
		/// Like CheckLicense but sends a quoted feature name and returns the raw exit code.
		/// </summary>
		public int CheckFeature(string Username,string Program,string feature)
		{
			string argstr="/f FEAT ";
			
			argstr=argstr+"/u "+QuoteArg(Username)+" /pro "+QuoteArg(Program)+" /feat "+QuoteArg(feature);
			ProcessStartInfo info = new ProcessStartInfo();
			info.Arguments=argstr;
			info.FileName=path+"/LLreq.exe";
			info.WindowStyle=ProcessWindowStyle.Hidden;
			info.CreateNoWindow=false;

			Process process = new Process();
			process.StartInfo=info;

			process.Start();
			process.WaitForExit();

			int exitcode=process.ExitCode;

			return exitcode;
		}
		
		/// <summary>
		/// Starts the FREE verb and returns at once without waiting, so the caller gets no result
		/// and the helper may still be running afterwards.
		/// </summary>
		public void FreeLicense(string Username,string[] Programs)
		{
			string argstr="/f FREE ";
			
			argstr=argstr+"/u "+QuoteArg(Username)+" /pros";
			for(int n=0;n<Programs.Length;n++)
			{
				argstr=argstr+" "+QuoteArg(Programs[n]);
			}			
			
			ProcessStartInfo info = new ProcessStartInfo();
			info.Arguments=argstr;
			info.FileName=path+"/LLreq.exe";
			info.WindowStyle=ProcessWindowStyle.Hidden;
			info.CreateNoWindow=false;

			Process process = new Process();
			process.StartInfo=info;

			process.Start();


		}

		public string GetGuid()
		{
			string retval="-1";
			string argstr="/f GUID ";
			// The helper writes its answer to a file in a subfolder of local application data; the
			// folder is created first so the helper, the read and the delete all have a place to
			// use.
			string mypath= Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			mypath+="\\VELRANEX";
			if(!Directory.Exists(mypath))
			{
				Directory.CreateDirectory(mypath);
			}
			mypath+="\\Guid.txt";
			argstr=argstr+"/p \""+mypath+"\"";
			ProcessStartInfo info = new ProcessStartInfo();
			info.Arguments=argstr;
			info.FileName=path+"/LLreq.exe";
			info.WindowStyle=ProcessWindowStyle.Hidden;
			info.CreateNoWindow=false;

			Process process = new Process();
			process.StartInfo=info;


			process.Start();
			process.WaitForExit();

			// If the file is missing or unreadable, retval keeps "-1"; the reader is closed on
			// both paths so the delete below does not meet an open handle.
			StreamReader sr =null;
			try
			{
				sr = new StreamReader(mypath);
				retval=sr.ReadToEnd();
				sr.Close();
			}
			catch
			{
				if(sr!=null) sr.Close();
			}

			// File.Delete does not throw when the file is absent, so a helper that wrote nothing
			// still reaches the return.
			File.Delete(mypath);

			return retval.Trim();

		}

		/// <summary>
		/// Same file-based exchange as GetGuid, with the GETID verb and a different file name;
		/// returns the trimmed contents or "-1".
		/// </summary>
		public string GetUserID()
		{
			string retval="-1";
			string argstr="/f GETID ";
			string mypath= Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
			mypath+="\\VELRANEX";
			if(!Directory.Exists(mypath))
			{
				Directory.CreateDirectory(mypath);
			}
			
			mypath+="\\Uid.txt";
			argstr=argstr+"/p \""+mypath+"\"";
			ProcessStartInfo info = new ProcessStartInfo();
			info.Arguments=argstr;
			info.FileName=path+"/LLreq.exe";
			info.WindowStyle=ProcessWindowStyle.Hidden;
			info.CreateNoWindow=false;

			Process process = new Process();
			process.StartInfo=info;

			process.Start();
			process.WaitForExit();

			StreamReader sr =null;
			try
			{
				sr = new StreamReader(mypath);
				retval=sr.ReadToEnd();
				sr.Close();
			}
			catch
			{
				if(sr!=null) sr.Close();
			}
			
			File.Delete(mypath);

			return retval.Trim();

		}

		/// <summary>
		/// Any exit code above zero counts as success; zero or a negative code returns false.
		/// ChangeUser uses this to decide whether to show the new ID.
		/// </summary>
		public bool SetUserID(string userid)
		{
			 bool ch=false;
			string argstr="/f SETID ";
						
			argstr=argstr+"/u "+QuoteArg(userid);
			ProcessStartInfo info = new ProcessStartInfo();
			info.Arguments=argstr;
			info.FileName=path+"/LLreq.exe";
			info.WindowStyle=ProcessWindowStyle.Hidden;
			info.CreateNoWindow=false;

			Process process = new Process();
			process.StartInfo=info;


			process.Start();
			process.WaitForExit();

			int exitcode=process.ExitCode;
			if(exitcode>0)
			{
				
				ch=true;
			}


			return ch;
		}

		/// <summary>
		/// Sends RESET with no other arguments and does not wait for the helper.
		/// </summary>
		public void Reset()
		{
			string argstr="/f RESET ";
			
			ProcessStartInfo info = new ProcessStartInfo();
			info.Arguments=argstr;
			info.FileName=path+"/LLreq.exe";
			info.WindowStyle=ProcessWindowStyle.Hidden;
			info.CreateNoWindow=false;

			Process process = new Process();
			process.StartInfo=info;

			process.Start();
		}

		/// <summary>
		/// Passes the culture name after /cul and returns without waiting.
		/// </summary>
		public void UpdateDll(string culture)
		{
			ProcessStartInfo info = new ProcessStartInfo();
			info.Arguments="/f UPDATE /cul "+QuoteArg(culture);
			info.FileName=path+"/LLreq.exe";
			info.WindowStyle=ProcessWindowStyle.Hidden;
			info.CreateNoWindow=false;

			Process process = new Process();
			process.StartInfo=info;

			process.Start();


		}




		/// <summary>
		/// Unlisted codes such as 14 or -5 fall back to LICENSE_DENIED, as do 2 and 12, so a DENIED
		/// result does not tell which exit code produced it.
		/// </summary>
		private LICENSE_ERROR ConvertRes(int res)
		{
			LICENSE_ERROR ret=LICENSE_ERROR.LICENSE_DENIED;

			switch(res)
			{
				case -1:ret=LICENSE_ERROR.EXE_WRONG_ARGS;break;
				case -2:ret=LICENSE_ERROR.EXE_GET_UNHANDLED;break;
				case -3:ret=LICENSE_ERROR.EXE_CHECK_UNHANDLED;break;
				case -4:ret=LICENSE_ERROR.EXE_FREE_UNHANDLED;break;
				case -10:ret=LICENSE_ERROR.EXE_UNHANDLED;break;

				case 0:ret=LICENSE_ERROR.LICENSE_NOT_LOCALY_SAVED;break;
				case 1:ret=LICENSE_ERROR.LICENSE_CREATED;break;
				case 2:ret=LICENSE_ERROR.LICENSE_DENIED;break;
				case 3:ret=LICENSE_ERROR.LICENSE_EXPIRED;break;
				case 4:ret=LICENSE_ERROR.COULD_NOT_CONNECT_TO_SERVER;break;
				case 5:ret=LICENSE_ERROR.UPDATE_REQUIRED;break;
				case 6:ret=LICENSE_ERROR.FILE_READING_ERROR;break;
				case 7:ret=LICENSE_ERROR.FILE_NOT_EXIST;break;
				case 8:ret=LICENSE_ERROR.LOCAL_LICENSE_MISMATCH;break;
				case 9:ret=LICENSE_ERROR.LOCAL_LICENSE_EXPIRED;break;
				case 10:ret=LICENSE_ERROR.TIME_HACK;break;
				case 11:ret=LICENSE_ERROR.LICENSE_GRANTED;break;
				case 12:ret=LICENSE_ERROR.LICENSE_DENIED;break;
				case 13:ret=LICENSE_ERROR.VERSION_ERROR;break;
				case 15:ret=LICENSE_ERROR.EMPTY_RESPONSE;break;
			
			}

			return ret;
		}
		
		/// <summary>
		/// Returns a resource key, not message text, for lookup through a Resourcer.
		/// LICENSE_CREATED, LICENSE_GRANTED and any value without a case get the default
		/// LIC_ERROR_2 key.
		/// </summary>
		public String GetErrorMessage(LICENSE_ERROR error)
		{
			string retVal="LIC_ERROR_2";
			switch(error)
			{
				case LICENSE_ERROR.LICENSE_NOT_LOCALY_SAVED:
				retVal="LIC_ERROR_0";
				break;

				case LICENSE_ERROR.LICENSE_DENIED:
				retVal="LIC_ERROR_2";
				break;
   
				case LICENSE_ERROR.LICENSE_EXPIRED:
				retVal="LIC_ERROR_3";
				break;
   
				case LICENSE_ERROR.COULD_NOT_CONNECT_TO_SERVER:
				retVal="LIC_ERROR_4";
				break;

				case LICENSE_ERROR.UPDATE_REQUIRED:
				retVal="UPDATE_MSG";
				break;              

				case LICENSE_ERROR.FILE_READING_ERROR:
				retVal="LIC_ERROR_5";
				break;

				case LICENSE_ERROR.FILE_NOT_EXIST:
				retVal="LIC_ERROR_6";
				break;
					
				case LICENSE_ERROR.LOCAL_LICENSE_MISMATCH:
				retVal="LIC_ERROR_7";
				break;
            
				case LICENSE_ERROR.LOCAL_LICENSE_EXPIRED:
				retVal="LIC_ERROR_8";
				break;
              
				case LICENSE_ERROR.TIME_HACK:
				retVal="LIC_ERROR_9";
				break;

				case LICENSE_ERROR.VERSION_ERROR:
				retVal="LIC_ERROR_12";
				break;

				case LICENSE_ERROR.EXE_UNHANDLED:
				retVal="LIC_ERROR_13";
				break;

				case LICENSE_ERROR.EXE_WRONG_ARGS:
				retVal="LIC_ERROR_14";
				break;

				case LICENSE_ERROR.EXE_GET_UNHANDLED:
				retVal="LIC_ERROR_15";
				break;

				case LICENSE_ERROR.EXE_CHECK_UNHANDLED:
				retVal="LIC_ERROR_16";
				break;
					
				case LICENSE_ERROR.EXE_FREE_UNHANDLED:
				retVal="LIC_ERROR_17";
				break;

				case LICENSE_ERROR.EMPTY_RESPONSE:
				retVal="LIC_ERROR_18";
				break;
			}

			return retVal;
		}

		

		/// <summary>
		/// Shows a RemoteLicense dialog modally with the resource key for result, the user and this
		/// License, and returns what getLoadedFile reports once the dialog closes.
		/// </summary>
		public bool LoadNewLic(Resourcer m_RM,LICENSE_ERROR result,string user)
		{
			RemoteLicense r = new RemoteLicense(m_RM,GetErrorMessage(result),user,this);
			r.ShowDialog();
			return r.getLoadedFile();
		}


	}
}
