/*
 * Converts between DateTime and a "day/month/year" text without zero padding, and parses it
 * leniently. Text after the first space is ignored, day-first is tried before month-first, and
 * input that still fails yields the current time.
 */
using System;


namespace Global_Classes
{
	/// <summary>
	/// Summary description for DateConverter.
	/// </summary>
	public class DateConverter
	{
		public DateConverter()
		{
		}

		public DateTime FromInnerStringToDate(string indate)
		{
			string[] dateParts=new string[3];
			string[] dateAndTime=new string[2];
			string delimiter = "/";
			string delimiter2 = " ";

			dateAndTime = indate.Split(delimiter2.ToCharArray(),2);
			string day = dateAndTime[0];

			dateParts = day.Split(delimiter.ToCharArray(),3);

			try 
			{
				// If the first part is over 12 and read as month, day-first throws and month-first
				// is tried. Fewer than three parts also throw here and end in DateTime.Now.
				return new DateTime(Convert.ToInt32(dateParts[2]),Convert.ToInt32(dateParts[1]), Convert.ToInt32(dateParts[0]));
			}
			catch 
			{
				try 
				{
					return new DateTime(Convert.ToInt32(dateParts[2]),Convert.ToInt32(dateParts[0]), Convert.ToInt32(dateParts[1]));
				}
				catch 
				{
					return System.DateTime.Now;
				}
			}
		}
		
		public string FromInnerStringToString(string str)
		{
			return this.FromInnerStringToDate(str).ToShortDateString();

		}

		public string FromDateToInnerString(DateTime val)
		{
			string retVal;
			retVal = val.Day + "/" + val.Month + "/" + val.Year;
			return retVal;
		}

		public string InitDate()
		{
			string retVal="";
			retVal = System.DateTime.Today.Day + "/" + System.DateTime.Today.Month + "/" + System.DateTime.Today.Year;
			return retVal;
		}

		public string ConvertInnerString(string str, bool reverse)
		{
			DateTime tempTime = this.FromInnerStringToDate(str);
			if (reverse)
			{
				// Day and month are swapped only when the day could also be a month; otherwise the
				// date is returned unchanged.
				if (tempTime.Day <= 12)
				{
					DateTime tempTime1 = new DateTime(tempTime.Year,tempTime.Day, tempTime.Month);
					return this.FromDateToInnerString(tempTime1);
				}
				else 
				{
					return this.FromDateToInnerString(tempTime);
				}
			}
			else 
			{
				return this.FromDateToInnerString(tempTime);
			}
		}
	}
}
