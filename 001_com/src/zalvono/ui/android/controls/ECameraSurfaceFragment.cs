/*
 * Runs a camera2 preview on a TextureView, takes JPEG stills through an ImageReader and records
 * video with MediaRecorder. OnResume opens the camera facing the chosen side. The open device, the
 * sessions and the request builders sit in public fields that the camera callbacks read and
 * replace. A photo goes through TakePhoto, then possibly RunPrecaptureSequence, then
 * CaptureStillPicture and UnlockFocus, and mState records which step is pending. Recording swaps
 * the preview session for one that also feeds the recorder, and StopRecord rebuilds the preview
 * session. CloseCamera releases the session, device and reader on pause or on a camera switch.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.Graphics;
using Android.Hardware.Camera2;
using Android.Hardware.Camera2.Params;
using Android.Media;
using Android.OS;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Camera screen of an ECameraSurface: a TextureView preview, still photos (focus lock, then
    /// precapture metering when the exposure has not converged) and video recording. The camera
    /// callbacks that drive mState are in Animation/JavaCompatibilities.cs.
    /// </summary>
    public class ECameraSurfaceFragment : Fragment
    {
        /// <summary>
        /// Steps of the still-photo sequence held in mState. TakePhoto sets STATE_WAITING_LOCK,
        /// RunPrecaptureSequence sets STATE_WAITING_PRECAPTURE and UnlockFocus returns to
        /// STATE_PREVIEW; the other values are not set in this class.
        /// </summary>
        public const int STATE_PREVIEW = 0;
        public const int STATE_WAITING_LOCK = 1;
        public const int STATE_WAITING_PRECAPTURE = 2;
        public const int STATE_WAITING_NON_PRECAPTURE = 3;
        public const int STATE_PICTURE_TAKEN = 4;

        private FragmentActivity pActivity;
        private ECameraSurface pSurface;
        private TextureView pTextureView;
        private ImageReader pImageReader;
        /// <summary>
        /// Chooses the lens OpenCamera looks for: false means the back camera, and SwitchCamera
        /// flips it.
        /// </summary>
        private bool pFrontCamera;
        private bool pFlashOn;
        /// <summary>
        /// Read by ChoosePhotoSize. A zero width or height means no limit on that side, and a ratio
        /// of zero or less lets the largest area win.
        /// </summary>
        private int pMaxPhotoWidth;
        private int pMaxPhotoHeight;
        private float pOptimalRatio;

        public int mState = STATE_PREVIEW;
        public CameraDevice mCameraDevice;
        public CameraCaptureSession mPreviewSession;
        public CameraCaptureSession VideoCaptureSession;
        public CaptureRequest.Builder mPreviewRequestBuilder;
        public CaptureRequest mPreviewRequest;
        public CaptureRequest.Builder recorderBuilder;
        public CameraCaptureListener mCaptureCallback;
        public Handler mBackgroundHandler;
        /// <summary>
        /// Has a single slot, which OpenCamera takes before asking the manager to open a device.
        /// </summary>
        public SemaphoreSlim mCameraOpenCloseLock = new SemaphoreSlim(1);
        public MediaRecorder media_recorder;
        public Surface previewSurface;
        public bool SwitchingCamera;
        public bool CameraIsClosed = true;
        public bool mManualFocusEngaged;
        public bool is_recording_video;

        public ECameraSurfaceFragment(FragmentActivity activity, ECameraSurface surface)
        {
            pActivity = activity;
            pSurface = surface;
            // The capture listener gets Owner set to this fragment so it can reach the fragment's
            // fields.
            mCaptureCallback = new CameraCaptureListener() { Owner = this };
            // Callbacks and image events given this handler run on the main looper's thread.
            mBackgroundHandler = new Handler(Looper.MainLooper);
        }

        public override View OnCreateView(LayoutInflater inflater, ViewGroup container, Bundle savedInstanceState)
        {
            pTextureView = new TextureView(pActivity);
            return pTextureView;
        }

        public override void OnResume()
        {
            base.OnResume();
            // When the texture is already available, as after a pause, the camera opens at once;
            // otherwise the listener set here is notified when the texture becomes available.
            if (pTextureView.IsAvailable)
                OpenCamera(pTextureView.Width, pTextureView.Height);
            else
                pTextureView.SurfaceTextureListener = new Camera2BasicSurfaceTextureListener(this);
        }

        public override void OnPause()
        {
            // The camera is released before the base pause runs.
            CloseCamera();
            base.OnPause();
        }

        /// <summary>
        /// Opens the back (or, after SwitchCamera, the front) camera; the preview session is built
        /// once the device reports it is open.
        /// </summary>
        public void OpenCamera(int width, int height)
        {
            CameraManager manager = (CameraManager)pActivity.GetSystemService(Context.CameraService);
            foreach (string cameraId in manager.GetCameraIdList())
            {
                CameraCharacteristics characteristics = manager.GetCameraCharacteristics(cameraId);
                Java.Lang.Integer facing = (Java.Lang.Integer)characteristics.Get(CameraCharacteristics.LensFacing);
                // Cameras with no reported facing, or facing the other way, are skipped. The first
                // match is used, and the return below ends the loop.
                if (facing == null || facing.IntValue() != (int)(pFrontCamera ? LensFacing.Front : LensFacing.Back))
                    continue;

                StreamConfigurationMap map = (StreamConfigurationMap)characteristics.Get(CameraCharacteristics.ScalerStreamConfigurationMap);
                Android.Util.Size photoSize = ChoosePhotoSize(map.GetOutputSizes((int)ImageFormatType.Jpeg));
                // The reader holds at most two JPEG images at a time, at the size ChoosePhotoSize
                // picks from the camera's JPEG output sizes.
                pImageReader = ImageReader.NewInstance(photoSize.Width, photoSize.Height, ImageFormatType.Jpeg, 2);
                pImageReader.SetOnImageAvailableListener(new ImageAvailableListener() { Owner = this }, mBackgroundHandler);

                ConfigureTransform(width, height);
                // Takes the lock's single slot and throws TimeoutException if it stays taken for
                // 2.5 seconds; CameraIsClosed is cleared only after the slot is taken.
                if (!mCameraOpenCloseLock.Wait(2500))
                    throw new TimeoutException("Time out waiting to lock camera opening.");
                CameraIsClosed = false;
                manager.OpenCamera(cameraId, new CameraStateListener() { owner = this }, mBackgroundHandler);
                return;
            }
            // Reached only when no camera faces the requested side.
            ShowToast("No camera");
        }

        /// <summary>
        /// The largest size within the maximum dimensions, preferring the ratio closest to the
        /// optimal one when that is set.
        /// </summary>
        private Android.Util.Size ChoosePhotoSize(Android.Util.Size[] sizes)
        {
            // Sizes over a non-zero maximum are skipped, and the first size that fits becomes the
            // starting best. Example with a 2000x2000 maximum and a ratio of 1.333: 1920x1080 (gap
            // 0.444) followed by 1600x1200 (gap 0) gives 1600x1200, even though its area is
            // smaller.
            Android.Util.Size best = null;
            foreach (Android.Util.Size size in sizes)
            {
                if ((pMaxPhotoWidth > 0 && size.Width > pMaxPhotoWidth) || (pMaxPhotoHeight > 0 && size.Height > pMaxPhotoHeight))
                    continue;
                if (best == null)
                {
                    best = size;
                    continue;
                }
                double gap = Math.Abs((double)size.Width / size.Height - pOptimalRatio);
                double bestGap = Math.Abs((double)best.Width / best.Height - pOptimalRatio);
                // The ratio decides only when it is set and the two gaps differ. Otherwise the
                // larger pixel count wins, computed in long so the product cannot overflow int.
                if (pOptimalRatio > 0 && gap != bestGap)
                {
                    if (gap < bestGap)
                        best = size;
                }
                else if ((long)size.Width * size.Height > (long)best.Width * best.Height)
                {
                    best = size;
                }
            }
            // When every size exceeds the limits, the first size the camera listed is returned
            // unchecked.
            return best ?? sizes[0];
        }

        private void CloseCamera()
        {
            // CameraIsClosed is raised first. The session, device and reader are then closed in
            // that order and their fields cleared, so a second call closes nothing more. The
            // recorder and VideoCaptureSession are left as they are.
            CameraIsClosed = true;
            mPreviewSession?.Close();
            mPreviewSession = null;
            mCameraDevice?.Close();
            mCameraDevice = null;
            pImageReader?.Close();
            pImageReader = null;
        }

        /// <summary>
        /// Turns the preview a quarter round when the display is in landscape.
        /// </summary>
        public void ConfigureTransform(int viewWidth, int viewHeight)
        {
            if (pTextureView == null)
                return;
            int rotation = (int)pActivity.WindowManager.DefaultDisplay.Rotation;
            Matrix matrix = new Matrix();
            if (rotation == (int)SurfaceOrientation.Rotation90 || rotation == (int)SurfaceOrientation.Rotation270)
                matrix.PostRotate(90 * (rotation - 2), viewWidth / 2f, viewHeight / 2f);
            pTextureView.SetTransform(matrix);
        }

        public void CreateCameraPreviewSession()
        {
            SurfaceTexture texture = pTextureView.SurfaceTexture;
            // The buffer takes the view's current size. The session also lists the reader's
            // surface, so stills can be captured without building a new session, while the preview
            // request targets only the preview surface.
            texture.SetDefaultBufferSize(pTextureView.Width, pTextureView.Height);
            previewSurface = new Surface(texture);
            mPreviewRequestBuilder = mCameraDevice.CreateCaptureRequest(CameraTemplate.Preview);
            mPreviewRequestBuilder.AddTarget(previewSurface);
            mCameraDevice.CreateCaptureSession(new List<Surface>() { previewSurface, pImageReader.Surface }, new CameraCaptureSessionCallback(this), null);
        }

        public void TakePhoto()
        {
            // The AF trigger stays set on the shared builder, so later builds from it carry Start
            // until UnlockFocus sets Cancel.
            mPreviewRequestBuilder.Set(CaptureRequest.ControlAfTrigger, (int)ControlAFTrigger.Start);
            // mState is set before the capture is queued, so the new state is already in place
            // when the result is delivered.
            mState = STATE_WAITING_LOCK;
            mPreviewSession.Capture(mPreviewRequestBuilder.Build(), mCaptureCallback, mBackgroundHandler);
        }

        public void RunPrecaptureSequence()
        {
            // Starts the exposure metering run; like TakePhoto, it leaves its trigger on the
            // shared builder.
            mPreviewRequestBuilder.Set(CaptureRequest.ControlAePrecaptureTrigger, (int)ControlAEPrecaptureTrigger.Start);
            mState = STATE_WAITING_PRECAPTURE;
            mPreviewSession.Capture(mPreviewRequestBuilder.Build(), mCaptureCallback, mBackgroundHandler);
        }

        public void CaptureStillPicture()
        {
            CaptureRequest.Builder builder = mCameraDevice.CreateCaptureRequest(CameraTemplate.StillCapture);
            // The still request targets only the reader, so the JPEG arrives through the image
            // listener. The flash fires as a single burst here, unlike the torch SwicthFlash uses
            // for the preview.
            builder.AddTarget(pImageReader.Surface);
            builder.Set(CaptureRequest.ControlAfMode, (int)ControlAFMode.ContinuousPicture);
            builder.Set(CaptureRequest.FlashMode, pFlashOn ? (int)FlashMode.Single : (int)FlashMode.Off);
            // The repeating preview is stopped first and stays stopped until UnlockFocus sets it
            // again.
            mPreviewSession.StopRepeating();
            mPreviewSession.Capture(builder.Build(), new CameraCaptureStillPictureSessionCallback(this), null);
        }

        public void UnlockFocus()
        {
            // A Cancel trigger releases the focus lock before the repeating preview resumes with
            // mPreviewRequest.
            mPreviewRequestBuilder.Set(CaptureRequest.ControlAfTrigger, (int)ControlAFTrigger.Cancel);
            mPreviewSession.Capture(mPreviewRequestBuilder.Build(), mCaptureCallback, mBackgroundHandler);
            mState = STATE_PREVIEW;
            mPreviewSession.SetRepeatingRequest(mPreviewRequest, mCaptureCallback, mBackgroundHandler);
        }

        public void RaisePictureTaken(byte[] data)
        {
            pSurface.RaisePictureTaken(data);
        }

        public void ShowToast(string text)
        {
            // Posted to the UI thread because a Toast must be shown there.
            pActivity.RunOnUiThread(() => Toast.MakeText(pActivity, text, ToastLength.Short).Show());
        }

        /// <summary>
        /// Records the camera and the microphone to Filename; the record session replaces the
        /// preview session and starts the recorder once configured.
        /// </summary>
        public void StartRecord(string Filename)
        {
            // MediaRecorder needs this order: sources, then output format, then file, size and
            // encoders, and Prepare last. The video size is the preview view's size.
            media_recorder = new MediaRecorder();
            media_recorder.SetAudioSource(AudioSource.Mic);
            media_recorder.SetVideoSource(VideoSource.Surface);
            media_recorder.SetOutputFormat(OutputFormat.Mpeg4);
            media_recorder.SetOutputFile(Filename);
            media_recorder.SetVideoSize(pTextureView.Width, pTextureView.Height);
            media_recorder.SetVideoEncoder(VideoEncoder.H264);
            media_recorder.SetAudioEncoder(AudioEncoder.Aac);
            media_recorder.Prepare();

            // The preview session is closed and cleared before the record session is requested.
            // The record request feeds both the recorder and the on-screen preview.
            mPreviewSession.Close();
            mPreviewSession = null;
            recorderBuilder = mCameraDevice.CreateCaptureRequest(CameraTemplate.Record);
            recorderBuilder.AddTarget(media_recorder.Surface);
            recorderBuilder.AddTarget(previewSurface);
            // The flag is raised before the session is configured, so it is already true when the
            // session callback runs.
            is_recording_video = true;
            mCameraDevice.CreateCaptureSession(new List<Surface>() { media_recorder.Surface, previewSurface }, new CameraCaptureVideoRecordStateCallback(this), null);
        }

        public void StopRecord()
        {
            // The flag drops first, and the record session closes before the recorder stops. Reset
            // leaves the recorder ready to be set up again, and the preview session is then
            // rebuilt on the same camera.
            is_recording_video = false;
            VideoCaptureSession?.Close();
            VideoCaptureSession = null;
            media_recorder.Stop();
            media_recorder.Reset();
            CreateCameraPreviewSession();
        }

        /// <summary>
        /// Reopens the other camera; while recording, the first preview frame of the new camera
        /// rebuilds the record session (see CameraCaptureListener).
        /// </summary>
        public void SwitchCamera()
        {
            // The facing flips before CloseCamera so that the reopen picks the other lens.
            // SwitchingCamera stays set for the callbacks to read.
            pFrontCamera = !pFrontCamera;
            SwitchingCamera = true;
            CloseCamera();
            OpenCamera(pTextureView.Width, pTextureView.Height);
        }

        public void SwicthFlash()
        {
            pFlashOn = !pFlashOn;
            // The torch keeps the light on during the preview. The new repeating request replaces
            // the current one and carries any trigger or tag left on the builder.
            mPreviewRequestBuilder.Set(CaptureRequest.FlashMode, pFlashOn ? (int)FlashMode.Torch : (int)FlashMode.Off);
            mPreviewSession.SetRepeatingRequest(mPreviewRequestBuilder.Build(), mCaptureCallback, mBackgroundHandler);
        }

        /// <summary>
        /// One auto-focus trigger, tagged so that its result re-arms the repeating preview.
        /// </summary>
        public void Focus()
        {
            // Does nothing while a focus request is pending; the flag is not cleared in this
            // method.
            if (mManualFocusEngaged)
                return;
            mPreviewSession.StopRepeating();
            mPreviewRequestBuilder.Set(CaptureRequest.ControlAfTrigger, (int)ControlAFTrigger.Start);
            // The tag also stays on the shared builder for later builds.
            mPreviewRequestBuilder.SetTag((Java.Lang.Object)"FOCUS_TAG");
            mPreviewSession.Capture(mPreviewRequestBuilder.Build(), mCaptureCallback, mBackgroundHandler);
            mManualFocusEngaged = true;
        }

        /// <summary>
        /// Limits the photo size picked when the camera opens next; OptimalRatio is width / height.
        /// </summary>
        public void SetMaxPhotoDimensionsAndOptimalRatio(int Width, int Height, float OptimalRatio)
        {
            // Takes effect only the next time OpenCamera runs ChoosePhotoSize.
            pMaxPhotoWidth = Width;
            pMaxPhotoHeight = Height;
            pOptimalRatio = OptimalRatio;
        }
    }
}
