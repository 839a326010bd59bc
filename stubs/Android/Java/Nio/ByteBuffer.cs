// Stand-in for Java.Nio.ByteBuffer: a Java NIO byte buffer, passed through binding signatures.
using System;
using Android.Runtime;

namespace Java.Nio
{
	public class ByteBuffer : Buffer
	{
		protected ByteBuffer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

		byte[] pData = new byte[0];
		int pPosition;

		/// <summary>A buffer over bytes the platform stand-in fills (e.g. a camera picture).</summary>
		internal ByteBuffer(byte[] data) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer) { pData = data; }

		public int Remaining() { return pData.Length - pPosition; }

		public ByteBuffer Get(byte[] dst) { Array.Copy(pData, pPosition, dst, 0, dst.Length); pPosition += dst.Length; return this; }
	}
}
