/*
 * Collects the layout, text, styling, orientation, device-targeting and platform enums shared by
 * the UI layer. Most are plain sequential values starting at zero. The exceptions are
 * WindowOrientation, a bit-flag set, and enumOperatingSystemBase, which sets explicit values
 * including a negative one.
 */
using System;

namespace com.zalvono.ui
{
    public enum HorizontalAlignment
    {
        Left,
        Center,
        Right,
        Stretch
    }

    public enum VerticalAlignment
    {
        Top,
        Center,
        Bottom,
        Stretch
    }

    public enum Orientation
    {
        Vertical,
        Horizontal
    }

    /// <summary>
    /// Collapse is the zero value, so a defaulted Visibility field is Collapse rather than Visible.
    /// </summary>
    public enum Visibility
    {
        Collapse,
        Visible,
        Invisible
    }

    /// <summary>
    /// DependantPixel is the zero value, so an unset GridLengthType reads as DependantPixel, not
    /// Auto.
    /// </summary>
    public enum GridLengthType
    {
        DependantPixel,
        Pixel,
        Star,
        Auto
    }

    public enum UnitType
    {
        DependantPixel,
        PhysivalPixel
    }

    public enum TextAlignment
    {
        Default,
        Left,
        Center,
        Right,
        Justify
    }

    public enum TextVerticalAlignment
    {
        Default,
        Top,
        Center,
        Bottom
    }

    public enum enumFontWeights
    {
        fwDefault,
        fwNormal,
        fwBlack,
        fwBold,
        fwMedium,
        fwLight,
        fwThin
    }

    public enum enumBorderStyle
    {
        bsSolid,
        bsDotted,
        bsDashed
    }

    public enum enumHeightModifier
    {
        None,
        IncreaseForFooterSafeArea,
        IncreaseForHeaderSafeArea
    }

    public enum enumLoadingAnimationBehavior
    {
        respect,
        ignore,
        skipDraw
    }

    public enum enumLoadingAnimationStyle
    {
        RoundRect,
        Rect,
        Circle
    }

    public enum enumDataUsage
    {
        duRenderer,
        duPreRenderer
    }

    public enum EnterTransitionType
    {
        Defalult
    }

    public enum ExitTransitionType
    {
        Defalult
    }

    public enum TargetDeviceType
    {
        All,
        Phone,
        Tablet
    }

    public enum TargetOrientationType
    {
        All,
        Portrait,
        Landscape
    }

    public enum DeviceOrientation
    {
        Portrait,
        Landscape
    }

    public enum RequestedOrientationType
    {
        Portrait,
        Landscape,
        Sensor
    }

    /// <summary>
    /// Marked Flags so values combine bitwise: Portrait | LandscapeLeft is 1 + 4 = 5, and Default
    /// (0) means no bit is set.
    /// </summary>
    [Flags]
    public enum WindowOrientation
    {
        Default = 0,
        Portrait = 1,
        UpsideDown = 2,
        LandscapeLeft = 4,
        LandscapeRight = 8
    }

    public enum enumBaseNativeTheme
    {
        bntBlack,
        bntWhite
    }

    /// <summary>
    /// osUnknown is -1 and no member has the value 2, so default(enumOperatingSystemBase) is osIOS
    /// (0), not osUnknown.
    /// </summary>
    public enum enumOperatingSystemBase
    {
        osUnknown = -1,
        osIOS = 0,
        osAndroid = 1,
        osWindowsPhone = 3
    }
}
