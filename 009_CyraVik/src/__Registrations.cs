/*
 * Declares delegate types for native callbacks, each name spelling out its parameters and result:
 * P is a pointer, L an object reference, Z a boolean and V void.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

delegate void _JniMarshal_PPLZ_V (IntPtr jnienv, IntPtr klass, IntPtr p0, bool p1);
delegate IntPtr _JniMarshal_PPL_L (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate void _JniMarshal_PPL_V (IntPtr jnienv, IntPtr klass, IntPtr p0);
delegate bool _JniMarshal_PP_Z (IntPtr jnienv, IntPtr klass);
