// Stand-in for Android.Hardware.Camera2.CaptureResult: the camera's state after a capture: focus locks on the frame that asks for it, and the exposure is always settled.
namespace Android.Hardware.Camera2
{
	public class CaptureResult : Java.Lang.Object
	{
		public static readonly Key ControlAeState = new Key("android.control.aeState");
		public static readonly Key ControlAfState = new Key("android.control.afState");

		readonly CaptureRequest request;

		internal CaptureResult(CaptureRequest request) { this.request = request; }

		public Java.Lang.Object Get(Key key)
		{
			if (key == ControlAeState)
				return (int)ControlAEState.Converged;
			if (key == ControlAfState)
			{
				var trigger = request.Get(CaptureRequest.ControlAfTrigger) as Java.Lang.Integer;
				// Without a focus trigger the lens focuses on its own (2, passive focused).
				return trigger != null && trigger.IntValue() == (int)ControlAFTrigger.Start ? (int)ControlAFState.FocusedLocked : 2;
			}
			return null;
		}

		public sealed class Key : Java.Lang.Object
		{
			internal Key(string name) { Name = name; }

			public string Name { get; private set; }
		}
	}
}
