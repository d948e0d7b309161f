using System;
using Microsoft.VisualBasic;

namespace PriveVex.Common
{
	/// <summary>
	///		A class to handle the conversion of a money value to a string
	/// </summary>
	public class MoneyHelper
    {
		#region Constructors and Destructors
		public MoneyHelper ()
		{
		} //Constructor
		#endregion //Constructors and Destructors

		#region Members
		public const string cEuro = "ευρώ";
		
		/// <summary>
		/// Spells a euro amount in Greek words with its first letter capitalised, e.g. 1234.56
		/// gives "Χίλια διακόσια τριάντα τέσσερα ευρώ και πενήντα έξι λεπτά". Any failure is
		/// rethrown as ApplicationException.
		/// </summary>
		public static string ConvertNumberToText(double money)
		{
			string moneyText = null;
			//
			// ---------- Μετατροπή αριθμών σε λεκτικά για χρήματα ----------
			//
			try
			{
                // Negative amounts give an empty string rather than words.
                if (money < 0)
                    return string.Empty;

                if (money == 0)
                {
                    moneyText = "Μηδέν ευρώ";
                    return moneyText;
                }

				double amount, whole;
				whole = Conversion.Int(money);
				// The fraction becomes whole cents, and the rounding absorbs binary error: 0.29
				// gives 28.999999999999996 before rounding and 29 after.
				amount = (money - whole) * 100;
				amount = System.Math.Round(amount, 0);
			
				moneyText = pNumberToText(whole, moneyText);
				if (amount != 0)
				{
					// With no whole euros, pNumberToText wrote "μηδέν ". It is dropped here so
					// that 0.50 reads "Πενήντα λεπτά".
					moneyText = moneyText.Replace("μηδέν ", string.Empty);
					if (whole != 0)
					{
						moneyText += "ευρώ και ";
					}
					moneyText = pNumberToText(amount, moneyText);
					moneyText += "λεπτά";
				}
				else
				{
					moneyText += cEuro;
				}
				// Only the first letter is upper-cased; the rest keeps its case.
				moneyText = Strings.Left(moneyText, 1).ToUpper() + Strings.Right(moneyText, moneyText.Length - 1);		
			}
			catch (Exception oEx)
			{
				throw new System.ApplicationException("Error parsing Money.",oEx);
			}

			return moneyText;
		}
		
		/// <summary>
		/// Writes a whole number from 1 up to 999,999,999,999 as billions, millions, thousands and
		/// units, appending each group to moneyText. Zero appends "μηδέν ".
		/// </summary>
		private static string pNumberToText(double money, string moneyText)
		{
		//	
		//	<<<<<<<<<< Υποθέτουμε πως το ποσό αλλάζει από δεξιά προς τα αριστερά  >>>>>>>>
		//	
	
			double num, num0;
		
			num = money;
			if (money == 0)
			{
				moneyText = moneyText + "μηδέν ";
				return moneyText;
			}
			
			// Larger amounts only beep and add no words.
			if (num > 999999999999)
			{
				Microsoft.VisualBasic.Interaction.Beep();
				return moneyText;
			}
		
		
			//
			//	<<<<<<<<<< ΔΙΣΕΚΑΤΟΜΜΥΡΙΑ  >>>>>>>>
			//
		
			if (num >= 1e9)
			{	// το ποσό είναι δισεκατομμύρια;
				// The cap above keeps this count at most 999, which is the range the
				// three-argument overload handles. The same holds for millions and thousands after
				// each subtraction.
				num0 = num / 1e9;
				num0 = Conversion.Int(num0);
				if (num0 == 1)	//  ένα δισεκατομμύριο
				{
					moneyText = moneyText + "ένα δισεκατομμύριο ";
				}
				else
				{
					moneyText = pNumberToText(num0, moneyText, 1);
					moneyText = moneyText + "δισεκατομμύρια ";
				}
			
				//-- Eξαιρείται η κλήση της pNumberToText για την περίπτωση που το num0 είναι ένα
				//-- γιατί το αντι ένα δισεκατομμύριο θα τύπωνε ένα ένα δισεκατομμύριο
				num = num - num0 * 1e9;	// αφαιρού από το num το ποσό που αντιστοιχεί στα δισεκατομμύρια
			
				// Returning early means nothing is written for empty lower groups, e.g. 2,000,000
				// ends with "δύο εκατομμύρια ".
				if (num == 0)
				{	
					return moneyText;
				}
			}	//τέλος τσεκαρίσματος για το ποσό που αντιστοιχεί στα δισεκατομμύρια
		
			//
			//	<<<<<<<<<< ΕΚΑΤΟΜΜΥΡΙΑ  >>>>>>>>
			//
		
			if (num >= 1e6)
			{	// το ποσό είναι εκατομμύρια;
				num0 = num / 1e6;
				num0 = Conversion.Int(num0);
				if (num0 == 1)	//  ένα εκατομμύριο 
				{	
					moneyText = moneyText + "ένα εκατομμύριο ";
				}
				else
				{
					moneyText = pNumberToText(num0, moneyText, 1f);
					moneyText = moneyText + "εκατομμύρια ";
				}
			
				//-- Eξαιρείται η κλήση της pNumberToText για την περίπτωση που το num0 είναι ένα
				//-- γιατί το αντι ένα εκατομμύριο θα τύπωνε ένα ένα εκατομμύριο
				num = num - num0 * 1e6;	// αφαιρού από το num το ποσό που αντιστοιχεί στα εκατομμύρια
			
				if (num == 0)
				{	
					return moneyText;
				}
			}
		
			//
			//	<<<<<<<<<< ΧΙΛΙΑΔΕΣ  >>>>>>>>
			//
		
			if (num >= 1000)
			{	// το ποσό είναι χιλιάδες;
				num0 = num / 1000;
				num0 = Conversion.Int(num0);
				if (num0 == 1)	//  χίλια 
				{
					moneyText = moneyText + "χίλια ";
				}
				else
				{
					// Thousands are counted in feminine forms (mi 0) to agree with χιλιάδες, e.g.
					// 3,000 gives "τρεις χιλιάδες" and 200,000 gives "διακόσιες χιλιάδες".
					moneyText = pNumberToText(num0, moneyText, 0);
					moneyText = moneyText + "χιλιάδες ";
					// This is an exact match, so it applies only when no billions or millions were
					// written before it.
					if (moneyText == "εκατόν χιλιάδες ")
					{
						moneyText = "εκατό χιλιάδες ";
					}
				}
			

				//-- Eξαιρείται η κλήση της pNumberToText για την περίπτωση που το num0 είναι ένα
				//-- γιατί το αντι χίλια θα τύπωνε ένα χίλια
				num = num - num0 * 1000;	// αφαιρού από το num το ποσό που αντιστοιχεί στα χιλιάδες
			
				if (num == 0)
				{	
					return moneyText;
				}
			}

			//
			//	<<<<<<<<<< ΜΟΝΑΔΕΣ  >>>>>>>>
			//
		
			if (num >= 1)
			{	// το ποσό τουλάχιστον μία μονάδα;
				num0 = num;
				num0 = Conversion.Int(num0);
				if (num0 == 1)	// ένα
				{
					moneyText = moneyText + "ένα ";
				}
				else
				{
					// Units use neuter forms (mi 1), e.g. 3 gives "τρία".
					moneyText = pNumberToText(num0, moneyText, 1);
				}
				return moneyText;
			}
			// Reached only for a non-zero value below 1; the callers here pass whole numbers.
			return null;

		}	//Τέλος Function pNumberToText

		/// <summary>
		/// Writes 1 to 999. mi 1 selects neuter forms (ένα, τρία, τέσσερα, δεκατρία, δεκατέσσερα,
		/// -κόσια) and mi 0 selects feminine forms (μία, τρεις, τέσσερεις, -κόσιες). Index 0 of
		/// each table is unused. Callers write a count of exactly 1 themselves, so num 1 here only
		/// yields "μία".
		/// </summary>
		private static string pNumberToText(double num, string moneyText, float mi)
		{
			double num0, num1, num2;

			string[] dg;
			dg = new string[20];
			dg[1] = "μία";
			dg[2] = "δύο";
			dg[3] = "τρεις";
			dg[4] = "τέσσερεις";
			dg[5] = "πέντε";
			dg[6] = "έξι";
			dg[7] = "επτά";
			dg[8] = "οκτώ";
			dg[9] = "εννέα";
			dg[10] = "δέκα";
			dg[11] = "έντεκα";
			dg[12] = "δώδεκα";
			dg[13] = "δεκατρείς";
			dg[14] = "δεκατέσσερεις";
			dg[15] = "δεκαπέντε";
			dg[16] = "δεκαέξι";
			dg[17] = "δεκαεπτά";
			dg[18] = "δεκαοκτώ";
			dg[19] = "δεκαεννέα";
		
			string[] dk;
			dk = new string[10];
			dk[1] = "δέκα";
			dk[2] = "είκοσι";
			dk[3] = "τριάντα";
			dk[4] = "σαράντα";
			dk[5] = "πενήντα";
			dk[6] = "εξήντα";
			dk[7] = "εβδομήντα";
			dk[8] = "ογδόντα";
			dk[9] = "εννενήντα";
		
			string[] sa;
			sa = new string[10];
			sa[1] = "εκατόν";
			sa[2] = "διακόσιες";
			sa[3] = "τριακόσιες";
			sa[4] = "τετρακόσιες";
			sa[5] = "πεντακόσιες";
			sa[6] = "εξακόσιες";
			sa[7] = "επτακόσιες";
			sa[8] = "οκτακόσιες";
			sa[9] = "εννιακόσιες";

			string[] sa2;
			sa2 = new string[10];
			sa2[1] = "εκατόν";
			sa2[2] = "διακόσια";
			sa2[3] = "τριακόσια";
			sa2[4] = "τετρακόσια";
			sa2[5] = "πεντακόσια";
			sa2[6] = "εξακόσια";
			sa2[7] = "επτακόσια";
			sa2[8] = "οκτακόσια";
			sa2[9] = "εννιακόσια";

			string[] md;
			md = new string[5];
			md[1] = "χίλια";
			md[2] = "χιλιάδες";
			md[3] = "ένα εκατομμύριο";
			md[4] = "εκατομμύρια";

			string[] mb;
			mb = new string[3];
			mb[1] = "ένα δισεκατομμύριο";
			mb[2] = "δισεκατομμύρια";

			string[] amendment;
			amendment = new string[6];
			amendment[1] = "ένα";
			amendment[2] = "τρία";
			amendment[3] = "τέσσερα";
			amendment[4] = "δεκατρία";
			amendment[5] = "δεκατέσσερα";
			
			num = num;
			
			//
			//	<<<<<<<<<< ΕΞΑΙΡΕΣΕΙΣ  >>>>>>>>
			//
		
			if (num == 3 & mi == 1)
			{	
				moneyText = moneyText + amendment[2] + " ";
				return moneyText;
			}
		
			if (num == 4 & mi == 1)
			{
				moneyText = moneyText + amendment[3] + " ";
				return moneyText;
			}
		
			if (num == 13 & mi == 1)
			{
				moneyText = moneyText + amendment[4] + " ";
				return moneyText;
			}
		
			if (num == 14 & mi == 1)
			{
				moneyText = moneyText + amendment[5] + " ";
				return moneyText;
			}

			//
			//	<<<<<<<<<< ΜΕΧΡΙ 19  >>>>>>>>
			//
		
			if (num < 20)
			{	// το ποσό είναι από ένα μέχρι δεκαεννέα;
				string z;
				z = dg[System.Convert.ToInt32(num)];
				moneyText = moneyText + z + " ";
				return moneyText;
			}

			//
			//	<<<<<<<<<< 20 - 99  >>>>>>>>
			//
		
			if (num > 19 & num < 100)
			{	// το ποσό είναι από είκοσι μέχρι ενενήντα εννέα;
				num0 = num / 10;
				num0 = Conversion.Int(num0);
				string z;
				z = dk[System.Convert.ToInt32(num0)];
				moneyText = moneyText + z + " ";
				// This is the units digit after the tens. When mi is 1, the digits 1, 3 and 4 take
				// neuter forms, e.g. 21 gives "είκοσι ένα".
				num1 = num - num0 * 10;
			
				if (num1 == 0)
				{
						return moneyText;
				}
			
				if (num1 == 1 & mi == 1)
				{
						moneyText = moneyText + amendment[1] + " ";
						return moneyText;
				}

				if (num1 == 3 & mi == 1)
				{
					moneyText = moneyText + amendment[2] + " ";
					return moneyText;
				}

				if (num1 == 4 & mi == 1)
				{
					moneyText = moneyText + amendment[3] + " ";
					return moneyText;
				}
			
				z = dg[System.Convert.ToInt32(num1)];
				moneyText = moneyText + z + " ";
				return moneyText;
			}

			//
			//	<<<<<<<<<< 100 - 999  >>>>>>>>
			//
		
			if (num < 1000)
			{	// το ποσό είναι από εκατόν μέχρι εννιακόσια ενενήντα εννέα;
				num0 = num / 100;
				num0 = Conversion.Int(num0);
				// A hundreds digit of 1 gives "εκατόν" in both genders.
				if (num0 == 1)	//  εκατόν 
				{
					moneyText = moneyText + "εκατόν ";
				}
				else
				{
					string z;
					if (mi == 0)
					{
						z = sa[System.Convert.ToInt32(num0)];
					}
					else
					{
						z = sa2[System.Convert.ToInt32(num0)];
					}
					moneyText = moneyText + z + " ";
				}
			
				num1 = num - num0 * 100;
			
				if (num1 == 0)
				{
						return moneyText;
				}	
				
				// Remainders 1 to 19 follow the same neuter exceptions as above, including 13 and
				// 14.
				if (num1 < 20)
				{
					if (num1 == 1 & mi == 1)
					{
							moneyText = moneyText + amendment[1] + " ";
							return moneyText;
					}

					if (num1 == 3 & mi == 1)
					{
						moneyText = moneyText + amendment[2] + " ";
						return moneyText;
					}

					if (num1 == 4 & mi == 1)
					{
						moneyText = moneyText + amendment[3] + " ";
						return moneyText;
					}
			
					if (num1 == 13 & mi == 1)
					{
						moneyText = moneyText + amendment[4] + " ";
						return moneyText;
					}

					if (num1 == 14 & mi == 1)
					{
						moneyText = moneyText + amendment[5] + " ";
						return moneyText;
					}

					string z;
					z = dg[System.Convert.ToInt32(num1)];
					moneyText = moneyText + z + " ";
					return moneyText;
				}
			
				if (num1 > 19 & num1 < 100)
				{	// το ποσό είναι 20 - 99
					num0 = num1 / 10;
					num0 = Conversion.Int(num0);

					string z;
					z = dk[System.Convert.ToInt32(num0)];
					moneyText = moneyText + z + " ";
					num2 = num1 - num0 * 10;
			
					if (num2 == 0)
					{
						return moneyText;
					}

					if (num2 == 1 & mi == 1)
					{
							moneyText = moneyText + amendment[1] + " ";
							return moneyText;
					}

					if (num2 == 3 & mi == 1)
					{
						moneyText = moneyText + amendment[2] + " ";
						return moneyText;
					}

					if (num2 == 4 & mi == 1)
					{
						moneyText = moneyText + amendment[3] + " ";
						return moneyText;
					}
			
					z = dg[System.Convert.ToInt32(num2)];
					moneyText = moneyText + z + " ";
					return moneyText;
				}
			}
			// Reached only for 1000 or more, which no caller passes.
			return null;

		}	//Τέλος Function pNumberToText
		#endregion //Members
	} //MoneyHelper
} //PriveVex.Common
