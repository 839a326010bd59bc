using com.zalvono.ui.android;
using System.Collections.Generic;

namespace com.zalvono.ui.Widgets.Charting
{
    /// <summary>
    /// Settings for an annotation line with a text panel. Drawing is in IEC2Annotation. Positions
    /// are read through the generic GetPositionX&lt;Xt&gt; and GetPositionY&lt;Yt&gt;, so the
    /// caller chooses the value type at each call.
    /// </summary>
    public interface IC2Annotation
    {
        /// <summary>
        /// Dictionary<string, string> Dictionary elements of annotation text
        /// </summary>
        Dictionary<string, string> DictionaryElements { get; set; }


        /// <summary>
        /// Line Color
        /// </summary>
        ARGBColor LineColor { get; set; }

        /// <summary>
        /// Text Color
        /// </summary>
        ARGBColor TextColor { get; set; }

        /// <summary>
        /// Color of the border of the panel that contains the annotation text
        /// </summary>
        ARGBColor PanelAnnotationBorderColor { get; set; }

        /// <summary>
        /// Color of the background of the panel that contains the annotation text
        /// Use null if background color is transparent
        /// </summary>
        ARGBColor PanelAnnotationBackgroundColor { get; set; }

        /// <summary>
        /// Sets the size of the border of the panel that contains the annotation text
        /// </summary>
        int PanelAnnotationBorderSize { get; set; }

        /// <summary>
        /// Returns or set the size of the annotation line (less than or equal to 0 for invisible line)
        /// </summary>
        float LineSize { get; set; }

        /// <summary>
        /// Annotation text
        /// </summary>
        string AnnotationText { get; set; }

        /// <summary>
        /// Font size in pixel
        /// </summary>
        float AnnotationTextFontSize { get; set; }

        /// <summary>
        /// Vertical position were the annotation line is drawed
        /// </summary>
        Yt GetPositionY<Yt>();

        /// <summary>
        /// Horizontal position were the annotation line is drawed
        /// </summary>
        Xt GetPositionX<Xt>();

        /// <summary>
        /// Allineamento orizzontale
        /// </summary>
        AnnotationHorizontalPosition AnnotationHorizontalPosition { get; set; }

        /// <summary>
        /// Allineamento verticale
        /// </summary>
        AnnotationVerticalPosition AnnotationVerticalPosition { get; set; }

        /// <summary>
        /// Stile di visualizzazione della linea
        /// </summary>
        AnnotationLineStyle AnnotationLineStyle { get; set; }
    }

    public enum AnnotationHorizontalPosition
    {
        /// <summary>
        /// Annotation will be drawed at the start of the Horizontal axes
        /// </summary>
        Start,

        /// <summary>
        /// Annotation will be drawed at the center of the Horizontal axes
        /// </summary>
        Center,

        /// <summary>
        /// Annotation will be drawed at the end of the Horizontal axes
        /// </summary>
        End
    }

    /// <summary>
    /// Places the text panel on one side of the line. AnnotationHorizontalPosition places it along
    /// the line.
    /// </summary>
    public enum AnnotationVerticalPosition
    {
        /// <summary>
        /// Annotation will be drawed above the line
        /// </summary>
        AboveLine,

        /// <summary>
        /// Annotation will be drawed below the line
        /// </summary>
        BelowLine
    }

    /// <summary>
    /// Style of the line itself. A LineSize of 0 or less hides the line whatever style is chosen.
    /// </summary>
    public enum AnnotationLineStyle
    {
        Stroke,
        Dashed,
        Dotted
    }
}
