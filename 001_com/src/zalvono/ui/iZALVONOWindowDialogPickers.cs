/*
 * Declares picker entry points for list values, gallery images and videos, the camera, video
 * recording, files, dates and times, together with the callback delegates they use. Most pickers
 * come in overload families that add a result callback, a close callback or an options object.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Android.Widget;
using Android.Content;
using System.IO;
using Java.Util;

namespace com.zalvono.ui
{
    public delegate void ValueSelectedEventHandler(object selectedValue);
    public delegate void PickerClosedEventHandler();

    public delegate void DateSelectedEventHandler(DateTime dateTime);
    /// <summary>
    /// TimeSelectedEventHandler passes the hour and minute as separate ints, while PickTime takes a
    /// nullable DateTime default.
    /// </summary>
    public delegate void TimeSelectedEventHandler(int hour, int minute);

    public interface iZALVONOWindowDialogPickers
    {
        /// <summary>
        /// Value pickers take an untyped IList and return the selection as an object through
        /// ValueSelectedEventHandler.
        /// </summary>
        void PickValue(IList Values, ValueSelectedEventHandler callBack);

        void PickValue(IList Values, ValueSelectedEventHandler callBack, PickerClosedEventHandler closeCallback);

        void PickValueFromKeyboard(IList Values, ValueSelectedEventHandler callBack, PickerClosedEventHandler closeCallback);
 
        void PickImageOrVideoFromGallery();

        void PickImageOrVideoFromGallery(OnMediaPickedCallback callback);

        void PickImageOrVideoFromGallery(PickImageOptions options);

        void PickImageOrVideoFromGallery(OnMediaPickedCallback callback, PickImageOptions options);

        void PickImageFromGallery();

        void PickImageFromGallery(PickImageOptions options);

        void PickImageFromGallery(OnPictureTakenCallback callback);

        void PickImageFromGallery(OnPictureTakenCallback callback, PickImageOptions options);

        /// <summary>
        /// Unlike the stream-based callbacks, these overloads take a plain Action plus a Path
        /// string.
        /// </summary>
        void PickImageFromGallery(Action callback, string Path);
        void PickImageFromCamera();

        void PickImageFromCamera(Action callback, string Path);

        /// <summary>
        /// Returns a bool, unlike the image pickers; one overload adds maxDuration before Path.
        /// </summary>
        bool PickVideo(Action callback, string Path);
        bool PickVideo(Action callback, int maxDuration, string Path);
        
        void PickFile();

        void PickDate(DateSelectedEventHandler callBack);

        /// <summary>
        /// PickDate has overloads for both a nullable and a non-nullable DefaultDate. Passing a
        /// null literal binds to the nullable form, since DateTime itself cannot be null.
        /// </summary>
        void PickDate(DateTime? DefaultDate, DateSelectedEventHandler callBack, PickerClosedEventHandler closeCallback);
        void PickDate(DateTime DefaultDate, DateSelectedEventHandler callBack, PickerClosedEventHandler closeCallback);

        void PickDateFromKeyboard(DateTime? DefaultDate, DateSelectedEventHandler callBack, PickerClosedEventHandler closeCallback);
        void PickDate(DateTime? DefaultDate, DateSelectedEventHandler callBack);
        void PickDate(DateTime DefaultDate, DateSelectedEventHandler callBack);

        void PickTime(DateTime? DefaultTime, TimeSelectedEventHandler callBack);

        void PickDate(PickDateOptions options);
    }
}
