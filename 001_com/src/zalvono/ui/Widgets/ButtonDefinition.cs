/*
 * Enumerations for button appearance: content style, image placement relative to the text, visual
 * state, and ripple effect.
 */
namespace com.zalvono.ui.Widgets
{
    public enum enumButtonStyle
    {
        bsImageAndText,
        bsImage,
        bsText
    }

    public enum enumImagePosition
    {
        ipTop,
        ipBottom,
        ipLeft,
        ipRight
    }

    public enum enumCurrentState
    {
        csNormal,
        csHighlighted,
        csSelected,
        csDisabled
    }

    public enum enumRippleEffect
    {
        reDefault = 0,
        reStandard = 1,
        /// <summary>
        /// reNone is 99, not 2, so the ripple values do not form a contiguous range.
        /// </summary>
        reNone = 99
    }
}
