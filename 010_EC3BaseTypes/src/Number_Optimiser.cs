using System;

namespace EC3.BaseTypes
{
	/// <summary>
	/// Optimiseer een getal voor de huidige cultuur (1.000,5 wordt 1000.5 bij een punt als decimaalteken)
	/// </summary>
	public sealed class Number_Optimiser
	{
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public Number_Optimiser(){}

		/// <summary>
		/// Optimiseert een getal voor de invoervelden: als het decimaalteken een punt is,
		/// worden punten verwijderd en komma's vervangen door punten.
		/// </summary>
		/// <param name="Number">Het Te optimiseren getal.</param>
		/// <returns>Het versimpelde getal.</returns>
		public static string Optimise(string Number){
			string separator = System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator;

			// Only for a dot separator: "1.000,5" becomes "1000.5". Under any other culture the
			// input is returned unchanged.
			if(separator == ".")
			{
				// Dots are dropped before commas become dots; reversing the order would delete the
				// new decimal point too.
				Number = Number.Replace(".","");
				Number = Number.Replace(",",".");
			}
			return Number;
		}

	}
}
