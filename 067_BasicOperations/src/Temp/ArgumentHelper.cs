using System;

namespace Temp
{
	/// <summary>
	/// Argument checks that throw the matching Argument*Exception naming the argument.
	/// </summary>
	public static class ArgumentHelper
	{
		public static void AssertNotNull<T>(T arg, string argName) where T : class
		{
			if (arg == null)
				throw new ArgumentNullException(argName);
		}

		/// <summary>
		/// With trim, a string of blanks counts as empty.
		/// </summary>
		public static void AssertNotNullOrEmpty(string arg, string argName, bool trim)
		{
			AssertNotNull(arg, argName);
			if ((trim ? arg.Trim() : arg).Length == 0)
				throw new ArgumentException("Argument '" + argName + "' cannot be empty.", argName);
		}

		public static void AssertEnumMember<TEnum>(TEnum enumValue) where TEnum : struct
		{
			if (!Enum.IsDefined(typeof(TEnum), enumValue))
				throw new ArgumentException("Enum value '" + enumValue + "' is not defined for enumeration '" + typeof(TEnum).FullName + "'.");
		}

		public static void AssertEnumMember<TEnum>(TEnum enumValue, params TEnum[] validValues) where TEnum : struct
		{
			AssertNotNull(validValues, "validValues");
			if (Array.IndexOf(validValues, enumValue) < 0)
				throw new ArgumentException("Enum value '" + enumValue + "' is not allowed in this context.");
		}
	}
}
