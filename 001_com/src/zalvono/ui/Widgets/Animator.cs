using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Android.Views;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Moves the native view of a widget to a translation: TranslateX or TranslateY gives the
    /// offset from the view's laid-out place (0 puts it back), OffsetToNative turns the offset from
    /// design units into native pixels, Start moves the view there over a time span and ForceStart
    /// puts it there at once. A new move of a view stops the one running on it.
    /// </summary>
    public class Animator
    {
        private static readonly ConditionalWeakTable<View, Animator> pRunning = new ConditionalWeakTable<View, Animator>();

        private BaseWidget pWidget;
        private bool pVertical;
        private float pOffset;

        private Animator(BaseWidget Widget, bool Vertical, float Offset)
        {
            pWidget = Widget;
            pVertical = Vertical;
            pOffset = Offset;
        }

        public static Animator TranslateX(BaseWidget Widget, float Offset)
        {
            return new Animator(Widget, false, Offset);
        }

        public static Animator TranslateY(BaseWidget Widget, float Offset)
        {
            return new Animator(Widget, true, Offset);
        }

        public Animator OffsetToNative()
        {
            iDeviceInfo info = ZALVONOApplication.GetInstance().DeviceInfo;
            pOffset = (float)(pOffset * (pVertical ? info.VSizeMultiplier : info.HSizeMultiplier));
            return this;
        }

        public async void Start(int DurationMs)
        {
            View view = pWidget.NativeControl as View;
            if (view == null) return;
            pRunning.AddOrUpdate(view, this);
            float from = pVertical ? view.TranslationY : view.TranslationX;
            DateTime start = DateTime.Now;
            Animator running;
            while (pRunning.TryGetValue(view, out running) && running == this)
            {
                double f = DurationMs <= 0 ? 1.0 : Math.Min(1.0, DateTime.Now.Subtract(start).TotalMilliseconds / DurationMs);
                SetTranslation(view, from + (float)((pOffset - from) * f));
                if (f >= 1.0)
                {
                    pRunning.Remove(view);
                    break;
                }
                await Task.Delay(15);
            }
        }

        public void ForceStart()
        {
            View view = pWidget.NativeControl as View;
            if (view == null) return;
            pRunning.Remove(view);
            SetTranslation(view, pOffset);
        }

        private void SetTranslation(View view, float value)
        {
            if (pVertical)
                view.TranslationY = value;
            else
                view.TranslationX = value;
        }
    }
}
