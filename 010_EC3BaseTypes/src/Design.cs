using System.Data;

namespace EC3.BaseTypes
{
	/// <summary>
	/// Basistype ontwerp
	/// </summary>
	public class Design
	{
		#region " Constructors "
		
		/// <summary>
		/// Constructor: Initialiseert het ontwerp.
		/// </summary>
		public Design(){}

		#endregion

		#region " Public functions "

		/// <summary>
		/// Initialiseer de input van het ontwerp.
		/// </summary>
		public virtual void InitialiseInput(){}

		/// <summary>
		/// Initialiseer de output van het ontwerp.
		/// </summary>
		public virtual void InitialiseOutput(){}

		/// <summary>
		/// Initialiseer het ontwerp (input- en output-variabelen).
		/// </summary>
		public virtual void Initialise(){}

		/// <summary>
		/// Zet de ontwerpinput.
		/// </summary>
		/// <param name="newinput">Nieuwe input voor het ontwerp.</param>
		public virtual void SetInput(DataSet newinput){}

		/// <summary>
		/// Berekenen ontwerp.
		/// </summary>
		public virtual void Calculate(){}
		
		/// <summary>
		/// Berekenen ontwerp.
		/// </summary>
		/// <param name="info">Een dataset met informatie over wat er berekent moet worden.</param>
		public virtual void Calculate(DataSet info){}

		/// <summary>
		/// Geef ontwerp output.
		/// </summary>
		/// <param name="info">Een dataset met informatie over wat er teruggekregen moet worden.</param>
		public virtual void FetchOutput(DataSet info){}

		/// <summary>
		/// Geef ontwerp input.
		/// </summary>
		/// <param name="info">Een dataset met informatie over de gevraagde input.</param>
		public virtual void FetchInput(DataSet info){}

		#endregion
	}
}
