// Stand-in for Laerdal.Dfu.Bindings.Android.DfuServiceController: controls a started update.
namespace Laerdal.Dfu.Bindings.Android
{
	public sealed class DfuServiceController : Java.Lang.Object
	{
		internal DfuServiceController() { }

		public bool IsAborted { get; private set; }

		public void Abort() { IsAborted = true; }
	}
}
