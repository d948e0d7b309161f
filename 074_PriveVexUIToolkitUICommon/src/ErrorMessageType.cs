/*
 * Error message categories, with CustomError (0) as the default value.
 */
namespace PriveVex.UIToolkit.UICommon
{
	public enum ErrorMessageType
	{
		CustomError = 0,
		DataError,
		StateError
	}
}
