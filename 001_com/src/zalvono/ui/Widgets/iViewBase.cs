/*
 * Base contract for the native view interfaces in these files, such as the image, list and video
 * views. It covers invalidation, layout suspension and resumption, style, visibility, integer
 * position, size, translation and clip padding, and gives a link back to the attached BaseWidget.
 */
namespace com.zalvono.ui.Widgets
{
    public interface IViewBase
    {
        void Invalidate();

        void PostInvalidate();

        /// <summary>
        /// The flag tells the view whether resuming layout should also report a layout update.
        /// </summary>
        void ResumeLayout(bool NotifyLayoutUpdate);

        void SuspendLayout();

		void DisableStandardRecognizers();

		Style Style
		{
			set;
			get;
		}

		Visibility ZALVONOVisibility
		{
			set;
			get;
		}

		int Top
		{
			get;set;
		}

		int Left
		{
			get;
			set;
		}

		int Width
		{
			get;
			set;
		}

		int Height
		{
			get;
			set;
		}

        int TranslateX
        {
            get;
            set;
        }

        int TranslateY
        {
            get;
            set;
        }

        int ClipPaddingTop
        {
            get;
            set;
        }

        int ClipPaddingBottom
        {
            get;
            set;
        }

        int ClipPaddingLeft
        {
            get;
            set;
        }

        int ClipPaddingRight
        {
            get;
            set;
        }

        BaseWidget AttachedWidget { get; }
	}
}
