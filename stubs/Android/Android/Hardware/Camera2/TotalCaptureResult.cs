// Stand-in for Android.Hardware.Camera2.TotalCaptureResult: the final result of a capture.
namespace Android.Hardware.Camera2
{
	public sealed class TotalCaptureResult : CaptureResult
	{
		internal TotalCaptureResult(CaptureRequest request) : base(request) { }
	}
}
