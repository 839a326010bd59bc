/*
 * Exposes a Java media sample source to .NET, offering a MediaFormat, a factory for sample
 * ByteBuffers, a call that takes a ByteBuffer with a MediaCodec.BufferInfo, and Release.
 */
using System;
using Android.Runtime;
using Android.Media;
using Java.Nio;

namespace CyraVik.Android.Pesdk.Backend.Decoder
{
    [Register("ly/elbero/android/pesdk/backend/decoder/MediaSource", "", "CyraVik.Android.Pesdk.Backend.Decoder.IMediaSourceInvoker")]
    public interface IMediaSource : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable
    {
        /// <summary>
        /// Only a getter is registered, so Format is read-only from .NET.
        /// </summary>
        MediaFormat Format { [Register("getFormat", "()Landroid/media/MediaFormat;", "GetGetFormatHandler:CyraVik.Android.Pesdk.Backend.Decoder.IMediaSourceInvoker, xamarin.cyravik.android.sdk.core")] get; }

        [Register("createSampleBuffer", "()Ljava/nio/ByteBuffer;", "GetCreateSampleBufferHandler:CyraVik.Android.Pesdk.Backend.Decoder.IMediaSourceInvoker, xamarin.cyravik.android.sdk.core")]
        ByteBuffer CreateSampleBuffer();

        /// <summary>
        /// In the JNI signature the inner Java class is written MediaCodec$BufferInfo, and V means
        /// the method returns nothing.
        /// </summary>
        [Register("pullNextSampleData", "(Ljava/nio/ByteBuffer;Landroid/media/MediaCodec$BufferInfo;)V", "GetPullNextSampleData_Ljava_nio_ByteBuffer_Landroid_media_MediaCodec_BufferInfo_Handler:CyraVik.Android.Pesdk.Backend.Decoder.IMediaSourceInvoker, xamarin.cyravik.android.sdk.core")]
        void PullNextSampleData(ByteBuffer p0, MediaCodec.BufferInfo p1);

        /// <summary>
        /// This maps to the Java method release, which is separate from the Dispose method the
        /// interface also gets from IDisposable.
        /// </summary>
        [Register("release", "()V", "GetReleaseHandler:CyraVik.Android.Pesdk.Backend.Decoder.IMediaSourceInvoker, xamarin.cyravik.android.sdk.core")]
        void Release();
    }
}
