namespace ZenreTix.WebApi
{
	/// <summary>Told when an agent call begins (Merge) and ends (Finally).</summary>
	public interface IProgressListener
	{
		void RequestStarted();
		void RequestFinished();
	}
}
