using com.zalvono.ui.android;

namespace com.zalvono.ui.Widgets.Charting
{
    /// <summary>
    /// Values are read by index from 0 to ValuesCount - 1. The caller chooses the value type
    /// through GetXValue&lt;T&gt; and GetYValue&lt;T&gt;.
    /// </summary>
    public interface IC2DataSerie
    {
        /// <summary>
        /// Identificativo della serie
        /// </summary>
        string Identifier { get; set; }

        /// <summary>
        /// Number of values inside the Serie
        /// </summary>
        int ValuesCount { get; }

        /// <summary>
        /// Get item X values
        /// </summary>
        T GetXValue<T>(int index);

        /// <summary>
        /// Get item Y value
        /// </summary>
        T GetYValue<T>(int index);

        /// <summary>
        /// Get and Set Serie Back Color in Column charts
        /// </summary>
        ARGBColor DataSerieColorColumn { get; set; }

        /// <summary>
        /// Extra column colours beyond DataSerieColorColumn.
        /// </summary>
        ARGBColor DataSerieColorColumn2 { get; set; }

        ARGBColor DataSerieColorColumn3 { get; set; }
    }
}
