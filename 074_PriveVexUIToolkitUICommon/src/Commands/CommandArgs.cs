using System;

namespace PriveVex.UIToolkit.UICommon.Commands
{
	/// <summary>
	/// An EventArgs for a Command object.
	/// </summary>
	public class CommandArgs : EventArgs
	{
		#region Attributes

		private string m_command;
		private string m_request;
		private bool m_isOpenModal;

		#endregion Attributes

		#region Init

		/// <summary>
		/// Creates a new instance of the CommandArgs object
		/// </summary>
		public CommandArgs()
		{ }

		/// <summary>
		/// Creates a new instance of the CommandArgs object
		/// </summary>
		/// <param name="command">Command</param>
		/// <param name="request">Request</param>
		public CommandArgs(string command, string request)
		{
			m_command = command;
			m_request = request;
		}

		/// <summary>
		/// Creates a new instance of the CommandArgs object
		/// </summary>
		/// <param name="command">Command</param>
		/// <param name="request">Request</param>
		/// <param name="isOpenModal">Open as a Modal window</param>
		public CommandArgs(string command, string request, bool isOpenModal)
		{
			m_command = command;
			m_request = request;
			m_isOpenModal = isOpenModal;
		}

		#endregion Init

		#region Properties

		/// <summary>
		/// A command
		/// </summary>
		public string Command
		{
			get {return m_command;}
			set {m_command = value;}
		}

		/// <summary>
		/// A request - could be a query or a file name
		/// </summary>
		public string Request
		{
			get {return m_request;}
			set {m_request = value;}
		}
		

		/// <summary>
		/// Indication if the application should treat the opened window as a Modal windows.
		/// </summary>
		public bool IsOpenModal
		{
			get{return m_isOpenModal;}
			set{m_isOpenModal = value;}
		}
		#endregion Properties
	}
}
