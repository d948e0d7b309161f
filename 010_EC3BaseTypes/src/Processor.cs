using System.Data;

namespace EC3.BaseTypes
{
	/// <summary>
	///  Processor: verwerkt de data van een datagenerator
	/// </summary>
	public class Processor
	{
		#region " Constructors "

		/// <summary>
		///  Constructor: een processor object wordt geïnstantieerd
		/// </summary>
		public Processor(){}

		#endregion
		
		#region " Methods "

		/// <summary>
		///  Geeft data terug afkomstig van een datagenerator.
		/// </summary>
		/// <returns>DataSet met data</returns>
		public virtual DataSet GetData(){
			// The base returns a new empty DataSet rather than null, so callers of an unoverridden
			// processor can read it without a null check.
			return new DataSet();
		}


		/// <summary>
		///  Verwerkt de data
		/// </summary>
		public virtual void Process(){
		}

		#endregion
			
	}
}
