namespace EC3.BaseTypes
{
	/// <summary>
	/// Gebruik deze klasse om een symbool ($J1 etc.) om te zetten in zijn
	/// naam. Vooraf worden bepaalde symbolen gecheckt.
	/// </summary>
	public sealed class Names_Checker
	{
		/// <summary>
		/// One shared static converter serves all lookups, so no instance is needed.
		/// </summary>
		private static Language_Convertor m_language = new Language_Convertor();

		/// <summary>
		/// Constructor.
		/// </summary>
		public Names_Checker()
		{}
		
		/// <summary>
		/// Returns the symbol's name.
		/// </summary>
		/// <param name="varID">Symbol's ID</param>
		public static string get_Value(string varID)
		{
			return m_language.GetMessage(varID);
		}

		/// <summary>
		/// Returns the symbol's name.
		/// </summary>
		/// <param name="varSymbol">Symbool van een variabele</param>
		public static string get_Name(string varSymbol)
		{
			// "A" and "zG" map to a "_capital" key, e.g. "ID_NAME_GLOBAL_A_capital", keeping them
			// apart from other symbol keys.
			if(varSymbol == "A" || varSymbol == "zG")
				return get_Value("ID_NAME_GLOBAL_" + varSymbol + "_capital");
			return get_Value("ID_NAME_GLOBAL_" + varSymbol);
		}
	}
}
