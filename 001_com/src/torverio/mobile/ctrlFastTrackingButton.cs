/*
 * Draws a round LIVE button whose look follows two inputs, a tracking state and an operating
 * status, and forwards taps on any of its parts as the widget's own click or long click. The
 * constructor builds five child views and then looks each one up by InstanceName into the fields.
 * OnCreate wires the child views' events. SetState passes straight to UpdateUI, which repaints
 * only what changed: the status chooses between the LIVE text and an icon, and the state chooses
 * which 52-sized image shows. A counter field ends a timed rotation loop by changing its value.
 */
using System;
using System.Threading.Tasks;

using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile{
    public class ctrlFastTrackingButton : CustomWidget{

        /// <summary>
        /// Last state and status applied by UpdateUI, used to skip repaints. The starting values
        /// match the views as built: among the 52-sized images only elberoStateDisable shows, and
        /// tvFunction reads LIVE. So a first SetState(Idle, osNormal, ...) changes nothing.
        /// </summary>
        private enumState pState = enumState.Idle;
        private enumOperatingStatus pOperatingStatus = enumOperatingStatus.osNormal;

        private bool pAnimate = false;
        /// <summary>
        /// Current rotation of elberoState in degrees; StartAnimation adds 10 per step and
        /// StopAnimation resets it to 0.
        /// </summary>
        private int pAnimationAngle = 0;
        /// <summary>
        /// Generation counter. StartAnimation loops only while its argument equals this value, so
        /// raising it ends any running loop at its next check. It is raised on entering Activating
        /// and in StopAnimation.
        /// </summary>
        private int pAnimationLifeCycleID = 0;

        #region UI Definitions 

        protected SpriteView aniState;
        protected TextView tvFunction;
        protected ImageView ivFunction;
        protected ImageView elberoState;
        protected ImageView elberoStateDisable;

        #region [ Event OnCreate ]
        public override void OnCreate(){
            AttachEvents();
        }
        #endregion
        #region [ Automatic Events Mapping ]
        /// <summary>
        /// Every child sends a tap to RaiseOnClick and a long press to RaiseOnLongClick, so the
        /// whole button acts as one target whichever image is showing. Each child also gets
        /// AllowLongClick next to its LongClick handler.
        /// </summary>
        private void AttachEvents(){ 
            elberoState.Click += elberoState_Click;
            elberoStateDisable.Click += elberoState_Click;
            aniState.Click += aniState_Click;
            tvFunction.Click += TvFunction_Click;
            ivFunction.Click += IvFunction_Click;
            elberoState.LongClick += elberoState_LongClick;
            elberoStateDisable.LongClick += elberoState_LongClick;
            aniState.LongClick += elberoState_LongClick;
            tvFunction.LongClick += elberoState_LongClick;
            ivFunction.LongClick += elberoState_LongClick;

            elberoState.AllowLongClick();
            elberoStateDisable.AllowLongClick();
            aniState.AllowLongClick();
            tvFunction.AllowLongClick();
            ivFunction.AllowLongClick();

        }
        #endregion

        #region [ Manual Event Delegates ]


        void IvFunction_Click(object sender, EventArgs e){
            RaiseOnClick();
        }

        void IvFunction_LongClick(object sender, EventArgs e){
            RaiseOnLongClick();
        }

        void TvFunction_Click(object sender, EventArgs e){
            RaiseOnClick();
        }

        void aniState_Click(object sender, EventArgs e){
            RaiseOnClick();
        }
        void elberoState_Click(object sender, EventArgs e){
            RaiseOnClick();
        }

        void elberoState_LongClick(object sender, EventArgs e){
            RaiseOnLongClick();
        }

        #endregion
        #endregion
        public enumState CurrentState { get => pState; }

        /// <summary>
        /// Calling again with the same state and status does nothing, because UpdateUI compares
        /// against the stored pair.
        /// </summary>
        public void SetState(enumState State, enumOperatingStatus OperatingStatus, bool IsBLE){
            UpdateUI(State, OperatingStatus, IsBLE);
        }
        private void UpdateUI(enumState State, enumOperatingStatus OperatingStatus, bool IsBLE)
        {
            // pState is compared here before the second block updates it, so a change of state
            // alone also re-runs this block. That keeps the geofence and safe icons switching
            // between their normal and yellow files as the state enters or leaves Live.
            if(pOperatingStatus != OperatingStatus || pState != State)
            {
                pOperatingStatus = OperatingStatus;
                // Statuses not listed here leave the views unchanged, although pOperatingStatus
                // has already been stored.
                switch (pOperatingStatus)
                {
                    case enumOperatingStatus.osNormal:
                    case enumOperatingStatus.osFastTrackingON:
                    case enumOperatingStatus.osFastTrackingLoading:
                        tvFunction.Layout.Visibility = Visibility.Visible;
                        ivFunction.Layout.Visibility = Visibility.Invisible;
                        tvFunction.Text = "LIVE";
                        break;
                    case enumOperatingStatus.osGeofenceON:
                    case enumOperatingStatus.osGeofenceLoading:
                        tvFunction.Layout.Visibility = Visibility.Invisible;
                        ivFunction.Layout.Visibility = Visibility.Visible;
                        // The normal icon shows while Live and the yellow one in any other state.
                        // For example, osGeofenceON with Activating shows
                        // geofence_icon_yellow.png.
                        if (State == enumState.Live)
                        {
                            ivFunction.Source.Path = "Resources\\Buttons\\geofence_icon.png";
                        }
                        else
                        {
                            ivFunction.Source.Path = "Resources\\Buttons\\geofence_icon_yellow.png";
                        }
                        break;
                    case enumOperatingStatus.osGeofenceWIFION:
                    case enumOperatingStatus.osGeofenceWIFILoading:
                        tvFunction.Layout.Visibility = Visibility.Invisible;
                        ivFunction.Layout.Visibility = Visibility.Visible;
                        if (State == enumState.Live)
                        {
                            ivFunction.Source.Path = "Resources\\Buttons\\safe_icon.png";
                        }
                        else
                        {
                            ivFunction.Source.Path = "Resources\\Buttons\\safe_icon_yellow.png";
                        }

                        break;
                }
            } //CHECA SE HOUVE ALTERAÇÃO DE OPERATING STATUS



            // This block runs after the status block, so its settings win where both touch a view.
            // For example, SetState(Idle, osGeofenceON) from Live makes the yellow geofence icon
            // visible in the first block, and then Idle hides ivFunction here.
            if(pState != State)
            {
                pState = State;
                

                switch (pState)
                {
                    // Live swaps the rotating image for the looping sprite and hides the other two
                    // images, so one 52-sized image shows.
                    case enumState.Live:
                        elberoState.StopInfiniteRotate();
                        aniState.StartAnimation();
                        aniState.Layout.Visibility = Visibility.Visible;
                        elberoState.Layout.Visibility = Visibility.Invisible;
                        elberoStateDisable.Layout.Visibility = Visibility.Invisible;
                        tvFunction.Style.ForeColor = ColorsUtils.White;
                        break;
                    case enumState.Activating:
                        // The counter is raised before the rotation starts, which ends any
                        // StartAnimation loop still holding the old value.
                        pAnimationLifeCycleID++;
                        elberoState.StartInfiniteRotate(1500);
                        aniState.StopAnimation();
                        elberoState.Layout.Visibility = Visibility.Visible;
                        aniState.Layout.Visibility = Visibility.Invisible;
                        elberoStateDisable.Layout.Visibility = Visibility.Invisible;
                        tvFunction.Style.ForeColor = ColorsUtils.Orange;
                        break;
                    // Idle shows only the grey image and hides the icon; tvFunction keeps its
                    // visibility and turns Platinum.
                    case enumState.Idle:
                        elberoState.StopInfiniteRotate();
                        aniState.StopAnimation();
                        elberoStateDisable.Layout.Visibility = Visibility.Visible;
                        aniState.Layout.Visibility = Visibility.Invisible;
                        elberoState.Layout.Visibility = Visibility.Invisible;
                        ivFunction.Layout.Visibility = Visibility.Invisible;
                        tvFunction.Style.ForeColor = ColorsUtils.Platinum;
                        break;
                    default:
                        break;
                }

            } //CHECA SE HOUVE ALTERAÇÃO DE STATE
            
        } //UPDATE UI

        /// <summary>
        /// Ends any StartAnimation loop by raising the counter. It also sets elberoState back to 0
        /// degrees at once, without waiting for the loop to notice.
        /// </summary>
        private void StopAnimation()
        {
            pAnimate = false;
            pAnimationLifeCycleID++;
            pAnimationAngle = 0;
            elberoState.Rotate(pAnimationAngle, false);
        }

        /// <summary>
        /// Rotates elberoState by 10 degrees every 40 ms, about 250 degrees a second, until
        /// pAnimationLifeCycleID changes. It rotates only while elberoState is visible.
        /// </summary>
        private async Task StartAnimation(int AnimationLifeCycleID)
        {
            pAnimate = true;
            // The counter is checked once per pass, so the loop ends within one 40 ms delay of a
            // change. The angle keeps growing while the image is hidden, so the image jumps to the
            // current angle when it shows again.
            while (AnimationLifeCycleID == pAnimationLifeCycleID)
            {
                pAnimationAngle += 10;

                if (elberoState.Layout.Visibility == Visibility.Visible)
                    elberoState.Rotate(pAnimationAngle, false);

                await Task.Delay(40);
            }
        }
        #region [ CREATE CONTROL BODY ]
        /// <summary>
        /// The locals in CreateViewComponents hide these fields, so the fields are set only by the
        /// lookups below. Each name looked up must match the InstanceName given to its view there.
        /// </summary>
        public ctrlFastTrackingButton(){
            CreateViewComponents();

            //CONTROLS ASSIGNMENTS
            aniState = this.FindViewByInstanceName<SpriteView>("aniState");
            tvFunction = this.FindViewByInstanceName<TextView>("tvFunction");
            ivFunction = this.FindViewByInstanceName<ImageView>("ivFunction");
            elberoState = this.FindViewByInstanceName<ImageView>("elberoState");
            elberoStateDisable = this.FindViewByInstanceName<ImageView>("elberoStateDisable");
        }


        private void CreateViewComponents(){
            // Root layout is suspended while the children are added and resumed once at the end,
            // after all five exist; each child also suspends and resumes its own layout while its
            // properties are set.
            RootView.SuspendLayout();
            //VIEW DESIGN OPTIONS
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "<Row>";
            DesignOptions.DesignWidth = 350;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0.0D;
            var aniState = new SpriteView();
            aniState.SuspendLayout();
            aniState.Source = null;
            // The sprite is loaded by SourceID with 160 by 160 cells, cropped into a 52 by 52 box
            // and looped. It starts hidden, and only the Live state shows it.
            aniState.SourceID = "live_animated";
                aniState.ScaleMode = enumScaleMode.smCrop;
                aniState.SpriteWidth = 160;
                aniState.SpriteHeight = 160;
                aniState.Loop = true;
                aniState.InstanceName = "aniState";
                aniState.Layout.Width = 52;
                aniState.Layout.Height = 52;
                aniState.Layout.Visibility = Visibility.Invisible;
            aniState.ResumeLayout(true);
            RootView.Children.Add(aniState);
            var tvFunction = new TextView();
            tvFunction.SuspendLayout();
            tvFunction.Text = "LIVE";
                tvFunction.AutoSize = false;
                tvFunction.InstanceName = "tvFunction";
                tvFunction.Style.ForeColor = new ARGBColor(255, 229, 225, 220);
                tvFunction.Style.ForeColor2 = null;
                tvFunction.Style.HintColor = null;
                tvFunction.Style.Opacity = 1.0D;
                tvFunction.Style.TextAlignment = TextAlignment.Center;
                tvFunction.Style.FontSize = 6;
                tvFunction.Style.FontWeight = enumFontWeights.fwBold;
            tvFunction.ResumeLayout(true);
            RootView.Children.Add(tvFunction);
            var ivFunction = new ImageView();
            ivFunction.SuspendLayout();
            ivFunction.Source = new FileReference();
                ivFunction.Source.Path = "Resources\\Buttons\\geofence_icon.png";
                ivFunction.RenderBackColor = null;
                ivFunction.ScaleMode = enumScaleMode.smScale;
                ivFunction.InstanceName = "ivFunction";
                ivFunction.Layout.Width = 22;
                ivFunction.Layout.Height = 22;
                ivFunction.Layout.Visibility = Visibility.Invisible;
            ivFunction.ResumeLayout(true);
            RootView.Children.Add(ivFunction);
            // elberoState and elberoStateDisable share the 52 by 52 size and crop mode of
            // aniState, so the three can replace one another in the same spot. Only
            // elberoStateDisable starts visible, matching the starting Idle state.
            var elberoState = new ImageView();
            elberoState.SuspendLayout();
            elberoState.Source = new FileReference();
                elberoState.Source.Path = "Resources\\Buttons\\live_yellow.png";
                elberoState.RenderBackColor = null;
                elberoState.ScaleMode = enumScaleMode.smCrop;
                elberoState.InstanceName = "elberoState";
                elberoState.Layout.Width = 52;
                elberoState.Layout.Height = 52;
                elberoState.Layout.Visibility = Visibility.Invisible;
            elberoState.ResumeLayout(true);
            RootView.Children.Add(elberoState);
            var elberoStateDisable = new ImageView();
            elberoStateDisable.SuspendLayout();
            elberoStateDisable.Source = new FileReference();
                elberoStateDisable.Source.Path = "Resources\\Buttons\\live_grey.png";
                elberoStateDisable.RenderBackColor = null;
                elberoStateDisable.ScaleMode = enumScaleMode.smCrop;
                elberoStateDisable.InstanceName = "elberoStateDisable";
                elberoStateDisable.Layout.Width = 52;
                elberoStateDisable.Layout.Height = 52;
            elberoStateDisable.ResumeLayout(true);
            RootView.Children.Add(elberoStateDisable);
            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0.0D;
            RootView.ResumeLayout(true);
        }
        #endregion
    }
}
