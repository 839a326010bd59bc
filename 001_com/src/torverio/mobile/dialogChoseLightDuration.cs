/*
 * Lets the user pick a flashlight duration by dragging a circular angle selector, converts the
 * angle into minutes and shows it as hours and minutes. Assigning a DialogModel through
 * DataContext builds the selector and subscribes to its EndAngle changes. Each change recomputes
 * the minutes on the UI thread. Confirm stores the minutes in the workspace's selected item state
 * before calling the model's Confirm callback. Cancel only calls Deny. Both buttons dismiss the
 * dialog only once a model has been assigned.
 */
namespace com.torverio.mobile
{
    using com.zalvono.ui;
    using com.zalvono.ui.Widgets;
    using System;

    public partial class dialogChoseLightDuration : CustomWidget
    {
        private KMClient pKMClient;
        private DialogModel pItem;
        private AngleIndicatorSelector selectorCircle;
        /// <summary>
        /// Starts at 1, the same floor that UpdateTime enforces.
        /// </summary>
        private double minutes = 1;

        #region controls
        protected com.zalvono.ui.Widgets.TextView tvDuration;
        protected com.zalvono.ui.Widgets.AngleIndicator durationSelector;
        protected com.zalvono.ui.Widgets.Button btnCancel;
        protected com.zalvono.ui.Widgets.Button btnConfirm;
        #endregion
        public override void OnCreate()
        {
            pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        void AttachEvents()
        {
            btnCancel.Click += BtnCancel_Click;
            btnConfirm.Click += BtnConfirm_Click;
        }

        private void BtnConfirm_Click(object sender, EventArgs e)
        {
            if (pItem != null)
            {
                if (pItem.Confirm != null)
                {
                    // The duration is stored only when a Confirm callback exists. Minutes is
                    // always whole because UpdateTime computes it with integer division, so the
                    // cast drops nothing.
                    pKMClient.WorkSpace.SelectedPetRenronix.State.SelectedFlashLightDurationMin = (int)minutes;
                    pItem.Confirm();
                }
                Dialog.Dismiss();
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (pItem != null)
            {
                if (pItem.Deny != null)
                {
                    pItem.Deny();
                }
                Dialog.Dismiss();
            }
        }

        public override object DataContext { get
            {
                return pItem;
            }
            set
            {
                pItem = (DialogModel)value;
                if (pItem != null)
                {
                    UpdateSelectorWidget();
                }
            } 
        }

        void UpdateSelectorWidget()
        {
            selectorCircle = new AngleIndicatorSelector();
            selectorCircle.ID = "duration";
            selectorCircle.SelectorType = enumSelectorType.SingleValue;
            selectorCircle.StartAngle = 0;
            selectorCircle.OuterRadius = 100;
            selectorCircle.InnerRadius = 70;
            selectorCircle.DrawDivision = true;
            selectorCircle.ColorAreaAfterValues = true;
            selectorCircle.ColorAreaPreviousValues = true;
            selectorCircle.Style = new zalvono.ui.Style();
            selectorCircle.Style.BackColor = ColorsUtils.Orange.WithAlpha(100);
            selectorCircle.Style.ForeColor = ColorsUtils.Orange;
            selectorCircle.Style.BorderColor = ColorsUtils.Orange;

            selectorCircle.TrackStyle = new zalvono.ui.Style();
            selectorCircle.TrackStyle.BorderColor = new ARGBColor(0, 255, 255, 255);

            selectorCircle.DivisionAndAreaStyle = new zalvono.ui.Style();
            selectorCircle.DivisionAndAreaStyle.BackColor = ColorsUtils.Platinum.WithAlpha(100);
            selectorCircle.DivisionAndAreaStyle.ForeColor = ColorsUtils.Orange.WithAlpha(100);
            selectorCircle.DivisionAndAreaStyle.BorderColor = ColorsUtils.Orange;

            selectorCircle.PropertyChanged += SelectorCircle_PropertyChanged;
            durationSelector.Indicators.Add(selectorCircle);
            // Shows the duration for the new selector's starting EndAngle.
            UpdateTime();
        }

        private void SelectorCircle_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only EndAngle drives the duration; other property notifications are ignored.
            if (e.PropertyName == "EndAngle")
            {
                UpdateTime();
            }
        }

        void UpdateTime()
        {
            RunOnUIThread(() =>
            {
                // The angle maps to minutes piecewise, with integer division, so the steps grow
                // coarser band by band. From 0 to 90 degrees it gives 0 to 45 in 1-minute steps.
                // Up to 180 it uses 5-minute steps (120 degrees gives 15*5+45 = 120). Up to 290 it
                // uses 10-minute steps from 300. Beyond that it uses 15-minute steps from 750 (360
                // gives 46*15+750 = 1440).
                int val = (int)(selectorCircle.EndAngle);
                if (val <= 90)
                {
                    minutes = (val * 45) / 90;
                }
                else if (val <= 180)
                {
                    minutes = ((val - 90) * 45) / 90 * 5 + 45;
                }
                else if (val <= 290)
                {
                    minutes = ((val - 180) * 45) / 90 * 10 + 300;
                }
                else 
                {
                    minutes = ((val - 270) * 46) / 90 * 15 + 750;
                }
                // Angles below 2 degrees yield 0 (1*45/90 = 0), so this floor keeps the duration
                // at one minute or more.
                if (minutes < 1)
                {
                    minutes = 1;
                }
                TimeSpan time = TimeSpan.FromMinutes(minutes);
                // TimeSpan.Hours wraps at a day, so 1440 minutes would read as 0h 0m. From a full
                // day on, whole TotalHours are shown instead, for example 24h.
                if (minutes < 1440)
                {
                    tvDuration.Text = time.Hours.ToString() + "h " + time.Minutes.ToString() + "m";
                }
                else
                {
                    tvDuration.Text = ((int)time.TotalHours).ToString() + "h ";
                }
            });
        }
    }
}
