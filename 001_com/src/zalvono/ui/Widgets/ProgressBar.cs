/*
 * Holds a progress value and hands its drawing to an EProgressBar, which the widget creates and
 * attaches to itself. Setting Value either sets RenderedValue at once or, when Animated, starts
 * AnimateTo, which steps RenderedValue toward the target every 15 ms. Each RenderedValue change
 * raises PropertyChanged, which LocalPropertyChanged turns into a redraw. ProgressStyle,
 * SectionNumber and SpaceBetweenSections are stored in the native control, not in this widget.
 * Style and Context changes push a merged style to the native control, and Layout changes go to
 * NotifyLayoutChanges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Xml.Serialization;
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Bar showing Value between MinValue and MaxValue, drawn by an EProgressBar in ProgressStyle.
    /// The bar draws RenderedValue: with Animated it moves to a new Value over AnimationDurationMs,
    /// otherwise it jumps. CaptionStyle csAttachedRight shows BarCaption in LabelStyle beside it.
    /// </summary>
    [Serializable]
    public class ProgressBar : BaseWidget
    {
        private const int AnimationDurationMs = 500;
        private EProgressBar pNativeControl;
        private double pValue;
        private double pMinValue;
        private double pMaxValue;
        private double pRenderedValue;
        private Style pLabelStyle;
        /// <summary>
        /// Each AnimateTo call increments this, and a running animation loop continues only while
        /// it still holds the latest number.
        /// </summary>
        private int pAnimationGeneration;

        public ProgressBar()
            : base()
        {
            // Set on the field before the PropertyChanged handler is attached, so no redraw is
            // requested here; MinValue keeps its default 0.
            pMaxValue = 100;
            BarRatio = 100;
            pLabelStyle = new Style();
            CustomSections = new List<ProgressBarCustomSection>();
            pNativeControl = new EProgressBar(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            PropertyChanged += new PropertyChangedEventHandler(LocalPropertyChanged);
        }

        public override IViewBase NativeControl
        {
            get { return pNativeControl; }
        }

        public bool Animated { get; set; }

        [DefaultValue(0.0)]
        public double MinValue
        {
            get { return pMinValue; }
            set { pMinValue = value; NotifyPropertyChanged("MinValue"); }
        }

        [DefaultValue(100.0)]
        public double MaxValue
        {
            get { return pMaxValue; }
            set { pMaxValue = value; NotifyPropertyChanged("MaxValue"); }
        }

        [DefaultValue(0.0)]
        public double Value
        {
            get { return pValue; }
            // Value raises no notification of its own; the bar redraws because RenderedValue, set
            // here or by AnimateTo, notifies.
            set
            {
                pValue = value;
                if (Animated)
                    AnimateTo(value);
                else
                    RenderedValue = value;
            }
        }

        /// <summary>
        /// The value the bar shows now.
        /// </summary>
        [DefaultValue(0.0)]
        public double RenderedValue
        {
            get { return pRenderedValue; }
            set { pRenderedValue = value; NotifyPropertyChanged("RenderedValue"); }
        }

        /// <summary>
        /// Bar thickness in percent of the control's height.
        /// </summary>
        [DefaultValue(100)]
        public int BarRatio { get; set; }

        public enumProgressCaptionStyle CaptionStyle { get; set; }

        public string BarCaption { get; set; }

        /// <summary>
        /// Width reserved for the caption, in layout units.
        /// </summary>
        public double BarCaptionSize { get; set; }

        public double TickWidth { get; set; }

        public Style LabelStyle
        {
            get { return pLabelStyle; }
            set { pLabelStyle = value; NotifyPropertyChanged("LabelStyle"); }
        }

        public enumProgressStyle ProgressStyle
        {
            get { return pNativeControl.ProgressStyle; }
            set { pNativeControl.ProgressStyle = value; NotifyPropertyChanged("ProgressStyle"); }
        }

        public int SectionNumber
        {
            get { return pNativeControl.SectionNumber; }
            set { pNativeControl.SectionNumber = value; NotifyPropertyChanged("SectionNumber"); }
        }

        public int SpaceBetweenSections
        {
            get { return pNativeControl.SpaceBetweenSections; }
            set { pNativeControl.SpaceBetweenSections = value; NotifyPropertyChanged("SpaceBetweenSections"); }
        }

        [XmlIgnore]
        public List<ProgressBarCustomSection> CustomSections { get; private set; }

        /// <summary>
        /// Moves RenderedValue to target in steps; a newer Value stops the running move.
        /// </summary>
        private async void AnimateTo(double target)
        {
            // Taking a new generation makes any older loop fail its while test on its next tick,
            // so only the newest target is followed.
            int generation = ++pAnimationGeneration;
            // Starting from the shown value rather than the old Value lets an interrupted move
            // continue from where it stopped.
            double from = pRenderedValue;
            DateTime start = DateTime.Now;
            while (generation == pAnimationGeneration)
            {
                // Fraction of the 500 ms elapsed, capped at 1. Example: moving from 20 to 80, at
                // 250 ms f is 0.5 and RenderedValue is 50; at 500 ms or later it is exactly 80 and
                // the loop breaks.
                double f = Math.Min(1.0, DateTime.Now.Subtract(start).TotalMilliseconds / AnimationDurationMs);
                RenderedValue = from + (target - from) * f;
                if (f >= 1.0) break;
                await Task.Delay(15);
            }
        }

        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Layout":
                    NotifyLayoutChanges();
                    break;
                // Without a Context the widget's own Style is used unmerged.
                case "Style":
                case "Context":
                    if (Context != null)
                        pNativeControl.Style = Context.GetMergedStyle(this);
                    else
                        pNativeControl.Style = Style;
                    pNativeControl.PostInvalidate();
                    break;
                // Any other property, including RenderedValue, only requests a redraw.
                default:
                    pNativeControl.PostInvalidate();
                    break;
            }
        }

        public override void DisableInteraction()
        {
        }
    }
}
