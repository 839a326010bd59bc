/*
 * Image picker settings: a name for the copy, a limit flag and an optional resize to a target
 * width and height. LimitToSize returns options with resizing on, the given size and IsLimit
 * false.
 */
using System;

namespace com.zalvono.ui
{
    public class PickImageOptions
    {
        public string CreateCopyAs { get; set; }
        public bool IsLimit { get; set; }

        public bool ResizeImage { get; set; }
        public Int32 ResizeImageWidth { get; set; }
        public Int32 ResizeImageHeight { get; set; }



        public static PickImageOptions LimitToSize(Int32 Width, Int32 Height)
        {
            return new PickImageOptions()
            {
                IsLimit = false,
                ResizeImage = true,
                ResizeImageWidth = Width,
                ResizeImageHeight = Height
            };
        }
    }
}
