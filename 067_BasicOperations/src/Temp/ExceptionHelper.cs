/*
 * Throw builds the message and always throws; ThrowIf calls it, with no inner exception, only when
 * the condition is true.
 */
using System;
using System.Globalization;

namespace Temp
{
	/// <summary>
	/// Throws an InvalidOperationException whose message is the key followed by its arguments,
	/// e.g. "CreateInstance.argumentTypesAndValuesMismatch (2, 3)".
	/// </summary>
	public static class ExceptionHelper
	{
		public static void ThrowIf(bool condition, string messageKey, params object[] messageArgs)
		{
			if (condition)
				Throw(messageKey, null, messageArgs);
		}

		public static void Throw(string messageKey, Exception innerException, params object[] messageArgs)
		{
			string message = messageKey;
			// With null or no arguments the message is just the key. A null argument becomes an
			// empty string, so key "K" with (1, null) gives "K (1, )".
			if (messageArgs != null && messageArgs.Length > 0)
			{
				string[] args = new string[messageArgs.Length];
				for (int i = 0; i < messageArgs.Length; i++)
					args[i] = Convert.ToString(messageArgs[i], CultureInfo.InvariantCulture);
				message += " (" + string.Join(", ", args) + ")";
			}
			throw new InvalidOperationException(message, innerException);
		}
	}
}
