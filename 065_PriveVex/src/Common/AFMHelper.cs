/*
 * Checks a nine-digit number string against its check digit and reports Correct, Wrong or
 * NotNumeric. Two literal marker values pass without any check. An eight-digit input is padded
 * with a leading zero through the ref parameter, and the padding is kept only when the result is
 * Correct. Any exception, including the one a null input raises at the length test, is rethrown as
 * ApplicationException.
 */
using System;
using Microsoft.VisualBasic;

namespace PriveVex.Common
{
	public class AFMHelper
	{
		#region internal
		private const byte cAFM_Len = 9;
		#endregion

		public enum AFMResult{	NotNumeric = -1, Wrong = 0, Correct = 1 }

		public AFMHelper()
		{
		}

		#region public functions
		public static AFMResult ValidateAFM(ref string afm)
		{
			bool reset_to_default = false;
			int Number, len, Sum, i;
			int sk;
			int m;
			int k;
			int c;
			int ch;
			string def;
			
			try
			{
				def = afm;
				switch(afm)
				{
					case "Ν.Π.Δ.Δ.":
					case "ΣΤΕΡΕΙΤΑΙ":
						return AFMResult.Correct;
				}
				// Input of the wrong length is scanned for non-digits first, so "12a" gives
				// NotNumeric, "1234" gives Wrong and an empty string gives Wrong.
				if(afm.Length != AFMHelper.cAFM_Len)
				{
					for(len=1; len <= afm.Length; len++)
					{
						ch =  Strings.Asc(Strings.Mid(afm , len,1));
						if(ch < 48 || ch > 57)
						{
							return AFMResult.NotNumeric;
						}
					}
					// eisagwgimoys mhdenikoys sthn arxh toy arithmoy an eisanai 8 alla 0.
					if (afm.Length == AFMHelper.cAFM_Len - 1)
					{
						afm = "0" + afm;
						reset_to_default = true;
					}
					else
					{
						return AFMResult.Wrong;
					}
				}
				k =  AFMHelper.cAFM_Len;
				Sum = 0;
				i = 0;
				do
				{
					c = Strings.Asc(afm.Substring(i ,1));
					if(c < 48 || c > 57)
					{
						if(reset_to_default)
                            afm = def;
						return AFMResult.NotNumeric;
					}

					Number = System.Convert.ToInt32(Conversion.Val(afm.Substring(i,1)));
					// k drops before it is used, so the weights run from 2^8 for the first digit
					// down to 2^1 for the eighth.
					k = k - 1;
					Sum = System.Convert.ToInt32(Sum + Math.Pow(2.0,(double)k) * Number);
					i = i + 1;
				}
                while(i <= 7);

				ch = Strings.Asc(afm.Substring(8 ,1));
				if(ch < 48 || ch > 57)
				{
					if(reset_to_default)
                        afm = def;
					return AFMResult.NotNumeric;
				}

				m = System.Convert.ToInt32(Conversion.Val(afm.Substring(8,1)));
				// For 123456783 the weighted sum is 1004, and 1004 mod 11 is 3, which equals the
				// ninth digit, so the result is Correct. A remainder of 10 expects 0.
				sk = Sum % 11;
				if(sk == 10) sk = 0;
				if(m == sk)
				{
					return AFMResult.Correct;
				}
				if(reset_to_default)
                    afm = def;
            }
			catch(Exception ex)
			{
				throw new ApplicationException("Error parsing AFM.",ex);
			}
            return AFMResult.Wrong;
        }
		#endregion
	}
}
