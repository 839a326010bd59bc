/*
 * Declares the contract for a view: lifecycle hooks, its root Panel, its application context and
 * window, message exchange with other views, text lookup, design options, measurement bookkeeping
 * and alternative views. iExchangeMessageEndPoint carries the same three Send overloads, which
 * address a message by a string ID, by a target Type, or with no address argument.
 */
using System;
using com.zalvono.ui.Widgets;
using System.Collections.Generic;

using Android.Runtime;
using NotificationChannel = Android.App.NotificationChannel;

namespace com.zalvono.ui
{
    public interface iExchangeMessageEndPoint
    {
        void Send(string ID, object msg);
        void Send(Type TargetType, object msg);
        void Send(object msg);
    }

    public interface iView : iDestroyableObject
    {
        Panel RootView { get; }

        void OnCreate();
        void OnStart();
        void OnResume();
        void OnPause();

        void OnDestroy();

        void InitializeComponents();

        event SelectedObjectChangedEventHandler SelectedObjectChanged;

        iZALVONOApplication Context { get; }

        /// <summary>
        /// One overload takes only the application; the other also takes the container width and
        /// height.
        /// </summary>
        void SetContext(iZALVONOApplication contect);
        void SetContext(iZALVONOApplication contect, int containerWidth, int ContainerHeight);

        iZALVONOApplicationWindow Window { get; set; }
        
        void OnExchangeMessage(object sender, object msg);

        void Send(string ID, object msg);
        void Send(Type TargetType, object msg);
        void Send(object msg);

        bool ExistListener(string ID);

        /// <summary>
        /// Each lookup has three forms: the term only, the term with positional string arguments,
        /// and the term with a named textParts dictionary plus positional arguments.
        /// ContextGetTText and CommonGetTText mirror each other overload for overload.
        /// </summary>
        string ContextGetTText(string term);
        string ContextGetTText(string term, params string[] p);
        string ContextGetTText(string term, Dictionary<string, string> textParts, params string[] p);

        string CommonGetTText(string term);
        string CommonGetTText(string term, params string[] p);
        string CommonGetTText(string term, Dictionary<string, string> textParts, params string[] p);

        iViewDesignOptions DesignOptions { get; set; }

        void ReleaseMemory();

        bool IsOnMeasureRunning { get; set; }

        int LastMeasuredWidth { get; set; }
        int LastMeasuredHeight { get; set; }

        void ResetMeasure();

        AlternativeViewCollection AlternativeViews { get; set; }
    }
}
