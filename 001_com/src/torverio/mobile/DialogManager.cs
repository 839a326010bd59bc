/*
 * Provides one shared object that opens the app's modal dialogs and builds loading and error
 * settings for background tasks. The dialog helpers pack texts and callbacks into a DialogModel
 * and pass it through the private ShowDialog overloads. Those overloads hand the model, the widget
 * type to create and a DialogOptions to the BaseView given by the caller, and return the dialog
 * handle that view gives back. The UIOption_ methods instead return a new ZALVONOTask2UIOptions,
 * which names the widget shown while a task runs long and the widget shown when it fails or times
 * out. The class holds no state beyond its single instance.
 */
using System;

using com.torverio.mobile;
using com.zalvono.ui;

namespace com.torverio.mobile
{
    public class DialogManager
    {
        /// <summary>
        /// Private, so the object held in instance is the only one, and callers reach it through
        /// Instance.
        /// </summary>
        private DialogManager() { }

        /// <summary>
        /// Created by the static initializer when the class is first used, and readonly, so it is
        /// never replaced.
        /// </summary>
        private static readonly DialogManager instance = new DialogManager();
        public static DialogManager Instance
        {
            get
            {
                return instance;
            }
        }

        // Dialog Hanler

        // -    Device Generic Dialog   ----------------
        public iZALVONOWindowDialog ShowDialog_Under_Maintenance(BaseView View)
        {
            // The title and text are looked up through the view's CommonGetTText with fixed keys,
            // while the image path is empty and Confirm is null.
            return ShowDialogSingleButton(View,
                "",
                View.CommonGetTText("under_maintenance_title"),
                View.CommonGetTText("under_maintenance_desc"),
                View.CommonGetTText("OK"),
                null);
        }

        /// <summary>
        /// Same shape as the maintenance dialog, with its own text keys.
        /// </summary>
        public iZALVONOWindowDialog ShowDialog_Demo_Lock(BaseView View)
        {
            return ShowDialogSingleButton(View,
                "",
                View.CommonGetTText("demo_title"),
                View.CommonGetTText("demo_lock_text"),
                View.CommonGetTText("OK"),
                null);
        }

        // -    User    ----------------
        public iZALVONOWindowDialog ShowDialog_Standard_Alert(BaseView View, String Title, String Text)
        {
            // Unlike the device dialogs, this takes the title and text from the caller exactly as
            // given. Its image path, Alert.png under Resources\Dialogs, is the only fixed image
            // path in this class. Only the OK label is looked up.
            return ShowDialogSingleButton(View, 
                "Resources\\Dialogs\\Alert.png",
                Title,
                Text,
                View.CommonGetTText("OK"),
                null);
        }

        //----------  DIALOG BASE LOGIC  ----------
        public iZALVONOWindowDialog ShowDialogSingleButton(
            BaseView View,
            string ImageRes,
            string Title,
            string Text,
            string ConfirmText,
            Action Confirm)
        {
            // DenyText and Deny are not set here, so they keep the DialogModel defaults of an
            // empty string and null.
            var m = new DialogModel()
            {
                ImageRes = ImageRes,
                Title = Title,
                Text = Text,
                ConfirmText = ConfirmText,
                Confirm = Confirm
            };

            // Goes to the three-argument ShowDialog, which adds a newly constructed DialogOptions.
            return ShowDialog(
                View,
                typeof(dialogSingleButton),
                m);
        }

        /// <summary>
        /// Same as the overload above, except that it forwards the caller's DialogOptions instead
        /// of a default one.
        /// </summary>
        public iZALVONOWindowDialog ShowDialogSingleButton(
        BaseView View,
        string ImageRes,
        string Title,
        string Text,
        string ConfirmText,
        Action Confirm,
        DialogOptions options)
        {
            var m = new DialogModel()
            {
                ImageRes = ImageRes,
                Title = Title,
                Text = Text,
                ConfirmText = ConfirmText,
                Confirm = Confirm
            };

            return ShowDialog(
                View,
                typeof(dialogSingleButton),
                m,
                options);
        }

        /// <summary>
        /// Fills in both button labels and both callbacks, and shows the dialogDoubleButton widget
        /// with default options.
        /// </summary>
        public iZALVONOWindowDialog ShowDialogDoubleButton(
            BaseView View,
            String ImageRes,
            String Title,
            String Text,
            String ConfirmText,
            Action Confirm,
            String DenyText,
            Action Deny)
        {
            var m = new DialogModel()
            {
                ImageRes = ImageRes,
                Title = Title,
                Text = Text,
                ConfirmText = ConfirmText,
                Confirm = Confirm,
                DenyText = DenyText,
                Deny = Deny
            };

            return ShowDialog(
                View,
                typeof(dialogDoubleButton),
                m);
        }

        /// <summary>
        /// This and the three choosers that follow pass only the two callbacks and the caller's
        /// options. Their title, text and label fields stay as the empty strings set by the
        /// DialogModel constructor.
        /// </summary>
        public iZALVONOWindowDialog ShowDialogChoseGeofence(
            BaseView View,
            Action Confirm,
            Action Deny,
            DialogOptions dialogOptions
        )
        {
            var m = new DialogModel()
            {
                Confirm = Confirm,
                Deny = Deny
            };

            return ShowDialog(
                View,
                typeof(dialogChoseGeofence),
                m,
                dialogOptions
            );
        }

        public iZALVONOWindowDialog ShowDialogSoundDurationChoser(
            BaseView View,
            Action Confirm,
            Action Deny,
            DialogOptions dialogOptions
        )
        {
            var m = new DialogModel()
            {
                Confirm = Confirm,
                Deny = Deny
            };

            return ShowDialog(
                View,
                typeof(dialogChoseSoundDuration),
                m,
                dialogOptions
            );
        }

        public iZALVONOWindowDialog ShowDialogFlashLightDurationChoser(
            BaseView View,
            Action Confirm,
            Action Deny,
            DialogOptions dialogOptions
        )
        {
            var m = new DialogModel()
            {
                Confirm = Confirm,
                Deny = Deny
            };

            return ShowDialog(
                View,
                typeof(dialogChoseLightDuration),
                m,
                dialogOptions
            );
        }

        public iZALVONOWindowDialog ShowDialogChoseRenronixToReplace(
            BaseView View,
            Action Confirm,
            Action Deny,
            DialogOptions dialogOptions
        )
        {
            var m = new DialogModel()
            {
                Confirm = Confirm,
                Deny = Deny
            };

            return ShowDialog(
                View,
                typeof(dialogChoseRenronixToReplace),
                m,
                dialogOptions
            );
        }

        

        /// <summary>
        /// Passes a model whose fields are all at their defaults, empty strings and null actions,
        /// so no callback reaches the dialog from here.
        /// </summary>
        public iZALVONOWindowDialog ShowDialogLostPetPosterChoser(
            BaseView View,
            DialogOptions dialogOptions
        )
        {
            var m = new DialogModel()
            {
            };

            return ShowDialog(
                View,
                typeof(dialogChoseLostPetPoster),
                m,
                dialogOptions
            );
        }

        /// <summary>
        /// Supplies a newly constructed DialogOptions when the caller gives none, so both overloads
        /// end in the four-argument one.
        /// </summary>
        private iZALVONOWindowDialog ShowDialog(
            BaseView View,
            Type DialogType,
            DialogModel Model)
        {
            return ShowDialog(
                View,
                DialogType,
                Model,
                new DialogOptions()
            );
        }

        /// <summary>
        /// The single place in this class where dialogs are opened. The first argument to
        /// View.ShowDialog is an empty string on every path, and the returned handle goes straight
        /// back to the public helper's caller.
        /// </summary>
        private iZALVONOWindowDialog ShowDialog(
            BaseView View,
            Type DialogType,
            DialogModel Model,
            DialogOptions dialogOptions)
        {
            return View.ShowDialog(
                "",
                DialogType,
                Model,
                dialogOptions
            );
        }
		
		
		/// <summary>
		/// Options for a story download. While the task runs long, a dialogDownloadStoryShare
		/// widget is shown with an empty message. On error or timeout, a dialogError widget is
		/// shown with DenyGoBack false.
		/// </summary>
		public ZALVONOTask2UIOptions UIOption_Download_Story_Share()
		{
            var result = new ZALVONOTask2UIOptions();

            result.OnLongAsync = new ZALVONOTask2UIOptionsStateHandler();
            result.OnLongAsync.CustomWidgetType = typeof(dialogDownloadStoryShare);
            result.OnLongAsync.Message = "";
            // Both widgets use the DialogOptions.Stretch preset with BackButtonHardwareDisable set
            // to true on top of it.
            var onLongAsyncOptions = DialogOptions.Stretch;
            onLongAsyncOptions.BackButtonHardwareDisable = true;
            result.OnLongAsync.CustomWidgetDialogOptions = onLongAsyncOptions;

            result.OnError = new ZALVONOTask2UIOptionsStateHandler();
            // OnTimeout is assigned whatever OnError holds at this point: the handler created on
            // the line above, before its widget type and options are set.
            result.OnTimeout = result.OnError;
            result.OnError.CustomWidgetType = typeof(dialogError);
            result.OnError.DenyGoBack = false;
            var onErrorTimeoutOptions = DialogOptions.Stretch;
            onErrorTimeoutOptions.BackButtonHardwareDisable = true;
            result.OnError.CustomWidgetDialogOptions = onErrorTimeoutOptions;

            return result;
            
        }

		/// <summary>
		/// Same as the story download options, except that the long-running widget is
		/// dialogUploadingFile and its message is the caller's text.
		/// </summary>
		public ZALVONOTask2UIOptions UIOption_Internal_Operation_Progress(string text)
		{
            var result = new ZALVONOTask2UIOptions();

            result.OnLongAsync = new ZALVONOTask2UIOptionsStateHandler();
            result.OnLongAsync.CustomWidgetType = typeof(dialogUploadingFile);
            result.OnLongAsync.Message = text;
            var onLongAsyncOptions = DialogOptions.Stretch;
            onLongAsyncOptions.BackButtonHardwareDisable = true;
            result.OnLongAsync.CustomWidgetDialogOptions = onLongAsyncOptions;

            result.OnError = new ZALVONOTask2UIOptionsStateHandler();
            result.OnTimeout = result.OnError;
            result.OnError.CustomWidgetType = typeof(dialogError);
            result.OnError.DenyGoBack = false;
            var onErrorTimeoutOptions = DialogOptions.Stretch;
            onErrorTimeoutOptions.BackButtonHardwareDisable = true;
            result.OnError.CustomWidgetDialogOptions = onErrorTimeoutOptions;

            return result;
            
        }

        /// <summary>
        /// Delegates to the full-page loader with denyGoBack false.
        /// </summary>
        public ZALVONOTask2UIOptions UIOption_Internal_Operation(string text)
        {
            return UIOption_Fullpage_Loader(false);
        }

        /// <summary>
        /// Sets only the error and timeout handler. OnLongAsync keeps whatever a new
        /// ZALVONOTask2UIOptions starts with, so this method sets up no progress widget.
        /// </summary>
        public ZALVONOTask2UIOptions UIOption_Internal_Operation_Only_Error()
        {
            var result = new ZALVONOTask2UIOptions();

            result.OnError = new ZALVONOTask2UIOptionsStateHandler();
            result.OnTimeout = result.OnError;
            result.OnError.CustomWidgetType = typeof(dialogError);
            result.OnError.DenyGoBack = false;
            var onErrorTimeoutOptions = DialogOptions.Stretch;
            onErrorTimeoutOptions.BackButtonHardwareDisable = true;
            result.OnError.CustomWidgetDialogOptions = onErrorTimeoutOptions;

            return result;
        }

        /// <summary>
        /// While the task runs long, a dialogLoadingFullPage widget is shown over a dark backdrop,
        /// and failures show dialogError. The caller controls only one setting: denyGoBack is
        /// copied to the error handler's DenyGoBack.
        /// </summary>
        public ZALVONOTask2UIOptions UIOption_Fullpage_Loader(Boolean denyGoBack)
        {
            var result = new ZALVONOTask2UIOptions();

            result.OnLongAsync = new ZALVONOTask2UIOptionsStateHandler();
            result.OnLongAsync.CustomWidgetType = typeof(dialogLoadingFullPage);
            var onLongAsyncOptions = DialogOptions.Stretch;
            // The backdrop is grey 27, 27, 27. The next line sets A to 200, which is about 78
            // percent of the full 255.
            onLongAsyncOptions.DialogBackgroundColor = new ARGBColor(200, 27, 27, 27);
            onLongAsyncOptions.DialogBackgroundColor.A = 200;
            onLongAsyncOptions.BackButtonHardwareDisable = true;
            result.OnLongAsync.CustomWidgetDialogOptions = onLongAsyncOptions;

            result.OnError = new ZALVONOTask2UIOptionsStateHandler();
            result.OnTimeout = result.OnError;
            result.OnError.CustomWidgetType = typeof(dialogError);
            result.OnError.DenyGoBack = denyGoBack;
            var onErrorTimeoutOptions = DialogOptions.Stretch;
            onErrorTimeoutOptions.BackButtonHardwareDisable = true;
            result.OnError.CustomWidgetDialogOptions = onErrorTimeoutOptions;

            return result;
        }
    }
}
