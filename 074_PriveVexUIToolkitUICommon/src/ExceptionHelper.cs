using System;
using System.Text;

namespace PriveVex.UIToolkit.UICommon
{
	/// <summary>
	/// How an error is handled (UIExceptionManager), the texts shown to the user for each case,
	/// and the full text of an exception for the detail section of a message dialog.
	/// </summary>
	public sealed class ExceptionHelper
	{
		/// <summary>
		/// Outcome of an error, from the mildest (nothing shown, nothing published) to the
		/// program having to end.
		/// </summary>
		public enum ExceptionBehavior
		{
			Nothing = 0,
			Warn,
			TryAndContinue,
			Restart,
			Fatal
		}

		public const string MESSAGE_UNEXPECTED_EXCEPTION = "Παρουσιάστηκε ένα μη αναμενόμενο σφάλμα.";
		public const string MESSAGE_LOADING_VIEW_EXCEPTION = "Παρουσιάστηκε σφάλμα κατά το άνοιγμα της οθόνης.";
		public const string MESSAGE_RETRY_EXCEPTION = "Πατήστε Επανάληψη για να συνεχίσετε ή Άκυρο για να κλείσει η εργασία.";
		public const string MESSAGE_RESTART_EXCEPTION = "Η εργασία θα κλείσει. Ανοίξτε την ξανά για να συνεχίσετε.";
		public const string MESSAGE_FATAL_EXCEPTION = "Το πρόγραμμα δεν μπορεί να συνεχίσει και θα τερματιστεί.";
		public const string MESSAGE_FATAL_EXCEPTION_CAPTION = "Κρίσιμο σφάλμα";

		private ExceptionHelper()
		{}

		/// <summary>
		/// Type and message of the exception and of each inner exception, outermost first.
		/// </summary>
		public static string GetFullMessageException(Exception ex)
		{
			return GetFullMessageException(ex, false);
		}

		/// <summary>
		/// Type and message of the exception and of each inner exception, outermost first; each
		/// followed by its stack trace when includeStackTrace is set.
		/// </summary>
		public static string GetFullMessageException(Exception ex, bool includeStackTrace)
		{
			StringBuilder s = new StringBuilder();
			for (Exception e = ex; e != null; e = e.InnerException)
			{
				if (s.Length > 0)
					s.Append(Environment.NewLine);
				s.Append(e.GetType().FullName);
				s.Append(" : ");
				s.Append(e.Message);
				if (includeStackTrace && e.StackTrace != null)
				{
					s.Append(Environment.NewLine);
					s.Append(e.StackTrace);
				}
			}
			return s.ToString();
		}
	}
}
