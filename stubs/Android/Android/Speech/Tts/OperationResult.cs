// Stand-in for Android.Speech.Tts.OperationResult.
namespace Android.Speech.Tts
{
	public enum OperationResult
	{
		Error = -1,
		Success = 0,
	}
}
