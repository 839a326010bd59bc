using com.zalvono.ui.Animation;

namespace com.zalvono.ui.Widgets
{
    public interface SpriteViewInterface : IViewBase
    {
        /// <summary>
        /// Indica la modalità di gestione della Scale
        /// </summary>
        enumOSScaleMode ScaleMode { get; set; }

        object ImageSource { set; get; }
        /// <summary>
        /// Takes a double angle only. ImageViewInterface adds overloads with animation and
        /// duration.
        /// </summary>
        void Rotate(double angle);        
        void ClearCache();
        void RequestUpdateFrames();
    }
}
