// Stand-in for Android.Runtime.JNIEnv: the legacy JNI calls of generated bindings. There is no Java VM, so calls into Java fail fast; releasing references does nothing.
using System;
using System.Reflection;

namespace Android.Runtime
{
	public static unsafe class JNIEnv
	{
		internal static NotSupportedException NoJavaVm(string what)
		{
			return new NotSupportedException("No Java VM: cannot reach " + what);
		}

		public static void DeleteLocalRef(IntPtr jobject) { }

		public static void DeleteGlobalRef(IntPtr jobject) { }

		public static IntPtr NewGlobalRef(IntPtr jobject) { throw NoJavaVm("NewGlobalRef"); }

		public static IntPtr GetObjectClass(IntPtr jobject) { throw NoJavaVm("GetObjectClass"); }

		public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) { throw NoJavaVm("IsInstanceOf"); }

		public static string GetClassNameFromInstance(IntPtr jobject) { throw NoJavaVm("GetClassNameFromInstance"); }

		/// <summary>The JNI class name a managed peer type is registered under (null when it has none).</summary>
		public static string GetJniName(Type type)
		{
			RegisterAttribute r = type == null ? null : type.GetCustomAttribute<RegisterAttribute>(false);
			return r == null ? null : r.Name.Replace('.', '/');
		}

		/// <summary>
		/// Hands back the peer's own handle, whereas the real JNIEnv makes a new local reference,
		/// which the caller is then to delete.
		/// </summary>
		public static IntPtr ToLocalJniHandle(IJavaObject value) { return value == null ? IntPtr.Zero : value.Handle; }

		public static IntPtr NewString(string text) { return text == null ? IntPtr.Zero : throw NoJavaVm("java.lang.String"); }

		public static string GetString(IntPtr value, JniHandleOwnership transfer) { return value == IntPtr.Zero ? null : throw NoJavaVm("java.lang.String"); }

		public static IntPtr NewArray<T>(T[] array) { return array == null ? IntPtr.Zero : throw NoJavaVm("Java array"); }

		public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) { return array_ptr == IntPtr.Zero ? null : throw NoJavaVm("Java array"); }

		public static void CopyArray<T>(IntPtr src, T[] dest) { if (src != IntPtr.Zero && dest != null) throw NoJavaVm("Java array"); }

		public static void CopyArray<T>(T[] src, IntPtr dest) { if (src != null && dest != IntPtr.Zero) throw NoJavaVm("Java array"); }

		public static IntPtr GetMethodID(IntPtr kls, string name, string signature) { throw NoJavaVm(name); }

		public static IntPtr GetFieldID(IntPtr kls, string name, string signature) { throw NoJavaVm(name); }

		public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) { throw NoJavaVm(name); }

		public static IntPtr GetObjectField(IntPtr jobject, IntPtr jfieldID) { throw NoJavaVm("GetObjectField"); }

		public static void SetField(IntPtr jobject, IntPtr jfieldID, IntPtr val) { throw NoJavaVm("SetField"); }

		public static IntPtr GetStaticObjectField(IntPtr jclass, IntPtr jfieldID) { throw NoJavaVm("GetStaticObjectField"); }

		public static int GetStaticIntField(IntPtr jclass, IntPtr jfieldID) { throw NoJavaVm("GetStaticIntField"); }

		public static void SetStaticField(IntPtr jclass, IntPtr jfieldID, int val) { throw NoJavaVm("SetStaticField"); }

		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) { throw NoJavaVm("CallVoidMethod"); }

		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { throw NoJavaVm("CallVoidMethod"); }

		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) { throw NoJavaVm("CallObjectMethod"); }

		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { throw NoJavaVm("CallObjectMethod"); }

		public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) { throw NoJavaVm("CallBooleanMethod"); }

		public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { throw NoJavaVm("CallBooleanMethod"); }

		public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) { throw NoJavaVm("CallIntMethod"); }

		public static IntPtr StartCreateInstance(string jniClassName, string signature) { throw NoJavaVm(jniClassName); }

		public static void FinishCreateInstance(IntPtr instance, string signature) { throw NoJavaVm(signature); }
	}
}
