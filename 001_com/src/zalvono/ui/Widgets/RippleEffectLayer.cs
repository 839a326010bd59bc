/*
 * Draws touch ripples and forwards clicks through an ERippleEffectLayer. AddTouch appends a
 * RippleEffect to RunningEffects and starts the Animate loop if none is running. That loop
 * advances each ripple's Perc from its start time, removes finished ones and asks the native
 * control to redraw, until the list is empty. Clicks raised by the native control are re-raised as
 * this widget's Click.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using com.zalvono.ui.android.controls;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// One ripple: a circle from the touch point whose radius grows and colour fades as Perc goes
    /// from 0 to 1.
    /// </summary>
    public class RippleEffect
    {
        public float StartX { get; set; }
        public float StartY { get; set; }
        public ARGBColor StartColor { get; set; }
        /// <summary>
        /// 0 at the touch and 1 once RippleDurationMs has passed; set by the Animate loop.
        /// </summary>
        public float Perc { get; set; }
        public DateTime StartTime { get; set; }
    }

    /// <summary>
    /// Layer over a button that draws a ripple from each touch (ERippleEffectLayer) and raises
    /// Click when a touch is released inside it. A disabled layer adds no ripples.
    /// </summary>
    [Serializable]
    public class RippleEffectLayer : BaseWidget, ITouchInterceptor
    {
        [field: NonSerialized]
        public event EventHandler Click;

        private const double RippleDurationMs = 400;
        private ERippleEffectLayer pNativeControl;
        private List<RippleEffect> pRunningEffects = new List<RippleEffect>();
        /// <summary>
        /// True while an Animate loop runs, so touches during it join the list instead of starting
        /// a second loop.
        /// </summary>
        private bool pAnimating;

        public RippleEffectLayer()
            : base()
        {
            pNativeControl = new ERippleEffectLayer(Android.App.Application.Context);
            pNativeControl.AttachedWidget = this;
            pNativeControl.Click += pNativeControl_Click;
            PropertyChanged += new PropertyChangedEventHandler(LocalPropertyChanged);
        }

        public List<RippleEffect> RunningEffects
        {
            get { return pRunningEffects; }
        }

        public override IViewBase NativeControl
        {
            get { return pNativeControl; }
        }

        public INativeTouchInterceptor NativeTouchInterceptor
        {
            get { return pNativeControl; }
        }

        public void AddTouch(float x, float y)
        {
            // A disabled layer ignores the touch, so no ripple appears.
            if (!IsEnabled) return;
            pRunningEffects.Add(new RippleEffect() { StartX = x, StartY = y, StartColor = new ARGBColor(60, 0, 0, 0), StartTime = DateTime.Now });
            // A loop already running picks up the new ripple on its next tick, because it re-reads
            // the list on every pass.
            if (!pAnimating) Animate();
        }

        /// <summary>
        /// Drops the running ripples; the animation loop ends on its next tick.
        /// </summary>
        public void StopAnimation()
        {
            pRunningEffects.Clear();
        }

        private async void Animate()
        {
            pAnimating = true;
            while (pRunningEffects.Count > 0)
            {
                DateTime now = DateTime.Now;
                // Walking backwards keeps the indexes of unvisited entries valid when RemoveAt
                // drops a finished ripple.
                for (int i = pRunningEffects.Count - 1; i >= 0; i--)
                {
                    RippleEffect ef = pRunningEffects[i];
                    // Example: 200 ms after the touch Perc is 0.5; from 400 ms on it is 1 and the
                    // ripple is removed in the same pass.
                    ef.Perc = (float)Math.Min(1.0, now.Subtract(ef.StartTime).TotalMilliseconds / RippleDurationMs);
                    if (ef.Perc >= 1) pRunningEffects.RemoveAt(i);
                }
                pNativeControl.PostInvalidate();
                await Task.Delay(15);
            }
            // Reset so the next AddTouch starts a fresh loop.
            pAnimating = false;
        }

        private void pNativeControl_Click(object sender, EventArgs e)
        {
            // Re-raised with this widget as sender, so handlers never see the native view.
            if (Click != null)
                Click(this, EventArgs.Empty);
        }

        private void LocalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            switch (e.PropertyName)
            {
                case "Layout":
                    NotifyLayoutChanges();
                    break;
                case "Style":
                case "Context":
                    if (this.Context != null)
                        pNativeControl.Style = this.Context.GetMergedStyle(this);
                    else
                        pNativeControl.Style = this.Style;
                    pNativeControl.Invalidate();
                    break;
                default:
                    pNativeControl.Invalidate();
                    break;
            }
        }

        public override void DisableInteraction()
        {
            // After this, native clicks no longer reach Click.
            pNativeControl.Click -= pNativeControl_Click;
        }
    }
}
