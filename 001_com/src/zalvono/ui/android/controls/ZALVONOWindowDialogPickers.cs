/*
 * Implements the pickers on top of one activity. List choices and date or time dialogs run in
 * place and report through the supplied callbacks. Gallery, camera, video and file picks start
 * other activities with StartActivityForResult and a request code. Those results return to the
 * activity, so the settings they need, such as resize options, output paths and the picture
 * callback, are kept in static fields that each new request overwrites. Video and camera-capture
 * callbacks are stored per instance; AndroidVideoRecordCompleted or
 * AndroidImageFromCameraCallBackCompleted runs each one once and then clears it.
 */
using System;
using System.IO;
using System.Collections;
using Android.App;
using Android.Widget;
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Provider;
using static AndroidX.Core.Content.FileProvider;
using static Android.OS.StrictMode;

namespace com.zalvono.ui.android.controls
{
    public class ZALVONOWindowDialogPickers : iZALVONOWindowDialogPickers
    {
        /// <summary>
        /// The Java.Lang.Object base lets the instance be handed to Java as the date-set listener.
        /// </summary>
        public class PickDateListener : Java.Lang.Object, DatePickerDialog.IOnDateSetListener
        {
            DateSelectedEventHandler pAction;

            public PickDateListener(DateSelectedEventHandler a)
            {
                pAction = a;
            }

            public void OnDateSet(DatePicker picker, int Year, int Month, int Day)
            {
                // Android months run from 0 to 11, so picking March arrives as Month 2 and becomes
                // DateTime(Year, 3, Day).
                if (pAction != null) { pAction.Invoke(new DateTime(Year, Month + 1, Day)); }
            }
        }
        public class PickValueManager : Java.Lang.Object, IDialogInterfaceOnClickListener
        {
            private ValueSelectedEventHandler pAction;
            private IList pValues;

            public PickValueManager(IList Values, ValueSelectedEventHandler SelectionAction)
            {
                this.pValues = Values;
                this.pAction = SelectionAction;
            }

            public void OnClick(IDialogInterface dialog, int which)
            {
                // which is the tapped row index. The adapter was filled in list order, so row i
                // maps back to Values[i], and the original object, not its text, is passed on.
                if (this.pAction != null) { this.pAction.Invoke(this.pValues[which]); }
            }
        }

        /// <summary>
        /// Set by the capture methods and cleared after running once, so a later completion call
        /// without a new capture does nothing.
        /// </summary>
        System.Action VideoCompletedCallBackFunction;
        System.Action ImageFromCameraCallBackFunction;
        /// <summary>
        /// Copy target for a gallery pick. It is set only when options are given; with null options
        /// the previous path stays.
        /// </summary>
        public static string PickImageFromCameraCallBackFilePath;

        #region android
        /// <summary>
        /// Request codes passed to StartActivityForResult, so the returning result can be matched
        /// to the kind of picker.
        /// </summary>
        public const int PICK_IMAGE = 948;
        public const int REQUEST_IMAGE_CAPTURE = 291;
        public const int PICK_FILE = 954;
        public const int REQUEST_VIDEO_CAPTURE = 342;
        public const int PICK_IMAGE_OR_VIDEO = 513;
        public const int SAVE_AS_DOCUMENT = 100;

        /// <summary>
        /// Static, so shared by all instances and read by whatever handles the returned result.
        /// Each new request replaces the earlier values.
        /// </summary>
        public static byte[] Buffer;
        public static string outputFilename;
        public static string pictureOutputFilename;
        public static OnPictureTakenCallback callbackOnPictureTaken;

        #endregion

        #region private members
        ZALVONOWindowActivity pContext;

        public ZALVONOWindowDialogPickers(ZALVONOWindowActivity Context)
        {
            this.pContext = Context;
        }
        #endregion

        #region iZALVONOWindowDialogPickers public members

        public void PickValue(IList Values, ValueSelectedEventHandler callBack)
        {
            this.PickValue(Values,callBack,null);
        }

        /// <summary>
        /// Shows the values as a tappable list built from each element's ToString, so every element
        /// must be non-null; an empty list gives an empty dialog. Tapping a row closes the dialog
        /// and passes the chosen element to callBack.
        /// </summary>
        public void PickValue(IList Values, ValueSelectedEventHandler callBack,PickerClosedEventHandler closeCallback)
        {
            AlertDialog.Builder builder = new AlertDialog.Builder(this.pContext);

            ArrayAdapter<string> items = new ArrayAdapter<string>(this.pContext, global::Android.Resource.Layout.SelectDialogItem);


            for (int i = 0; i < Values.Count; i++)
            {
                items.Add(Values[i].ToString());
            }

            builder.SetAdapter(items, new PickValueManager(Values, callBack));

            builder.Show();

        }

        public bool PickVideo()
        {
            return this.PickVideo(null, null);
        }

        /// <summary>
        /// Passes zero as the duration, so no limit is set.
        /// </summary>
        public bool PickVideo(Action VideoRecordCompletedCallBack, string Path)
        {
            return this.PickVideo(VideoRecordCompletedCallBack, 0, Path);
        }


        /// <summary>
        /// Records to the file at Path through a content URI. A MaxDurationSec above zero adds a
        /// duration limit; for example, 30 caps the clip at 30 seconds.
        /// </summary>
        public bool PickVideo(Action VideoRecordCompletedCallBack, int MaxDurationSec, string Path)
        {
            VideoCompletedCallBackFunction = VideoRecordCompletedCallBack;
            // Replaces the process-wide VM policy with one that has no checks enabled.
            StrictMode.SetVmPolicy(new VmPolicy.Builder().Build());

            Java.IO.File file = new Java.IO.File(Path);

            // GetUriForFile needs a FileProvider registered with the package name as its authority
            // and a path configuration that covers Path; otherwise it throws.
            Android.Net.Uri fileUri = GetUriForFile(this.pContext, ZALVONOApplication.GetInstance().GetPackageName(), file);

            Intent intentCamera = new Intent(MediaStore.ActionVideoCapture);

            if (MaxDurationSec > 0)
            {
                intentCamera.PutExtra(MediaStore.ExtraDurationLimit, MaxDurationSec);
            }

            intentCamera.PutExtra(MediaStore.ExtraVideoQuality, 0);
            intentCamera.PutExtra(MediaStore.ExtraOutput, fileUri);
            // Lets the camera app read and write the content URI it is given.
            intentCamera.SetFlags(ActivityFlags.GrantReadUriPermission | ActivityFlags.GrantWriteUriPermission);

            // If no app can handle the capture intent, nothing is started. The method still
            // returns true, and the callback stays stored.
            if (intentCamera.ResolveActivity(this.pContext.PackageManager) != null)
            {
                this.pContext.StartActivityForResult(intentCamera, REQUEST_VIDEO_CAPTURE);
            }

            return true;
        }

        /// <summary>
        /// Runs the stored video callback at most once, then clears it.
        /// </summary>
        public void AndroidVideoRecordCompleted()
        {
            if (VideoCompletedCallBackFunction != null)
            {
                VideoCompletedCallBackFunction();
                VideoCompletedCallBackFunction = null;
            }
        }
        public void AndroidImageFromCameraCallBackCompleted()
        {
            if (ImageFromCameraCallBackFunction != null)
            {
                ImageFromCameraCallBackFunction();
                ImageFromCameraCallBackFunction = null;
            }
        }

        /// <summary>
        /// Uses the same list dialog as PickValue; no keyboard-specific view is involved.
        /// </summary>
        public void PickValueFromKeyboard(IList Values, ValueSelectedEventHandler callBack, PickerClosedEventHandler closeCallback)
        {
            this.PickValue(Values, callBack, closeCallback);
        }
        public void PickDate(DateSelectedEventHandler callBack)
        {
            this.PickDate(DateTime.Now, callBack);
        }

        /// <summary>
        /// A null DefaultDate falls back to the current date and time; the dialog uses only its
        /// year, month and day.
        /// </summary>
        public void PickDate(DateTime? DefaultDate, DateSelectedEventHandler callBack)
        {
            if (DefaultDate.HasValue == false)
            {
                this.PickDate(DateTime.Now, callBack, null);
            }
            else
            {
                this.PickDate(DefaultDate.Value, callBack, null);
            }
        }

        /// <summary>
        /// A null DefaultDate falls back to now; only the hour and minute are used.
        /// </summary>
        public void PickTime(DateTime? DefaultDate, TimeSelectedEventHandler callBack)
        {
            if (DefaultDate.HasValue == false)
            {
                this.PickTime(DateTime.Now, callBack, null);
            }
            else
            {
                this.PickTime(DefaultDate.Value, callBack, null);
            }
        }
        public void PickDate(DateTime DefaultDate, DateSelectedEventHandler callBack)
        {
            this.PickDate(DefaultDate, callBack,null);
        }

        public void PickDate(DateTime? DefaultDate, DateSelectedEventHandler callBack, PickerClosedEventHandler closeCallback)
        {
            if (DefaultDate.HasValue == false)
            {
                this.PickDate(DateTime.Now, callBack, closeCallback);
            }
            else
            {
                this.PickDate(DefaultDate.Value, callBack, closeCallback);
            }
        }

        public void PickTime(DateTime? DefaultDate, TimeSelectedEventHandler callBack, PickerClosedEventHandler closeCallback)
        {
            if (DefaultDate.HasValue == false)
            {
                this.PickTime(DateTime.Now, callBack, closeCallback);
            }
            else
            {
                this.PickTime(DefaultDate.Value, callBack, closeCallback);
            }
        }

        public void PickDateFromKeyboard(DateTime? DefaultDate, DateSelectedEventHandler callBack, PickerClosedEventHandler closeCallback)
        {
            this.PickDate(DefaultDate, callBack, closeCallback);
        }

        /// <summary>
        /// Shows a modal date dialog preset to DefaultDate. The month is passed one lower because
        /// the dialog counts from 0, so 15 March is passed as month 2.
        /// </summary>
        public void PickDate(DateTime DefaultDate, DateSelectedEventHandler callBack, PickerClosedEventHandler closeCallback)
        {


            DatePickerDialog dateTimePicker = null;

            {
                try
                {
                    dateTimePicker = new DatePickerDialog(this.pContext,
                            new PickDateListener(callBack)
                            , DefaultDate.Year, DefaultDate.Month - 1, DefaultDate.Day);
                }
                catch (Exception ex)
                {
                    // If the plain constructor throws, the dialog is built again with the overload
                    // that also takes a theme argument. An exception from this second attempt is
                    // not caught.
                    dateTimePicker = new DatePickerDialog(this.pContext, 16974394,
                            new PickDateListener(callBack)
                            , DefaultDate.Year, DefaultDate.Month - 1, DefaultDate.Day);
                }

            }





            // Not cancelable, so the back key does not close it; the user has to use its buttons.
            dateTimePicker.SetCancelable(false);

            // DismissEvent fires on every close, whether or not a date was set, so closeCallback
            // runs in both cases.
            dateTimePicker.DismissEvent += delegate

            {
                if (closeCallback != null) {
                    closeCallback();
                }
            };

            dateTimePicker.Show();

        }

        /// <summary>
        /// Shows a modal 24-hour time dialog preset to the hour and minute of DefaultDate. callBack
        /// receives the hour of day (0 to 23) and the minute.
        /// </summary>
        public void PickTime(DateTime DefaultDate, TimeSelectedEventHandler callBack, PickerClosedEventHandler closeCallback)
        {
            TimePickerDialog dateTimePicker = null;

            try
            {

                dateTimePicker = new TimePickerDialog(this.pContext,
                            new EventHandler<TimePickerDialog.TimeSetEventArgs>((sender, args) =>
                            {
                                callBack(args.HourOfDay, args.Minute);
                            }),
                            DefaultDate.Hour, DefaultDate.Minute, true);
            }
            catch (Exception ex)
            {

            }


            dateTimePicker.SetCancelable(false);

            dateTimePicker.DismissEvent += delegate

            {
                if (closeCallback != null)
                {
                    closeCallback();
                }
            };

            dateTimePicker.Show();

        }

        /// <summary>
        /// Null options become defaults, and without DefaultDateTime the dialog starts on today's
        /// date. OnSelection and OnClose take the place of the callbacks used in the other
        /// overloads.
        /// </summary>
        public void PickDate(PickDateOptions Options)
        {
            if (Options == null) { Options = new PickDateOptions(); }

            DateTime DefaultDate = DateTime.Today;

            if (Options.DefaultDateTime.HasValue)
            {
                DefaultDate = Options.DefaultDateTime.Value;
            }

            DatePickerDialog dateTimePicker = null;

            {
                try
                {

                    dateTimePicker = new DatePickerDialog(this.pContext,
                            new PickDateListener(Options.OnSelection)
                , DefaultDate.Year, DefaultDate.Month - 1, DefaultDate.Day);
                }
                catch (Exception ex)
                {
                    dateTimePicker = new DatePickerDialog(this.pContext, 16974394,
                            new PickDateListener(Options.OnSelection)
                            , DefaultDate.Year, DefaultDate.Month - 1, DefaultDate.Day);
                }
            }


            dateTimePicker.SetCancelable(false);

            dateTimePicker.DismissEvent += delegate

            {
                {
                    if (Options.OnClose != null)
                    {
                        Options.OnClose();
                    }
                }
            };

            dateTimePicker.Show();
        }

        /// <summary>
        /// Asks any gallery app for an image or video; the chosen item comes back under
        /// PICK_IMAGE_OR_VIDEO.
        /// </summary>
        public void PickImageOrVideoFromGallery()
        {
            Intent intent = new Intent();
            intent.SetType("image/jpg,image/jpeg,video/mp4");
            intent.SetAction(Intent.ActionPick);
            this.pContext.StartActivityForResult(Intent.CreateChooser(intent, "Select Media"), PICK_IMAGE_OR_VIDEO);
        }

        public void PickImageOrVideoFromGallery( OnMediaPickedCallback callback)
        {
            this.PickImageOrVideoFromGallery();
        }


        /// <summary>
        /// Resize settings are stored statically for the result handler. Width and height are
        /// replaced only when resizing is requested; otherwise only the flags are turned off.
        /// </summary>
        public void PickImageOrVideoFromGallery( PickImageOptions options)
        {
            if (options != null && options.ResizeImage == true)
            {
                ResizeImageIsLimit = options.IsLimit;
                ResizeImage = true;
                ResizeImageWidth = options.ResizeImageWidth;
                ResizeImageHeight = options.ResizeImageHeight;
            }
            else
            {
                ResizeImageIsLimit = false;
                ResizeImage = false;
            }
            this.PickImageOrVideoFromGallery();
        }

        public void PickImageOrVideoFromGallery( OnMediaPickedCallback callback,  PickImageOptions options)
        {
            if (options != null && options.ResizeImage == true)
            {
                ResizeImageIsLimit = options.IsLimit;
                ResizeImage = true;
                ResizeImageWidth = options.ResizeImageWidth;
                ResizeImageHeight = options.ResizeImageHeight;
            }
            else
            {
                ResizeImageIsLimit = false;
                ResizeImage = false;
            }
            this.PickImageOrVideoFromGallery();
        }

        /// <summary>
        /// Hold the resize request of the most recent pick.
        /// </summary>
        public static bool ResizeImageIsLimit { get; set; }
        public static bool ResizeImage { get; private set; }
        public static int ResizeImageWidth { get; private set; }
        public static int ResizeImageHeight { get; private set; }

        /// <summary>
        /// Launches a chooser over apps that can pick an image, titled with the translated "Select"
        /// text, and sets the flag that grants read access to the returned URI.
        /// </summary>
        public void PickImageFromGallery()
        {

            Intent intent = new Intent();

            intent.SetType("image/*");

            intent.SetAction(Intent.ActionPick);

            intent.AddFlags(ActivityFlags.GrantReadUriPermission);
          

            this.pContext.StartActivityForResult(
                Intent.CreateChooser(intent, ZALVONOApplication.GetInstance().GetTText(null, "Select")
                ),
                PICK_IMAGE);
        }

        /// <summary>
        /// Adapts a plain Action to the picture callback: the stream argument is ignored, and path
        /// is stored as the copy target.
        /// </summary>
        public void PickImageFromGallery(  Action callback,  string path)
        {
            var i = new PickImageOptions();
            i.CreateCopyAs = path;
            this.PickImageFromGalleryEx((Stream s) =>
            {
                if (callback != null) { callback(); }
            }, i);
        }

        public void PickImageFromGallery(OnPictureTakenCallback callback)
        {
            ResizeImageIsLimit = false;
            ResizeImage = false;
            this.PickImageFromGallery();
        }

        public void PickImageFromGallery( PickImageOptions options)
        {
            if (options != null && options.ResizeImage == true)
            {
                ResizeImageIsLimit = options.IsLimit;
                ResizeImage = true;
                ResizeImageWidth = options.ResizeImageWidth;
                ResizeImageHeight = options.ResizeImageHeight;
            }
            else
            {
                ResizeImageIsLimit = false;
                ResizeImage = false;
            }
            
            this.PickImageFromGallery();
        }

        public void PickImageFromGallery(OnPictureTakenCallback callback,  PickImageOptions options)
        {
            this.PickImageFromGalleryEx(callback, options);
        }

        /// <summary>
        /// Stores the resize settings, copy path and callback in static fields before launching,
        /// because the picked image comes back to the activity rather than to this call.
        /// </summary>
        private void PickImageFromGalleryEx(OnPictureTakenCallback callback, PickImageOptions options)
        {

            if (options != null && options.ResizeImage == true)
            {
                ResizeImageIsLimit = options.IsLimit;
                ResizeImage = true;
                ResizeImageWidth = options.ResizeImageWidth;
                ResizeImageHeight = options.ResizeImageHeight;
            }
            else
            {
                ResizeImageIsLimit = false;
                ResizeImage = false;
            }

            if (options != null) { PickImageFromCameraCallBackFilePath = options.CreateCopyAs; }
            // Only one picture callback is kept, so a second pick before the first returns
            // replaces it.
            callbackOnPictureTaken = callback;
            this.PickImageFromGallery();
        }

        public void PickImageFromCamera()
        {

        }

        /// <summary>
        /// The camera writes into a file in the first external cache directory, named by the
        /// current time to the second. Path itself is not handed to the camera; it is only stored
        /// in outputFilename.
        /// </summary>
        public void PickImageFromCamera(Action ImageFromCameraCallFunction, string Path)
        {
            this.ImageFromCameraCallBackFunction = ImageFromCameraCallFunction;

            StrictMode.SetVmPolicy(new VmPolicy.Builder().Build());

            // Two captures within the same second get the same file name.
            pictureOutputFilename = this.pContext.GetExternalCacheDirs()[0].AbsolutePath + "/" + DateTime.Now.ToString("yyyyMMddHHmmss");
            Java.IO.File file = new Java.IO.File(pictureOutputFilename);


            Android.Net.Uri fileUri = GetUriForFile(this.pContext, ZALVONOApplication.GetInstance().GetPackageName(), file);


            Intent intentCamera = new Intent(MediaStore.ActionImageCapture);

            outputFilename = Path;
            intentCamera.PutExtra(MediaStore.ExtraOutput, fileUri);
            intentCamera.AddFlags(ActivityFlags.GrantWriteUriPermission|ActivityFlags.GrantReadUriPermission);

            if (intentCamera.ResolveActivity(this.pContext.PackageManager) != null)
            {
                this.pContext.StartActivityForResult(intentCamera, REQUEST_IMAGE_CAPTURE);
            }
        }

        /// <summary>
        /// Starts the in-app file browser activity; the chosen file's path comes back as the result
        /// data under PICK_FILE.
        /// </summary>
        public void PickFile()
        {
            this.pContext.StartActivityForResult(typeof(ZALVONOWindowDialogPickersFilePicker), PICK_FILE);
        }

        
        #endregion
    }
}
