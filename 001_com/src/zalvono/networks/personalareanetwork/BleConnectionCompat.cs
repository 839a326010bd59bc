/*
 * Opens a GATT connection to a Bluetooth LE device, first by reaching hidden framework members
 * through Java reflection and otherwise through the public BluetoothDevice.ConnectGatt.
 * connectGatt drives the sequence: it fetches the adapter's hidden Bluetooth manager, asks that
 * for the GATT service object, builds a BluetoothGatt through a non-public constructor, sets its
 * mAutoConnect field and calls a two-argument connect method. A step that yields null or false
 * falls back to connectGattCompat. When the reflective connect reports failure, the half-built
 * BluetoothGatt is closed before that fallback. On success, service discovery is started before
 * the object is returned. The only shared state is the Context, which both the reflective
 * constructor and the fallback use.
 */
using System;
using Android.Bluetooth;
using Android.Content;
using Java.Lang;
using Java.Lang.Reflect;
using Java.Util;
using Object = Java.Lang.Object;
using Exception = Java.Lang.Exception;

namespace com.zalvono.networks.personalareanetwork
{
	public class BleConnectionCompat
	{
		//the source code of BluetoothDevice has it, but the compiler says it doesn't...
		private const int TRANSPORT_LE = 2;
		private readonly Context context;

		public BleConnectionCompat (Context context)
		{
			this.context = context;
		}

		/// <summary>
		/// Connects to the GATT server hosted on the Bluetooth LE device.
		/// </summary>
		/// <param name="autoConnect">If true, directly connect to the remote device (false) or
		/// automatically connect as soon as the remote device becomes available (true).</param>
		/// <param name="bluetoothGattCallback">receives callbacks</param>
		public BluetoothGatt connectGatt (Android.Bluetooth.BluetoothDevice remoteDevice, bool autoConnect, BluetoothGattCallback bluetoothGattCallback)
		{
			// A null device yields null rather than an exception, so callers must check the
			// result.
			if (remoteDevice == null) {
				return null;
			}

			try {
				Console.WriteLine ("Trying to connectGatt using reflection.");

				// getIBluetoothManager returns null when there is no default adapter, and
				// getIBluetoothGatt passes that null through, so both cases reach the same
				// fallback.
				Object iBluetoothGatt = getIBluetoothGatt (getIBluetoothManager ());
				if (iBluetoothGatt == null) {
					Console.WriteLine ("Couldn't get iBluetoothGatt object");
					return connectGattCompat (bluetoothGattCallback, remoteDevice, autoConnect);
				}

				BluetoothGatt bluetoothGatt = createBluetoothGatt (iBluetoothGatt, remoteDevice);
				if (bluetoothGatt == null) {
					Console.WriteLine ("Couldn't create BluetoothGatt object");
					return connectGattCompat (bluetoothGattCallback, remoteDevice, autoConnect);
				}

				if (!connectUsingReflection (bluetoothGatt, bluetoothGattCallback, autoConnect)) {
					Console.WriteLine ("Connection using reflection failed, closing gatt");
					// Closing releases the client object built by the reflective constructor
					// before the second, public connection attempt is made.
					bluetoothGatt.Close ();
					return connectGattCompat (bluetoothGattCallback, remoteDevice, autoConnect);
				}

				// Discovery is requested right after the reflective connect succeeds; its results
				// arrive through the supplied callback.
				bluetoothGatt.DiscoverServices ();
				return bluetoothGatt;
			} catch (System.Exception ex) {
				throw ex;
			}
		}

		private BluetoothGatt connectGattCompat (BluetoothGattCallback bluetoothGattCallback, Android.Bluetooth.BluetoothDevice device, bool autoConnect)
		{
			Console.WriteLine ("Connecting without reflection");
			return device.ConnectGatt (context, autoConnect, bluetoothGattCallback);
		}

		/// <summary>
		/// Resolves the Java Class used for reflection: for Java objects it is their runtime class,
		/// and for other values and types it is whatever Class.FromType maps them to.
		/// </summary>
		private Class JavaClass (Object o)
		{
			return o.Class;
		}

		private Class JavaClass (System.Object o)
		{
			return Class.FromType (o.GetType());
		}

		private Class JavaClass (System.Type t)
		{
			return Class.FromType (t);
		}

		private bool connectUsingReflection (BluetoothGatt bluetoothGatt, BluetoothGattCallback bluetoothGattCallback,
			bool autoConnect)
		{
			Console.WriteLine ("Connecting using reflection");
			setAutoConnectValue (bluetoothGatt, autoConnect);
			bool p = false;
			// cls1 and cls2 are used only as the signature for a direct lookup of connect when the
			// scan below finds no two-parameter connect by name.
			Class cls1 = JavaClass ((Object)p);
			Class cls2 = JavaClass (bluetoothGattCallback);
			Class cls3 = JavaClass (bluetoothGatt);
			Method[] declaredMethods = cls3.GetDeclaredMethods ();
			Method method = null;
			// Every declared method is scanned, so if several connect overloads take two
			// parameters, the last one in the array wins.
			for (int i = 0; i < declaredMethods.Length; i++) {
				if (declaredMethods [i].Name == "connect") {
					if (declaredMethods [i].GetParameterTypes ().Length == 2) {
						method = declaredMethods [i];
					}
				}
			}
			if (method == null) {
				method = cls3.GetDeclaredMethod ("connect", cls1, cls2);
			}
			// Accessible is set because the method comes from the declared, possibly non-public,
			// members.
			method.Accessible = true;
			return (bool)method.Invoke (bluetoothGatt, true, bluetoothGattCallback);
		}

		private BluetoothGatt createBluetoothGatt (Object iBluetoothGatt, Android.Bluetooth.BluetoothDevice remoteDevice)
		{
			// Only the first declared constructor is considered, and its parameter count decides
			// whether the transport argument is passed.
			Constructor constructor = JavaClass (typeof(BluetoothGatt)).GetDeclaredConstructors () [0];
			constructor.Accessible = true;

			// Example: a four-parameter constructor receives context, GATT service, device and
			// TRANSPORT_LE (2); a constructor with any other count receives only the first three.
			if (constructor.GetParameterTypes ().Length == 4) {
				return (BluetoothGatt)constructor.NewInstance (context, iBluetoothGatt, remoteDevice, TRANSPORT_LE);
			} else {
				return (BluetoothGatt)constructor.NewInstance (context, iBluetoothGatt, remoteDevice);
			}
		}

		/// <returns>A BluetoothGatt object</returns>
		private Object getIBluetoothGatt (Object iBluetoothManager)
		{
			if (iBluetoothManager == null) {
				return null;
			}
			return getMethodFromClass (JavaClass (iBluetoothManager), "getBluetoothGatt").Invoke (iBluetoothManager);
		}

		/// <returns>Current BluetoothManager</returns>
		private Object getIBluetoothManager ()
		{
			BluetoothAdapter bluetoothAdapter = BluetoothAdapter.DefaultAdapter;
			if (bluetoothAdapter == null) {
				return null;
			}
			return getMethodFromClass (JavaClass (bluetoothAdapter), "getBluetoothManager").Invoke (bluetoothAdapter);
		}

		/// <summary>
		/// Looks up a declared zero-argument method by name and makes it accessible.
		/// GetDeclaredMethod throws rather than returning null when the name is absent, so a
		/// missing method escapes connectGatt as an exception instead of reaching the fallback.
		/// </summary>
		private Method getMethodFromClass (Class cls, string methodName)
		{
			Method method = cls.GetDeclaredMethod (methodName);
			method.Accessible = true;
			return method;
		}

		private void setAutoConnectValue (BluetoothGatt bluetoothGatt, bool autoConnect)
		{
			// Writes the private field on this instance before connect is invoked;
			// GetDeclaredField throws if no such field exists.
			Field field = JavaClass (bluetoothGatt).GetDeclaredField ("mAutoConnect");
			field.Accessible = true;
			field.SetBoolean (bluetoothGatt, autoConnect);
		}
	}
}
