/*
 * A message block: editable text, recommendation and URL, fixed severity.
 */
namespace PriveVex.Common.Messenger
{
	public interface IMessengerBlock
	{
	  	string Text {get; set;}
	  	string Recommendation {get; set;}
	  	string Url {get; set;}
	  	SeverityType Severity {get;}
	}
}
