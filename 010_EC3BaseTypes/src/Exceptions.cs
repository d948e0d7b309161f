using System;

namespace EC3.BaseTypes
{
	/// <summary>
	///  Basis exception class. Exceptions voor de data classes are hier van afgeleid.
	/// </summary>
	public class SectionData_Exception : System.ApplicationException
	{
		/// <summary>
		///  Constructor.
		/// </summary>
		/// <param name="Message">Mededeling</param>
		public SectionData_Exception(string Message) : base(Message){}
	}

	/// <summary>
	///  Exception als er vermiste verbindingen zijn gespecificeerd.
	/// </summary>
	public class Incompleteness_Exception : System.ApplicationException
	{
		/// <summary>
		///  Constructor
		/// </summary>
		/// <param name="Message">Mededeling</param>
		public Incompleteness_Exception(string Message) : base(Message){}
	}

	/// <summary>
	///  Exception aangaande specifiek laden van belastingsgevallen.
	/// </summary>
	public class LoadingCase_Exception : System.ApplicationException
	{
		/// <summary>
		///  Constructor
		/// </summary>
		/// <param name="Message">Mededeling</param>
		public LoadingCase_Exception(string Message) : base(Message){}
	}
}
