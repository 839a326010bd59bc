/*
 * Hosts a camera fragment inside a custom ViewGroup that implements the toolkit's IViewBase
 * contract. Construction creates a FrameLayout whose view ID is unique per instance, and
 * LoadCamera later places an ECameraSurfaceFragment into it through the activity's support
 * fragment manager. Camera calls such as TakePhoto, StartRecord or SwitchCamera are forwarded to
 * that fragment, so LoadCamera must run first. Photo bytes come back through RaisePictureTaken,
 * which hands them to the attached CameraSurface widget on the UI thread. Stored width and height
 * drive measuring, and the assigned style drives the background and border.
 */
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;
using AndroidX.Fragment.App;
using Java.Lang;
using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using static Android.Views.View;
using AView = Android.Views.View;

namespace com.zalvono.ui.android.controls
{
    public class ECameraSurface : ViewGroup, com.zalvono.ui.Widgets.IViewBase
    {
        /// <summary>
        /// Shared across all instances: each construction takes the current value and increments
        /// it, so the first surface gets container ID 9325, the second 9326, and so on.
        /// </summary>
        private static int CONTENT_VIEW_ID = 9325;
        private int pContentViewID;
        private int pLeft;
        private int pTop;
        private int pWidth;
        private int pHeight;

        private int pClipPaddingLeft;
        private int pClipPaddingTop;
        private int pClipPaddingRight;
        private int pClipPaddingBottom;
        private Style pStyle;
        private BaseWidget pAttachedWidget;

        private Paint painterBorder;
        private Paint painterBackground;
        /// <summary>
        /// This is the container the fragment is placed into. Its ID must be set before LoadCamera
        /// commits the Replace.
        /// </summary>
        private FrameLayout pCameraFragmentContainer;
        private ECameraSurfaceFragment pCameraFragment;
        private int pTranslateX;
        private int pTranslateY;

        public event EventHandler SizeChanged;

        public ECameraSurface(Context context) : base(context)
        {
            InitECameraSurface(context);
        }

        public ECameraSurface(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            InitECameraSurface(context);
        }
        public ECameraSurface(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            InitECameraSurface(context);
        }

        /// <summary>
        /// Creates only the container here. The fragment needs the attached widget's activity, and
        /// pAttachedWidget is still null during construction.
        /// </summary>
        private void InitECameraSurface(Context context)
        {
            painterBackground = new Paint();

            painterBorder = new Paint();
            ViewGroup.LayoutParams _lyp1 = new LayoutParams (LayoutParams.MatchParent, LayoutParams.MatchParent);
            pContentViewID = CONTENT_VIEW_ID;
            CONTENT_VIEW_ID++;

            pCameraFragmentContainer = new FrameLayout(context);
            pCameraFragmentContainer.Id = pContentViewID;
            pCameraFragmentContainer.LayoutParameters = _lyp1;
            pCameraFragmentContainer.SetBackgroundColor(Android.Graphics.Color.Transparent);
            AddView(pCameraFragmentContainer);
        }

        /// <summary>
        /// Creates and commits the fragment once; later calls do nothing while pCameraFragment is
        /// set. AttachedWidget must be assigned and its Context must be a FragmentActivity, or the
        /// casts throw. In AndroidX, Commit schedules the transaction rather than running it
        /// immediately.
        /// </summary>
        internal void LoadCamera()
        {
            if (pCameraFragment == null)
            {
                pCameraFragment = new ECameraSurfaceFragment((AndroidX.Fragment.App.FragmentActivity)AttachedWidget.Context, this);
                FragmentTransaction _fragmentTransaction = ((AndroidX.Fragment.App.FragmentActivity)(AttachedWidget.Context)).SupportFragmentManager.BeginTransaction();
                // Replace swaps out whatever fragment sits in the container with this ID. Because
                // each instance has its own ID, two surfaces do not replace each other's fragment.
                _fragmentTransaction.Replace(pContentViewID, pCameraFragment);
                _fragmentTransaction.Commit();
            }
        }

        /// <summary>
        /// RunOnUiThread makes the CameraSurface widget raise its event on the UI thread, whichever
        /// thread delivers the bytes. pAttachedWidget must be a CameraSurface and its Context an
        /// Activity, or the casts throw.
        /// </summary>
        public void RaisePictureTaken(byte[] data)
        {
            ((Android.App.Activity)AttachedWidget.Context).RunOnUiThread(() =>
            {
                ((com.zalvono.ui.Widgets.CameraSurface)pAttachedWidget).RaisePictureTaken(data);
            });

        }

        #region IViewBase Members

        public int ClipPaddingLeft
        {
            get
            {
                return pClipPaddingLeft;
            }
            set
            {
                pClipPaddingLeft = value;
            }
        }
        /// <summary>
        /// Returning false tells Android this group does not scroll, so children show their pressed
        /// state at once instead of after the tap delay.
        /// </summary>
        public override bool ShouldDelayChildPressedState()
        {
            return false;

        }
        public int ClipPaddingRight
        {
            get
            {
                return pClipPaddingRight;
            }
            set
            {
                pClipPaddingRight = value;
            }
        }

        public int ClipPaddingTop
        {
            get
            {
                return pClipPaddingTop;
            }
            set
            {
                pClipPaddingTop = value;
            }
        }

        public int ClipPaddingBottom
        {
            get
            {
                return pClipPaddingBottom;
            }
            set
            {
                pClipPaddingBottom = value;
            }
        }
        /// <summary>
        /// Updates pWidth and pHeight before raising SizeChanged, so handlers read the new size.
        /// </summary>
        protected override void OnSizeChanged(int w, int h, int oldw, int oldh)
        {
            pWidth = w;
            pHeight = h;
            SizeChanged?.Invoke(this, System.EventArgs.Empty);
        }
        /// <summary>
        /// Background first, then base content, then the border on top.
        /// </summary>
        protected override void OnDraw(Android.Graphics.Canvas canvas)
        {
            UISupport.DoBackgroundFromStyle(pAttachedWidget, this, canvas, pStyle, painterBackground);
            base.OnDraw(canvas);
            UISupport.DoBorderFromStyle(AttachedWidget, this, canvas, pStyle, painterBorder);
        }
        /// <summary>
        /// Unlike Width and Height, Top and Left through IViewBase go straight to the base View
        /// position, so setting them moves the view's frame.
        /// </summary>
        int com.zalvono.ui.Widgets.IViewBase.Top
        {
            get
            {
                return base.Top;
            }

            set
            {
                base.Top=value;
            }
        }
        int com.zalvono.ui.Widgets.IViewBase.Left
        {
            get
            {
                return base.Left;
            }
            set
            {
                base.Left = value;
            }
        }

        public int TranslateX
        {
            get
            {
                return pTranslateX;
            }

            set
            {
                pTranslateX = value;
            }
        }

        public int TranslateY
        {
            get
            {
                return pTranslateY;
            }

            set
            {
                pTranslateY = value;
            }
        }
        /// <summary>
        /// Width and Height only store the value; OnMeasure reports it on the next measure pass.
        /// </summary>
        public int Width
        {
            get
            {
                return pWidth;
            }

            set
            {
                pWidth = value;
            }
        }
        public int Height
        {
            get
            {
                return pHeight;
            }

            set
            {
                pHeight = value;
            }
        }
        /// <summary>
        /// Visible maps to Visible, Gone to Collapse and Invisible to Invisible; any other state
        /// reads as Collapse. In the setter, values outside these three are ignored.
        /// </summary>
        public Visibility ZALVONOVisibility
        {
            get
            {
                switch (Visibility)
                {
                    case ViewStates.Visible:
                        return com.zalvono.ui.Visibility.Visible;
                    case ViewStates.Gone:
                        return com.zalvono.ui.Visibility.Collapse;
                    case ViewStates.Invisible:
                        return com.zalvono.ui.Visibility.Invisible;
                }
                return com.zalvono.ui.Visibility.Collapse;
            }
            set
            {
                switch (value)
                {
                    case com.zalvono.ui.Visibility.Visible:
                        Visibility = Android.Views.ViewStates.Visible;
                        break;
                    case com.zalvono.ui.Visibility.Collapse:
                        Visibility = Android.Views.ViewStates.Gone;
                        break;
                    case com.zalvono.ui.Visibility.Invisible:
                        Visibility = Android.Views.ViewStates.Invisible;
                        break;
                }
            }
        }
        public Style Style
        {
            get
            {
                return null;
            }
            // Stores the style for OnDraw and applies its background at once, using the
            // AttachedWidget held at that moment.
            set
            {
                this.pStyle = value;
                UISupport.ApplyBackGroundStyle(AttachedWidget, this, this.pStyle);
            }
        }
        public BaseWidget AttachedWidget
        {
            get
            {
                return pAttachedWidget;
            }
            internal set
            {
                pAttachedWidget = value;
            }
        }
        public void SuspendLayout()
        {
        }
        /// <summary>
        /// Left empty here, so new Width or Height values wait for a layout pass started elsewhere.
        /// </summary>
        public void ResumeLayout(bool NotifyLayoutUpdate)
        {
        }

        #endregion

        /// <summary>
        /// Ignores the parent's specs, reports pWidth by pHeight, and measures each child EXACTLY
        /// at that size. While both fields are 0, everything measures as 0 by 0.
        /// </summary>
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            SetMeasuredDimension(pWidth, pHeight);
            MeasureChildren(MeasureSpec.MakeMeasureSpec(pWidth, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec(pHeight, MeasureSpecMode.Exactly));
        }

        /// <summary>
        /// The container is the only child, so it covers the whole measured area at 0,0, and the
        /// fragment's views fill it.
        /// </summary>
        protected override void OnLayout(bool changed, int l, int t, int r, int b)
        {
            for (int i = 0; i < this.ChildCount; i++)
            {
                AView child = this.GetChildAt(i);

                if (child.Visibility != ViewStates.Gone)
                {
                    child.Layout(0, 0, this.MeasuredWidth, this.MeasuredHeight);
                }
            }
        }

        /// <summary>
        /// Each camera call forwards to the fragment. Before LoadCamera has run, pCameraFragment is
        /// null and these calls throw NullReferenceException.
        /// </summary>
        public void TakePhoto()
        {
            pCameraFragment.TakePhoto();
        }

        public void StartRecord(string Filename)
        {
            pCameraFragment.StartRecord(Filename);
        }
        public void StopRecord()
        {
            pCameraFragment.StopRecord();
        }

        public void TakePhotoAndSaveToPhotoAlbum(string photoAlbumName)
        {
            pCameraFragment.TakePhoto();
        }
        public void SwitchCamera()
        {
            pCameraFragment.SwitchCamera();
        }
        public void SwitchFlash()
        {
            pCameraFragment.SwicthFlash();
        }
        public void Focus()
        {
            pCameraFragment.Focus();
        }
        public void DisableStandardRecognizers()
        {

        }
        public void DisableInteraction()
        { }

        /// <summary>
        /// Passes limits on captured photo size and the preferred aspect ratio to the fragment.
        /// Like the other camera calls, it needs LoadCamera to have run.
        /// </summary>
        public void SetMaxPhotoDimensionsAndOptimalRatio(int Width, int Height, float OptimalRatio)
        {
            pCameraFragment.SetMaxPhotoDimensionsAndOptimalRatio(Width, Height, OptimalRatio);
        }

        public void StartPreview()
        {
        }
        public void StopPreview()
        {
        }
    }
}
