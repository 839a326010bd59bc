using System;
using System.Threading.Tasks;
using Android.Views;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Moves the native view of a widget vertically over a time span: SetY or TranslationYBy sets
    /// the target, Start or ForceStart runs the move. A new start cancels the running move and
    /// goes on from where the view is.
    /// </summary>
    public class AnimatorItem
    {
        private const int DefaultDurationMs = 300;
        private BaseWidget pWidget;
        private float pTargetY;
        private bool pRunning;
        private int pGeneration;

        public AnimatorItem(BaseWidget widget)
        {
            pWidget = widget;
        }

        public void SetY(float y)
        {
            pTargetY = y;
        }

        /// <summary>
        /// The target becomes the view's position moved by the given amount; while a move runs,
        /// the amount adds to its target.
        /// </summary>
        public void TranslationYBy(float by)
        {
            View view = pWidget.NativeControl as View;
            if (view == null) return;
            pTargetY = (pRunning ? pTargetY : view.GetY()) + by;
        }

        public void Start()
        {
            ForceStart(DefaultDurationMs);
        }

        public async void ForceStart(int durationMs)
        {
            View view = pWidget.NativeControl as View;
            if (view == null) return;
            int generation = ++pGeneration;
            float from = view.GetY();
            float to = pTargetY;
            DateTime start = DateTime.Now;
            pRunning = true;
            while (generation == pGeneration)
            {
                double f = durationMs <= 0 ? 1.0 : Math.Min(1.0, DateTime.Now.Subtract(start).TotalMilliseconds / durationMs);
                view.SetY(from + (float)((to - from) * f));
                if (f >= 1.0)
                {
                    pRunning = false;
                    break;
                }
                await Task.Delay(15);
            }
        }
    }
}
