/*
 * Managed attribute mapped to the Java RelativeColor annotation; it takes no values.
 */
using System;

namespace CyraVik.Android.Pesdk.Backend.Annotations {

	[global::Android.Runtime.Annotation ("cyravik.android.pesdk.backend.annotations.RelativeColor")]
	public class RelativeColorAttribute : Attribute {

		public RelativeColorAttribute ()
		{
		}
	}
}
