/*
 * Draws a two-state slide switch made of a track image and a round knob, and turns taps on a named
 * touch panel into the widget's own click and long-click events. Setting LiveState changes the
 * track image and the knob colour, and slides the knob left or right with an animation. The view
 * tree is built in code in the constructor. Event handlers are attached only later, in OnCreate.
 */
using System;
using com.zalvono.ui;
using com.zalvono.ui.Widgets;

namespace com.torverio.mobile
{
    public class operationButton : CustomWidget
    {
        /// <summary>
        /// Holds the state last applied by the LiveState setter; the setter returns early when the
        /// new value equals it.
        /// </summary>
        private enumLiveState pLiveState;

        #region View Components

        protected ImageView elberoState;
        protected Circle circleState;
        protected Panel panelButton;

        #endregion

        #region Events and Attach Methods

        public operationButton() : base()
        {
            CreateViewComponents();

            // These lookups depend on the InstanceName values set in CreateViewComponents, which
            // has to run first.
            elberoState = this.FindViewByInstanceName<ImageView>("elberoState");
            circleState = this.FindViewByInstanceName<Circle>("circleState");
            panelButton = this.FindViewByInstanceName<Panel>("panelButton");

        }

        public override void OnCreate()
        {
            AttachEvents();
        }

        private void AttachEvents()
        {
            // Clicks are handled on the touch panel rather than on the switch graphics, and the
            // handlers forward them as the widget's own events.
            panelButton.Click += new System.EventHandler(btnState_Click);
            panelButton.LongClick += new EventHandler(btnState_OnLongClick);

        }

        /// <summary>
        /// Passes the call on to panelButton.
        /// </summary>
        public void AllowLongClick()
        {
            panelButton.AllowLongClick();
        }

        private void btnState_Click(object sender, System.EventArgs args)
        {
            RaiseOnClick();
        }

        private void btnState_OnLongClick(object sender, System.EventArgs args)
        {
            RaiseOnLongClick();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The new modifier hides an inherited LiveState member of the same type, so code that
        /// holds the object as its base type uses the base member and does not animate this switch.
        /// </summary>
        public new enumLiveState LiveState
        {
            get
            {
                return pLiveState;
            }
            set
            {
                // Because the field starts at the enum's default value, assigning that value first
                // changes nothing on screen.
                if (pLiveState == value)
                    return;

                pLiveState = value;

                switch (pLiveState)
                {
                    case enumLiveState.lsSearch:
                        elberoState.Source.Path = "Resources\\Icons\\MultiStates\\op_button_loading.png";
                        circleState.Style.ForeColor = ColorsUtils.Orange;
                        // The knob is 26 wide in a 40-wide, left-aligned panel, so a TranslateX of
                        // 14 (40 - 26) moves it to the right edge; lsSearch and lsOn both slide it
                        // right, and lsOff moves it back to 0. Start gets 200 as the animation
                        // duration.
                        Animator.TranslateX(circleState, 14).OffsetToNative().Start(200);
                        break;
                    case enumLiveState.lsOff:
                        elberoState.Source.Path = "Resources\\Icons\\MultiStates\\op_button__off.png";
                        circleState.Style.ForeColor = ColorsUtils.Primary_160_whitebk;
                        Animator.TranslateX(circleState, 0).OffsetToNative().Start(200);
                        break;
                    case enumLiveState.lsOn:
                        // lsOn shows a resource by SourceID rather than a file, so Path is cleared
                        // first; the other states set Path again and leave SourceID as it is.
                        elberoState.Source.Path = null;
                        elberoState.SourceID = "op_button_active";
                        circleState.Style.ForeColor = ColorsUtils.Secondary;
                        Animator.TranslateX(circleState, 14).OffsetToNative().Start(200);
                        break;
                    // Any other enum value updates the stored field but leaves the visuals as they
                    // are.
                    default: break;
                }
            }
        }

        #endregion

        #region Public Methods

        public override void OnDestroy()
        {
            base.OnDestroy();
        }
        #endregion

        #region Private Methods

        private void CreateViewComponents()
        {
            RootView.SuspendLayout();
            DesignOptions = new iViewDesignOptions();
            DesignOptions.LayoutName = "<Auto>";
            DesignOptions.DesignWidth = 0;
            DesignOptions.DesignHeight = 0;
            DesignOptions.DesignOrientation = "Portrait";
            IsOnMeasureRunning = false;
            LastMeasuredWidth = 0;
            LastMeasuredHeight = 0;
            // ClipChildren is set on the root and on the switch panel, which keeps the sliding
            // knob from drawing outside them.
            RootView.ClipChildren = true;
            RootView.IsLoading = false;
            RootView.CloseKeyboardOnTap = true;
            RootView.LoadingPerc = 0d;

            Panel panelSwitch = new Panel();
            panelSwitch.SuspendLayout();
            panelSwitch.ClipChildren = true;
            panelSwitch.IsLoading = false;
            panelSwitch.CloseKeyboardOnTap = true;
            panelSwitch.LoadingPerc = 0d;

            ImageView imageState = new ImageView();
            imageState.SuspendLayout();
            imageState.Source = new FileReference();
            // Starts on the off image and a grey knob at the left, matching what lsOff sets.
            imageState.Source.Path = "Resources\\Icons\\MultiStates\\op_button__off.png";
            imageState.RenderBackColor = null;
            imageState.ScaleMode = enumScaleMode.smScale;
            imageState.InstanceName = "elberoState";
            imageState.ResumeLayout(true);
            panelSwitch.Children.Add(imageState);

            Circle circleKnob = new Circle();
            circleKnob.SuspendLayout();
            circleKnob.ShowShadow = false;
            circleKnob.OuterRay = 50;
            circleKnob.InnerRay = 0;
            circleKnob.InstanceName = "circleState";
            circleKnob.Layout.Width = 26;
            circleKnob.Layout.Height = 26;
            circleKnob.Layout.HorizontalAlignment = HorizontalAlignment.Left;
            circleKnob.Style.ForeColor = new ARGBColor(255, 161, 165, 160);
            circleKnob.Style.ForeColor2 = null;
            circleKnob.Style.HintColor = null;
            circleKnob.Style.Opacity = 1d;
            circleKnob.ResumeLayout(true);
            panelSwitch.Children.Add(circleKnob);

            panelSwitch.InstanceName = "";
            panelSwitch.Layout.Col = 1;
            panelSwitch.Layout.Width = 40;
            panelSwitch.Layout.Height = 30;
            panelSwitch.ResumeLayout(true);
            RootView.Children.Add(panelSwitch);

            // The touch panel gets no size or column of its own and is added after the switch
            // panel. It is the one child named panelButton, so it alone receives the clicks.
            Panel panelTouch = new Panel();
            panelTouch.SuspendLayout();
            panelTouch.ClipChildren = true;
            panelTouch.IsLoading = false;
            panelTouch.CloseKeyboardOnTap = true;
            panelTouch.LoadingPerc = 0d;
            panelTouch.InstanceName = "panelButton";
            panelTouch.ResumeLayout(true);
            RootView.Children.Add(panelTouch);

            CloseKeyboardOnTap = true;
            IsLoading = false;
            LoadingPerc = 0d;
            RootView.ResumeLayout(true);
        }

        #endregion

    }
}
