using System.Data;

namespace EC3.BaseTypes
{
	/// <summary>
	/// Basis abstracte klasse voor een visitor
	/// </summary>
	public abstract class VisitorBase
	{
		#region " Constructors "

		/// <summary>
		/// Constructor
		/// </summary>
		public VisitorBase(){}

		#endregion

		#region " Public functions "

		/// <summary>
		/// Bezocht het element en bewerkt hem
		/// </summary>
		/// <param name="data">El Visitando</param>
		public abstract void Visit(DataSet data);

		#endregion
	}
}
