/*
 * Binds a Java interface that exposes a 64-bit seed as a read-write value. The Register attribute
 * names ISeedRandomInvoker as the type the runtime uses to wrap Java objects that implement this
 * interface.
 */
using System;
using Android.Runtime;

namespace CyraVik.Android.Pesdk.Backend.Random {
	// Metadata.xml XPath interface reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.random']/interface[@name='SeedRandom']"
	[global::Android.Runtime.Register ("ly/elbero/android/pesdk/backend/random/SeedRandom", "", "CyraVik.Android.Pesdk.Backend.Random.ISeedRandomInvoker")]
	public interface ISeedRandom : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <summary>
		/// Getting Seed calls Java's getSeed and setting it calls setSeed; J in the JNI signatures
		/// is Java long, matching C# long. Each connector string names a handler on
		/// ISeedRandomInvoker plus the assembly holding it.
		/// </summary>
		long Seed {
			// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.random']/interface[@name='SeedRandom']/method[@name='getSeed' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getSeed", "()J", "GetGetSeedHandler:CyraVik.Android.Pesdk.Backend.Random.ISeedRandomInvoker, xamarin.cyravik.android.sdk.operation.text-design")]
			get;
			// Metadata.xml XPath method reference: path="/api/package[@name='ly.elbero.android.pesdk.backend.random']/interface[@name='SeedRandom']/method[@name='setSeed' and count(parameter)=1 and parameter[1][@type='long']]"
			[global::Android.Runtime.Register ("setSeed", "(J)V", "GetSetSeed_JHandler:CyraVik.Android.Pesdk.Backend.Random.ISeedRandomInvoker, xamarin.cyravik.android.sdk.operation.text-design")]
			set;
		}

	}
}
