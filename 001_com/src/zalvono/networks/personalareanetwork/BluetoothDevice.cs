/*
 * Wraps one native Bluetooth device and carries an RFCOMM serial link to it. Connect blocks while
 * the socket connects, while ConnectAsync2 connects on a worker task and posts the result back;
 * both store the socket's streams and raise OnConnected. Each connection method targets the first
 * service UUID the device reports, and raises NoServices and stops when it reports none. Once
 * receiving, MainLoop reads chunks into a reused 4096-byte buffer and raises OnData until the
 * stream ends or a read fails, then calls Disconnect. Send writes a whole array and disconnects
 * when writing throws.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using Android.Bluetooth;
using Android.Content;
using Android.Net.Wifi;
using Android.OS;
using Java.Lang;
using Java.Util;
using Boolean = Java.Lang.Boolean;
using Exception = System.Exception;
using System.Threading;
using static System.Net.Mime.MediaTypeNames;
using System.ComponentModel;

namespace com.zalvono.networks.personalareanetwork
{
	public class BluetoothDevice
	{
		private Android.Bluetooth.BluetoothDevice pNativeDevice;
		
		private Android.Bluetooth.BluetoothSocket pBTSocket;
		private System.IO.Stream pBTInput;
		private System.IO.Stream pBTOutput;
		
		private bool pReceivingData;
		
		public event System.EventHandler OnConnected;
		public event System.EventHandler OnDisconnected;
		public event System.EventHandler OnError;
		public event System.EventHandler NoServices;
		public delegate void OnDataEventHandler (object sender, byte[] data, int byteRead);
		public event OnDataEventHandler OnData;
		
		internal BluetoothDevice (Android.Bluetooth.BluetoothDevice nativeDevice)
		{
			pNativeDevice = nativeDevice;
			
		}
		
		public bool Connected {
			get {
				// False until a connect attempt has stored a socket; after that it reflects the
				// socket's own state.
				return pBTSocket != null && pBTSocket.IsConnected;
			}
		}
		
		public string Name {
			get {
				return pNativeDevice.Name;
			}
		}
		
		public string Address {
			get {
				return pNativeDevice.Address;
			}
		}
		
		public void Disconnect ()
		{
			// Calling this before any socket was stored throws on the null socket; OnDisconnected
			// fires after Close whichever path triggered the disconnect.
			pBTSocket.Close ();
			
			if (OnDisconnected != null) {
				OnDisconnected (this, EventArgs.Empty);
			}
		}
		
		public void ConnectAsync2 ()
		{
			Android.Bluetooth.BluetoothSocket tmp = null;
			bool isConnected = false;
			
			// The serial-port UUID is only a starting value: it is replaced by the device's first
			// reported UUID, and when none are reported the method returns before using it.
			UUID m_MyUuid = UUID.FromString("00001101-0000-1000-8000-00805f9b34fb"); //std SerialPortService ID
			
			var uuids = this.pNativeDevice.GetUuids ();
			if (uuids != null && uuids.Length > 0) {
				m_MyUuid = uuids [0].Uuid;
			} else {
				if (NoServices != null) {
					NoServices (this, EventArgs.Empty);
				}
				return;
			}

			try
			{
				tmp = this.pNativeDevice.CreateRfcommSocketToServiceRecord (m_MyUuid);
				
			} catch (Java.IO.IOException e)
			{
				this.RaiseOnError(new System.Exception ("Connection failed - Rfcomm not found"));
			}

			if (tmp != null) {
				try
				{
					// The caller's synchronization context is captured so the success and failure
					// handling run back on the calling thread, which requires
					// SynchronizationContext.Current to be set where ConnectAsync2 is called.
					var currentContext = SynchronizationContext.Current;
					
					System.Threading.Tasks.Task.Run (
						async () =>
						{
							try {
							await tmp.ConnectAsync ();
							if (tmp.IsConnected)
							{
								currentContext.Post (delegate {
									isConnected = true;
									if (isConnected) {
										this.pBTSocket = tmp;
										pBTInput = this.pBTSocket.InputStream;
										pBTOutput = this.pBTSocket.OutputStream;
										RaiseOnConnected ();
										// Unlike Connect, this path starts the read loop itself
										// once the streams are assigned.
										MainLoop ();
									} else {
										RaiseOnError(new System.Exception ("Connection failed")); 
									}
								}, null);
							}
							} catch (Java.IO.IOException e) {
								// The failed socket is closed on the worker thread, ignoring a
								// second IOException, before the error is posted.
								try { tmp.Close (); } catch (Java.IO.IOException) { }
								currentContext.Post (delegate {
									RaiseOnError(new System.Exception ("Connection failed - " + e.Message));
								}, null);
							}
						});
					
				} catch (Java.IO.IOException e)
				{
					this.RaiseOnError(new System.Exception ("Connection failed - " +e.Message));
				}
			}
		}
		
		public void Connect ()
		{
			Connect (true);
		}
		
		public void Connect (bool secure)
		{
			Android.Bluetooth.BluetoothSocket tmp = null;
			
			UUID m_MyUuid = UUID.FromString ("00001101-0000-1000-8000-00805f9b34fb"); //std SerialPortService ID
			var uuids = this.pNativeDevice.GetUuids ();
			if (uuids != null && uuids.Length > 0) {
				m_MyUuid = uuids [0].Uuid;
			} else {
				if (NoServices != null) {
					NoServices (this, EventArgs.Empty);
				}
				return;
			}
			
			try {
				if (secure) {
					tmp = this.pNativeDevice.CreateRfcommSocketToServiceRecord (m_MyUuid);
				} else {
					tmp = this.pNativeDevice.CreateInsecureRfcommSocketToServiceRecord (m_MyUuid);
				}
				// An earlier socket is closed before it is replaced by the new one.
				if (this.pBTSocket != null) {
					this.pBTSocket.Close ();
					this.pBTSocket = null;
				}
				this.pBTSocket = tmp;
				
				// Blocks the calling thread until the link is up or an IOException is thrown,
				// which is then reported through OnError.
				this.pBTSocket.Connect ();

				if (!this.pBTSocket.IsConnected) {
					this.RaiseOnError (new System.Exception ("Connection failed"));
					return;
				}
			} catch (Java.IO.IOException e) {
				this.RaiseOnError (e);
				return;
			}
			
		
			pBTInput = this.pBTSocket.InputStream;
			pBTOutput = this.pBTSocket.OutputStream;
			
			// The read loop is not started here; callers start it with StartReceivingData.
			RaiseOnConnected ();
		}
		
		public bool ReceivingData {
			get {
				return pReceivingData;
			}
		}
		
		public void StartReceivingData ()
		{
			// MainLoop sets the flag before its first await, so a second call cannot start another
			// loop over the same stream.
			if (!pReceivingData) {
				MainLoop ();
			}
		}

		/// <summary>
		/// Being async void, it returns to its caller at the first await and then runs until the
		/// stream ends or a read throws.
		/// </summary>
		private async void MainLoop ()
		{
			// The same buffer is reused for every read, so OnData handlers must use or copy the
			// first byteRead bytes before the next read overwrites them.
			byte[] buffer = new byte[4096];
			
			pReceivingData = true;
			while (true) {
				int bytesRead = 0;
				try
				{
					bytesRead  = await pBTInput.ReadAsync(buffer, 0, buffer.Length);
				}catch(Exception e)
				{
					//read failed
					this.RaiseOnError((e));
					this.Disconnect ();
					
					break;
				}
				
				// Example: a read returning 17 passes the 4096-byte buffer and 17 to OnData, while
				// a read returning 0 means end of stream.
				if (bytesRead > 0) {
					if (OnData != null) {
						//try to synch on main thread
						this.RaiseEventOnUIThread(OnData, new object[]{this, buffer, bytesRead});
					}
				} else {
					// End of stream: the remote side closed the connection.
					this.Disconnect ();
					break;
				}
			}
			pReceivingData = false;
		}

		private void RaiseOnError (Exception e)
		{
			if (OnError != null) {
				// Subscribers receive EventArgs.Empty; the exception passed in is not forwarded to
				// them.
				OnError (this, EventArgs.Empty);
			}
		}

		private void RaiseOnConnected ()
		{
			if (OnConnected != null) {
				RaiseEventOnUIThread(OnConnected, new object[] { this, EventArgs.Empty});
			}
		}
		
		public void Send (byte[] data)
		{
			try
			{
				// Writes synchronously on the caller's thread and needs a completed connection,
				// since the output stream is assigned only after connecting.
				pBTOutput.Write(data, 0, data.Length);
				pBTOutput.Flush();
			} catch (Exception e)
			{
				RaiseOnError(e);
				
				this.Disconnect();
			}
		}

		private void RaiseEventOnUIThread (Delegate theEvent, object[] args)
		{
			// Each subscriber is handled separately. Targets implementing ISynchronizeInvoke get
			// an asynchronous BeginInvoke whose exceptions are swallowed, and all others run
			// synchronously on the current thread via DynamicInvoke.
			foreach (Delegate d in theEvent.GetInvocationList()) {
				ISynchronizeInvoke syncer = d.Target as ISynchronizeInvoke;
				if (syncer == null) {
					d.DynamicInvoke (args);
				} else {
					try {
						syncer.BeginInvoke (d, args); // cleanup omitted

					} catch (Exception) {
					}
				}
			}
		}
	}
}
