using Microsoft.VisualBasic;
using PriveVex.Common.IO;

namespace PriveVex.UIToolkit.UICommon.Commands
{
	/// <summary>
	/// An implementation of the ICommand interface for creating commands that will open files.
	/// </summary>
	public class FileCommand : ICommand
	{

		#region Attributes
		private bool m_disabled = false;
		private string m_fileName = null;
		#endregion Attributes

		#region Init

		/// <summary>
		/// Creates a new instance of the FileCommand object
		/// </summary>
		public FileCommand()
		{
			m_fileName = string.Empty;
		}


		/// <summary>
		/// Static method for building a FileCommand object.
		/// </summary>
		public static FileCommand CreateCommand(string fileName)
		{
			FileCommand command = new FileCommand();

			command.Request = fileName;
			
			return command;
		}
		#endregion Init

		#region Properties

		#region ICommand Implementation

		public bool Disabled
		{
			get{return m_disabled;}
			set{m_disabled = value;}
		}


		/// <summary>
		/// A null or empty file name does nothing. The Disabled flag is not checked here.
		/// </summary>
		public void Execute()
		{
			if (!string.IsNullOrEmpty(m_fileName))
				FileAdapter.ReadFile(m_fileName);
		}


		public string Request
		{
			get{return m_fileName;}
			set{m_fileName = value;}
		}

		/// <summary>
		/// Always reports idle and not alive, whatever Execute has done.
		/// </summary>
		public bool IsBusy
		{
			get {return false;}
		}

		public bool IsAlive
		{
			get{return false;}
		}

		public void Dispose()
		{
		}


		#endregion

		#endregion Properties
	}
}
