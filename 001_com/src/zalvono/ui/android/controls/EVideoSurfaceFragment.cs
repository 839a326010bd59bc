/*
 * Shows the back camera on a TextureView and records it, with the microphone, to an MPEG-4 file.
 * OnResume opens the camera, and the device and session fields are public so the camera callbacks
 * can set them. TakeVideo swaps the preview session for a record session that feeds both the view
 * and a MediaRecorder. StopRecordingVideo stops the recorder, passes the file's bytes to the
 * surface and goes back to StartPreview. OnPause closes the session and the device.
 */
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.Graphics;
using Android.Hardware.Camera2;
using Android.Media;
using Android.OS;
using Android.Views;
using AndroidX.Fragment.App;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Video screen of an EVideoSurface: a TextureView preview of the back camera and a recorder
    /// that writes the camera and the microphone to a file. The camera callbacks are in
    /// Animation/JavaCompatibilities.cs.
    /// </summary>
    public class EVideoSurfaceFragment : Fragment
    {
        private FragmentActivity pActivity;
        private EVideoSurface pSurface;
        /// <summary>
        /// Builder for the current session's request: StartPreview and TakeVideo replace it, and
        /// UpdatePreview reuses it.
        /// </summary>
        private CaptureRequest.Builder pPreviewBuilder;
        /// <summary>
        /// Kept so StopRecordingVideo can read back the file it recorded.
        /// </summary>
        private string pMediaPath;

        public TextureView mTextureView;
        public CameraDevice mCameraDevice;
        public CameraCaptureSession mPreviewSession;
        public SemaphoreSlim mCameraOpenCloseLock = new SemaphoreSlim(1);
        public MediaRecorder mMediaRecorder;
        public bool mIsRecordingVideo;

        public EVideoSurfaceFragment(FragmentActivity activity, EVideoSurface surface)
        {
            pActivity = activity;
            pSurface = surface;
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            mTextureView = new TextureView(pActivity);
            return mTextureView;
        }

        public override void OnResume()
        {
            base.OnResume();
            if (mTextureView.IsAvailable)
                OpenCamera(mTextureView.Width, mTextureView.Height);
            else
                mTextureView.SurfaceTextureListener = new Video2BasicSurfaceTextureListener(this);
        }

        public override void OnPause()
        {
            // Closes the session before the device and clears both fields; the recorder is not
            // touched here.
            mPreviewSession?.Close();
            mPreviewSession = null;
            mCameraDevice?.Close();
            mCameraDevice = null;
            base.OnPause();
        }

        public void OpenCamera(int width, int height)
        {
            CameraManager manager = (CameraManager)pActivity.GetSystemService(Context.CameraService);
            foreach (string cameraId in manager.GetCameraIdList())
            {
                // Only a back-facing camera is accepted; when there is none, the method returns
                // without opening anything or reporting it.
                Java.Lang.Integer facing = (Java.Lang.Integer)manager.GetCameraCharacteristics(cameraId).Get(CameraCharacteristics.LensFacing);
                if (facing == null || facing.IntValue() != (int)LensFacing.Back)
                    continue;
                ConfigureTransform(width, height);
                // Takes the lock's single slot and throws after 2.5 seconds; OpenCamera is given a
                // null handler.
                if (!mCameraOpenCloseLock.Wait(2500))
                    throw new System.TimeoutException("Time out waiting to lock camera opening.");
                manager.OpenCamera(cameraId, new VideoStateListener() { owner = this }, null);
                return;
            }
        }

        /// <summary>
        /// Turns the preview a quarter round when the display is in landscape.
        /// </summary>
        public void ConfigureTransform(int viewWidth, int viewHeight)
        {
            if (mTextureView == null)
                return;
            int rotation = (int)pActivity.WindowManager.DefaultDisplay.Rotation;
            Matrix matrix = new Matrix();
            if (rotation == (int)SurfaceOrientation.Rotation90 || rotation == (int)SurfaceOrientation.Rotation270)
                matrix.PostRotate(90 * (rotation - 2), viewWidth / 2f, viewHeight / 2f);
            mTextureView.SetTransform(matrix);
        }

        private Surface PreviewSurface()
        {
            SurfaceTexture texture = mTextureView.SurfaceTexture;
            // Each call wraps the texture in a new Surface whose buffer has the view's current
            // size.
            texture.SetDefaultBufferSize(mTextureView.Width, mTextureView.Height);
            return new Surface(texture);
        }

        public void StartPreview()
        {
            // Does nothing until the device is open and the texture is available.
            if (mCameraDevice == null || !mTextureView.IsAvailable)
                return;
            // The old session is closed before the new one is requested.
            mPreviewSession?.Close();
            Surface surface = PreviewSurface();
            pPreviewBuilder = mCameraDevice.CreateCaptureRequest(CameraTemplate.Preview);
            pPreviewBuilder.AddTarget(surface);
            mCameraDevice.CreateCaptureSession(new List<Surface>() { surface }, new VideoCaptureSessionCallback(this), null);
        }

        public void UpdatePreview()
        {
            if (mCameraDevice == null)
                return;
            // Uses pPreviewBuilder and mPreviewSession, so it needs a configured session; the
            // repeating request has no capture callback.
            pPreviewBuilder.Set(CaptureRequest.ControlMode, (int)ControlMode.Auto);
            mPreviewSession.SetRepeatingRequest(pPreviewBuilder.Build(), null, null);
        }

        /// <summary>
        /// Records to MediaPath; the recorder starts once the record session is configured.
        /// </summary>
        public void TakeVideo(string MediaPath)
        {
            if (mCameraDevice == null || !mTextureView.IsAvailable)
                return;
            pMediaPath = MediaPath;
            // The setter order follows MediaRecorder's rules: sources, then output format, then
            // file, size and encoders, with Prepare last. The video size matches the view.
            mMediaRecorder = new MediaRecorder();
            mMediaRecorder.SetAudioSource(AudioSource.Mic);
            mMediaRecorder.SetVideoSource(VideoSource.Surface);
            mMediaRecorder.SetOutputFormat(OutputFormat.Mpeg4);
            mMediaRecorder.SetOutputFile(MediaPath);
            mMediaRecorder.SetVideoSize(mTextureView.Width, mTextureView.Height);
            mMediaRecorder.SetVideoEncoder(VideoEncoder.H264);
            mMediaRecorder.SetAudioEncoder(AudioEncoder.Aac);
            mMediaRecorder.Prepare();

            mPreviewSession?.Close();
            Surface surface = PreviewSurface();
            // The record request targets both surfaces, so the view keeps updating while the file
            // is written.
            pPreviewBuilder = mCameraDevice.CreateCaptureRequest(CameraTemplate.Record);
            pPreviewBuilder.AddTarget(surface);
            pPreviewBuilder.AddTarget(mMediaRecorder.Surface);
            mCameraDevice.CreateCaptureSession(new List<Surface>() { surface, mMediaRecorder.Surface }, new VideoCaptureSessionCallback2(this), null);
        }

        /// <summary>
        /// Stops the recorder, hands the recorded file to the surface and returns to the preview.
        /// </summary>
        public void StopRecordingVideo()
        {
            // The whole recorded file is read into memory and handed to the surface before the
            // preview restarts; StartPreview closes the record session.
            mIsRecordingVideo = false;
            mMediaRecorder.Stop();
            mMediaRecorder.Reset();
            pSurface.RaiseVideoTaken(System.IO.File.ReadAllBytes(pMediaPath));
            StartPreview();
        }
    }
}
