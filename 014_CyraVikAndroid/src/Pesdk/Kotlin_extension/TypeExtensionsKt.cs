using System;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Pesdk.Kotlin_extension {

	// Metadata.xml XPath class reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']"
	[global::Android.Runtime.Register ("veltalix/elbero/android/pesdk/kotlin_extension/TypeExtensionsKt", DoNotGenerateAcw=true)]
	public sealed class TypeExtensionsKt : global::Java.Lang.Object {
		
		/// <summary>
		/// Handle of the Java class named in the Register attribute, read from the shared _members
		/// table; ThresholdClass returns the same value.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		/// <summary>
		/// The runtime calls this to wrap a Java reference that already exists; transfer says
		/// whether the new wrapper takes over that reference or makes its own.
		/// </summary>
		internal TypeExtensionsKt (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}
		
		/// <summary>
		/// One peer-members table serves the whole class. Its JNI class name must stay identical to
		/// the one in the Register attribute. Every static call below resolves its Java method
		/// through this object, keyed by that method's __id string.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("veltalix/elbero/android/pesdk/kotlin_extension/TypeExtensionsKt", typeof (TypeExtensionsKt));
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// The binding infrastructure reads the members table through this override. It returns
			// the same static instance for every object of this type.
			get { return _members; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java.Lang.Object base compares the runtime type against these threshold values
			// to choose between virtual and non-virtual Java calls; both come from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
		
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type registered with _members, which is TypeExtensionsKt itself.
			get { return _members.ManagedPeerType; }
		}

		// Java method `ColorValue`, native declaration: `(FIII)I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='ColorValue' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("ColorValue", "(FIII)I", "")]
		public static unsafe int ColorValue (float alpha, int red, int green, int blue)
		{
			// The __id is the Java name, a dot, then the JNI signature exactly as written in
			// Register. A mismatch is not caught at compile time and only shows when the method is
			// looked up on first use. F marks a float alpha here, so ColorValue(0.5f, 255, 0, 0)
			// lands in this overload, while four int arguments pick the (IIII) overload below.
			const string __id = "ColorValue.(FIII)I";
			
		try {
			// Stack storage for the four JNI arguments, valid only for this call. Slot order must
			// follow the signature: alpha, red, green, blue. JNI checks nothing here, so two
			// swapped int slots would go through unnoticed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (alpha);
			__args [1] = new JniArgumentValue (red);
			__args [2] = new JniArgumentValue (green);
			__args [3] = new JniArgumentValue (blue);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `ColorValue`, native declaration: `(IIII)I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='ColorValue' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("ColorValue", "(IIII)I", "")]
		public static unsafe int ColorValue (int alpha, int red, int green, int blue)
		{
			// Int-alpha variant. ColorValue(255, 255, 0, 0) resolves here because every literal is
			// an int. Changing only the first argument to a float moves the call to the (FIII)
			// overload, which is a separate Java method.
			const string __id = "ColorValue.(IIII)I";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (alpha);
			__args [1] = new JniArgumentValue (red);
			__args [2] = new JniArgumentValue (green);
			__args [3] = new JniArgumentValue (blue);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `ColorValue`, native declaration: `(J)I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='ColorValue' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("ColorValue", "(J)I", "")]
		public static unsafe int ColorValue (long value)
		{
			// Single long in, int out. An int argument also binds here through implicit widening,
			// since no other one-argument ColorValue exists; ColorValue(5) sends 5L.
			const string __id = "ColorValue.(J)I";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `Float2`, native declaration: `()[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='Float2' and count(parameter)=0"
		[Register ("Float2", "()[F", "")]
		public static unsafe float[] Float2 ()
		{
			// Zero-argument factory. Passing null as the argument block is how a parameterless
			// static call is made.
			const string __id = "Float2.()[F";
			
		try {
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// With TransferLocalRef, GetArray copies the Java float[] into a new managed array and
			// releases the local reference. The caller therefore owns a plain managed copy with no
			// link back to the Java array.
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}
		// Java method `Float2`, native declaration: `(FF)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='Float2' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("Float2", "(FF)[F", "")]
		public static unsafe float[] Float2 (float x, float y)
		{
			// Two floats in x, y order. Integer arguments widen to float implicitly, so Float2(3,
			// 4) also binds here.
			const string __id = "Float2.(FF)[F";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// Each call yields a distinct managed array, even if the Java side hands back the same
			// array object on every call.
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}
		// Java method `Float3`, native declaration: `()[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='Float3' and count(parameter)=0"
		[Register ("Float3", "()[F", "")]
		public static unsafe float[] Float3 ()
		{
			// Zero-argument form of Float3. The result is copied out the same way as from
			// Float2().
			const string __id = "Float3.()[F";
			
		try {
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}
		// Java method `Float3`, native declaration: `(FFF)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='Float3' and count(parameter)=3 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("Float3", "(FFF)[F", "")]
		public static unsafe float[] Float3 (float x, float y, float z)
		{
			// x, y and z are all float, so JNI cannot tell them apart. Swapping two slots would
			// silently swap components in the result.
			const string __id = "Float3.(FFF)[F";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (z);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}
		// Java method `Float4`, native declaration: `()[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='Float4' and count(parameter)=0"
		[Register ("Float4", "()[F", "")]
		public static unsafe float[] Float4 ()
		{
			// Zero-argument form of Float4; the caller gets a fresh managed copy.
			const string __id = "Float4.()[F";
			
		try {
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}
		// Java method `Float4`, native declaration: `(FFFF)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='Float4' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("Float4", "(FFFF)[F", "")]
		public static unsafe float[] Float4 (float x, float y, float z, float w)
		{
			// Four float slots in x, y, z, w order. Float4(1, 2, 3, 4) with int literals also
			// binds here, each value widened to float.
			const string __id = "Float4.(FFFF)[F";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (z);
			__args [3] = new JniArgumentValue (w);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}
		// Java method `GlColor`, native declaration: `(IIIF)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='GlColor' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='float']]"
		[Register ("GlColor", "(IIIF)[F", "")]
		public static unsafe float[] GlColor (int red, int green, int blue, float alpha)
		{
			// Int colour channels with a float alpha (IIIF). GlColor(255, 128, 0, 1f) binds here.
			// GlColor(255, 128, 0, 1) binds the all-int overload instead, which runs a different
			// Java method.
			const string __id = "GlColor.(IIIF)[F";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (red);
			__args [1] = new JniArgumentValue (green);
			__args [2] = new JniArgumentValue (blue);
			// Only this last slot differs from the int overload. It is packed as a float, and the
			// signature letter F must agree with that.
			__args [3] = new JniArgumentValue (alpha);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}
		// Java method `GlColor`, native declaration: `(IIII)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='GlColor' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("GlColor", "(IIII)[F", "")]
		public static unsafe float[] GlColor (int red, int green, int blue, int alpha)
		{
			// All-int variant (IIII), reached whenever the fourth argument is an int expression. A
			// float in that slot selects the overload above.
			const string __id = "GlColor.(IIII)[F";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (red);
			__args [1] = new JniArgumentValue (green);
			__args [2] = new JniArgumentValue (blue);
			__args [3] = new JniArgumentValue (alpha);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}
		// Java method `RectCords`, native declaration: `()[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='RectCords' and count(parameter)=0"
		[Register ("RectCords", "()[F", "")]
		public static unsafe float[] RectCords ()
		{
			// Zero-argument RectCords. The result is a new managed float[] owned by the caller.
			const string __id = "RectCords.()[F";
			
		try {
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}
		// Java method `RectCords`, native declaration: `(FFFFFFFF)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='RectCords' and count(parameter)=8 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='float']]"
		[Register ("RectCords", "(FFFFFFFF)[F", "")]
		public static unsafe float[] RectCords (float x1, float y1, float x2, float y2, float x3, float y3, float x4, float y4)
		{
			// Eight floats as four x, y pairs in 1-to-4 order. The stack block has exactly eight
			// slots, one for each F in the signature.
			const string __id = "RectCords.(FFFFFFFF)[F";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (x1);
			__args [1] = new JniArgumentValue (y1);
			__args [2] = new JniArgumentValue (x2);
			__args [3] = new JniArgumentValue (y2);
			__args [4] = new JniArgumentValue (x3);
			__args [5] = new JniArgumentValue (y3);
			__args [6] = new JniArgumentValue (x4);
			__args [7] = new JniArgumentValue (y4);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}
		// Java method `Size`, native declaration: `(FF)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='Size' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("Size", "(FF)[F", "")]
		public static unsafe float[] Size (float width, float height)
		{
			// Width first, then height, matching the signature order. Size(640, 480) with ints
			// binds here, widened to float.
			const string __id = "Size.(FF)[F";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}
		// Java method `Size2`, native declaration: `(FFFF)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='Size2' and count(parameter)=4 and parameter[1][@type='float'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("Size2", "(FFFF)[F", "")]
		public static unsafe float[] Size2 (float firstWidth, float firstHeight, float secondWidth, float secondHeight)
		{
			// Four floats in the order firstWidth, firstHeight, secondWidth, secondHeight. The
			// getters and setters named after these parameters take the float[] this returns.
			const string __id = "Size2.(FFFF)[F";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (firstWidth);
			__args [1] = new JniArgumentValue (firstHeight);
			__args [2] = new JniArgumentValue (secondWidth);
			__args [3] = new JniArgumentValue (secondHeight);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}
		// Java method `SizeInt`, native declaration: `(II)[I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='SizeInt' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("SizeInt", "(II)[I", "")]
		public static unsafe int[] SizeInt (int width, int height)
		{
			// Integer size. It returns int[], so read it with the int[] overloads of GetWidth,
			// GetHeight, GetX and GetY; passing it to a float[] overload does not compile.
			const string __id = "SizeInt.(II)[I";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		} finally {
		}
		}
		// Java method `butMax`, native declaration: `(DD)D`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='butMax' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("butMax", "(DD)D", "")]
		public static unsafe double ButMax (double _this_butMax, double max)
		{
			// The four ButMax overloads differ only in numeric type, and C# picks the narrowest
			// one that fits. ButMax(7, 5) goes to (II)I, ButMax(7L, 5) to (JJ)J, ButMax(0.7f, 1)
			// to (FF)F, and any double argument to (DD)D. Each is a separate Java method.
			const string __id = "butMax.(DD)D";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_butMax);
			__args [1] = new JniArgumentValue (max);
			// The Double invoker must match the trailing D of the signature. Calling a different
			// invoker for this __id would read the wrong JNI return type.
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `butMax`, native declaration: `(FF)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='butMax' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("butMax", "(FF)F", "")]
		public static unsafe float ButMax (float _this_butMax, float max)
		{
			// Float form, chosen when the widest argument is a float. An int second argument such
			// as ButMax(0.5f, 1) is widened to 1f.
			const string __id = "butMax.(FF)F";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_butMax);
			__args [1] = new JniArgumentValue (max);
			// InvokeSingleMethod is the float invoker, paired with the F return.
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `butMax`, native declaration: `(II)I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='butMax' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("butMax", "(II)I", "")]
		public static unsafe int ButMax (int _this_butMax, int max)
		{
			// Int form; both arguments must be int expressions. Mixing in a long moves the call to
			// (JJ)J.
			const string __id = "butMax.(II)I";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_butMax);
			__args [1] = new JniArgumentValue (max);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `butMax`, native declaration: `(JJ)J`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='butMax' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("butMax", "(JJ)J", "")]
		public static unsafe long ButMax (long _this_butMax, long max)
		{
			// Long form. ButMax(x, 0) with a long x binds here, with 0 widened to 0L.
			const string __id = "butMax.(JJ)J";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_butMax);
			__args [1] = new JniArgumentValue (max);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `butMin`, native declaration: `(DD)D`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='butMin' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("butMin", "(DD)D", "")]
		public static unsafe double ButMin (double _this_butMin, double min)
		{
			const string __id = "butMin.(DD)D";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_butMin);
			__args [1] = new JniArgumentValue (min);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `butMin`, native declaration: `(FF)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='butMin' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("butMin", "(FF)F", "")]
		public static unsafe float ButMin (float _this_butMin, float min)
		{
			// Float form of ButMin; a double argument will not convert down to float, so such a
			// call binds (DD)D instead.
			const string __id = "butMin.(FF)F";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_butMin);
			__args [1] = new JniArgumentValue (min);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `butMin`, native declaration: `(II)I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='butMin' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("butMin", "(II)I", "")]
		public static unsafe int ButMin (int _this_butMin, int min)
		{
			// Int form of ButMin, reached only when both arguments are int.
			const string __id = "butMin.(II)I";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_butMin);
			__args [1] = new JniArgumentValue (min);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `butMin`, native declaration: `(JJ)J`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='butMin' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("butMin", "(JJ)J", "")]
		public static unsafe long ButMin (long _this_butMin, long min)
		{
			// Long form of ButMin; an int alongside a long is widened to long first.
			const string __id = "butMin.(JJ)J";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_butMin);
			__args [1] = new JniArgumentValue (min);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `ceilToInt`, native declaration: `(D)I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='ceilToInt' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("ceilToInt", "(D)I", "")]
		public static unsafe int CeilToInt (double _this_ceilToInt)
		{
			const string __id = "ceilToInt.(D)I";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_this_ceilToInt);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `ceilToInt`, native declaration: `(F)I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='ceilToInt' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("ceilToInt", "(F)I", "")]
		public static unsafe int CeilToInt (float _this_ceilToInt)
		{
			// Float input, int result. A long argument would also bind here, since long widens
			// implicitly to float and not to int.
			const string __id = "ceilToInt.(F)I";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_this_ceilToInt);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `ceilToLong`, native declaration: `(D)J`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='ceilToLong' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("ceilToLong", "(D)J", "")]
		public static unsafe long CeilToLong (double _this_ceilToLong)
		{
			// Only a double overload exists. A float argument widens before the call; for example
			// 2.5f arrives as exactly 2.5.
			const string __id = "ceilToLong.(D)J";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_this_ceilToLong);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `copyFrom`, native declaration: `([F[F)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='copyFrom' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float[]']]"
		[Register ("copyFrom", "([F[F)[F", "")]
		public static unsafe float[] CopyFrom (float[] _this_copyFrom, float[] from)
		{
			// Both arrays cross the boundary as copies. NewArray builds a Java array from each
			// managed one before the call, and the finally block copies each one back afterwards.
			const string __id = "copyFrom.([F[F)[F";
			// The null guard in finally pairs with this call: when the managed array is null,
			// nothing is copied back or deleted.
			IntPtr native__this_copyFrom = JNIEnv.NewArray (_this_copyFrom);
			IntPtr native_from = JNIEnv.NewArray (from);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_copyFrom);
			__args [1] = new JniArgumentValue (native_from);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned array is a third, separate managed copy. It is never the same object as
			// _this_copyFrom, even if the Java method returns its own first argument.
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
			// This runs even when the Java call throws. CopyArray must come before DeleteLocalRef,
			// because the handle is no longer valid after the delete. Without the copy-back,
			// writes the Java method makes into its array would never reach _this_copyFrom.
			if (_this_copyFrom != null) {
				JNIEnv.CopyArray (native__this_copyFrom, _this_copyFrom);
				JNIEnv.DeleteLocalRef (native__this_copyFrom);
			}
			// from is copied back too, so a Java-side write to it would also show up in the
			// caller's array.
			if (from != null) {
				JNIEnv.CopyArray (native_from, from);
				JNIEnv.DeleteLocalRef (native_from);
			}
		// Keeps both managed arrays reachable until the copy-back above has finished.
		GC.KeepAlive (_this_copyFrom);
		GC.KeepAlive (from);
		}
		}
		// Java method `copyToGlColor`, native declaration: `(I[F)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='copyToGlColor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='float[]']]"
		[Register ("copyToGlColor", "(I[F)V", "")]
		public static unsafe void CopyToGlColor (int _this_copyToGlColor, float[] glColor)
		{
			// Void method. The only output is what lands in glColor through the copy-back in
			// finally. If glColor is null there is nothing to copy into, so nothing the Java side
			// does is visible here.
			const string __id = "copyToGlColor.(I[F)V";
			// A Java copy of glColor. Its contents are written back element by element after the
			// call and never swapped for a new array.
			IntPtr native_glColor = JNIEnv.NewArray (glColor);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// The int receiver goes by value, and only the array slot carries data back.
			__args [0] = new JniArgumentValue (_this_copyToGlColor);
			__args [1] = new JniArgumentValue (native_glColor);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (glColor != null) {
				JNIEnv.CopyArray (native_glColor, glColor);
				JNIEnv.DeleteLocalRef (native_glColor);
			}
		GC.KeepAlive (glColor);
		}
		}
		// Java method `countTrue`, native declaration: `([Z)I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='countTrue' and count(parameter)=1 and parameter[1][@type='boolean...']]"
		[Register ("countTrue", "([Z)I", "")]
		public static unsafe int CountTrue (params bool[] booleans)
		{
			// params array. CountTrue(true, false, true) builds a three-element array, and
			// CountTrue() sends an empty array rather than null. Only an explicit null of type
			// bool[] reaches Java as null.
			const string __id = "countTrue.([Z)I";
			IntPtr native_booleans = JNIEnv.NewArray (booleans);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_booleans);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			// Copy-back into a params array built by the compiler is never seen by the caller. It
			// only matters when an existing bool[] is passed in.
			if (booleans != null) {
				JNIEnv.CopyArray (native_booleans, booleans);
				JNIEnv.DeleteLocalRef (native_booleans);
			}
		GC.KeepAlive (booleans);
		}
		}
		// Java method `createGlColor`, native declaration: `(I)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='createGlColor' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("createGlColor", "(I)[F", "")]
		public static unsafe float[] CreateGlColor (int _this_createGlColor)
		{
			// Takes a single int and returns a new managed float[]. Unlike the Set overloads, no
			// caller array is copied in or back.
			const string __id = "createGlColor.(I)[F";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_this_createGlColor);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
		}
		}
		// Java method `downscaleToMultipleOf`, native declaration: `(DD)D`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='downscaleToMultipleOf' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("downscaleToMultipleOf", "(DD)D", "")]
		public static unsafe double DownscaleToMultipleOf (double _this_downscaleToMultipleOf, double v)
		{
			// DownscaleToMultipleOf picks its overload by argument type. (10, 4) binds (II)I,
			// (10L, 4) binds (JJ)J, (10f, 4) binds (FF)F, and (10.0, 4) binds (DD)D.
			const string __id = "downscaleToMultipleOf.(DD)D";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_downscaleToMultipleOf);
			__args [1] = new JniArgumentValue (v);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `downscaleToMultipleOf`, native declaration: `(FF)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='downscaleToMultipleOf' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("downscaleToMultipleOf", "(FF)F", "")]
		public static unsafe float DownscaleToMultipleOf (float _this_downscaleToMultipleOf, float v)
		{
			// Float form, reached when the widest argument is float.
			const string __id = "downscaleToMultipleOf.(FF)F";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_downscaleToMultipleOf);
			__args [1] = new JniArgumentValue (v);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `downscaleToMultipleOf`, native declaration: `(II)I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='downscaleToMultipleOf' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("downscaleToMultipleOf", "(II)I", "")]
		public static unsafe int DownscaleToMultipleOf (int _this_downscaleToMultipleOf, int v)
		{
			// Int form. Both arguments are sent as 32-bit values, and the result comes back as
			// one.
			const string __id = "downscaleToMultipleOf.(II)I";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_downscaleToMultipleOf);
			__args [1] = new JniArgumentValue (v);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `downscaleToMultipleOf`, native declaration: `(JJ)J`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='downscaleToMultipleOf' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("downscaleToMultipleOf", "(JJ)J", "")]
		public static unsafe long DownscaleToMultipleOf (long _this_downscaleToMultipleOf, long v)
		{
			// Long form. The Int64 invoker matches the J return type.
			const string __id = "downscaleToMultipleOf.(JJ)J";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_downscaleToMultipleOf);
			__args [1] = new JniArgumentValue (v);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `getA`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getA' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getA", "([F)F", "")]
		public static unsafe float GetA (float[] _this_a)
		{
			// Getters still copy the whole array in before the call and back afterwards. For a
			// four-element array that is four floats each way on every read, so reading four
			// components one by one costs four full round trips.
			const string __id = "getA.([F)F";
			IntPtr native__this_a = JNIEnv.NewArray (_this_a);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_a);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			// The copy-back also runs for getters, so any write the Java method makes to the array
			// would appear in _this_a.
			if (_this_a != null) {
				JNIEnv.CopyArray (native__this_a, _this_a);
				JNIEnv.DeleteLocalRef (native__this_a);
			}
		// Keeps the managed array alive until the copy-back has completed.
		GC.KeepAlive (_this_a);
		}
		}
		// Java method `getB`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getB' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getB", "([F)F", "")]
		public static unsafe float GetB (float[] _this_b)
		{
			// Same in-and-back copying as GetA. Only a float[] binds here.
			const string __id = "getB.([F)F";
			IntPtr native__this_b = JNIEnv.NewArray (_this_b);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_b);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_b != null) {
				JNIEnv.CopyArray (native__this_b, _this_b);
				JNIEnv.DeleteLocalRef (native__this_b);
			}
		GC.KeepAlive (_this_b);
		}
		}
		// Java method `getFirstHeight`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getFirstHeight' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getFirstHeight", "([F)F", "")]
		public static unsafe float GetFirstHeight (float[] _this_firstHeight)
		{
			// Takes the array Size2 produces. The whole array is copied both ways even though one
			// value is returned.
			const string __id = "getFirstHeight.([F)F";
			IntPtr native__this_firstHeight = JNIEnv.NewArray (_this_firstHeight);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_firstHeight);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_firstHeight != null) {
				JNIEnv.CopyArray (native__this_firstHeight, _this_firstHeight);
				JNIEnv.DeleteLocalRef (native__this_firstHeight);
			}
		GC.KeepAlive (_this_firstHeight);
		}
		}
		// Java method `getFirstWidth`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getFirstWidth' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getFirstWidth", "([F)F", "")]
		public static unsafe float GetFirstWidth (float[] _this_firstWidth)
		{
			// Same pattern as GetFirstHeight. A null array goes across as a null Java reference,
			// and the guard below then skips the copy-back.
			const string __id = "getFirstWidth.([F)F";
			IntPtr native__this_firstWidth = JNIEnv.NewArray (_this_firstWidth);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_firstWidth);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_firstWidth != null) {
				JNIEnv.CopyArray (native__this_firstWidth, _this_firstWidth);
				JNIEnv.DeleteLocalRef (native__this_firstWidth);
			}
		GC.KeepAlive (_this_firstWidth);
		}
		}
		// Java method `getG`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getG' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getG", "([F)F", "")]
		public static unsafe float GetG (float[] _this_g)
		{
			// Float[]-only getter. The array is copied in and back around the call.
			const string __id = "getG.([F)F";
			IntPtr native__this_g = JNIEnv.NewArray (_this_g);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_g);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_g != null) {
				JNIEnv.CopyArray (native__this_g, _this_g);
				JNIEnv.DeleteLocalRef (native__this_g);
			}
		GC.KeepAlive (_this_g);
		}
		}
		// Java method `getHeight`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getHeight' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getHeight", "([F)F", "")]
		public static unsafe float GetHeight (float[] _this_height)
		{
			const string __id = "getHeight.([F)F";
			IntPtr native__this_height = JNIEnv.NewArray (_this_height);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_height);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_height != null) {
				JNIEnv.CopyArray (native__this_height, _this_height);
				JNIEnv.DeleteLocalRef (native__this_height);
			}
		GC.KeepAlive (_this_height);
		}
		}
		// Java method `getHeight`, native declaration: `([I)I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getHeight' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("getHeight", "([I)I", "")]
		public static unsafe int GetHeight (int[] _this_height)
		{
			// The int[] overload returns int through the Int32 invoker. It is selected for arrays
			// such as the one SizeInt returns.
			const string __id = "getHeight.([I)I";
			IntPtr native__this_height = JNIEnv.NewArray (_this_height);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_height);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			if (_this_height != null) {
				JNIEnv.CopyArray (native__this_height, _this_height);
				JNIEnv.DeleteLocalRef (native__this_height);
			}
		GC.KeepAlive (_this_height);
		}
		}
		// Java method `getR`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getR' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getR", "([F)F", "")]
		public static unsafe float GetR (float[] _this_r)
		{
			// Same copy-in and copy-back as the other component getters. The result is the raw
			// float from Java.
			const string __id = "getR.([F)F";
			IntPtr native__this_r = JNIEnv.NewArray (_this_r);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_r);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_r != null) {
				JNIEnv.CopyArray (native__this_r, _this_r);
				JNIEnv.DeleteLocalRef (native__this_r);
			}
		GC.KeepAlive (_this_r);
		}
		}
		// Java method `getSecondHeight`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getSecondHeight' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getSecondHeight", "([F)F", "")]
		public static unsafe float GetSecondHeight (float[] _this_secondHeight)
		{
			// Reads from a Size2-style array. The whole array is still copied both ways.
			const string __id = "getSecondHeight.([F)F";
			IntPtr native__this_secondHeight = JNIEnv.NewArray (_this_secondHeight);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_secondHeight);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_secondHeight != null) {
				JNIEnv.CopyArray (native__this_secondHeight, _this_secondHeight);
				JNIEnv.DeleteLocalRef (native__this_secondHeight);
			}
		GC.KeepAlive (_this_secondHeight);
		}
		}
		// Java method `getSecondWidth`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getSecondWidth' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getSecondWidth", "([F)F", "")]
		public static unsafe float GetSecondWidth (float[] _this_secondWidth)
		{
			// Same round trip as GetSecondHeight. Only the returned float is new; the array keeps
			// its identity.
			const string __id = "getSecondWidth.([F)F";
			IntPtr native__this_secondWidth = JNIEnv.NewArray (_this_secondWidth);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_secondWidth);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_secondWidth != null) {
				JNIEnv.CopyArray (native__this_secondWidth, _this_secondWidth);
				JNIEnv.DeleteLocalRef (native__this_secondWidth);
			}
		GC.KeepAlive (_this_secondWidth);
		}
		}
		// Java method `getW`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getW' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getW", "([F)F", "")]
		public static unsafe float GetW (float[] _this_w)
		{
			// Float[] getter. The copy-back leaves _this_w as the same managed object, with its
			// contents refreshed.
			const string __id = "getW.([F)F";
			IntPtr native__this_w = JNIEnv.NewArray (_this_w);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_w);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_w != null) {
				JNIEnv.CopyArray (native__this_w, _this_w);
				JNIEnv.DeleteLocalRef (native__this_w);
			}
		GC.KeepAlive (_this_w);
		}
		}
		// Java method `getWidth`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getWidth' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getWidth", "([F)F", "")]
		public static unsafe float GetWidth (float[] _this_width)
		{
			// The float[] overload of GetWidth. GetWidth(Size(3, 4)) binds here;
			// GetWidth(SizeInt(3, 4)) binds the int[] overload.
			const string __id = "getWidth.([F)F";
			IntPtr native__this_width = JNIEnv.NewArray (_this_width);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_width);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_width != null) {
				JNIEnv.CopyArray (native__this_width, _this_width);
				JNIEnv.DeleteLocalRef (native__this_width);
			}
		GC.KeepAlive (_this_width);
		}
		}
		// Java method `getWidth`, native declaration: `([I)I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getWidth' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("getWidth", "([I)I", "")]
		public static unsafe int GetWidth (int[] _this_width)
		{
			// The int[] overload of GetWidth, a separate Java method from the float[] one above.
			const string __id = "getWidth.([I)I";
			IntPtr native__this_width = JNIEnv.NewArray (_this_width);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_width);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			if (_this_width != null) {
				JNIEnv.CopyArray (native__this_width, _this_width);
				JNIEnv.DeleteLocalRef (native__this_width);
			}
		GC.KeepAlive (_this_width);
		}
		}
		// Java method `getX`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getX' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getX", "([F)F", "")]
		public static unsafe float GetX (float[] _this_x)
		{
			// The float[] overload of GetX. Overloads are picked by array element type, never by
			// array length.
			const string __id = "getX.([F)F";
			IntPtr native__this_x = JNIEnv.NewArray (_this_x);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_x);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_x != null) {
				JNIEnv.CopyArray (native__this_x, _this_x);
				JNIEnv.DeleteLocalRef (native__this_x);
			}
		GC.KeepAlive (_this_x);
		}
		}
		// Java method `getX`, native declaration: `([I)I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getX' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("getX", "([I)I", "")]
		public static unsafe int GetX (int[] _this_x)
		{
			const string __id = "getX.([I)I";
			IntPtr native__this_x = JNIEnv.NewArray (_this_x);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_x);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			if (_this_x != null) {
				JNIEnv.CopyArray (native__this_x, _this_x);
				JNIEnv.DeleteLocalRef (native__this_x);
			}
		GC.KeepAlive (_this_x);
		}
		}
		// Java method `getX1`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getX1' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getX1", "([F)F", "")]
		public static unsafe float GetX1 (float[] _this_x1)
		{
			// A single float read from an eight-value RectCords-style array, which still copies
			// all eight floats each way.
			const string __id = "getX1.([F)F";
			IntPtr native__this_x1 = JNIEnv.NewArray (_this_x1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_x1);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_x1 != null) {
				JNIEnv.CopyArray (native__this_x1, _this_x1);
				JNIEnv.DeleteLocalRef (native__this_x1);
			}
		GC.KeepAlive (_this_x1);
		}
		}
		// Java method `getX2`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getX2' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getX2", "([F)F", "")]
		public static unsafe float GetX2 (float[] _this_x2)
		{
			// Same round trip as GetX1; the array identity is unchanged afterwards.
			const string __id = "getX2.([F)F";
			IntPtr native__this_x2 = JNIEnv.NewArray (_this_x2);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_x2);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_x2 != null) {
				JNIEnv.CopyArray (native__this_x2, _this_x2);
				JNIEnv.DeleteLocalRef (native__this_x2);
			}
		GC.KeepAlive (_this_x2);
		}
		}
		// Java method `getX3`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getX3' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getX3", "([F)F", "")]
		public static unsafe float GetX3 (float[] _this_x3)
		{
			// Same pattern as GetX1 and GetX2.
			const string __id = "getX3.([F)F";
			IntPtr native__this_x3 = JNIEnv.NewArray (_this_x3);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_x3);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_x3 != null) {
				JNIEnv.CopyArray (native__this_x3, _this_x3);
				JNIEnv.DeleteLocalRef (native__this_x3);
			}
		GC.KeepAlive (_this_x3);
		}
		}
		// Java method `getX4`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getX4' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getX4", "([F)F", "")]
		public static unsafe float GetX4 (float[] _this_x4)
		{
			// Same pattern as the other rect-corner getters.
			const string __id = "getX4.([F)F";
			IntPtr native__this_x4 = JNIEnv.NewArray (_this_x4);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_x4);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_x4 != null) {
				JNIEnv.CopyArray (native__this_x4, _this_x4);
				JNIEnv.DeleteLocalRef (native__this_x4);
			}
		GC.KeepAlive (_this_x4);
		}
		}
		// Java method `getY`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getY' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getY", "([F)F", "")]
		public static unsafe float GetY (float[] _this_y)
		{
			// The float[] overload of GetY. An int[] argument selects the overload below instead.
			const string __id = "getY.([F)F";
			IntPtr native__this_y = JNIEnv.NewArray (_this_y);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_y);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_y != null) {
				JNIEnv.CopyArray (native__this_y, _this_y);
				JNIEnv.DeleteLocalRef (native__this_y);
			}
		GC.KeepAlive (_this_y);
		}
		}
		// Java method `getY`, native declaration: `([I)I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getY' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("getY", "([I)I", "")]
		public static unsafe int GetY (int[] _this_y)
		{
			// The int[] overload of GetY, a separate Java method from the float[] form.
			const string __id = "getY.([I)I";
			IntPtr native__this_y = JNIEnv.NewArray (_this_y);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_y);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
			if (_this_y != null) {
				JNIEnv.CopyArray (native__this_y, _this_y);
				JNIEnv.DeleteLocalRef (native__this_y);
			}
		GC.KeepAlive (_this_y);
		}
		}
		// Java method `getY1`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getY1' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getY1", "([F)F", "")]
		public static unsafe float GetY1 (float[] _this_y1)
		{
			// Rect-corner getter with the same full-array copy in both directions.
			const string __id = "getY1.([F)F";
			IntPtr native__this_y1 = JNIEnv.NewArray (_this_y1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_y1);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_y1 != null) {
				JNIEnv.CopyArray (native__this_y1, _this_y1);
				JNIEnv.DeleteLocalRef (native__this_y1);
			}
		GC.KeepAlive (_this_y1);
		}
		}
		// Java method `getY2`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getY2' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getY2", "([F)F", "")]
		public static unsafe float GetY2 (float[] _this_y2)
		{
			// Same pattern as GetY1.
			const string __id = "getY2.([F)F";
			IntPtr native__this_y2 = JNIEnv.NewArray (_this_y2);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_y2);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_y2 != null) {
				JNIEnv.CopyArray (native__this_y2, _this_y2);
				JNIEnv.DeleteLocalRef (native__this_y2);
			}
		GC.KeepAlive (_this_y2);
		}
		}
		// Java method `getY3`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getY3' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getY3", "([F)F", "")]
		public static unsafe float GetY3 (float[] _this_y3)
		{
			// Same pattern as GetY1.
			const string __id = "getY3.([F)F";
			IntPtr native__this_y3 = JNIEnv.NewArray (_this_y3);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_y3);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_y3 != null) {
				JNIEnv.CopyArray (native__this_y3, _this_y3);
				JNIEnv.DeleteLocalRef (native__this_y3);
			}
		GC.KeepAlive (_this_y3);
		}
		}
		// Java method `getY4`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getY4' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getY4", "([F)F", "")]
		public static unsafe float GetY4 (float[] _this_y4)
		{
			// Same pattern as GetY1.
			const string __id = "getY4.([F)F";
			IntPtr native__this_y4 = JNIEnv.NewArray (_this_y4);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_y4);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_y4 != null) {
				JNIEnv.CopyArray (native__this_y4, _this_y4);
				JNIEnv.DeleteLocalRef (native__this_y4);
			}
		GC.KeepAlive (_this_y4);
		}
		}
		// Java method `getZ`, native declaration: `([F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='getZ' and count(parameter)=1 and parameter[1][@type='float[]']]"
		[Register ("getZ", "([F)F", "")]
		public static unsafe float GetZ (float[] _this_z)
		{
			// Float[] getter. Any array length is passed through unchanged; no length check is
			// made on this side.
			const string __id = "getZ.([F)F";
			IntPtr native__this_z = JNIEnv.NewArray (_this_z);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_z);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_z != null) {
				JNIEnv.CopyArray (native__this_z, _this_z);
				JNIEnv.DeleteLocalRef (native__this_z);
			}
		GC.KeepAlive (_this_z);
		}
		}
		// Java method `hasEmptySize`, native declaration: `([I)Z`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='hasEmptySize' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("hasEmptySize", "([I)Z", "")]
		public static unsafe bool HasEmptySize (int[] _this_hasEmptySize)
		{
			// Takes int[] only, so a float[] size from Size() will not bind here. The result comes
			// back as a JNI boolean.
			const string __id = "hasEmptySize.([I)Z";
			IntPtr native__this_hasEmptySize = JNIEnv.NewArray (_this_hasEmptySize);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_hasEmptySize);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		} finally {
			if (_this_hasEmptySize != null) {
				JNIEnv.CopyArray (native__this_hasEmptySize, _this_hasEmptySize);
				JNIEnv.DeleteLocalRef (native__this_hasEmptySize);
			}
		GC.KeepAlive (_this_hasEmptySize);
		}
		}
		// Java method `hasFlag`, native declaration: `(II)Z`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='hasFlag' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("hasFlag", "(II)Z", "")]
		public static unsafe bool HasFlag (int _this_hasFlag, int flag)
		{
			// The int and long overloads run different Java methods. HasFlag(x, 1L) with an int x
			// widens x and binds the (JJ)Z form.
			const string __id = "hasFlag.(II)Z";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_hasFlag);
			__args [1] = new JniArgumentValue (flag);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `hasFlag`, native declaration: `(JJ)Z`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='hasFlag' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("hasFlag", "(JJ)Z", "")]
		public static unsafe bool HasFlag (long _this_hasFlag, long flag)
		{
			// Long form, reached whenever either argument is a long expression.
			const string __id = "hasFlag.(JJ)Z";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_hasFlag);
			__args [1] = new JniArgumentValue (flag);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `hasInvertedFlag`, native declaration: `(II)Z`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='hasInvertedFlag' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("hasInvertedFlag", "(II)Z", "")]
		public static unsafe bool HasInvertedFlag (int _this_hasInvertedFlag, int flag)
		{
			// Same overload rule as HasFlag: two ints bind here, and any long argument moves the
			// call to (JJ)Z.
			const string __id = "hasInvertedFlag.(II)Z";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_hasInvertedFlag);
			__args [1] = new JniArgumentValue (flag);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `hasInvertedFlag`, native declaration: `(JJ)Z`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='hasInvertedFlag' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("hasInvertedFlag", "(JJ)Z", "")]
		public static unsafe bool HasInvertedFlag (long _this_hasInvertedFlag, long flag)
		{
			// Long form of HasInvertedFlag.
			const string __id = "hasInvertedFlag.(JJ)Z";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_hasInvertedFlag);
			__args [1] = new JniArgumentValue (flag);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `ifNotFinite`, native declaration: `(DD)D`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='ifNotFinite' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("ifNotFinite", "(DD)D", "")]
		public static unsafe double IfNotFinite (double _this_ifNotFinite, double value)
		{
			// Double form. IfNotFinite(x, 0) with a double x binds here, with 0 widened to 0.0.
			const string __id = "ifNotFinite.(DD)D";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_ifNotFinite);
			__args [1] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `ifNotFinite`, native declaration: `(FF)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='ifNotFinite' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("ifNotFinite", "(FF)F", "")]
		public static unsafe float IfNotFinite (float _this_ifNotFinite, float value)
		{
			// Float form. IfNotFinite(x, 0) with a float x binds here; a double x falls through to
			// the (DD)D overload.
			const string __id = "ifNotFinite.(FF)F";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_ifNotFinite);
			__args [1] = new JniArgumentValue (value);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `isNotFinite`, native declaration: `(F)Z`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='isNotFinite' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("isNotFinite", "(F)Z", "")]
		public static unsafe bool IsNotFinite (float _this_isNotFinite)
		{
			// Only a float overload exists. A double argument does not convert implicitly and will
			// not compile, while int and long arguments widen to float.
			const string __id = "isNotFinite.(F)Z";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_this_isNotFinite);
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `mapPointsWith`, native declaration: `([FLandroid/graphics/Matrix;)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='mapPointsWith' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='android.graphics.Matrix']]"
		[Register ("mapPointsWith", "([FLandroid/graphics/Matrix;)[F", "")]
		public static unsafe float[] MapPointsWith (float[] _this_mapPointsWith, global::Android.Graphics.Matrix transformation)
		{
			// The points array crosses as a copy and returns through the copy-back. The Matrix
			// crosses as its existing Java handle, not as a copy.
			const string __id = "mapPointsWith.([FLandroid/graphics/Matrix;)[F";
			IntPtr native__this_mapPointsWith = JNIEnv.NewArray (_this_mapPointsWith);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_mapPointsWith);
			// A null Matrix is sent as a null Java reference (IntPtr.Zero).
			__args [1] = new JniArgumentValue ((transformation == null) ? IntPtr.Zero : ((global::Java.Lang.Object) transformation).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The returned points are a fresh managed array, separate from _this_mapPointsWith.
			// The input array is refreshed by the copy-back in finally.
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
			if (_this_mapPointsWith != null) {
				JNIEnv.CopyArray (native__this_mapPointsWith, _this_mapPointsWith);
				JNIEnv.DeleteLocalRef (native__this_mapPointsWith);
			}
		GC.KeepAlive (_this_mapPointsWith);
		// Only the raw handle of transformation is in the argument block, so the managed Matrix
		// must stay reachable until the call returns. Otherwise its peer could be collected and
		// the handle released mid-call.
		GC.KeepAlive (transformation);
		}
		}
		// Java method `pow2`, native declaration: `(D)D`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='pow2' and count(parameter)=1 and parameter[1][@type='double']]"
		[Register ("pow2", "(D)D", "")]
		public static unsafe double Pow2 (double _this_pow2)
		{
			// Pow2(3) binds (I)I, Pow2(3L) binds (J)J, Pow2(3f) binds (F)F, and Pow2(3.0) binds
			// this (D)D form. Each is a separate Java method.
			const string __id = "pow2.(D)D";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_this_pow2);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `pow2`, native declaration: `(F)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='pow2' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("pow2", "(F)F", "")]
		public static unsafe float Pow2 (float _this_pow2)
		{
			// Float form of Pow2, chosen for float arguments.
			const string __id = "pow2.(F)F";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_this_pow2);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `pow2`, native declaration: `(I)I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='pow2' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("pow2", "(I)I", "")]
		public static unsafe int Pow2 (int _this_pow2)
		{
			// Int form. Argument and result are both 32-bit, and no range check is made on this
			// side.
			const string __id = "pow2.(I)I";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_this_pow2);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `pow2`, native declaration: `(J)J`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='pow2' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("pow2", "(J)J", "")]
		public static unsafe long Pow2 (long _this_pow2)
		{
			// Long form, using the Int64 invoker.
			const string __id = "pow2.(J)J";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (_this_pow2);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `scaleAll`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='scaleAll' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("scaleAll", "([FF)V", "")]
		public static unsafe void ScaleAll (float[] _this_scaleAll, float value)
		{
			// Void method. Its effect on _this_scaleAll reaches the caller only through the
			// copy-back in finally, and a null array leaves nothing to update.
			const string __id = "scaleAll.([FF)V";
			IntPtr native__this_scaleAll = JNIEnv.NewArray (_this_scaleAll);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_scaleAll);
			__args [1] = new JniArgumentValue (value);
			// The void invoker matches the V return type; there is no result handle to release.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_scaleAll != null) {
				JNIEnv.CopyArray (native__this_scaleAll, _this_scaleAll);
				JNIEnv.DeleteLocalRef (native__this_scaleAll);
			}
		GC.KeepAlive (_this_scaleAll);
		}
		}
		// Java method `scaleToMultipleOf`, native declaration: `(DD)D`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='scaleToMultipleOf' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("scaleToMultipleOf", "(DD)D", "")]
		public static unsafe double ScaleToMultipleOf (double _this_scaleToMultipleOf, double v)
		{
			const string __id = "scaleToMultipleOf.(DD)D";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_scaleToMultipleOf);
			__args [1] = new JniArgumentValue (v);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `scaleToMultipleOf`, native declaration: `(FF)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='scaleToMultipleOf' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("scaleToMultipleOf", "(FF)F", "")]
		public static unsafe float ScaleToMultipleOf (float _this_scaleToMultipleOf, float v)
		{
			// Float form, reached when the widest argument is float.
			const string __id = "scaleToMultipleOf.(FF)F";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_scaleToMultipleOf);
			__args [1] = new JniArgumentValue (v);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `scaleToMultipleOf`, native declaration: `(II)I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='scaleToMultipleOf' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("scaleToMultipleOf", "(II)I", "")]
		public static unsafe int ScaleToMultipleOf (int _this_scaleToMultipleOf, int v)
		{
			// Int form; both arguments must be int expressions.
			const string __id = "scaleToMultipleOf.(II)I";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_scaleToMultipleOf);
			__args [1] = new JniArgumentValue (v);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `scaleToMultipleOf`, native declaration: `(JJ)J`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='scaleToMultipleOf' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("scaleToMultipleOf", "(JJ)J", "")]
		public static unsafe long ScaleToMultipleOf (long _this_scaleToMultipleOf, long v)
		{
			// Long form; an int mixed with a long is widened first.
			const string __id = "scaleToMultipleOf.(JJ)J";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_scaleToMultipleOf);
			__args [1] = new JniArgumentValue (v);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `set`, native declaration: `([FFF)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='set' and count(parameter)=3 and parameter[1][@type='float[]'] and parameter[2][@type='float'] and parameter[3][@type='float']]"
		[Register ("set", "([FFF)[F", "")]
		public static unsafe float[] Set (float[] _this_set, float x, float y)
		{
			// Set(arr, 1, 2) with int literals binds here, because no overload takes exactly two
			// ints after the array; both values widen to float.
			const string __id = "set.([FFF)[F";
			IntPtr native__this_set = JNIEnv.NewArray (_this_set);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native__this_set);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			// The result is a new managed array. _this_set is refreshed separately by the
			// copy-back, so the two hold the same values but are different objects.
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
			if (_this_set != null) {
				JNIEnv.CopyArray (native__this_set, _this_set);
				JNIEnv.DeleteLocalRef (native__this_set);
			}
		GC.KeepAlive (_this_set);
		}
		}
		// Java method `set`, native declaration: `([FFFF)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='set' and count(parameter)=4 and parameter[1][@type='float[]'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float']]"
		[Register ("set", "([FFFF)[F", "")]
		public static unsafe float[] Set (float[] _this_set, float x, float y, float z)
		{
			// Three-value form. Set(arr, 1, 2, 3) also lands here, with the ints widened.
			const string __id = "set.([FFFF)[F";
			IntPtr native__this_set = JNIEnv.NewArray (_this_set);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (native__this_set);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			__args [3] = new JniArgumentValue (z);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
			if (_this_set != null) {
				JNIEnv.CopyArray (native__this_set, _this_set);
				JNIEnv.DeleteLocalRef (native__this_set);
			}
		GC.KeepAlive (_this_set);
		}
		}
		// Java method `set`, native declaration: `([FFFFF)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='set' and count(parameter)=5 and parameter[1][@type='float[]'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float']]"
		[Register ("set", "([FFFFF)[F", "")]
		public static unsafe float[] Set (float[] _this_set, float x, float y, float x2, float y2)
		{
			// Four floats: x, y, x2, y2. Four int arguments never reach this overload: Set(arr,
			// 10, 20, 30, 40) resolves to the all-int ([FIIII)[F form, because exact int matches
			// win. Pass floats, as in Set(arr, 10f, 20f, 30f, 40f), to reach this one.
			const string __id = "set.([FFFFF)[F";
			IntPtr native__this_set = JNIEnv.NewArray (_this_set);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native__this_set);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			__args [3] = new JniArgumentValue (x2);
			__args [4] = new JniArgumentValue (y2);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
			if (_this_set != null) {
				JNIEnv.CopyArray (native__this_set, _this_set);
				JNIEnv.DeleteLocalRef (native__this_set);
			}
		GC.KeepAlive (_this_set);
		}
		}
		// Java method `set`, native declaration: `([FFFFFFFFF)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='set' and count(parameter)=9 and parameter[1][@type='float[]'] and parameter[2][@type='float'] and parameter[3][@type='float'] and parameter[4][@type='float'] and parameter[5][@type='float'] and parameter[6][@type='float'] and parameter[7][@type='float'] and parameter[8][@type='float'] and parameter[9][@type='float']]"
		[Register ("set", "([FFFFFFFFF)[F", "")]
		public static unsafe float[] Set (float[] _this_set, float x1, float y1, float x2, float y2, float x3, float y3, float x4, float y4)
		{
			// Eight floats as four x, y pairs, with nine argument slots in all counting the array.
			// Eight int arguments also bind here, since no other nine-argument Set exists.
			const string __id = "set.([FFFFFFFFF)[F";
			IntPtr native__this_set = JNIEnv.NewArray (_this_set);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [9];
			__args [0] = new JniArgumentValue (native__this_set);
			__args [1] = new JniArgumentValue (x1);
			__args [2] = new JniArgumentValue (y1);
			__args [3] = new JniArgumentValue (x2);
			__args [4] = new JniArgumentValue (y2);
			__args [5] = new JniArgumentValue (x3);
			__args [6] = new JniArgumentValue (y3);
			__args [7] = new JniArgumentValue (x4);
			__args [8] = new JniArgumentValue (y4);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
			if (_this_set != null) {
				JNIEnv.CopyArray (native__this_set, _this_set);
				JNIEnv.DeleteLocalRef (native__this_set);
			}
		GC.KeepAlive (_this_set);
		}
		}
		// Java method `set`, native declaration: `([FI)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='set' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='int']]"
		[Register ("set", "([FI)[F", "")]
		public static unsafe float[] Set (float[] _this_set, int argbAndroidColor)
		{
			// Set(arr, color) with a single int binds here. A single float argument matches no
			// two-argument Set and does not compile.
			const string __id = "set.([FI)[F";
			IntPtr native__this_set = JNIEnv.NewArray (_this_set);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_set);
			__args [1] = new JniArgumentValue (argbAndroidColor);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
			if (_this_set != null) {
				JNIEnv.CopyArray (native__this_set, _this_set);
				JNIEnv.DeleteLocalRef (native__this_set);
			}
		GC.KeepAlive (_this_set);
		}
		}
		// Java method `set`, native declaration: `([FIIIF)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='set' and count(parameter)=5 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='float']]"
		[Register ("set", "([FIIIF)[F", "")]
		public static unsafe float[] Set (float[] _this_set, int r, int g, int b, float a)
		{
			// Three int channels and a float a. Set(arr, 10, 20, 30, 40f) binds here rather than
			// the four-float form, since three exact int matches beat int-to-float conversions.
			const string __id = "set.([FIIIF)[F";
			IntPtr native__this_set = JNIEnv.NewArray (_this_set);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native__this_set);
			__args [1] = new JniArgumentValue (r);
			__args [2] = new JniArgumentValue (g);
			__args [3] = new JniArgumentValue (b);
			__args [4] = new JniArgumentValue (a);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
			if (_this_set != null) {
				JNIEnv.CopyArray (native__this_set, _this_set);
				JNIEnv.DeleteLocalRef (native__this_set);
			}
		GC.KeepAlive (_this_set);
		}
		}
		// Java method `set`, native declaration: `([FIIII)[F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='set' and count(parameter)=5 and parameter[1][@type='float[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("set", "([FIIII)[F", "")]
		public static unsafe float[] Set (float[] _this_set, int r, int g, int b, int a)
		{
			// All-int colour form. This is what Set(arr, 10, 20, 30, 40) resolves to, even when
			// point coordinates were meant.
			const string __id = "set.([FIIII)[F";
			IntPtr native__this_set = JNIEnv.NewArray (_this_set);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (native__this_set);
			__args [1] = new JniArgumentValue (r);
			__args [2] = new JniArgumentValue (g);
			__args [3] = new JniArgumentValue (b);
			__args [4] = new JniArgumentValue (a);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
		} finally {
			if (_this_set != null) {
				JNIEnv.CopyArray (native__this_set, _this_set);
				JNIEnv.DeleteLocalRef (native__this_set);
			}
		GC.KeepAlive (_this_set);
		}
		}
		// Java method `setA`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setA' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setA", "([FF)V", "")]
		public static unsafe void SetA (float[] _this_a, float value)
		{
			// Void setter. The new value reaches _this_a only through the copy-back in finally;
			// with a null array the call changes nothing the caller can see.
			const string __id = "setA.([FF)V";
			IntPtr native__this_a = JNIEnv.NewArray (_this_a);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_a);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_a != null) {
				JNIEnv.CopyArray (native__this_a, _this_a);
				JNIEnv.DeleteLocalRef (native__this_a);
			}
		GC.KeepAlive (_this_a);
		}
		}
		// Java method `setB`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setB' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setB", "([FF)V", "")]
		public static unsafe void SetB (float[] _this_b, float value)
		{
			// Same copy-back rule as SetA; the managed array keeps its identity.
			const string __id = "setB.([FF)V";
			IntPtr native__this_b = JNIEnv.NewArray (_this_b);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_b);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_b != null) {
				JNIEnv.CopyArray (native__this_b, _this_b);
				JNIEnv.DeleteLocalRef (native__this_b);
			}
		GC.KeepAlive (_this_b);
		}
		}
		// Java method `setEmptySize`, native declaration: `([I)[I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setEmptySize' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("setEmptySize", "([I)[I", "")]
		public static unsafe int[] SetEmptySize (int[] _this_setEmptySize)
		{
			// Results come back two ways. The returned int[] is a fresh copy, and
			// _this_setEmptySize is refreshed by the copy-back, so the two are different objects.
			const string __id = "setEmptySize.([I)[I";
			IntPtr native__this_setEmptySize = JNIEnv.NewArray (_this_setEmptySize);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native__this_setEmptySize);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		} finally {
			if (_this_setEmptySize != null) {
				JNIEnv.CopyArray (native__this_setEmptySize, _this_setEmptySize);
				JNIEnv.DeleteLocalRef (native__this_setEmptySize);
			}
		GC.KeepAlive (_this_setEmptySize);
		}
		}
		// Java method `setFirstHeight`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setFirstHeight' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setFirstHeight", "([FF)V", "")]
		public static unsafe void SetFirstHeight (float[] _this_firstHeight, float value)
		{
			// Void setter on a Size2-style array; its only visible effect is through the
			// copy-back.
			const string __id = "setFirstHeight.([FF)V";
			IntPtr native__this_firstHeight = JNIEnv.NewArray (_this_firstHeight);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_firstHeight);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_firstHeight != null) {
				JNIEnv.CopyArray (native__this_firstHeight, _this_firstHeight);
				JNIEnv.DeleteLocalRef (native__this_firstHeight);
			}
		GC.KeepAlive (_this_firstHeight);
		}
		}
		// Java method `setFirstWidth`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setFirstWidth' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setFirstWidth", "([FF)V", "")]
		public static unsafe void SetFirstWidth (float[] _this_firstWidth, float value)
		{
			// Same pattern as SetFirstHeight.
			const string __id = "setFirstWidth.([FF)V";
			IntPtr native__this_firstWidth = JNIEnv.NewArray (_this_firstWidth);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_firstWidth);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_firstWidth != null) {
				JNIEnv.CopyArray (native__this_firstWidth, _this_firstWidth);
				JNIEnv.DeleteLocalRef (native__this_firstWidth);
			}
		GC.KeepAlive (_this_firstWidth);
		}
		}
		// Java method `setG`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setG' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setG", "([FF)V", "")]
		public static unsafe void SetG (float[] _this_g, float value)
		{
			// Void setter; the array contents change only after the copy-back.
			const string __id = "setG.([FF)V";
			IntPtr native__this_g = JNIEnv.NewArray (_this_g);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_g);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_g != null) {
				JNIEnv.CopyArray (native__this_g, _this_g);
				JNIEnv.DeleteLocalRef (native__this_g);
			}
		GC.KeepAlive (_this_g);
		}
		}
		// Java method `setHeight`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setHeight' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setHeight", "([FF)V", "")]
		public static unsafe void SetHeight (float[] _this_height, float value)
		{
			// The float[] overload, selected by array type. SetHeight(floatArr, 3) binds here with
			// 3 widened to 3f.
			const string __id = "setHeight.([FF)V";
			IntPtr native__this_height = JNIEnv.NewArray (_this_height);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_height);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_height != null) {
				JNIEnv.CopyArray (native__this_height, _this_height);
				JNIEnv.DeleteLocalRef (native__this_height);
			}
		GC.KeepAlive (_this_height);
		}
		}
		// Java method `setHeight`, native declaration: `([II)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setHeight' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[Register ("setHeight", "([II)V", "")]
		public static unsafe void SetHeight (int[] _this_height, int value)
		{
			// The int[] overload. It requires an int value, so SetHeight(intArr, 2.5f) does not
			// compile.
			const string __id = "setHeight.([II)V";
			IntPtr native__this_height = JNIEnv.NewArray (_this_height);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_height);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_height != null) {
				JNIEnv.CopyArray (native__this_height, _this_height);
				JNIEnv.DeleteLocalRef (native__this_height);
			}
		GC.KeepAlive (_this_height);
		}
		}
		// Java method `setR`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setR' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setR", "([FF)V", "")]
		public static unsafe void SetR (float[] _this_r, float value)
		{
			// Void setter; the value reaches _this_r through the copy-back in finally.
			const string __id = "setR.([FF)V";
			IntPtr native__this_r = JNIEnv.NewArray (_this_r);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_r);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_r != null) {
				JNIEnv.CopyArray (native__this_r, _this_r);
				JNIEnv.DeleteLocalRef (native__this_r);
			}
		GC.KeepAlive (_this_r);
		}
		}
		// Java method `setSecondHeight`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setSecondHeight' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setSecondHeight", "([FF)V", "")]
		public static unsafe void SetSecondHeight (float[] _this_secondHeight, float value)
		{
			// Same pattern as SetFirstHeight.
			const string __id = "setSecondHeight.([FF)V";
			IntPtr native__this_secondHeight = JNIEnv.NewArray (_this_secondHeight);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_secondHeight);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_secondHeight != null) {
				JNIEnv.CopyArray (native__this_secondHeight, _this_secondHeight);
				JNIEnv.DeleteLocalRef (native__this_secondHeight);
			}
		GC.KeepAlive (_this_secondHeight);
		}
		}
		// Java method `setSecondWidth`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setSecondWidth' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setSecondWidth", "([FF)V", "")]
		public static unsafe void SetSecondWidth (float[] _this_secondWidth, float value)
		{
			// Same pattern as SetFirstHeight.
			const string __id = "setSecondWidth.([FF)V";
			IntPtr native__this_secondWidth = JNIEnv.NewArray (_this_secondWidth);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_secondWidth);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_secondWidth != null) {
				JNIEnv.CopyArray (native__this_secondWidth, _this_secondWidth);
				JNIEnv.DeleteLocalRef (native__this_secondWidth);
			}
		GC.KeepAlive (_this_secondWidth);
		}
		}
		// Java method `setValue`, native declaration: `([III)[I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setValue' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("setValue", "([III)[I", "")]
		public static unsafe int[] SetValue (int[] _this_setValue, int x, int y)
		{
			// int[] with x and y. It returns a new int[] copy while the input array is refreshed
			// by the copy-back.
			const string __id = "setValue.([III)[I";
			IntPtr native__this_setValue = JNIEnv.NewArray (_this_setValue);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (native__this_setValue);
			__args [1] = new JniArgumentValue (x);
			__args [2] = new JniArgumentValue (y);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return (int[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
		} finally {
			if (_this_setValue != null) {
				JNIEnv.CopyArray (native__this_setValue, _this_setValue);
				JNIEnv.DeleteLocalRef (native__this_setValue);
			}
		GC.KeepAlive (_this_setValue);
		}
		}
		// Java method `setW`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setW' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setW", "([FF)V", "")]
		public static unsafe void SetW (float[] _this_w, float value)
		{
			// Void setter; the copy-back carries the change into _this_w.
			const string __id = "setW.([FF)V";
			IntPtr native__this_w = JNIEnv.NewArray (_this_w);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_w);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_w != null) {
				JNIEnv.CopyArray (native__this_w, _this_w);
				JNIEnv.DeleteLocalRef (native__this_w);
			}
		GC.KeepAlive (_this_w);
		}
		}
		// Java method `setWidth`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setWidth' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setWidth", "([FF)V", "")]
		public static unsafe void SetWidth (float[] _this_width, float value)
		{
			// The float[] overload of SetWidth; an int value widens to float here.
			const string __id = "setWidth.([FF)V";
			IntPtr native__this_width = JNIEnv.NewArray (_this_width);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_width);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_width != null) {
				JNIEnv.CopyArray (native__this_width, _this_width);
				JNIEnv.DeleteLocalRef (native__this_width);
			}
		GC.KeepAlive (_this_width);
		}
		}
		// Java method `setWidth`, native declaration: `([II)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setWidth' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[Register ("setWidth", "([II)V", "")]
		public static unsafe void SetWidth (int[] _this_width, int value)
		{
			// The int[] overload of SetWidth, a separate Java method from the float[] one.
			const string __id = "setWidth.([II)V";
			IntPtr native__this_width = JNIEnv.NewArray (_this_width);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_width);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_width != null) {
				JNIEnv.CopyArray (native__this_width, _this_width);
				JNIEnv.DeleteLocalRef (native__this_width);
			}
		GC.KeepAlive (_this_width);
		}
		}
		// Java method `setX`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setX' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setX", "([FF)V", "")]
		public static unsafe void SetX (float[] _this_x, float value)
		{
			// The float[] overload of SetX, chosen by the element type of the array.
			const string __id = "setX.([FF)V";
			IntPtr native__this_x = JNIEnv.NewArray (_this_x);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_x);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_x != null) {
				JNIEnv.CopyArray (native__this_x, _this_x);
				JNIEnv.DeleteLocalRef (native__this_x);
			}
		GC.KeepAlive (_this_x);
		}
		}
		// Java method `setX`, native declaration: `([II)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setX' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[Register ("setX", "([II)V", "")]
		public static unsafe void SetX (int[] _this_x, int value)
		{
			// The int[] overload of SetX; the value must be an int expression.
			const string __id = "setX.([II)V";
			IntPtr native__this_x = JNIEnv.NewArray (_this_x);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_x);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_x != null) {
				JNIEnv.CopyArray (native__this_x, _this_x);
				JNIEnv.DeleteLocalRef (native__this_x);
			}
		GC.KeepAlive (_this_x);
		}
		}
		// Java method `setX1`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setX1' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setX1", "([FF)V", "")]
		public static unsafe void SetX1 (float[] _this_x1, float value)
		{
			// Rect-corner setter. All eight floats are copied in and all eight copied back to
			// change one.
			const string __id = "setX1.([FF)V";
			IntPtr native__this_x1 = JNIEnv.NewArray (_this_x1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_x1);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_x1 != null) {
				JNIEnv.CopyArray (native__this_x1, _this_x1);
				JNIEnv.DeleteLocalRef (native__this_x1);
			}
		GC.KeepAlive (_this_x1);
		}
		}
		// Java method `setX2`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setX2' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setX2", "([FF)V", "")]
		public static unsafe void SetX2 (float[] _this_x2, float value)
		{
			// Same pattern as SetX1.
			const string __id = "setX2.([FF)V";
			IntPtr native__this_x2 = JNIEnv.NewArray (_this_x2);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_x2);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_x2 != null) {
				JNIEnv.CopyArray (native__this_x2, _this_x2);
				JNIEnv.DeleteLocalRef (native__this_x2);
			}
		GC.KeepAlive (_this_x2);
		}
		}
		// Java method `setX3`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setX3' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setX3", "([FF)V", "")]
		public static unsafe void SetX3 (float[] _this_x3, float value)
		{
			// Same pattern as SetX1.
			const string __id = "setX3.([FF)V";
			IntPtr native__this_x3 = JNIEnv.NewArray (_this_x3);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_x3);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_x3 != null) {
				JNIEnv.CopyArray (native__this_x3, _this_x3);
				JNIEnv.DeleteLocalRef (native__this_x3);
			}
		GC.KeepAlive (_this_x3);
		}
		}
		// Java method `setX4`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setX4' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setX4", "([FF)V", "")]
		public static unsafe void SetX4 (float[] _this_x4, float value)
		{
			// Same pattern as SetX1.
			const string __id = "setX4.([FF)V";
			IntPtr native__this_x4 = JNIEnv.NewArray (_this_x4);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_x4);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_x4 != null) {
				JNIEnv.CopyArray (native__this_x4, _this_x4);
				JNIEnv.DeleteLocalRef (native__this_x4);
			}
		GC.KeepAlive (_this_x4);
		}
		}
		// Java method `setY`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setY' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setY", "([FF)V", "")]
		public static unsafe void SetY (float[] _this_y, float value)
		{
			// The float[] overload of SetY. An int[] argument binds the overload below.
			const string __id = "setY.([FF)V";
			IntPtr native__this_y = JNIEnv.NewArray (_this_y);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_y);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_y != null) {
				JNIEnv.CopyArray (native__this_y, _this_y);
				JNIEnv.DeleteLocalRef (native__this_y);
			}
		GC.KeepAlive (_this_y);
		}
		}
		// Java method `setY`, native declaration: `([II)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setY' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='int']]"
		[Register ("setY", "([II)V", "")]
		public static unsafe void SetY (int[] _this_y, int value)
		{
			// The int[] overload of SetY, a separate Java method.
			const string __id = "setY.([II)V";
			IntPtr native__this_y = JNIEnv.NewArray (_this_y);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_y);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_y != null) {
				JNIEnv.CopyArray (native__this_y, _this_y);
				JNIEnv.DeleteLocalRef (native__this_y);
			}
		GC.KeepAlive (_this_y);
		}
		}
		// Java method `setY1`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setY1' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setY1", "([FF)V", "")]
		public static unsafe void SetY1 (float[] _this_y1, float value)
		{
			// Rect-corner setter with the full-array round trip.
			const string __id = "setY1.([FF)V";
			IntPtr native__this_y1 = JNIEnv.NewArray (_this_y1);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_y1);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_y1 != null) {
				JNIEnv.CopyArray (native__this_y1, _this_y1);
				JNIEnv.DeleteLocalRef (native__this_y1);
			}
		GC.KeepAlive (_this_y1);
		}
		}
		// Java method `setY2`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setY2' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setY2", "([FF)V", "")]
		public static unsafe void SetY2 (float[] _this_y2, float value)
		{
			// Same pattern as SetY1.
			const string __id = "setY2.([FF)V";
			IntPtr native__this_y2 = JNIEnv.NewArray (_this_y2);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_y2);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_y2 != null) {
				JNIEnv.CopyArray (native__this_y2, _this_y2);
				JNIEnv.DeleteLocalRef (native__this_y2);
			}
		GC.KeepAlive (_this_y2);
		}
		}
		// Java method `setY3`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setY3' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setY3", "([FF)V", "")]
		public static unsafe void SetY3 (float[] _this_y3, float value)
		{
			// Same pattern as SetY1.
			const string __id = "setY3.([FF)V";
			IntPtr native__this_y3 = JNIEnv.NewArray (_this_y3);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_y3);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_y3 != null) {
				JNIEnv.CopyArray (native__this_y3, _this_y3);
				JNIEnv.DeleteLocalRef (native__this_y3);
			}
		GC.KeepAlive (_this_y3);
		}
		}
		// Java method `setY4`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setY4' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setY4", "([FF)V", "")]
		public static unsafe void SetY4 (float[] _this_y4, float value)
		{
			// Same pattern as SetY1.
			const string __id = "setY4.([FF)V";
			IntPtr native__this_y4 = JNIEnv.NewArray (_this_y4);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_y4);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_y4 != null) {
				JNIEnv.CopyArray (native__this_y4, _this_y4);
				JNIEnv.DeleteLocalRef (native__this_y4);
			}
		GC.KeepAlive (_this_y4);
		}
		}
		// Java method `setZ`, native declaration: `([FF)V`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='setZ' and count(parameter)=2 and parameter[1][@type='float[]'] and parameter[2][@type='float']]"
		[Register ("setZ", "([FF)V", "")]
		public static unsafe void SetZ (float[] _this_z, float value)
		{
			// Void setter; the new value reaches _this_z only through the copy-back.
			const string __id = "setZ.([FF)V";
			IntPtr native__this_z = JNIEnv.NewArray (_this_z);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native__this_z);
			__args [1] = new JniArgumentValue (value);
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		} finally {
			if (_this_z != null) {
				JNIEnv.CopyArray (native__this_z, _this_z);
				JNIEnv.DeleteLocalRef (native__this_z);
			}
		GC.KeepAlive (_this_z);
		}
		}
		// Java method `upscaleToMultipleOf`, native declaration: `(DD)D`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='upscaleToMultipleOf' and count(parameter)=2 and parameter[1][@type='double'] and parameter[2][@type='double']]"
		[Register ("upscaleToMultipleOf", "(DD)D", "")]
		public static unsafe double UpscaleToMultipleOf (double _this_upscaleToMultipleOf, double v)
		{
			// Same overload rules as the other MultipleOf helpers. (10, 4) binds (II)I, (10L, 4)
			// binds (JJ)J, (10f, 4) binds (FF)F, and (10.0, 4) binds this (DD)D form.
			const string __id = "upscaleToMultipleOf.(DD)D";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_upscaleToMultipleOf);
			__args [1] = new JniArgumentValue (v);
			var __rm = _members.StaticMethods.InvokeDoubleMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `upscaleToMultipleOf`, native declaration: `(FF)F`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='upscaleToMultipleOf' and count(parameter)=2 and parameter[1][@type='float'] and parameter[2][@type='float']]"
		[Register ("upscaleToMultipleOf", "(FF)F", "")]
		public static unsafe float UpscaleToMultipleOf (float _this_upscaleToMultipleOf, float v)
		{
			// Float form of UpscaleToMultipleOf.
			const string __id = "upscaleToMultipleOf.(FF)F";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_upscaleToMultipleOf);
			__args [1] = new JniArgumentValue (v);
			var __rm = _members.StaticMethods.InvokeSingleMethod (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `upscaleToMultipleOf`, native declaration: `(II)I`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='upscaleToMultipleOf' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("upscaleToMultipleOf", "(II)I", "")]
		public static unsafe int UpscaleToMultipleOf (int _this_upscaleToMultipleOf, int v)
		{
			// Int form; argument and result are both 32-bit.
			const string __id = "upscaleToMultipleOf.(II)I";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_upscaleToMultipleOf);
			__args [1] = new JniArgumentValue (v);
			var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
			return __rm;
		} finally {
		}
		}
		// Java method `upscaleToMultipleOf`, native declaration: `(JJ)J`
		// Metadata.xml XPath method reference: path="/api/package[@name='veltalix.elbero.android.pesdk.kotlin_extension']/class[@name='TypeExtensionsKt']/method[@name='upscaleToMultipleOf' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("upscaleToMultipleOf", "(JJ)J", "")]
		public static unsafe long UpscaleToMultipleOf (long _this_upscaleToMultipleOf, long v)
		{
			// Long form, using the Int64 invoker to match the J return.
			const string __id = "upscaleToMultipleOf.(JJ)J";
			
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (_this_upscaleToMultipleOf);
			__args [1] = new JniArgumentValue (v);
			var __rm = _members.StaticMethods.InvokeInt64Method (__id, __args);
			return __rm;
		} finally {
		}
		}
	}
}
