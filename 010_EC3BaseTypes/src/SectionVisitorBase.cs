using System;

namespace EC3.BaseTypes
{
	/// <summary>
	/// Basis abstracte klasse voor een sectionvisitor
	/// </summary>
	public abstract class SectionVisitorBase
	{
		#region " Constructors "

		/// <summary>
		/// Constructor
		/// </summary>
		public SectionVisitorBase(){}

		#endregion

		#region " Public functions "

		/// <summary>
		/// Bezocht de sectie en bewerkt hem
		/// </summary>
		/// <param name="obj">Sectie Visitando</param>
		public abstract void Visit(Object obj);

		#endregion
	}
}
