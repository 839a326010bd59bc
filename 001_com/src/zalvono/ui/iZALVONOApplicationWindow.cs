/*
 * Declares the window-level navigation and interaction contract: status and navigation bar
 * colours, left and right side menus, opening pages and windows, keyboard control, dialogs,
 * toasts, pickers and permissions. Pages, menus and windows are all addressed by a view Type,
 * optionally with LaunchParams. enumFrameLocation names a main frame and two menu frames, and
 * IsPageLoadedIn checks a view Type against one of them.
 */
using System;
using Android.Content;

namespace com.zalvono.ui
{
    public enum StatusBarStyle
    {
        Lighten,
        Darken
    }

    /// <summary>
    /// flMain is the zero value, so a defaulted location refers to the main frame.
    /// </summary>
    public enum enumFrameLocation
    {
        flMain,
        flLeftMenu,
        flRightMenu
    }

    public delegate void OnKeyboardStatusChangedEventHandler(bool visible);

    public interface iZALVONOApplicationWindow
    {
        void SetStatusBarBackColor(ARGBColor argbColor, StatusBarStyle statusBarStyle);

        void SetNavigationBarBackColor(ARGBColor argbColor);

        /// <summary>
        /// The left and right menus each have Load, UnLoad, Open and Close members. Open has five
        /// overloads, combining an optional view Type, LaunchParams and MenuOptions.
        /// </summary>
        void LoadLeftMenu(Type viewType, LaunchParams Params);
        void LoadLeftMenu(Type viewType);
        void UnLoadLeftMenu();

        void OpenLeftMenu();
        void OpenLeftMenu(MenuOptions options);
        void OpenLeftMenu(Type viewType, LaunchParams Params);
        void OpenLeftMenu(Type viewType, LaunchParams Params, MenuOptions options);
        void OpenLeftMenu(Type viewType);
        void CloseLeftMenu();

        void LoadRightMenu(Type viewType, LaunchParams Params);
        void LoadRightMenu(Type viewType);
        void UnLoadRightMenu();

        void OpenRightMenu();
        void OpenRightMenu(MenuOptions options);
        void OpenRightMenu(Type viewType, LaunchParams Params);
        void OpenRightMenu(Type viewType, LaunchParams Params, MenuOptions options);
        void OpenRightMenu(Type viewType);
        void CloseRightMenu();
        bool IsShiftStatusBar { get; }
        void CloseOpenedMenu();

        bool IsPageLoadedIn(Type viewType, enumFrameLocation FrameLocation);

        /// <summary>
        /// Six OpenPage overloads combine the view Type with optional LaunchParams, a WithHistory
        /// flag and an Animated flag; Animated appears only alongside WithHistory.
        /// </summary>
        void OpenPage(Type viewType, bool WithHistory);
        void OpenPage(Type viewType, bool WithHistory, bool Animated);
        void OpenPage(Type viewType, LaunchParams Params, bool WithHistory);
        void OpenPage(Type viewType, LaunchParams Params, bool WithHistory, bool Animated);
        void OpenPage(Type viewType, LaunchParams Params);
        void OpenPage(Type viewType);
        /// <summary>
        /// OpenPageInNewWindow pairs a view Type with LaunchParams, WindowOptions, both or neither.
        /// </summary>
        void OpenPageInNewWindow(Type viewType, LaunchParams Params, WindowOptions options);
        void OpenPageInNewWindow(Type viewType, WindowOptions options);
        void OpenPageInNewWindow(Type viewType, LaunchParams Params);
        void OpenPageInNewWindow(Type viewType);

        void OpenWindow(Type viewType);
        void OpenWindow(Type viewType, LaunchParams Params);
        void CloseWindow();
        void CloseWindow(bool Animated);

        void CloseSoftKeyboard();

        void CloseKeyboard();

        void GoBack();

        bool DisableKeyboardAutoResize { get; set; }

        void OpenUrl(string url);

        void OpenDocument(string documentPath);

        void RunOnUIThread(Action a);

        /// <summary>
        /// ShowDialog has two families. In the first, a widget given by Type shows with a
        /// DataContext under a parent BaseView, optionally with DialogOptions. In the second, a
        /// text message of an enumDialogType shows with optional confirm and deny labels and
        /// actions. Every overload returns an iZALVONOWindowDialog.
        /// </summary>
        iZALVONOWindowDialog ShowDialog(BaseView parentView, string title, Type widgetType, object DataContext);

        iZALVONOWindowDialog ShowDialog(BaseView parentView, string title, Type widgetType, object DataContext, DialogOptions options);

        iZALVONOWindowDialog ShowDialog(string title, string message, enumDialogType dialogType);

        iZALVONOWindowDialog ShowDialog(string title, string message, enumDialogType dialogType, Action confirmAction);

        iZALVONOWindowDialog ShowDialog(string title, string message, enumDialogType dialogType, string confirmLabel, Action confirmAction);

        iZALVONOWindowDialog ShowDialog(string title, string message, enumDialogType dialogType, Action confirmAction, Action denyAction);

        iZALVONOWindowDialog ShowDialog(string title, string message, enumDialogType dialogType, string confirmLabel, Action confirmAction,
                                    string denyLabel, Action denyAction);

        void OpenPhone(string number, object DataContext);

        void ShowToast(string message);
        void ShowCustomToast(Type widgetType, object DataContext);

        iZALVONOWindowDialogPickers Pickers { get; }

        iZALVONOSettingsManager SettingsManager { get; }

        iZALVONOApplicationServices Services { get; }

        /// <summary>
        /// Pairs with IsKeyboardVisible: the event passes a visible flag, and the method returns a
        /// bool.
        /// </summary>
        event OnKeyboardStatusChangedEventHandler OnKeyboardStatusChanged;

        bool IsKeyboardVisible();

        iZALVONOPermissionsManager PermissionsManager { get; }
    }
}
