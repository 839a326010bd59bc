/*
 * Base annotation that holds an annotation definition and four paints (line, text, panel border
 * and panel background), each assigned by callers through its property; nothing is created here,
 * so each starts as null.
 */
using Android.Graphics;
using com.zalvono.ui.Widgets.Charting;

namespace com.zalvono.ui.android.controls.Charting
{
    public class EC2BaseAnnotation : IEC2Annotation
    {
        private Paint pLinePaint;
        private Paint pTextPaint;
        private Paint pPanelBorderPaint;
        private Paint pPanelBackgroundPaint;
        private IC2Annotation pDefinition;

        public IC2Annotation AnnotationDefinition
        {
            get
            {
                return pDefinition;
            }
            set
            {
                pDefinition = value;
            }
        }

        public Paint LinePaint
        {
            get
            {
                return pLinePaint;
            }
            set
            {
                pLinePaint = value;
            }
        }

        public Paint TextPaint
        {
            get
            {
                return pTextPaint;
            }
            set
            {
                pTextPaint = value;
            }
        }

        public Paint PanelBackgroundPaint
        {
            get
            {
                return pPanelBackgroundPaint;
            }
            set
            {
                pPanelBackgroundPaint = value;
            }
        }

        public Paint PanelBorderPaint
        {
            get
            {
                return pPanelBorderPaint;
            }
            set
            {
                pPanelBorderPaint = value;
            }
        }

        /// <summary>
        /// Virtual and empty, so an annotation of exactly this type draws nothing; drawing has to
        /// come from an override.
        /// </summary>
        public virtual void Draw(Canvas c)
        {

        }
    }
}
