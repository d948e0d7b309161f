/*
 * Message severities; Critical is zero, so it is the default value.
 */
namespace PriveVex.Common.Messenger
{
	public enum SeverityType
	{
	  	Critical = 0, 
	  	Warning = 1,
	  	Question = 2,
	  	Information = 3,
	  	Reminder = 4,
	  	SystemInformation = 5,
	  	Debug = 6,
	  	Error = 7,
	  	Task = 8,
	  	Result = 9
	}
}
