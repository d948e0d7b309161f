/*
 * Returns January 1 plus (week - 1) * 7 + 1 days, so week 1 gives January 2 and week 2 gives
 * January 9.
 */
using System;

namespace PriveVex.Common
{
	public class DateHelper
	{
		public DateHelper()
		{
		}

		public static DateTime GetFirstDayOfWeek(int week, int year){
            
			int addDays;
			DateTime date;
            
			DateTime fyear = new DateTime(year, 1, 1);
			date = fyear;
			addDays = (week - 1) * 7;
			date = date.AddDays(addDays + 1);
			return date;
		}
	}
}
