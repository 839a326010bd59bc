namespace com.zalvono.ui.Widgets.Charting
{
    /// <summary>
    /// One axis of a chart. Value bounds come in two pairs: MinValue and MaxValue for the full
    /// range, and MinVisibleValue and MaxVisibleValue for the part shown. Orientation and Alignment
    /// together put the axis on one of four sides.
    /// </summary>
    public interface IC2Axes
    {
        /// <summary>
        /// Margin between border values and counter
        /// </summary>
        float VerticalTextMarkersMarginInYAxes { get; set; }

        /// <summary>
        /// Back color of the explicated axes
        /// Attention: If the color is fully transparent then only the grid will be drawed
        /// </summary>
        ARGBColor BackColor { get; set; }

        /// <summary>
        /// Return the size of the axes
        /// </summary>
        float Size { get; set; }

        /// <summary>
        /// Orientation defininition of the axes
        /// </summary>
        AxesOrientation Orientation { get; set; }

        /// <summary>
        /// Aignment of the axes (Start: Left(Axse orientation:Vertical) o Top(Axse orientation:Horizontal), End: Right(Axse orientation:Vertical) o Top(Axse orientation:Horizontal))
        /// </summary>
        AxesAlignment Alignment { get; set; }

        /// <summary>
        /// Margin between element inside the control
        /// </summary>
        Thickness Margin { get; set; }

        /// <summary>
        /// Minimum visible value in the current visual area
        /// </summary>
        float MinVisibleValue { get; set; }

        /// <summary>
        /// Maximum visible value in the current visual area
        /// </summary>
        float MaxVisibleValue { get; set; }

        /// <summary>
        /// Minimum value that can be visualized
        /// </summary>
        float MinValue { get; set; }

        /// <summary>
        /// Maximum value that can be visualized
        /// </summary>
        float MaxValue { get; set; }

        /// <summary>
        /// Padding inside the Axes area (in pixel)
        /// </summary>
        float SpaceForTextValues { get; set; }

        /// <summary>
        /// Distance between text and marker (check documentaion)
        /// </summary>
        MarkerTextHorizonalAlignment MarkerTextHorizonalAlignment { get; set; }

        /// <summary>
        /// Size of markers
        /// </summary>
        float MarkersSize { get; set; }

        /// <summary>
        /// Length of markers
        /// </summary>
        float MarkersLength { get; set; }

        /// <summary>
        /// Color of markers
        /// </summary>
        ARGBColor MarkersColor { get; set; }

        /// <summary>
        /// Color of text relative to makers
        /// </summary>
        ARGBColor MarkersTextColor { get; set; }

        /// <summary>
        /// Font size of text relative to markers
        /// </summary>
        float MarkersTextSize { get; set; }

        /// <summary>
        /// Number of markers for each unit
        /// </summary>
        int MarkersFrequencyPerUnit { get; set; }

        /// <summary>
        /// Indica se gli ultimi due valori del counter nell'axes devono essere posti all'inizio e fine della scala o internamente
        /// </summary>
        bool InternalLinesMarkers { get; set; }

        /// <summary>
        /// Indica se la griglia dell'axes deve essere visualizzata
        /// </summary>
        bool GridVisible { get; set; }

        /// <summary>
        /// Indica che si necessitano di valori negativi nell'axes
        /// </summary>
        bool NegativeNumbersVisible { get; set; }

        /// <summary>
        /// Caption text with its own on/off switch.
        /// </summary>
        bool ShowCaption { get; set; }
        string Caption { get; set; }
    }

    /// <summary>
    /// Orientation of the axes
    /// </summary>
    public enum AxesOrientation
    {
        /// <summary>
        /// Horizontal Axes (Top/Bottom)
        /// </summary>
        Horizontal,

        /// <summary>
        /// Vertical Axes (Left/Right)
        /// </summary>
        Vertical
    }

    /// <summary>
    /// Which side Near and Far mean depends on Orientation.
    /// </summary>
    public enum AxesAlignment
    {
        /// <summary>
        /// Aligned to the start of the window (Top if direction axes is horizontal, Left if direction axes is vertical)
        /// </summary>
        Near,

        /// <summary>
        /// Aligned to the end of the window (Bottom if direction axes is horizontal, Right if direction axes is vertical)
        /// </summary>
        Far
    }

    /// <summary>
    /// Chart Text Horizonal Alignment
    /// </summary>
    public enum MarkerTextHorizonalAlignment
    {
        /// <summary>
        /// Default Alignment
        /// </summary>
        Default,

        /// <summary>
        /// Text on the left side of the marker
        /// </summary>
        LeftSide,

        /// <summary>
        /// Text on the right side of the marker
        /// </summary>
        RightSide
    }
}
