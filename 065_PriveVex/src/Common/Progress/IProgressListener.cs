/*
 * Receives progress start, updates as number or text, and end.
 */
namespace PriveVex.Common.Progress
{
	public interface IProgressListener
	{
	  	void StartProgress();
	  	void UpdateProgress(int progress);
	  	void UpdateProgress(string progress);
	  	void EndProgress();
	}
}
