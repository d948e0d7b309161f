/*
 * Abstract visitor whose single Visit method takes the host as an object.
 */
namespace Global_Classes
{
	/// <summary>
	/// Summary description for Command_Visitor_Base.
	/// </summary>
	public abstract class VisitorBase
	{
		public VisitorBase()
		{
		}

		public abstract void Visit(object host);
	}
}
