using System.Collections.Generic;

namespace com.zalvono.ui.Widgets.Charting
{
    public enum ShapeStartingPosition
    {
        Center,
        Start
    }

    public enum ChartingScrollType
    {
        None,
        Both,
        Vertical,
        Horizontal
    }

    public enum ChartingZoomType
    {
        None,
        Both,
        Vertical,
        Horizontal
    }

    /// <summary>
    /// BarWidthRatio is a fraction of 1.0. For example, 0.8 makes columns take 80% of their slot.
    /// </summary>
    public interface IC2Chart
    {
        /// <summary>
        /// Shape Backround color
        /// </summary>
        ARGBColor ShapeBackColor { get; set; }

        /// <summary>
        /// Indica la percentuale di spazio che occupano le colonne. Valori Accettati fanno riferimento a 1.0=100%
        /// </summary>
        float BarWidthRatio { get; set; }

        /// <summary>
        /// Dimensioni della linea riferite alla shape (Colonna, linea, ecc.)
        /// </summary>
        float LineSize { get; set; }

        ShapeStartingPosition StartingPosition { get; set; }

        /// <summary>
        /// Get-only, so add and remove series through the returned list.
        /// </summary>
        List<IC2DataSerie> Series { get; }
    }   
}
