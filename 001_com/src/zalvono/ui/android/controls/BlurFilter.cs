using System;
using com.zalvono.ui.Widgets;

namespace com.zalvono.ui.android.controls
{
    /// <summary>
    /// Gaussian blur applied to an image view's bitmap; Radius is in pixels (0 &lt; r &lt;= 25).
    /// Changing a value raises FilterChanged so the view renders again.
    /// </summary>
    public class BlurFilter : iRenderFilter
    {
        bool pActive = true;
        float pRadius;

        public event EventHandler FilterChanged;

        public bool Active
        {
            get { return pActive; }
            set
            {
                pActive = value;
                FilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public float Radius
        {
            get { return pRadius; }
            set
            {
                pRadius = value;
                FilterChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public bool AreEqual(iRenderFilter filter)
        {
            BlurFilter other = filter as BlurFilter;
            return other != null && other.Active == pActive && other.Radius == pRadius;
        }
    }
}
