/*
 * Wraps a Java two-component vector that can be built in four ways: with no arguments, from
 * doubles, from floats, or from a float array. Managed code reads the components with GetX and
 * GetY as doubles, or reads them all at once as a float array through GetValue, and writes them
 * with SetX and SetY. Each constructor picks its Java constructor by JNI signature. Each accessor
 * makes one nonvirtual JNI call and keeps no managed copy of the values.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace CyraVik.Android.Serializer._3._0._0
{
    [Register("ly/elbero/android/serializer/_3/_0/_0/PESDKFileVector", DoNotGenerateAcw = true)]
    public sealed class PESDKFileVector : Java.Lang.Object
    {
        /// <summary>
        /// Per-class JNI cache. The four constructor signatures and the five methods below are all
        /// resolved through it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("ly/elbero/android/serializer/_3/_0/_0/PESDKFileVector", typeof(PESDKFileVector));

        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers => _members;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps a vector that Java already created; the options getters reach their vectors
        /// through this path.
        /// </summary>
        internal PESDKFileVector(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        [Register(".ctor", "()V", "")]
        public unsafe PESDKFileVector() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Attach-only case: the Java side built this object and is activating the peer, so no
            // new Java vector is created.
            if (Handle != IntPtr.Zero)
                return;

            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("()V", this, null);
        }

        /// <summary>
        /// C# overload rules choose between this constructor and the float one by argument type:
        /// new PESDKFileVector(1.5, 2.0) calls the (DD) constructor. Integer arguments, as in new
        /// PESDKFileVector(1, 2), choose the float constructor, because float is the better
        /// conversion from int.
        /// </summary>
        [Register(".ctor", "(DD)V", "")]
        public unsafe PESDKFileVector(double x, double y) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The two doubles are passed by value in a stack buffer that only needs to live for
            // the two creation calls.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(x);
            args[1] = new JniArgumentValue(y);
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(DD)V", GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(DD)V", this, args);
        }

        /// <summary>
        /// Runs the Java (FF) constructor; a call with 1.5f and 2f lands here, not in the double
        /// overload.
        /// </summary>
        [Register(".ctor", "(FF)V", "")]
        public unsafe PESDKFileVector(float x, float y) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(x);
            args[1] = new JniArgumentValue(y);
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("(FF)V", GetType(), args);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance("(FF)V", this, args);
        }

        /// <summary>
        /// Takes an array of floats; how many entries the Java constructor reads is decided in
        /// Java.
        /// </summary>
        [Register(".ctor", "([F)V", "")]
        public unsafe PESDKFileVector(float[] values) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Copies the managed array into a new local Java float array.
            IntPtr nativeValues = JNIEnv.NewArray(values);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeValues);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance("([F)V", GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("([F)V", this, args);
            }
            finally
            {
                // After the constructor has run, the Java array contents are copied back into the
                // managed array, so any change the Java constructor made to it shows in the
                // caller's array. Then the local reference is freed. A null array skips both
                // steps.
                if (values != null)
                {
                    JNIEnv.CopyArray(nativeValues, values);
                    JNIEnv.DeleteLocalRef(nativeValues);
                }
                GC.KeepAlive(values);
            }
        }

        [Register("getValue", "()[F", "")]
        public unsafe float[] GetValue()
        {
            JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getValue.()[F", this, null);
            // Returns a newly allocated managed array copied from the Java array, so writing into
            // it does not change the vector. A Java null gives null.
            return (float[])JNIEnv.GetArray(result.Handle, JniHandleOwnership.TransferLocalRef, typeof(float));
        }

        [Register("getX", "()D", "")]
        public unsafe double GetX()
        {
            // Returns a primitive double directly; no local reference is created, so there is
            // nothing to free.
            return _members.InstanceMethods.InvokeNonvirtualDoubleMethod("getX.()D", this, null);
        }

        [Register("getY", "()D", "")]
        public unsafe double GetY()
        {
            return _members.InstanceMethods.InvokeNonvirtualDoubleMethod("getY.()D", this, null);
        }

        [Register("setX", "(D)V", "")]
        public unsafe void SetX(double value)
        {
            // Each set is its own JNI call, so setting both components takes two calls, and a
            // reader between them sees the new X with the old Y.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setX.(D)V", this, args);
        }

        [Register("setY", "(D)V", "")]
        public unsafe void SetY(double value)
        {
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(value);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("setY.(D)V", this, args);
        }
    }
}
