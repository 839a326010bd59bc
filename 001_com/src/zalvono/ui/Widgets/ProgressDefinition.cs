/*
 * Progress bar styles, including multi-section ones, plus color fill types (single or gradient)
 * and corner rounding choices.
 */
namespace com.zalvono.ui.Widgets
{
    public enum enumProgressStyle
    {
        pbsStandard,
        pbsVertical,
        pbsCirclesSequence,
        pbsRounded,
        pbsArrowOnTop,
        pbsMultiSection,
        pbMultiCustomSection
    }

    public enum pbcsColorType
    {
        signle,
        gradient
    }

    public enum pbcsCornerStyle
    {
        square,
        leftRound,
        rightRound,
        round
    }
}
