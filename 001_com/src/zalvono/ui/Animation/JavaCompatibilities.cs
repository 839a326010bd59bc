/*
 * Animates widgets and drives an Android Camera2 capture pipeline through callback classes.
 * AnimationNumericProperty interpolates a numeric property by reflection. AnimationScene ticks
 * each unfinished item from one shared start time until none is left running or Stop is called.
 * AnimationStandard hands horizontal and vertical slides to Android TranslateAnimation. The camera
 * classes are callbacks that write back into their owning ECameraSurfaceFragment or
 * EVideoSurfaceFragment: an available texture opens the camera, an opened device creates the
 * preview session, a configured session starts repeating requests, and capture results step the
 * fragment's focus and exposure state toward a still capture whose bytes return through
 * RaisePictureTaken.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Android.Hardware.Camera2;
using com.zalvono.ui;
using com.zalvono.ui.Animation;
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Animation {
    /// <summary>
    /// Interpolates one numeric property of any object linearly between StartValue and EndValue,
    /// writing it through reflection on each frame; only int, short and double properties are read
    /// or written.
    /// </summary>
    public class AnimationNumericProperty : AnimationItemBase {
        public double StartValue { get; set; }
        public double EndValue { get; set; }

        private object pTargetObject;
        private System.Reflection.PropertyInfo pi;
        /// <summary>
        /// When set, StartValue is read from the live property in PrepareToStart instead of coming
        /// from a constructor argument.
        /// </summary>
        private bool pUseCurrentValueAsStart;
        private bool pFirstFrame;
        private double pCurrentValue;

        /// <summary>
        /// Start and end both default to 0 here, so EndValue stays 0 unless it is assigned
        /// afterwards.
        /// </summary>
        public AnimationNumericProperty(object targetObject, string PropertyName, bool UseCurrentValueAsStart) {
            InitAnimationNumericProperty(targetObject, PropertyName, UseCurrentValueAsStart, 0, 0);
        }

        public AnimationNumericProperty(object targetObject, string PropertyName, bool UseCurrentValueAsStart, double EndValue) {
            InitAnimationNumericProperty(targetObject, PropertyName, UseCurrentValueAsStart, 0, EndValue);
        }

        public AnimationNumericProperty(object targetObject, string PropertyName, bool UseCurrentValueAsStart, double StartValue, double EndValue) {
            InitAnimationNumericProperty(targetObject, PropertyName, UseCurrentValueAsStart, StartValue, EndValue);
        }

        /// <summary>
        /// The property is resolved once by name with GetProperty and the PropertyInfo is reused
        /// every frame; StartValue is stored only when the live value will not replace it.
        /// </summary>
        private void InitAnimationNumericProperty(object targetObject, string PropertyName, bool UseCurrentValueAsStart, double StartValue, double EndValue) {
            pTargetObject = targetObject;
            pUseCurrentValueAsStart = UseCurrentValueAsStart;
            pi = targetObject.GetType().GetProperty(PropertyName);

            if (!pUseCurrentValueAsStart) {
                this.StartValue = StartValue;
            }

            this.EndValue = EndValue;
        }

        /// <summary>
        /// Reading the start value here rather than at construction makes the animation begin from
        /// wherever the property stands when the scene starts, for example after an earlier
        /// animation has moved it.
        /// </summary>
        public override void PrepareToStart(DateTime StartTime, DateTime SceneStartTime) {
            base.PrepareToStart(StartTime, SceneStartTime);

            if (pUseCurrentValueAsStart) {
                // Each type needs its own cast because GetValue returns a boxed value that unboxes
                // only to its exact type; any other property type leaves StartValue unchanged.
                if (pi.PropertyType == typeof(int)) StartValue = (int)pi.GetValue(pTargetObject);
                if (pi.PropertyType == typeof(short)) StartValue = (short)pi.GetValue(pTargetObject);
                if (pi.PropertyType == typeof(double)) StartValue = (double)pi.GetValue(pTargetObject);
            }
        }

        public override void DoAnimationAt(TimeSpan elapsedTime) {
            base.DoAnimationAt(elapsedTime);

            // Before Delay has passed the property is left untouched, so it keeps its current
            // value rather than jumping to StartValue.
            if (elapsedTime.TotalMilliseconds > Delay) {
                // Linear interpolation with Delay and Duration in milliseconds: start 0, end 100,
                // Duration 500, Delay 100 and 350 ms elapsed give 100 / 500 * 250 + 0 = 50. The
                // formula does not clamp, so a frame taken after Delay + Duration yields a value
                // beyond EndValue.
                double Val = (EndValue - StartValue) / Duration * (elapsedTime.TotalMilliseconds - (Delay)) + StartValue;

                // The int and short casts truncate toward zero, so 49.9 is written as 49.
                if (pi.PropertyType == typeof(int)) pi.SetValue(pTargetObject, (int)Val, null);
                if (pi.PropertyType == typeof(short)) pi.SetValue(pTargetObject, (short)Val, null);
                if (pi.PropertyType == typeof(double)) pi.SetValue(pTargetObject, Val, null);
            }
        }
    }

    /// <summary>
    /// Runs a set of animation items on a timed loop, feeding each one the time elapsed since
    /// Start.
    /// </summary>
    public class AnimationScene {
        private bool pStopAnimation;
        private bool pIsRunning;
        private DateTime pStartTime;
        private TimeSpan elapsedTime;
        public event EventHandler Started;
        public event EventHandler Completed;
        private int pSleepTime = 10;
        /// <summary>
        /// Items are keyed by their ID, so adding two items with the same ID makes Dictionary.Add
        /// throw.
        /// </summary>
        private Dictionary<string, iAnimationItem> pItems;

        public AnimationScene() {
            pItems = new Dictionary<string, iAnimationItem>();
        }

        public void Add(iAnimationItem item) {
            if (pIsRunning) throw new Exception("Cannot add to running scene");

            pItems.Add(item.ID, item);
        }

        /// <summary>
        /// Every item gets the same instant as both its own and the scene start time, so item
        /// delays count from scene start. DoAnimation is not awaited: Start returns once the loop
        /// reaches its first Task.Delay, and later passes run as continuations.
        /// </summary>
        public void Start() {
            pStopAnimation = false;
            pStartTime = DateTime.Now;

            foreach (iAnimationItem item in pItems.Values) {
                item.PrepareToStart(pStartTime, pStartTime);
            }

            DoAnimation();
        }

        public void Stop() {
            pStopAnimation = true;

            foreach (iAnimationItem item in pItems.Values) {
            }
        }

        /// <summary>
        /// Each pass computes one elapsed time and applies it to every item not yet completed; the
        /// loop ends on the first pass where no item was still running, or once Stop has been
        /// requested.
        /// </summary>
        private async void DoAnimation() {
            while (true) {
                bool stop = true;
                elapsedTime = DateTime.Now.Subtract(pStartTime);

                foreach (iAnimationItem item in pItems.Values) {
                    if (!item.IsCompleted) {
                        stop = false;
                        item.DoAnimationAt(elapsedTime);
                    }
                }

                // The stop flag is checked only after the frame is applied, so a Stop that arrives
                // during the delay still lets one more frame be drawn before the loop exits.
                if (pStopAnimation) stop = true;

                if (stop) break;

                // The 10 ms pause caps the loop at roughly 100 passes a second; positions come
                // from the measured elapsed time, not from the number of passes.
                await Task.Delay(pSleepTime);
            }
        }
    }

    /// <summary>
    /// Slide helpers built on Android view animations; distances are given in layout units and
    /// converted for the device through DeviceInfo.
    /// </summary>
    public static class AnimationStandard {
        /// <summary>
        /// Slides in from one widget width to the left and makes the widget visible when the
        /// animation starts; HideToLeft runs the reverse and hides the widget at the end.
        /// </summary>
        public static void ShowFromLeft(BaseWidget w, double duration) {
            TranslateX(w, -w.Layout.Width.Value, 0, duration, enumAnimationOptions.ShowBefore);
        }

        public static void HideToLeft(BaseWidget w, double duration) {
            TranslateX(w, 0, -w.Layout.Width.Value, duration, enumAnimationOptions.HideAfter);
        }

        public static void ShowFromRight(BaseWidget w, double duration) {
            TranslateX(w, w.Layout.Width.Value, 0, duration, enumAnimationOptions.ShowBefore);
        }

        public static void HideToRight(BaseWidget w, double duration) {
            TranslateX(w, 0, w.Layout.Width.Value, duration, enumAnimationOptions.HideAfter);
        }

        public static void TranslateX(BaseWidget widget, double fromDelta, double toDelta, double durationSec) {
            TranslateX(widget, fromDelta, toDelta, durationSec, null, null);
        }

        /// <summary>
        /// aniOptions is tested as flags, so ShowBefore and HideAfter can be combined; each one
        /// adds a visibility change at the start or at the end of the animation.
        /// </summary>
        public static void TranslateX(BaseWidget widget, double fromDelta, double toDelta, double durationSec, enumAnimationOptions aniOptions) {
            Action endAction = null;
            Action startAction = null;

            if ((aniOptions & enumAnimationOptions.ShowBefore) != 0) {
                startAction = () => {
                    widget.IsVisible = true;
                };
            }
            
            if ((aniOptions & enumAnimationOptions.HideAfter) != 0) {
                endAction = () => {
                    widget.IsVisible = false;
                };
            }

            TranslateX(widget, fromDelta, toDelta, durationSec, startAction, endAction);
        }

        /// <summary>
        /// Converts the layout-unit offsets with LayoutMeasureX and animates the native view
        /// horizontally between them; both Y offsets stay 0.
        /// </summary>
        public static void TranslateX(BaseWidget widget, double fromDelta, double toDelta, double durationSec, System.Action startAction, System.Action endAction) {
            Android.Views.View view = (Android.Views.View)widget.NativeControl;

            double myfrom = widget.Context.DeviceInfo.LayoutMeasureX(fromDelta);
            double myto = widget.Context.DeviceInfo.LayoutMeasureX(toDelta);

            Android.Views.Animations.TranslateAnimation animation = null;

            animation = new Android.Views.Animations.TranslateAnimation((float)myfrom, (float)myto, 0, 0);

            // Seconds become milliseconds and the fraction is truncated, so 0.25 becomes 250.
            animation.Duration = (long)(durationSec * 1000);
            // FillAfter keeps the view drawn at its final offset after the animation ends instead
            // of jumping back; as a view animation it moves only the drawing, not the layout
            // position.
            animation.FillAfter = true;

            // Callbacks are invoked directly from the animation events here, whereas TranslateY
            // routes them through Window.RunOnUIThread.
            if (startAction != null) animation.AnimationStart += (sender, e) => { startAction(); };
            if (endAction != null) animation.AnimationEnd += (sender, e) => { endAction(); };
            
            view.StartAnimation(animation);
        }
        
        public static void TranslateY(BaseWidget widget, double direction, double durationSec) {
            TranslateY(widget, direction, durationSec, null, null);
        }

        /// <summary>
        /// Moves the view vertically by direction layout units from where it is now, with negative
        /// values moving it up; the start offset is always 0.
        /// </summary>
        public static void TranslateY(BaseWidget widget, double direction, double durationSec, System.Action startAction, System.Action endAction) {
            double delta = widget.Context.DeviceInfo.LayoutMeasureY(direction);
            Android.Views.Animations.TranslateAnimation animation = new Android.Views.Animations.TranslateAnimation(0, 0, 0, (float)delta);

            if (startAction != null) animation.AnimationStart += (sender, e) => { widget.Window.RunOnUIThread(startAction); };
            if (endAction != null) animation.AnimationEnd += (sender, e) => { widget.Window.RunOnUIThread(endAction); };

            animation.Duration = (long)(durationSec * 1000);
            animation.FillAfter = true;
            ((Android.Views.View)widget.NativeControl).StartAnimation(animation);
        }
    }
}

namespace com.zalvono.ui.android.controls {
    /// <summary>
    /// Links TextureView surface events to the camera fragment: an available surface opens the
    /// camera at that size, and a size change recomputes the preview transform.
    /// </summary>
    public class Camera2BasicSurfaceTextureListener : Java.Lang.Object, Android.Views.TextureView.ISurfaceTextureListener {
        public ECameraSurfaceFragment Owner { get; set; }
        /// <summary>
        /// Holds the SurfaceTexture from the last availability event; it is assigned before
        /// OpenCamera runs, so it is already set when the camera opens.
        /// </summary>
        public Android.Graphics.SurfaceTexture Surface;
        public Camera2BasicSurfaceTextureListener(ECameraSurfaceFragment owner) {
            Owner = owner;
        }

        public void OnSurfaceTextureAvailable(Android.Graphics.SurfaceTexture surface, int width, int height) {
            Surface = surface;
            Owner.OpenCamera(width, height);
        }

        /// <summary>
        /// Returning true lets the TextureView release the SurfaceTexture itself once the surface
        /// is destroyed.
        /// </summary>
        public bool OnSurfaceTextureDestroyed(Android.Graphics.SurfaceTexture surface) {
            return true;
        }

        public void OnSurfaceTextureSizeChanged(Android.Graphics.SurfaceTexture surface, int width, int height) {
            Owner.ConfigureTransform(width, height);
        }

        public void OnSurfaceTextureUpdated(Android.Graphics.SurfaceTexture surface) { }
    }

    /// <summary>
    /// Does the same wiring as the camera listener, for the video fragment, without keeping the
    /// surface.
    /// </summary>
    public class Video2BasicSurfaceTextureListener : Java.Lang.Object, Android.Views.TextureView.ISurfaceTextureListener {
        public EVideoSurfaceFragment Owner { get; set; }
        public Video2BasicSurfaceTextureListener(EVideoSurfaceFragment owner) {
            Owner = owner;
        }

        public void OnSurfaceTextureAvailable(Android.Graphics.SurfaceTexture surface, int width, int height) {
            Owner.OpenCamera(width, height);
        }

        public bool OnSurfaceTextureDestroyed(Android.Graphics.SurfaceTexture surface) {
            return true;
        }

        public void OnSurfaceTextureSizeChanged(Android.Graphics.SurfaceTexture surface, int width, int height) {
            Owner.ConfigureTransform(width, height);
        }

        public void OnSurfaceTextureUpdated(Android.Graphics.SurfaceTexture surface) { }
    }

    /// <summary>
    /// Receives the results of the repeating preview request and of single focus requests, and
    /// drives the fragment's still-capture state machine from them.
    /// </summary>
    public class CameraCaptureListener : Android.Hardware.Camera2.CameraCaptureSession.CaptureCallback {
        /// <summary>
        /// Owner is not set by a constructor, so it must be assigned before the session delivers
        /// results.
        /// </summary>
        public ECameraSurfaceFragment Owner { get; set; }

        public override void OnCaptureCompleted(Android.Hardware.Camera2.CameraCaptureSession session, Android.Hardware.Camera2.CaptureRequest request, Android.Hardware.Camera2.TotalCaptureResult result) {
            // Every completed result clears the manual-focus flag, whichever branch follows.
            Owner.mManualFocusEngaged = false;

            // The tag marks the single focus-trigger request. Clearing the tag, the AF trigger and
            // a precapture trigger left by RunPrecaptureSequence before re-arming the repeating
            // request keeps every later preview frame from firing them again.
            if (request.Tag != null && request.Tag.Equals((Java.Lang.Object)"FOCUS_TAG")) {
                //the focus trigger is complete -
                //resume repeating (preview surface will get frames), clear AF trigger
                Owner.mPreviewRequestBuilder.SetTag(null);
                Owner.mPreviewRequestBuilder.Set(Android.Hardware.Camera2.CaptureRequest.ControlAfTrigger, null);
                Owner.mPreviewRequestBuilder.Set(Android.Hardware.Camera2.CaptureRequest.ControlAePrecaptureTrigger, new Java.Lang.Integer((int)Android.Hardware.Camera2.ControlAEPrecaptureTrigger.Idle));
                // Continuous-picture autofocus is restored for the resumed preview.
                Owner.mPreviewRequestBuilder.Set(Android.Hardware.Camera2.CaptureRequest.ControlAfMode, (int)Android.Hardware.Camera2.ControlAFMode.ContinuousPicture);

                Owner.mPreviewSession.SetRepeatingRequest(Owner.mPreviewRequestBuilder.Build(), Owner.mCaptureCallback, Owner.mBackgroundHandler);
            } else {

                // During a camera switch while recording, the first result from the new camera is
                // used to rebuild a record session feeding both the recorder surface and the
                // preview surface; Process is skipped for that result.
                if (Owner.SwitchingCamera && Owner.is_recording_video) {
                    Owner.SwitchingCamera = false;

                    var surface = Owner.media_recorder.Surface;
                    List<Android.Views.Surface> surfaces = new List<Android.Views.Surface>();
                    surfaces.Add(surface);
                    surfaces.Add(Owner.previewSurface);

                    // A Record template request aimed at both surfaces;
                    // CameraCaptureVideoRecordStateCallback makes it the repeating request once
                    // the session is configured.
                    Owner.recorderBuilder = Owner.mCameraDevice.CreateCaptureRequest(Android.Hardware.Camera2.CameraTemplate.Record);
                    Owner.recorderBuilder.AddTarget(Owner.media_recorder.Surface);
                    Owner.recorderBuilder.AddTarget(Owner.previewSurface);


                    // No handler is passed, so the session's state callbacks are delivered on the
                    // calling thread's looper.
                    Owner.mCameraDevice.CreateCaptureSession(surfaces, new CameraCaptureVideoRecordStateCallback(Owner), null);


                } else {
                    // Clearing SwitchingCamera here also resets a switch that happened while no
                    // video was being recorded.
                    Owner.SwitchingCamera = false;
                    Process(result);
                }
            }
        }

        /// <summary>
        /// Partial results also feed the state machine, so a change in focus or exposure can
        /// advance it before the full result arrives.
        /// </summary>
        public override void OnCaptureProgressed(Android.Hardware.Camera2.CameraCaptureSession session, Android.Hardware.Camera2.CaptureRequest request, Android.Hardware.Camera2.CaptureResult partialResult) {
            Owner.mManualFocusEngaged = false;
            Process(partialResult);
        }

        /// <summary>
        /// Advances mState from the AF and AE states in a result. STATE_PICTURE_TAKEN and any other
        /// state match no case, so results that arrive after a capture has been triggered do
        /// nothing.
        /// </summary>
        private void Process(Android.Hardware.Camera2.CaptureResult result) {
            switch (Owner.mState) {
                case ECameraSurfaceFragment.STATE_PREVIEW: {
                        // We have nothing to do when the camera preview is working normally.
                        break;
                    }
                case ECameraSurfaceFragment.STATE_WAITING_LOCK: {
                        Java.Lang.Integer afState = (Java.Lang.Integer)result.Get(Android.Hardware.Camera2.CaptureResult.ControlAfState);
                        // A device that reports no AF state cannot lock focus, so the still is
                        // captured at once.
                        if (afState == null) {
                            Owner.CaptureStillPicture();
                        }
                        else if ((((int)Android.Hardware.Camera2.ControlAFState.FocusedLocked) == ((Java.Lang.Number)afState).IntValue()) ||
                                (((int)Android.Hardware.Camera2.ControlAFState.NotFocusedLocked) == ((Java.Lang.Number)afState).IntValue())) {
                            // ControlAeState can be null on some devices
                            Java.Lang.Integer aeState = (Java.Lang.Integer)result.Get(Android.Hardware.Camera2.CaptureResult.ControlAeState);
                            // With focus locked, a converged or unreported exposure allows capture
                            // now; otherwise RunPrecaptureSequence is called first.
                            if (aeState == null ||
                                    ((Java.Lang.Number)aeState).IntValue() == ((int)Android.Hardware.Camera2.ControlAEState.Converged)) {
                                // mState changes before CaptureStillPicture, so results that
                                // arrive in the meantime fall through and cannot start a second
                                // capture.
                                Owner.mState = ECameraSurfaceFragment.STATE_PICTURE_TAKEN;
                                Owner.CaptureStillPicture();
                            }
                            else {
                                Owner.RunPrecaptureSequence();
                            }
                        }
                        break;
                    }
                case ECameraSurfaceFragment.STATE_WAITING_PRECAPTURE: {
                        // ControlAeState can be null on some devices
                        Java.Lang.Integer aeState = (Java.Lang.Integer)result.Get(Android.Hardware.Camera2.CaptureResult.ControlAeState);
                        // Waits until AE has entered precapture or reports that flash is required,
                        // which shows the precapture trigger has taken effect, before waiting for
                        // the sequence to end.
                        if (aeState == null ||
                                ((Java.Lang.Number)aeState).IntValue() == ((int)Android.Hardware.Camera2.ControlAEState.Precapture) ||
                                ((Java.Lang.Number)aeState).IntValue() == ((int)Android.Hardware.Camera2.ControlAEState.FlashRequired)) {
                            Owner.mState = ECameraSurfaceFragment.STATE_WAITING_NON_PRECAPTURE;
                        }
                        break;
                    }
                case ECameraSurfaceFragment.STATE_WAITING_NON_PRECAPTURE: {
                        // ControlAeState can be null on some devices
                        Java.Lang.Integer aeState = (Java.Lang.Integer)result.Get(Android.Hardware.Camera2.CaptureResult.ControlAeState);
                        // Once AE leaves Precapture the metering sequence is over and the still is
                        // taken; a missing AE state counts as finished.
                        if (aeState == null || ((Java.Lang.Number)aeState).IntValue() != ((int)Android.Hardware.Camera2.ControlAEState.Precapture)) {
                            Owner.mState = ECameraSurfaceFragment.STATE_PICTURE_TAKEN;

                            Owner.CaptureStillPicture();
                        }
                        break;
                    }
            }
        }
    }

    /// <summary>
    /// Once the single still capture completes, this calls UnlockFocus on the owner.
    /// </summary>
    public class CameraCaptureStillPictureSessionCallback : Android.Hardware.Camera2.CameraCaptureSession.CaptureCallback {
        private static readonly string TAG = "CameraCaptureStillPictureSessionCallback";
        public ECameraSurfaceFragment Owner { get; set; }

        public CameraCaptureStillPictureSessionCallback(ECameraSurfaceFragment owner) {
            Owner = owner;
        }

        public override void OnCaptureCompleted(Android.Hardware.Camera2.CameraCaptureSession session, Android.Hardware.Camera2.CaptureRequest request, Android.Hardware.Camera2.TotalCaptureResult result)
        {
            Owner.UnlockFocus();
        }
    }

    /// <summary>
    /// Configures the record session built during a camera switch and keeps the recorder running.
    /// </summary>
    public class CameraCaptureVideoRecordStateCallback : Android.Hardware.Camera2.CameraCaptureSession.StateCallback {
        public ECameraSurfaceFragment Owner { get; set; }

        public CameraCaptureVideoRecordStateCallback(ECameraSurfaceFragment owner) {
            Owner = owner;
        }

        public override void OnConfigureFailed(Android.Hardware.Camera2.CameraCaptureSession session) {
            Owner.ShowToast("Failed");
        }

        public override void OnConfigured(Android.Hardware.Camera2.CameraCaptureSession session) {
            try {
                // The record request repeats on both the recorder and the preview surfaces, with
                // no result callback.
                session.SetRepeatingRequest(Owner.recorderBuilder.Build(), null, null);

                // Only the first configured session is stored and starts the recorder, because
                // MediaRecorder.Start on a recorder that is already running throws
                // IllegalStateException; later sessions only re-aim the repeating request.
                if (Owner.VideoCaptureSession == null)
                {
                    Owner.VideoCaptureSession = session;
                    Owner.media_recorder.Start();
                }
            }
            catch (Android.Hardware.Camera2.CameraAccessException e) {
                e.PrintStackTrace();
            }

        }
    }

    /// <summary>
    /// Starts the still-camera preview once its session is configured.
    /// </summary>
    public class CameraCaptureSessionCallback : Android.Hardware.Camera2.CameraCaptureSession.StateCallback {
        public ECameraSurfaceFragment Owner { get; set; }

        public CameraCaptureSessionCallback(ECameraSurfaceFragment owner) {
            Owner = owner;
        }

        public override void OnConfigureFailed(Android.Hardware.Camera2.CameraCaptureSession session) {
            Owner.ShowToast("Failed");
        }

        public override void OnConfigured(Android.Hardware.Camera2.CameraCaptureSession session) {
            // When the session is ready, we start displaying the preview.
            Owner.mPreviewSession = session;
            try {
                // Auto focus should be continuous for camera preview.
                Owner.mPreviewRequestBuilder.Set(CaptureRequest.ControlMode, (int)ControlMode.Auto);

                Owner.mPreviewRequestBuilder.Set(CaptureRequest.ControlAfMode, (int)ControlAFMode.ContinuousPicture);

                Owner.mPreviewRequestBuilder.Set(CaptureRequest.ControlAeMode, (int)ControlAEMode.On);
                // This trigger is part of mPreviewRequest, so it goes out with every repeating
                // preview request and is therefore left idle.
                Owner.mPreviewRequestBuilder.Set(CaptureRequest.ControlAePrecaptureTrigger, new Java.Lang.Integer((int)ControlAEPrecaptureTrigger.Idle));

                // Finally, we start displaying the camera preview.
                Owner.mPreviewRequest = Owner.mPreviewRequestBuilder.Build();
                // The camera can close between the session request and this callback; in that case
                // the request is built and kept, but nothing is sent to the device.
                if (Owner.CameraIsClosed || Owner.mCameraDevice == null)
                    return;

                Owner.mPreviewSession.SetRepeatingRequest(Owner.mPreviewRequest, Owner.mCaptureCallback, Owner.mBackgroundHandler);
            }
            catch (Exception x) {
                // Any failure is only written to the console, and the repeating preview stays
                // unstarted.
                Console.WriteLine(x.ToString());
            }
        }
    }

    /// <summary>
    /// Session callback for the video preview: stores the session and lets the owner send its
    /// preview request; a failed configuration is ignored.
    /// </summary>
    public class VideoCaptureSessionCallback : Android.Hardware.Camera2.CameraCaptureSession.StateCallback {
        public EVideoSurfaceFragment Owner { get; set; }

        public VideoCaptureSessionCallback(EVideoSurfaceFragment owner) {
            Owner = owner;
        }

        public override void OnConfigureFailed(Android.Hardware.Camera2.CameraCaptureSession session) {
        }

        public override void OnConfigured(Android.Hardware.Camera2.CameraCaptureSession session) {
            Owner.mPreviewSession = session;
            Owner.UpdatePreview();
        }
    }

    /// <summary>
    /// Session callback used when recording starts: the preview is resumed first, then
    /// mIsRecordingVideo is set and the recorder is started.
    /// </summary>
    public class VideoCaptureSessionCallback2 : Android.Hardware.Camera2.CameraCaptureSession.StateCallback {
        public EVideoSurfaceFragment Owner { get; set; }
        public VideoCaptureSessionCallback2(EVideoSurfaceFragment owner) {
            Owner = owner;
        }

        public override void OnConfigureFailed(Android.Hardware.Camera2.CameraCaptureSession session) {
            System.Console.WriteLine("Failed");

        }

        public override void OnConfigured(Android.Hardware.Camera2.CameraCaptureSession session) {
            Owner.mPreviewSession = session;
            Owner.UpdatePreview();
            Owner.mIsRecordingVideo = true;
            Owner.mMediaRecorder.Start();

        }
    }

    /// <summary>
    /// Device callbacks for the video fragment; owner is not set by a constructor and must be
    /// assigned before the camera is opened with this callback.
    /// </summary>
    public class VideoStateListener : Android.Hardware.Camera2.CameraDevice.StateCallback {

        public EVideoSurfaceFragment owner;

        public override void OnOpened(Android.Hardware.Camera2.CameraDevice cameraDevice) {
            owner.mCameraDevice = cameraDevice;
            owner.StartPreview();
            // Each outcome of opening releases mCameraOpenCloseLock, so code waiting on an open or
            // close is not left blocked when the device disconnects or fails.
            owner.mCameraOpenCloseLock.Release();
            // The transform is applied only when a TextureView exists, using its current size.
            if (null != owner.mTextureView) {
                owner.ConfigureTransform(owner.mTextureView.Width, owner.mTextureView.Height);
            }
        }

        public override void OnDisconnected(Android.Hardware.Camera2.CameraDevice cameraDevice) {
            owner.mCameraOpenCloseLock.Release();
            // The device is closed and the reference cleared, so later code sees no open camera.
            cameraDevice.Close();
            owner.mCameraDevice = null;
        }

        public override void OnError(Android.Hardware.Camera2.CameraDevice cameraDevice, Android.Hardware.Camera2.CameraError error) {
            owner.mCameraOpenCloseLock.Release();
            cameraDevice.Close();
            owner.mCameraDevice = null;
        }
    }

    public class CameraStateListener : Android.Hardware.Camera2.CameraDevice.StateCallback {

        public ECameraSurfaceFragment owner;

        public override void OnOpened(Android.Hardware.Camera2.CameraDevice cameraDevice) {
            // This method is called when the camera is opened.  We start camera preview here.
            owner.mCameraOpenCloseLock.Release();
            owner.mCameraDevice = cameraDevice;

            // If the fragment was closed while the open was pending, the device is stored but no
            // preview session is created.
            if (owner.CameraIsClosed || owner.mCameraDevice == null)
                return;

            owner.CreateCameraPreviewSession();

        }

        public override void OnDisconnected(Android.Hardware.Camera2.CameraDevice cameraDevice) {
            owner.mCameraOpenCloseLock.Release();
            cameraDevice.Close();
            owner.mCameraDevice = null;
        }

        public override void OnError(Android.Hardware.Camera2.CameraDevice cameraDevice, Android.Hardware.Camera2.CameraError error) {
            owner.mCameraOpenCloseLock.Release();
            cameraDevice.Close();
            owner.mCameraDevice = null;

            if (owner == null)
                return;

            // Finishing is skipped when Activity is null, for example when the fragment is no
            // longer attached.
            var activity = owner.Activity;

            // Error is only called for exceptions that occur during camera initialization, close activity
            activity?.Finish();
        }

        public override void OnClosed(Android.Hardware.Camera2.CameraDevice camera) {
            base.OnClosed(camera);
        }
    }

    /// <summary>
    /// Turns each image the ImageReader produces into a background job that copies its bytes and
    /// hands them to the owner.
    /// </summary>
    public class ImageAvailableListener : Java.Lang.Object, Android.Media.ImageReader.IOnImageAvailableListener {
        public Java.IO.File File { get; set; }

        public ECameraSurfaceFragment Owner { get; set; }

        public void OnImageAvailable(Android.Media.ImageReader reader) {
            // AcquireNextImage runs on the listener's thread, while the copy and RaisePictureTaken
            // run later on mBackgroundHandler.
            Owner.mBackgroundHandler.Post(new ImageSaver(reader.AcquireNextImage(), Owner));
        }

        private class ImageSaver : Java.Lang.Object, Java.Lang.IRunnable {
            private ECameraSurfaceFragment pOwner;
            private Android.Media.Image mImage;

            public ImageSaver(Android.Media.Image image, ECameraSurfaceFragment Owner) {
                mImage = image;
                pOwner = Owner;
            }

            /// <summary>
            /// Copies whatever remains in the first plane's buffer into a new array, raises
            /// PictureTaken with that array, then closes the image so the reader can reuse the
            /// slot; the array stays valid after Close because it is a copy.
            /// </summary>
            public void Run() {
                var buffer = mImage.GetPlanes()[0].Buffer;
                byte[] bytes = new byte[buffer.Remaining()];
                buffer.Get(bytes);
                pOwner.RaisePictureTaken(bytes);
                mImage.Close();
            }
        }
    }

    /// <summary>
    /// Orders Android Size values by pixel area.
    /// </summary>
    public class CompareSizesByArea : Java.Lang.Object, Java.Util.IComparator {
        public int Compare(Java.Lang.Object lhs, Java.Lang.Object rhs) {
            // We cast here to ensure the multiplications won't overflow
            var lhsSize = (Android.Util.Size)lhs;
            var rhsSize = (Android.Util.Size)rhs;
            // Signum maps the area difference to -1, 0 or 1: 1920x1080 (2,073,600) against
            // 1280x720 (921,600) gives 1.
            return Java.Lang.Long.Signum((long)lhsSize.Width * lhsSize.Height - (long)rhsSize.Width * rhsSize.Height);
        }
    }
}
