/*
 * Contract for objects that accept a visitor, expose a Hashtable of context objects and carry a
 * settable update flag.
 */
using System.Collections;


namespace Global_Classes
{
	#region	IVisitorHost struct
	/// <summary>
	/// Summary description for IVisitor.
	/// </summary>
	public interface IVisitorHost
	{
		void Accept(object visitor);
		Hashtable VisitorContextObjects {get ; }
		bool CONeedsUpdate {get; set;}
	}
#endregion
}
