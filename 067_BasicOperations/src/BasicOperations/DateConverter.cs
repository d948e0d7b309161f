/*
 * Converts between DateTime and a text form of day, month and year separated by slashes. Parsing
 * takes the text before the first space and splits it on slashes. It tries a day-first reading,
 * then a month-first one, and returns the current time if neither is valid. Formatting writes day,
 * month and year without zero padding.
 */
using System;

namespace BasicOperations
{
    public class DateConverter
    {
        public DateConverter()
        {
        }

        public DateTime FromInnerStringToDate(string indate)
        {

            string[] dateElem = new string[3];
            string[] mainElems = new string[2];
            char[] delim = { '/' };
            char[] delim2 = { ' ' };
            // indate must not be null, because the splits run outside the try. With fewer than
            // three slash parts, indexing dateElem throws inside the try and ends in the
            // DateTime.Now fallback.
            mainElems = indate.Split(delim2, 2);
            string myDate = mainElems[0];
            dateElem = myDate.Split(delim, 3);

            try
            {
                return new DateTime(Convert.ToInt32(dateElem[2]), Convert.ToInt32(dateElem[1]), Convert.ToInt32(dateElem[0]));
            }
            catch
            {
                try
                {
                    // Reached when the day-first reading is invalid. Parts 5, 13 and a year fail
                    // as month 13, then succeed here as month 5, day 13.
                    return new DateTime(Convert.ToInt32(dateElem[2]), Convert.ToInt32(dateElem[0]), Convert.ToInt32(dateElem[1]));
                }
                catch
                {
                    return DateTime.Now;
                }
            }
        }

        public string FromInnerStringToString(string str)
        {
           return  FromInnerStringToDate(str).ToShortDateString();
           
        }

        public string FromDateToInnerString(DateTime val)
        {
            string realDate = "";
                // No zero padding: day 5 of month 3 gives "5/3/" followed by the year, which
                // FromInnerStringToDate reads back day-first.
                realDate = val.Day + "/" + val.Month + "/" + val.Year;

            return realDate;
        }

        public string InitDate()
        {
            string realDate = "";
            realDate = DateTime.Today.Day + "/" + DateTime.Today.Month + "/" + DateTime.Today.Year;
            return realDate;
        }

        public string ConvertInnerString(string str, bool reverse)
        {
            DateTime dt = FromInnerStringToDate(str);
           
             // Only a day of 12 or less can serve as a month, so the swapped DateTime is always
             // valid. A day of 13 or more is returned unswapped.
             if (reverse && dt.Day<= 12 )
             {
                 DateTime dt2 = new DateTime(dt.Year, dt.Day, dt.Month);
                 return FromDateToInnerString(dt2);
             }
             else
             {
                 return FromDateToInnerString(dt);
             }
              

        }
    }
}
