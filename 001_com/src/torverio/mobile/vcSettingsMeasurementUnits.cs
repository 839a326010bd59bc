/*
 * Lets the user pick the app's length, weight and temperature units. Tapping one of six circle
 * widgets writes the chosen unit into the AppSettings of the session held by the client from
 * KMCore. It then saves the settings and redraws all three circle pairs from the stored values.
 * OnStart redraws from the stored values without saving. Every click handler and UpdateUI reach
 * the settings through pKMClient, so they rely on OnCreate having set it first.
 */
using System;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public partial class vcSettingsMeasurementUnits : BaseView
    {
        /// <summary>
        /// Client returned by KMCore.GetClient. Its KMSession.AppSettings holds the three unit
        /// values this view reads and writes.
        /// </summary>
        private KMClient pKMClient;

        /// <summary>
        /// The constructor fills these widget fields through FindViewByInstanceName, so they are
        /// already set when OnCreate attaches their Click events.
        /// </summary>
        protected com.zalvono.ui.Widgets.TextView tvTitle;
        protected com.zalvono.ui.Widgets.Button btnBack;
        protected com.zalvono.ui.Widgets.Circle circleLengthKM;
        protected com.zalvono.ui.Widgets.Circle circleLengthMI;
        protected com.zalvono.ui.Widgets.Circle circleWeightKG;
        protected com.zalvono.ui.Widgets.Circle circleWeightLB;
        protected com.zalvono.ui.Widgets.Circle circleTempC;
        protected com.zalvono.ui.Widgets.Circle circleTempF;

        public override void OnCreate()
        {
            this.pKMClient = KMCore.GetClient();
            AttachEvents();
        }

        private void AttachEvents()
        {
            this.btnBack.Click += BtnBack_Click;
            circleLengthKM.Click += CircleLengthKM_Click;
            circleLengthMI.Click += CircleLengthMI_Click;
            circleWeightKG.Click += CircleWeightKG_Click;
            circleWeightLB.Click += CircleWeightLB_Click;
            circleTempC.Click += CircleTempC_Click;
            circleTempF.Click += CircleTempF_Click;
        }

        /// <summary>
        /// Each circle handler assigns its unit before calling UpdateUI. UpdateUI draws from the
        /// stored setting, not from which circle was tapped, so reversing these two steps would
        /// show the old unit.
        /// </summary>
        private void CircleTempF_Click(object sender, EventArgs e)
        {
            pKMClient.KMSession.AppSettings.TemperatureUnit = MeasurementUnitTemperature.Fahrenheit;
            UpdateUI(true);
        }

        private void CircleTempC_Click(object sender, EventArgs e)
        {
            pKMClient.KMSession.AppSettings.TemperatureUnit = MeasurementUnitTemperature.Celsius;
            UpdateUI(true);
        }

        private void CircleWeightLB_Click(object sender, EventArgs e)
        {
            pKMClient.KMSession.AppSettings.WeightUnit = MeasurementUnitWeight.Pound;
            UpdateUI(true);
        }

        private void CircleWeightKG_Click(object sender, EventArgs e)
        {
            pKMClient.KMSession.AppSettings.WeightUnit = MeasurementUnitWeight.Kilograms;
            UpdateUI(true);
        }

        private void CircleLengthMI_Click(object sender, EventArgs e)
        {
            pKMClient.KMSession.AppSettings.LengthUnit = MeasurementUnitLength.Imperial;
            UpdateUI(true);
        }

        private void CircleLengthKM_Click(object sender, EventArgs e)
        {
            pKMClient.KMSession.AppSettings.LengthUnit = MeasurementUnitLength.SI;
            UpdateUI(true);
        }

        private void BtnBack_Click(object sender, EventArgs e)
        {
            this.GoBack();
        }

        public override void OnStart()
        {
            // Passing false skips SaveChanges, because starting only shows the settings as stored
            // and nothing new has been chosen.
            UpdateUI(false);
        }

        public override void OnResume()
        {
        }

        public override void OnPause()
        {
        }

        public override void OnDestroy()
        {
        }

        /// <summary>
        /// When SaveSettings is true, SaveChanges runs before the redraw is handed to
        /// RunOnUIThread. All widget changes are made inside that callback.
        /// </summary>
        private void UpdateUI(bool SaveSettings)
        {
            if (SaveSettings)
                pKMClient.KMSession.AppSettings.SaveChanges();

            RunOnUIThread(() =>
            {
                // Each switch gives the two circles of a pair opposite looks: one gets InnerRay 0
                // with Secondary, the other InnerRay 85 with Primary_160. For length, Imperial
                // puts 85 on circleLengthKM and 0 on circleLengthMI. Any other value, SI included,
                // takes the default branch and reverses that.
                switch (pKMClient.KMSession.AppSettings.LengthUnit)
                {
                    case MeasurementUnitLength.Imperial:
                        this.circleLengthKM.InnerRay = 85;
                        this.circleLengthKM.Style.ForeColor = ColorsUtils.Primary_160;
                        this.circleLengthMI.InnerRay = 0;
                        this.circleLengthMI.Style.ForeColor = ColorsUtils.Secondary;
                        break;
                    default:
                        this.circleLengthKM.InnerRay = 0;
                        this.circleLengthKM.Style.ForeColor = ColorsUtils.Secondary;
                        this.circleLengthMI.InnerRay = 85;
                        this.circleLengthMI.Style.ForeColor = ColorsUtils.Primary_160;
                        break;
                }
                // Same pattern for weight: Pound gives circleWeightKG InnerRay 85 with Primary_160
                // and circleWeightLB InnerRay 0 with Secondary. Kilograms or any other value swaps
                // them.
                switch (pKMClient.KMSession.AppSettings.WeightUnit)
                {
                    case MeasurementUnitWeight.Pound:
                        this.circleWeightKG.InnerRay = 85;
                        this.circleWeightKG.Style.ForeColor = ColorsUtils.Primary_160;
                        this.circleWeightLB.InnerRay = 0;
                        this.circleWeightLB.Style.ForeColor = ColorsUtils.Secondary;
                        break;
                    default:
                        this.circleWeightKG.InnerRay = 0;
                        this.circleWeightKG.Style.ForeColor = ColorsUtils.Secondary;
                        this.circleWeightLB.InnerRay = 85;
                        this.circleWeightLB.Style.ForeColor = ColorsUtils.Primary_160;
                        break;
                }

                // Fahrenheit gives circleTempC InnerRay 85 and circleTempF InnerRay 0. Celsius or
                // any other value takes the default branch and swaps both the rays and the
                // colours.
                switch (pKMClient.KMSession.AppSettings.TemperatureUnit)
                {
                    case MeasurementUnitTemperature.Fahrenheit:
                        this.circleTempC.InnerRay = 85;
                        this.circleTempC.Style.ForeColor = ColorsUtils.Primary_160;
                        this.circleTempF.InnerRay = 0;
                        this.circleTempF.Style.ForeColor = ColorsUtils.Secondary;
                        break;
                    default:
                        this.circleTempC.InnerRay = 0;
                        this.circleTempC.Style.ForeColor = ColorsUtils.Secondary;
                        this.circleTempF.InnerRay = 85;
                        this.circleTempF.Style.ForeColor = ColorsUtils.Primary_160;
                        break;
                };

            });
        }
    }
}
