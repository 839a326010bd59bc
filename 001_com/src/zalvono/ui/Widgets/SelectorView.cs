using com.zalvono.ui.Animation;
using System;

namespace com.zalvono.ui.Widgets
{
    /// <summary>
    /// Members have no explicit values, so their ints follow the declaration order. Inserting a
    /// member shifts the ints of every member after it.
    /// </summary>
    public enum enumScaleType
    {
        /**
         * Scale the image uniformly (maintain the image's aspect ratio) so that both dimensions
         * (width and height) of the image will be equal to or larger than the corresponding
         * dimension of the view (minus padding). The image is then
         * centered in the view.
         */
        CROP,

        /**
         * Scale the image uniformly (maintain the image's aspect ratio) so that
         * both dimensions (width and height) of the image will be equal to or
         * less than the corresponding dimension of the view (minus padding).
         * The image is then centered in the view.
         */
        FIT,

        /**
         * Scale the image uniformly (maintain the image's aspect ratio) so that
         * both dimensions (width and height) of the image will be equal to or
         * larger than the corresponding dimension of the view (minus padding).
         * The image is then centered in the view.
         */
        ADAPT,

        /*
         * Non appliato lo scaling
         */
        NONE,

        /*
         * Intelligenza umana...però con gli occhia, non col cuore :(
         */
        INTELLICROP
    }

    public enum enumSelectorType
    {
        SingleValue,
        Range
    }

    /// <summary>
    /// Thumb and bar offer the same three shapes as separate enums, so each is set on its own.
    /// </summary>
    public enum enumThumbType
    {
        tsCircle,
        tsRoundRect,
        tsRect
    }

    public enum enumBarType
    {
        btCircle,
        btRoundRect,
        btRect,
        btFull
    }
}
