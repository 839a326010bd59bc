// Stand-in for Android.Bluetooth.BluetoothSocket: an RFCOMM socket whose device never answers.
using System.IO;
using System.Threading.Tasks;

namespace Android.Bluetooth
{
	public sealed class BluetoothSocket : Java.Lang.Object
	{
		internal BluetoothSocket() { }

		public bool IsConnected { get { return false; } }

		/// <summary>
		/// Null here; Android gives a stream even before connecting.
		/// </summary>
		public Stream InputStream { get { return null; } }

		public Stream OutputStream { get { return null; } }

		public void Connect() { throw new Java.IO.IOException("read failed, socket might closed or timeout, read ret: -1"); }

		public Task ConnectAsync() { return Task.Run(Connect); }

		public void Close() { }
	}
}
